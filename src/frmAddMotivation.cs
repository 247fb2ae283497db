using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Edits a motivation: the fields of frmAddTalent and its specific motivations, checked from
    /// those of the data.
    /// </summary>
    public partial class frmAddMotivation : frmAddTalent
    {
        public frmAddMotivation()
        {
            InitializeComponent();
        }

        public Motivation GetMotivation(CharData myData, IWin32Window parent, string newKey = "", Motivation existingMotivation = null)
        {
            frmAddCareer.FillChecks(dvgSpecific, myData.SpecificMotivations, existingMotivation?.SpecificMotivations);

            Motivation mot = GetItem(myData, parent, newKey, existingMotivation, "Motivation");
            if (mot != null)
                mot.SpecificMotivations.AddRange(frmAddCareer.CheckedKeys(dvgSpecific));
            return mot;
        }
    }
}
