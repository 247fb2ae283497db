using System;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Edits a talent's name, key and source. The other editors of items with the same three
    /// fields derive from it and call GetItem; those with more fields add their controls and
    /// place the inherited ones in their own layout.
    /// </summary>
    public partial class frmAddTalent : Form
    {
        protected CharData myData;
        bool OK;

        public frmAddTalent()
        {
            InitializeComponent();

            // Attached once here, because Form1 calls a Get method again on the same form when
            // the key it returned is already used.
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        private void SetKey(DataItem existingItem, string newKey)
        {
            txtKey.ReadOnly = false;
            btnAdd.Text = "Add";

            if (existingItem != null) //We're reusing this Add form to modify an existing item
            {
                txtName.Text = existingItem.Name;

                if (newKey.Length > 0) //If newKey is not blank, the existing item is copied under this User Data key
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

        public Talent GetTalent(CharData myData, IWin32Window parent, string newKey = "", Talent existingTalent = null)
        {
            return GetItem(myData, parent, newKey, existingTalent, "Talent");
        }

        /// <summary>
        /// Fills the name, key and source from existingItem and newKey, shows the form modally
        /// with the title "Add or Modify " + what, and returns a new T holding the fields, or null
        /// if the user cancelled. existingItem is never changed; its description is kept, and an
        /// empty one becomes a heading of the given level made from the name.
        /// </summary>
        protected T GetItem<T>(CharData myData, IWin32Window parent, string newKey, T existingItem, string what, int heading = 4) where T : DataItem, new()
        {
            this.myData = myData;
            Text = "Add or Modify " + what;

            SetKey(existingItem, newKey);

            OK = false;
            ShowDialog(parent);

            // OK is set only by btnAdd_Click after name and key pass validation.
            if (!OK)
                return null;

            T item = new T();
            item.Name = txtName.Text;
            item.Key = txtKey.Text;
            cmbSource.GetSource(item);

            string description = existingItem == null ? "" : existingItem.Description;
            if (description.Length == 0)
                item.Description = "[H" + heading + "]" + item.Name + "[h" + heading + "]\r\n";
            else
                item.Description = description;

            return item;
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        void btnAdd_Click(object sender, EventArgs e)
        {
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
