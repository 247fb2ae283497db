using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Edits a morality: the fields of frmAddTalent, whether it is a strength or a weakness, and
    /// for a strength the weakness paired with it.
    /// </summary>
    public partial class frmAddMorality : frmAddTalent
    {
        public frmAddMorality()
        {
            InitializeComponent();
        }

        public Morality GetMorality(CharData myData, IWin32Window parent, string newKey = "", Morality existingMorality = null)
        {
            List<Morality> weaknesses = myData.Moralities.FindAll(mm => mm.Type == Morality.MoralityType.Weakness);
            weaknesses.Sort((m1, m2) => string.Compare(m1.Name, m2.Name));
            cmbWeak.Items.Clear();
            cmbWeak.Items.AddRange(weaknesses.ToArray());

            if (existingMorality == null)
            {
                cmbType.SelectedIndex = 0;
                cmbWeak.SelectedIndex = -1;
            }
            else
            {
                cmbType.SelectedIndex = (int)existingMorality.Type;
                cmbWeak.SelectedIndex = weaknesses.FindIndex(mm => mm.Key == existingMorality.WeakKey);
            }

            Morality mor = GetItem(myData, parent, newKey, existingMorality, "Morality");
            if (mor != null)
            {
                mor.Type = (Morality.MoralityType)cmbType.SelectedIndex;
                // A weakness, or a strength with no weakness picked, keeps WeakKey "".
                if (mor.Type == Morality.MoralityType.Strength && cmbWeak.SelectedItem != null)
                    mor.WeakKey = ((Morality)cmbWeak.SelectedItem).Key;
            }
            return mor;
        }

        void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a strength is paired with a weakness.
            cmbWeak.Enabled = cmbType.SelectedIndex == (int)Morality.MoralityType.Strength;
        }
    }
}
