using System;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Edits a base upgrade: the fields of frmAddTalent and the names of its options. An option
    /// kept from the existing upgrade keeps its key; a new one has none until Form1 gives it one.
    /// </summary>
    public partial class frmAddBaseUpgrade : frmAddTalent
    {
        public frmAddBaseUpgrade()
        {
            InitializeComponent();
        }

        public BaseUpgrade GetBaseUpgrade(CharData myData, IWin32Window parent, string newKey = "", BaseUpgrade existingUpgrade = null)
        {
            txtOption.Text = "";
            lstOptions.Items.Clear();
            if (existingUpgrade != null)
            {
                // Copies, so that the existing upgrade's options are never changed.
                foreach (BaseUpgradeOption op in existingUpgrade.Options)
                    lstOptions.Items.Add(new BaseUpgradeOption { Key = op.Key, Name = op.Name });
            }

            BaseUpgrade up = GetItem(myData, parent, newKey, existingUpgrade, "Base Upgrade");
            if (up != null)
                up.Options.AddRange(lstOptions.Items.Cast<BaseUpgradeOption>());
            return up;
        }

        void btnAddOption_Click(object sender, EventArgs e)
        {
            if (txtOption.Text.Length == 0)
                return;
            lstOptions.Items.Add(new BaseUpgradeOption { Name = txtOption.Text });
            txtOption.Text = "";
        }

        void btnRemoveOption_Click(object sender, EventArgs e)
        {
            if (lstOptions.SelectedItem != null)
                lstOptions.Items.Remove(lstOptions.SelectedItem);
        }
    }
}
