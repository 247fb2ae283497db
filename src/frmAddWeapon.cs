using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// The armor editor with the weapon's skill added.
    /// </summary>
    public partial class frmAddWeapon : frmAddArmor
    {
        public frmAddWeapon()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the form modally and returns a new Weapon built from the fields, or null if the
        /// user cancelled. The existing item is never changed.
        /// </summary>
        public Weapon GetWeapon(CharData myData, IWin32Window parent, string newKey = "", Weapon existingWeapon = null)
        {
            cmbSkill.DataSource = myData.Skills.OrderBy(ss => ss.Name).ToList();
            // A skill key the data lacks leaves no skill selected.
            if (existingWeapon == null)
                cmbSkill.SelectedIndex = 0;
            else
                cmbSkill.SelectedItem = myData.Skills.FindByKey(existingWeapon.SkillKey);

            Weapon weapon = Edit(myData, parent, newKey, existingWeapon, myData.Weapons, "Weapon");

            if (weapon == null)
                return null;

            Skill skill = cmbSkill.SelectedItem as Skill;
            weapon.SkillKey = skill == null ? "" : skill.Key;
            return weapon;
        }
    }
}
