using System;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Edits an item attachment: name, key, source, the kind of item it fits, its base and added
    /// mods, and the category, item, skill and type limits on the items it fits.
    /// </summary>
    public partial class frmAddItemAttachment : frmAddTalent
    {
        public frmAddItemAttachment()
        {
            InitializeComponent();

            cmbType.SelectedIndexChanged += new EventHandler(cmbType_SelectedIndexChanged);
        }

        /// <summary>
        /// Shows the form modally and returns a new ItemAttachment built from the fields, or null
        /// if the user cancelled. The existing item is never changed. A new attachment starts as
        /// an armor attachment.
        /// </summary>
        public ItemAttachment GetItemAttachment(CharData myData, IWin32Window parent, string newKey = "", ItemAttachment existingAttach = null)
        {
            this.myData = myData;

            ItemAttachment attach = existingAttach ?? new ItemAttachment { Type = "Armor" };

            cmbType.SelectedItem = attach.Type;
            SetLists(attach);

            ItemAttachment retval = GetItem(myData, parent, newKey, existingAttach, "Item Attachment", 3);

            return retval == null ? null : FromFields(retval);
        }

        /// <summary>
        /// Puts the type, mods and limits that the fields show into attach, and returns it.
        /// </summary>
        private ItemAttachment FromFields(ItemAttachment attach)
        {
            attach.Type = (string)cmbType.SelectedItem;
            attach.BaseMods = modBase.ModList;
            attach.AddedMods = modAdded.ModList;
            attach.CategoryLimit = catCatLimit.Categories;
            attach.ItemLimit = catItemLimit.Categories;
            attach.SkillLimit = catSkillLimit.Categories;
            attach.TypeLimit = catTypeLimit.Categories;
            return attach;
        }

        /// <summary>
        /// Shows the mods and limits of attach, offering the mods and limits of its Type.
        /// </summary>
        private void SetLists(ItemAttachment attach)
        {
            modBase.ItemType = attach.Type;
            modAdded.ItemType = attach.Type;
            modBase.Initialize(myData, attach.BaseMods, false);
            modAdded.Initialize(myData, attach.AddedMods, false);
            catCatLimit.Initialize(myData, attach, ctlCategories.LimitTypes.CatLimit);
            catItemLimit.Initialize(myData, attach, ctlCategories.LimitTypes.ItemLimit);
            catSkillLimit.Initialize(myData, attach, ctlCategories.LimitTypes.SkillLimit);
            catTypeLimit.Initialize(myData, attach, ctlCategories.LimitTypes.TypeLimit);
        }

        /// <summary>
        /// Keeps the current mods and limits, and offers those of the newly chosen type.
        /// </summary>
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetLists(FromFields(new ItemAttachment()));
        }
    }
}
