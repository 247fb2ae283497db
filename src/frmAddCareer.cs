using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    public partial class frmAddCareer : Form
    {
        CharData myData;
        bool OK;

        public frmAddCareer()
        {
            InitializeComponent();
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            dvgSkills.CurrentCellDirtyStateChanged += new EventHandler(CommitCell);
            dvgSpecs.CurrentCellDirtyStateChanged += new EventHandler(CommitCell);
        }

        /// <summary>
        /// Fills a checked grid (a checkbox column, then a name column) of the career,
        /// specialization and species editors with one row per item, tagged with the item, sorted
        /// by name, and checks the rows whose key is in keys (none when keys is null).
        /// </summary>
        internal static void FillChecks(DataGridView grid, IEnumerable<DataItem> items, IEnumerable<string> keys)
        {
            grid.Rows.Clear();
            foreach (DataItem item in items)
            {
                grid.Rows[grid.Rows.Add(false, item.Name)].Tag = item;
            }
            grid.Sort(grid.Columns[1], ListSortDirection.Ascending);
            SetChecks(grid, keys);
        }

        /// <summary>
        /// Checks exactly the rows of a grid filled by FillChecks whose item key is in keys.
        /// </summary>
        internal static void SetChecks(DataGridView grid, IEnumerable<string> keys)
        {
            foreach (DataGridViewRow row in grid.Rows)
            {
                row.Cells[0].Value = keys != null && keys.Contains(((DataItem)row.Tag).Key);
            }
        }

        /// <summary>
        /// The keys of the checked rows of a grid filled by FillChecks, in the grid's order.
        /// </summary>
        internal static List<string> CheckedKeys(DataGridView grid)
        {
            List<string> keys = new List<string>();
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (Convert.ToBoolean(row.Cells[0].Value))
                    keys.Add(((DataItem)row.Tag).Key);
            }
            return keys;
        }

        /// <summary>
        /// Commits a checkbox click or a combo pick at once, so that the value is in the cell when
        /// the grid is read, even if the cell still has the focus.
        /// </summary>
        internal static void CommitCell(object sender, EventArgs e)
        {
            ((DataGridView)sender).CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void SetKey(DataItem existingItem, string newKey)
        {
            // As in frmAddObligation: an item and no new key modify the item under its locked key;
            // an item and a new key copy it as User Data; no item makes a new User Data entry.
            if (existingItem != null)
            {
                txtName.Text = existingItem.Name;

                if (newKey.Length > 0)
                {
                    txtKey.Text = newKey;
                    cmbSource.SetSources(myData, "User Data", existingItem);
                }
                else
                {
                    txtKey.Text = existingItem.Key;
                    cmbSource.SetSources(myData, existingItem.Source, existingItem);
                    txtKey.ReadOnly = true;
                    btnAdd.Text = "Update";
                }
            }
            else
            {
                txtKey.Text = newKey;
                cmbSource.SetSources(myData, "User Data", existingItem);
            }
        }

        /// <summary>
        /// Shows the form modally and returns a new Career built from the fields, or null if the
        /// user cancelled. The existing career is never changed.
        /// </summary>
        public Career GetCareer(CharData myData, IWin32Window parent, string newKey = "", Career existingCareer = null)
        {
            this.myData = myData;

            string description = "";

            SetKey(existingCareer, newKey);

            if (existingCareer != null)
                description = existingCareer.Description;

            FillChecks(dvgSkills, myData.Skills, existingCareer?.CareerSkills);
            FillChecks(dvgSpecs, myData.Specializations, existingCareer?.Specializations);

            OK = false;
            ShowDialog(parent);

            if (OK)
            {
                Career career = new Career();

                cmbSource.GetSource(career);
                career.Name = txtName.Text;
                career.Key = txtKey.Text;
                career.CareerSkills = CheckedKeys(dvgSkills);
                career.Specializations = CheckedKeys(dvgSpecs);

                if (description.Length == 0)
                    career.Description = "[H3]" + career.Name + "[h3]\r\n";
                else
                    career.Description = description;

                return career;
            }
            else
                return null;
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        void btnAdd_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Length == 0)
            {
                MessageBox.Show("Item must have a name", "No Name", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (txtKey.Text.Length == 0)
            {
                MessageBox.Show("Item must have a key", "No Key", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            OK = true;
            Close();
        }
    }
}
