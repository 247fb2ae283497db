using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Edits an armor item: the fields of frmAddTalent, type and categories. frmAddWeapon and
    /// frmAddVehicle derive from it and edit their own members around Edit.
    /// </summary>
    public partial class frmAddArmor : frmAddTalent
    {
        public frmAddArmor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the form modally and returns a new Armor built from the fields, or null if the
        /// user cancelled. The existing item is never changed.
        /// </summary>
        public Armor GetArmor(CharData myData, IWin32Window parent, string newKey = "", Armor existingArmor = null)
        {
            return Edit(myData, parent, newKey, existingArmor, myData.Armor, "Armor");
        }

        /// <summary>
        /// Fills the fields from existing (null for a new item), offering the types and
        /// categories of items, shows the dialog titled for what, and returns a new T with name,
        /// key, source, type, categories and description, or null if the user cancelled.
        /// </summary>
        protected T Edit<T>(CharData myData, IWin32Window parent, string newKey, T existing, IEnumerable<ModdableItem> items, string what) where T : ModdableItem, new()
        {
            // The types are those of the existing items; the combo stays editable, so a new
            // type can be typed.
            cmbType.DataSource = items.Select(ii => ii.Type).Distinct().OrderBy(ss => ss).ToList();
            catCats.Initialize(items, existing);

            if (existing != null)
                cmbType.SelectedItem = existing.Type;
            else
                cmbType.SelectedIndex = 0;

            T result = GetItem(myData, parent, newKey, existing, what, 3);

            if (result != null)
            {
                result.Type = cmbType.Text;
                result.Categories = catCats.Categories;
            }
            return result;
        }
    }
}
