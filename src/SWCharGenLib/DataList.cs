using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace SWCharGenLib
{
    /// <summary>
    /// One category of a CharData. It has a single public Add and a single public Remove, because
    /// Form1 finds them by name through reflection. Add and Remove mark the list Dirty, so a save
    /// of changed lists writes them.
    /// </summary>
    public class DataList<T> : IEnumerable<T>, IDataList where T : DataItem
    {
        private List<T> items = new List<T>();
        private static XmlSerializer serializer;

        /// <summary>
        /// The category's file name in a data folder, e.g. "Armor.xml".
        /// </summary>
        internal string FileName;

        public bool Dirty { get; set; }

        public T this[int index]
        {
            get { return items[index]; }
        }

        /// <summary>
        /// An item whose key is already listed takes that item's place, so a key is held once.
        /// </summary>
        public void Add(T item)
        {
            int index = items.FindIndex(ii => ii.Key == item.Key);
            if (index >= 0)
                items[index] = item;
            else
                items.Add(item);
            Dirty = true;
        }

        /// <summary>
        /// Removes this very instance; returns false when it is not in the list.
        /// </summary>
        public bool Remove(T item)
        {
            bool removed = items.Remove(item);
            Dirty |= removed;
            return removed;
        }

        public T Find(Predicate<T> match)
        {
            return items.Find(match);
        }

        public List<T> FindAll(Predicate<T> match)
        {
            return items.FindAll(match);
        }

        public T FindByKey(string key)
        {
            return items.Find(ii => ii.Key == key);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }

        private static XmlSerializer Serializer
        {
            get
            {
                if (serializer == null)
                    serializer = new XmlSerializer(typeof(List<T>));
                return serializer;
            }
        }

        /// <summary>
        /// Reads the category's file in folder, stamping each item with its data set, and marks
        /// stock items with stockType. A missing file gives no items.
        /// </summary>
        internal List<T> Read(string folder, string dataSet, DataItem.CustomType? stockType)
        {
            string path = Path.Combine(folder, FileName);
            if (!File.Exists(path))
                return new List<T>();
            List<T> read;
            using (StreamReader sr = new StreamReader(path))
            {
                read = (List<T>)Serializer.Deserialize(sr);
            }
            foreach (T item in read)
            {
                item.DataSet = dataSet;
                if (stockType.HasValue)
                    item.Custom = stockType.Value;
            }
            return read;
        }

        /// <summary>
        /// Writes the list to its file in folder; an empty list removes the file.
        /// </summary>
        internal void Write(string folder)
        {
            string path = Path.Combine(folder, FileName);
            if (items.Count == 0)
            {
                if (File.Exists(path))
                    File.Delete(path);
            }
            else
            {
                Directory.CreateDirectory(folder);
                using (XmlWriter xw = XmlWriter.Create(path, DataItem.WriterSettings))
                {
                    Serializer.Serialize(xw, items);
                }
            }
            Dirty = false;
        }

        /// <summary>
        /// Puts item in the list in place of the one with its key, or at the end, without marking
        /// the list Dirty: loading and merging are not edits.
        /// </summary>
        internal void Put(T item)
        {
            int index = items.FindIndex(ii => ii.Key == item.Key);
            if (index >= 0)
                items[index] = item;
            else
                items.Add(item);
        }

        internal void RemoveKey(string key)
        {
            items.RemoveAll(ii => ii.Key == key);
        }

        string IDataList.SetName { get; set; }

        IEnumerable<DataItem> IDataList.Items
        {
            get { return items.ToArray(); }
        }

        IEnumerable<DataItem> IDataList.Read(string folder, string dataSet, DataItem.CustomType? stockType)
        {
            return Read(folder, dataSet, stockType);
        }

        DataItem IDataList.FindByKey(string key)
        {
            return FindByKey(key);
        }

        void IDataList.Write(string folder)
        {
            Write(folder);
        }

        void IDataList.Put(DataItem item)
        {
            Put((T)item);
        }

        void IDataList.RemoveKey(string key)
        {
            RemoveKey(key);
        }
    }

    /// <summary>
    /// What CharData does with a category without knowing its item type.
    /// </summary>
    internal interface IDataList
    {
        bool Dirty { get; set; }

        /// <summary>
        /// The data set a custom-only list was loaded for; null in other data.
        /// </summary>
        string SetName { get; set; }
        IEnumerable<DataItem> Items { get; }
        DataItem FindByKey(string key);
        IEnumerable<DataItem> Read(string folder, string dataSet, DataItem.CustomType? stockType);
        void Write(string folder);
        void Put(DataItem item);
        void RemoveKey(string key);
    }
}
