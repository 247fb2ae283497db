using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Edits a base of operations: the fields of frmAddTalent, its foci and its available
    /// upgrades, checked from the base foci and base upgrades of the data.
    /// </summary>
    public partial class frmAddBaseOfOperations : frmAddTalent
    {
        public frmAddBaseOfOperations()
        {
            InitializeComponent();
        }

        public BaseOfOperation GetBase(CharData myData, IWin32Window parent, string newKey = "", BaseOfOperation existingBase = null)
        {
            frmAddCareer.FillChecks(dvgFoci, myData.BaseFoci, existingBase?.Foci);
            frmAddCareer.FillChecks(dvgUpgrades, myData.BaseUpgrades, existingBase?.AvailableUpgrades);

            BaseOfOperation bo = GetItem(myData, parent, newKey, existingBase, "Base of Operations");
            if (bo != null)
            {
                bo.Foci.AddRange(frmAddCareer.CheckedKeys(dvgFoci));
                bo.AvailableUpgrades.AddRange(frmAddCareer.CheckedKeys(dvgUpgrades));
            }
            return bo;
        }
    }
}
