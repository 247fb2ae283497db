using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Rewrites the custom data in the current file format: on the user's OK, the base custom
    /// data and every data set are loaded and saved back, and the sets converted are listed.
    /// </summary>
    public partial class frmConvert : Form
    {
        public frmConvert()
        {
            InitializeComponent();
            btnConvert.Click += new EventHandler(btnConvert_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        void btnConvert_Click(object sender, EventArgs e)
        {
            List<string> sets = new CharData(CharData.LoadBehavior.LoadCustomOnly).DataSets;
            sets.Insert(0, "");
            List<string> done = new List<string>();
            foreach (string ds in sets)
            {
                string name = ds.Length > 0 ? ds : "<Default>";
                try
                {
                    new CharData(CharData.LoadBehavior.LoadCustomOnly, ds).Save(true);
                    done.Add(name);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, "Data set '" + name + "' could not be converted: " + ex.Message, "Conversion Failed", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            MessageBox.Show(this, "Converted the custom data of: " + string.Join(", ", done), "Conversion Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            Close();
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
