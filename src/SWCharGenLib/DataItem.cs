using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace SWCharGenLib
{
    /// <summary>
    /// Base of every item the editor handles. New items start with empty strings, so callers can
    /// read Length or call PadRight on any of them.
    /// </summary>
    public class DataItem
    {
        /// <summary>
        /// NotCustom and Default both mark stock items: Default in data loaded without any custom
        /// data, NotCustom beside custom data. Custom is an added item, Modified a stock item with
        /// its description changed, Extension and Replacement an edited one, MergedCustom a custom
        /// item standing on a stock key, and Base a stock item that keeps only its custom
        /// description.
        /// </summary>
        public enum CustomType { NotCustom, Default, Custom, Replacement, Extension, MergedCustom, Base, Modified }

        /// <summary>
        /// Line breaks in text are written as character references, so that reading the XML back
        /// keeps "\r\n" instead of normalising it to "\n".
        /// </summary>
        internal static readonly XmlWriterSettings WriterSettings = new XmlWriterSettings { Indent = true, NewLineHandling = NewLineHandling.Entitize };

        public string Key { get; set; } = "";
        public string Name { get; set; } = "";
        public string Description { get; set; } = "";
        public string Source { get; set; } = "";
        public string DataSet { get; set; } = "";
        public CustomType Custom { get; set; }

        /// <summary>
        /// Holds the data set an item had before a pending move; it is never saved.
        /// </summary>
        [XmlIgnore]
        public string Tag { get; set; } = "";

        /// <summary>
        /// Deep copy of the same runtime type, made by an XML round trip.
        /// </summary>
        public DataItem Clone()
        {
            XmlSerializer xser = new XmlSerializer(GetType());
            StringWriter sw = new StringWriter();
            using (XmlWriter xw = XmlWriter.Create(sw, WriterSettings))
            {
                xser.Serialize(xw, this);
            }
            DataItem copy = (DataItem)xser.Deserialize(new StringReader(sw.ToString()));
            copy.Tag = Tag;
            return copy;
        }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// Armor, weapons, gear and vehicles: items that have a type and categories.
    /// </summary>
    public class ModdableItem : DataItem
    {
        public string Type { get; set; } = "";
        public List<string> Categories { get; set; } = new List<string>();
    }
}
