using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Edits the name, key and source of a force ability or of a signature ability node, with the
    /// fields of frmAddTalent.
    /// </summary>
    public class frmAddForceAbility : frmAddTalent
    {
        public ForceAbility GetForceAbility(CharData myData, IWin32Window parent, string newKey = "", ForceAbility existingAbility = null)
        {
            return GetItem(myData, parent, newKey, existingAbility, "Force Ability");
        }

        public SigAbilityNode GetSigAbilityNode(CharData myData, IWin32Window parent, string newKey = "", SigAbilityNode existingNode = null)
        {
            return GetItem(myData, parent, newKey, existingNode, "Signature Ability Node");
        }
    }
}
