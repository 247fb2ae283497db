using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Edits a vehicle position: the fields of frmAddTalent and its actions, checked from the
    /// vehicle actions of the data.
    /// </summary>
    public partial class frmAddPosition : frmAddTalent
    {
        public frmAddPosition()
        {
            InitializeComponent();
        }

        public VehPosition GetPosition(CharData myData, IWin32Window parent, string newKey = "", VehPosition existingPosition = null)
        {
            frmAddCareer.FillChecks(dvgActions, myData.VehActions, existingPosition?.Actions);

            VehPosition pos = GetItem(myData, parent, newKey, existingPosition, "Vehicle Position");
            if (pos != null)
                pos.Actions.AddRange(frmAddCareer.CheckedKeys(dvgActions));
            return pos;
        }
    }
}
