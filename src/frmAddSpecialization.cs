using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    public partial class frmAddSpecialization : Form
    {
        CharData myData;
        bool OK;

        public frmAddSpecialization()
        {
            InitializeComponent();
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            dvgSkills.CurrentCellDirtyStateChanged += new EventHandler(frmAddCareer.CommitCell);
            dvgTalents.CurrentCellDirtyStateChanged += new EventHandler(frmAddCareer.CommitCell);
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
        /// Shows the form modally and returns a new Specialization built from the fields, or null
        /// if the user cancelled. The existing specialization is never changed. Each row of the
        /// talent grid is a talent row. The cells hold talent names, which a combo cell keeps as
        /// picked under Mono and .NET alike, and are turned back into keys by name; an empty cell
        /// gives an empty key.
        /// </summary>
        public Specialization GetSpecialization(CharData myData, IWin32Window parent, string newKey = "", Specialization existingSpec = null)
        {
            this.myData = myData;

            string description = "";

            SetKey(existingSpec, newKey);

            if (existingSpec != null)
                description = existingSpec.Description;

            frmAddCareer.FillChecks(dvgSkills, myData.Skills, existingSpec?.CareerSkills);

            List<string> names = myData.Talents.Select(tt => tt.Name).OrderBy(nn => nn).ToList();
            foreach (DataGridViewComboBoxColumn col in dvgTalents.Columns)
            {
                col.DataSource = names;
            }
            dvgTalents.Rows.Clear();
            if (existingSpec != null)
            {
                foreach (TalentRow tr in existingSpec.TalentRows)
                {
                    dvgTalents.Rows.Add(tr.Talents.Select(kk => (object)myData.Talents.FindByKey(kk)?.Name).ToArray());
                }
            }

            OK = false;
            ShowDialog(parent);

            if (OK)
            {
                Specialization spec = new Specialization();

                cmbSource.GetSource(spec);
                spec.Name = txtName.Text;
                spec.Key = txtKey.Text;
                spec.CareerSkills = frmAddCareer.CheckedKeys(dvgSkills);
                foreach (DataGridViewRow row in dvgTalents.Rows)
                {
                    if (!row.IsNewRow)
                        spec.TalentRows.Add(new TalentRow { Talents = row.Cells.Cast<DataGridViewCell>().Select(cc => cc.Value == null ? "" : myData.Talents.Find(tt => tt.Name == (string)cc.Value).Key).ToList() });
                }

                if (description.Length == 0)
                    spec.Description = "[H3]" + spec.Name + "[h3]\r\n";
                else
                    spec.Description = description;

                return spec;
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
