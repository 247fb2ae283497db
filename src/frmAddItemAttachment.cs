using System;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Edits an item attachment: name, key, source, the kind of item it fits, its base and added
    /// mods, and the category, item, skill and type limits on the items it fits.
    /// </summary>
    public partial class frmAddItemAttachment : Form
    {
        private CharData myData;
        private bool OK;

        public frmAddItemAttachment()
        {
            InitializeComponent();

            // Attached once here, because Form1 calls GetItemAttachment again on the same form
            // when the returned key is not unique.
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            cmbType.SelectedIndexChanged += new EventHandler(cmbType_SelectedIndexChanged);
        }

        private void SetKey(DataItem existingItem, string newKey)
        {
            // With an item and no new key, the item is modified: the key is locked and the button
            // reads "Update". With an item and a new key, it is copied under that key as User
            // Data. With no item, a new entry is made with the User Data source.
            if (existingItem != null)
            {
                txtName.Text = existingItem.Name;

                if (newKey.Length > 0)
                {
                    txtKey.Text = newKey;
                    cmbSource.SetSources(myData, "User Data", existingItem);
                }
                else
                {
                    txtKey.Text = existingItem.Key;
                    cmbSource.SetSources(myData, existingItem.Source, existingItem);
                    txtKey.ReadOnly = true;
                    btnAdd.Text = "Update";
                }
            }
            else
            {
                txtKey.Text = newKey;
                cmbSource.SetSources(myData, "User Data", existingItem);
            }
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

            SetKey(existingAttach, newKey);
            cmbType.SelectedItem = attach.Type;
            SetLists(attach);

            // Only btnAdd_Click sets OK, so any other way of closing returns null.
            OK = false;
            ShowDialog(parent);

            if (!OK)
                return null;

            ItemAttachment retval = FromFields();

            // An empty description is replaced with a heading built from the name; a non-empty
            // one is kept even if the name was edited.
            if (attach.Description.Length == 0)
                retval.Description = "[H3]" + retval.Name + "[h3]\r\n";
            else
                retval.Description = attach.Description;

            return retval;
        }

        /// <summary>
        /// A new attachment holding what the fields show, without a description.
        /// </summary>
        private ItemAttachment FromFields()
        {
            ItemAttachment attach = new ItemAttachment();

            cmbSource.GetSource(attach);
            attach.Name = txtName.Text;
            attach.Key = txtKey.Text;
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
            SetLists(FromFields());
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Returning without setting OK keeps the dialog open so the user can fix the entry.
            if (txtName.Text.Length == 0)
            {
                MessageBox.Show("Item must have a name", "No Name", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (txtKey.Text.Length == 0)
            {
                MessageBox.Show("Item must have a key", "No Key", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            OK = true;
            Close();
        }
    }
}
