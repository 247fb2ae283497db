using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Edits a specific motivation's name, key and source, with the fields of frmAddTalent.
    /// </summary>
    public class frmAddSpecificMot : frmAddTalent
    {
        public SpecificMotivation GetSpecificMotivation(CharData myData, IWin32Window parent, string newKey = "", SpecificMotivation existingMot = null)
        {
            return GetItem(myData, parent, newKey, existingMot, "Specific Motivation");
        }
    }
}
