/*
 * A modal dialog that collects a name, key and source for one of five background item kinds and
 * returns a new object of that kind built from them. Each Get method stores the character data,
 * attaches the button handlers, relabels the form, fills the fields through SetKey, then blocks in
 * ShowDialog. btnAdd_Click sets the shared OK flag only when the name and key are non-empty, and
 * the Get method reads that flag once the dialog closes. On OK it builds a fresh object from the
 * text boxes and cmbSource, keeping any earlier description or writing a heading from the name;
 * otherwise it returns null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SWCharGen
{
    public partial class frmAddObligation : Form
    {
        /// <summary>
        /// Character data from the latest Get call; SetKey passes it to cmbSource.SetSources, so
        /// each Get method assigns it before calling SetKey.
        /// </summary>
        CharData myData;
        /// <summary>
        /// Only btnAdd_Click sets this to true. Each Get method clears it before ShowDialog and
        /// reads it afterwards, so closing with Cancel, Escape or the title bar yields null.
        /// </summary>
        bool OK;

        /// <summary>
        /// Running product of every factor passed to ScaleControl, starting at 1.
        /// </summary>
        SizeF currentScaleFactor = new SizeF(1.0f, 1.0f);

        public frmAddObligation()
        {
            InitializeComponent();
        }

        protected override void ScaleControl(SizeF factor, System.Windows.Forms.BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);

            // Multiplied rather than replaced because ScaleControl can run more than once; factors
            // of 1.25 and then 1.2 leave 1.5.
            currentScaleFactor = new SizeF(currentScaleFactor.Width * factor.Width, currentScaleFactor.Height * factor.Height);
        }

        private int FormRealWidth()
        {
            return ClientSize.Width;
        }

        private int FormRealHeight()
        {
            return ClientSize.Height;
        }

        /// <summary>
        /// Multiplies every column width by the accumulated width factor.
        /// </summary>
        private void ScaleGrid(DataGridView grid)
        {
            foreach (DataGridViewColumn tempCol in grid.Columns)
                tempCol.Width = ScaleWidth(tempCol.Width);
        }

        /// <summary>
        /// Convert.ToInt32 rounds to the nearest integer, with halves going to the even one; 100 at
        /// a factor of 1.25 gives 125, while 90 gives 112.5 and then 112.
        /// </summary>
        private int ScaleWidth(int width)
        {
            return Convert.ToInt32(width * currentScaleFactor.Width);
        }

        private int ScaleHeight(int height)
        {
            return Convert.ToInt32(height * currentScaleFactor.Height);
        }

        /// <summary>
        /// Chooses one of three modes. An existing item with a blank newKey is a plain edit: its
        /// key and source are shown, the key is locked and the button reads Update. An existing
        /// item with a non-blank newKey keeps its name but takes the new key and the User Data
        /// source. A null item is a new entry with newKey, which may be blank, and the User Data
        /// source.
        /// </summary>
        private void SetKey(DataItem existingItem, string newKey)
        {
            if (existingItem != null) //We're reusing this Add form to modify an existing obligation
            {
                txtName.Text = existingItem.Name;

                if (newKey.Length > 0) //If newKey is not blank, then newKey is a User Data key added to an existing Obligation:
                {
                    txtKey.Text = newKey;
                    cmbSource.SetSources(myData, "User Data", existingItem);
                }
                else
                {
                    txtKey.Text = existingItem.Key;
                    cmbSource.SetSources(myData, existingItem.Source, existingItem);
                    // In a plain edit only the name and source can change; the key stays as
                    // loaded.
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

        public Obligation GetObligation(CharData myData, IWin32Window parent, string newKey = "", Obligation existingOb = null)
        {
            this.myData = myData;

            // Stays empty for new items, which makes the heading default below apply.
            string description = "";

            // Add validates the fields and sets OK; Cancel only closes the dialog.
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);

            Text = "Add or Modify Obligation";
            lblName.Text = "OBLIGATION NAME";
            lblKey.Text = "OBLIGATION KEY:";

            SetKey(existingOb, newKey);

            if(existingOb != null) //We're editing an existing item:
                description = existingOb.Description;

            OK = false;
            // Blocks until a button handler calls Close or the user closes the form.
            ShowDialog(parent);

            if (OK)
            {
                // A new object is built even when editing, so the caller gets a fresh instance
                // instead of existingOb.
                Obligation ob = new Obligation();

                // cmbSource writes its current selection onto the new object.
                cmbSource.GetSource(ob);
                ob.Name = txtName.Text;
                ob.Key = txtKey.Text;

                // For the name Debt with no saved description, this gives "[H4]Debt[h4]\r\n".
                if (description.Length == 0)
                    ob.Description = "[H4]" + ob.Name + "[h4]\r\n";
                else
                    ob.Description = description;

                return ob;
            }
            else
                return null;
        }

        /// <summary>
        /// Same flow as GetObligation, producing a Duty with duty titles and labels.
        /// </summary>
        public Duty GetDuty(CharData myData, IWin32Window parent, string newKey = "", Duty existingDuty = null)
        {
            this.myData = myData;

            string description = "";

            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);

            Text = "Add or Modify Duty";
            lblName.Text = "DUTY NAME";
            lblKey.Text = "DUTY KEY:";

            SetKey(existingDuty, newKey);

            if(existingDuty != null) //We're editing an existing item:
                description = existingDuty.Description;

            OK = false;
            ShowDialog(parent);

            if (OK)
            {
                Duty dy = new Duty();

                cmbSource.GetSource(dy);
                dy.Name = txtName.Text;
                dy.Key = txtKey.Text;

                if (description.Length == 0)
                    dy.Description = "[H4]" + dy.Name + "[h4]\r\n";
                else
                    dy.Description = description;

                return dy;
            }
            else
                return null;
        }

        /// <summary>
        /// Same flow, producing a social Class; the key and name are set before the source here.
        /// </summary>
        public Class GetClass(CharData myData, IWin32Window parent, string newKey = "", Class existingClass = null)
        {
            this.myData = myData;

            string description = "";

            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);

            Text = "Add or Modify Social Class";
            lblName.Text = "CLASS NAME";
            lblKey.Text = "CLASS KEY:";

            SetKey(existingClass, newKey);

            if (existingClass != null) //We're editing an existing item:
                description = existingClass.Description;

            OK = false;
            ShowDialog(parent);

            if (OK)
            {
                Class ocl = new Class();

                ocl.Key = txtKey.Text;
                ocl.Name = txtName.Text;
                cmbSource.GetSource(ocl);

                if (description.Length == 0)
                    ocl.Description = "[H4]" + ocl.Name + "[h4]\r\n";
                else
                    ocl.Description = description;

                return ocl;
            }
            else
                return null;
        }

        /// <summary>
        /// Same flow, producing a background Hook.
        /// </summary>
        public Hook GetHook(CharData myData, IWin32Window parent, string newKey = "", Hook existingHook = null)
        {
            this.myData = myData;

            string description = "";

            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);

            Text = "Add or Modify Background Hook";
            lblName.Text = "HOOK NAME";
            lblKey.Text = "HOOK KEY:";

            SetKey(existingHook, newKey);

            if (existingHook != null) //We're editing an existing item:
                description = existingHook.Description;

            OK = false;
            ShowDialog(parent);

            if (OK)
            {
                Hook hook = new Hook();

                hook.Name = txtName.Text;
                hook.Key = txtKey.Text;
                cmbSource.GetSource(hook);

                if (description.Length == 0)
                    hook.Description = "[H4]" + hook.Name + "[h4]\r\n";
                else
                    hook.Description = description;

                return hook;
            }
            else
                return null;
        }

        /// <summary>
        /// Same flow, producing a background Attitude.
        /// </summary>
        public Attitude GetAttitude(CharData myData, IWin32Window parent, string newKey = "", Attitude existingAttitude = null)
        {
            this.myData = myData;

            string description = "";

            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);

            Text = "Add or Modify Background Attitude";
            lblName.Text = "ATTITUDE NAME";
            lblKey.Text = "ATTITUDE KEY:";

            SetKey(existingAttitude, newKey);

            if (existingAttitude != null) //We're editing an existing item:
                description = existingAttitude.Description;

            OK = false;
            ShowDialog(parent);

            if (OK)
            {
                Attitude at = new Attitude();

                cmbSource.GetSource(at);
                at.Name = txtName.Text;
                at.Key = txtKey.Text;

                if (description.Length == 0)
                    at.Description = "[H4]" + at.Name + "[h4]\r\n";
                else
                    at.Description = description;

                return at;
            }
            else
                return null;
        }


        /// <summary>
        /// Closes without setting OK, so the waiting Get method returns null.
        /// </summary>
        void btnCancel_Click(object sender, EventArgs e)
        {
            //Cancel the dialog:
            Close();
        }

        /// <summary>
        /// Text made only of spaces still passes, since both checks only test Length.
        /// </summary>
        void btnAdd_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Length == 0)
            {
                MessageBox.Show("Item must have a name", "No Name", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returning before Close keeps the dialog open so the user can correct the field.
                return;
            }

            if (txtKey.Text.Length == 0)
            {
                MessageBox.Show("Item must have a key", "No Key", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // OK has to be set before Close, because the Get method reads it as soon as ShowDialog
            // returns.
            OK = true;
            Close();
        }
    }
}
