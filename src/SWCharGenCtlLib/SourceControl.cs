using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// A combo for an item's source book: it offers every source the data already uses, and
    /// "User Data", and takes a typed new one too.
    /// </summary>
    public class SourceControl : UserControl
    {
        private ComboBox cmbSource = new ComboBox();

        public SourceControl()
        {
            cmbSource.Dock = DockStyle.Fill;
            cmbSource.FlatStyle = FlatStyle.Flat;
            cmbSource.Font = new Font("Candara", 9.75F);
            Controls.Add(cmbSource);
        }

        /// <summary>
        /// Fills the combo with the sources of all items of the data, sorted, and shows source.
        /// </summary>
        public void SetSources(CharData data, string source, DataItem item)
        {
            List<string> sources = new List<string> { "User Data", source };
            // Every category list of CharData is an IEnumerable<DataItem>.
            foreach (PropertyInfo pi in typeof(CharData).GetProperties())
            {
                IEnumerable<DataItem> items = pi.GetValue(data) as IEnumerable<DataItem>;
                if (items != null)
                    sources.AddRange(items.Select(ii => ii.Source));
            }
            cmbSource.Items.Clear();
            cmbSource.Items.AddRange(sources.Where(ss => ss.Length > 0).Distinct().OrderBy(ss => ss).ToArray());
            cmbSource.Text = source;
        }

        public void GetSource(DataItem item)
        {
            item.Source = cmbSource.Text;
        }
    }
}
