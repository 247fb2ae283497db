using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Edits a base focus's name, key and source, with the fields of frmAddTalent.
    /// </summary>
    public class frmAddBaseFocus : frmAddTalent
    {
        public BaseFocus GetFocus(CharData myData, IWin32Window parent, string newKey = "", BaseFocus existingFocus = null)
        {
            return GetItem(myData, parent, newKey, existingFocus, "Base Focus");
        }
    }
}
