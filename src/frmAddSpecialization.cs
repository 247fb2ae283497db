using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    public partial class frmAddSpecialization : frmAddTalent
    {
        public frmAddSpecialization()
        {
            InitializeComponent();
            dvgSkills.CurrentCellDirtyStateChanged += new EventHandler(frmAddCareer.CommitCell);
            dvgTalents.CurrentCellDirtyStateChanged += new EventHandler(frmAddCareer.CommitCell);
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

            Specialization spec = GetItem(myData, parent, newKey, existingSpec, "Specialization", 3);

            if (spec != null)
            {
                spec.CareerSkills = frmAddCareer.CheckedKeys(dvgSkills);
                foreach (DataGridViewRow row in dvgTalents.Rows)
                {
                    if (!row.IsNewRow)
                        spec.TalentRows.Add(new TalentRow { Talents = row.Cells.Cast<DataGridViewCell>().Select(cc => cc.Value == null ? "" : myData.Talents.Find(tt => tt.Name == (string)cc.Value).Key).ToList() });
                }
            }
            return spec;
        }
    }
}
