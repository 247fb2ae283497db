using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Edits an armor item: name, key, source, type and categories. frmAddWeapon and frmAddVehicle
    /// derive from it and edit their own members around Edit.
    /// </summary>
    public partial class frmAddArmor : Form
    {
        private CharData myData;
        private bool OK;

        public frmAddArmor()
        {
            InitializeComponent();

            // Attached once here, because Form1 calls the Get method again on the same form when
            // the returned key is not unique.
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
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
        /// Shows the form modally and returns a new Armor built from the fields, or null if the
        /// user cancelled. The existing item is never changed.
        /// </summary>
        public Armor GetArmor(CharData myData, IWin32Window parent, string newKey = "", Armor existingArmor = null)
        {
            Armor armor = new Armor();

            return Edit(myData, parent, newKey, existingArmor, myData.Armor, armor) ? armor : null;
        }

        /// <summary>
        /// Fills the shared fields from existing (null for a new item), offering the types and
        /// categories of items, shows the dialog, and on OK writes name, key, source, type,
        /// categories and description into result. Returns false when the user cancelled.
        /// </summary>
        protected bool Edit(CharData myData, IWin32Window parent, string newKey, ModdableItem existing, IEnumerable<ModdableItem> items, ModdableItem result)
        {
            this.myData = myData;

            // The types are those of the existing items; the combo stays editable, so a new
            // type can be typed.
            cmbType.DataSource = items.Select(ii => ii.Type).Distinct().OrderBy(ss => ss).ToList();
            SetKey(existing, newKey);
            catCats.Initialize(items, existing);

            if (existing != null)
                cmbType.SelectedItem = existing.Type;
            else
                cmbType.SelectedIndex = 0;

            // Only btnAdd_Click sets OK, so any other way of closing returns false.
            OK = false;
            ShowDialog(parent);

            if (!OK)
                return false;

            cmbSource.GetSource(result);
            result.Name = txtName.Text;
            result.Key = txtKey.Text;
            result.Type = cmbType.Text;
            result.Categories = catCats.Categories;

            // An empty description is replaced with a heading built from the name; a non-empty
            // one is kept even if the name was edited.
            string description = existing == null ? "" : existing.Description;

            if (description.Length == 0)
                result.Description = "[H3]" + result.Name + "[h3]\r\n";
            else
                result.Description = description;

            return true;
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
