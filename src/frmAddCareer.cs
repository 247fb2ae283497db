using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    public partial class frmAddCareer : frmAddTalent
    {
        public frmAddCareer()
        {
            InitializeComponent();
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

        /// <summary>
        /// Shows the form modally and returns a new Career built from the fields, or null if the
        /// user cancelled. The existing career is never changed.
        /// </summary>
        public Career GetCareer(CharData myData, IWin32Window parent, string newKey = "", Career existingCareer = null)
        {
            FillChecks(dvgSkills, myData.Skills, existingCareer?.CareerSkills);
            FillChecks(dvgSpecs, myData.Specializations, existingCareer?.Specializations);

            Career career = GetItem(myData, parent, newKey, existingCareer, "Career", 3);

            if (career != null)
            {
                career.CareerSkills = CheckedKeys(dvgSkills);
                career.Specializations = CheckedKeys(dvgSpecs);
            }
            return career;
        }
    }
}
