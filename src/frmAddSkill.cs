/*
 * Runs a modal dialog that collects a skill's name, key, source, type and base characteristic, and
 * hands back a new Skill, or null if the user backs out. GetSkill is the entry point. It stores
 * the character data, fills both combo boxes from it, wires the buttons, pre-fills the fields
 * through SetKey, and then blocks on ShowDialog. btnAdd_Click validates the entries and raises the
 * shared OK flag before closing. After the dialog closes, GetSkill reads the controls into a fresh
 * Skill only if OK was set. myData must be assigned before the combo fills and SetKey run, because
 * each of them reads it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DataGridViewNumericUpDownElements;
using SWCharGenLib;
using System.Linq;


namespace SWCharGen
{
	public class frmAddSkill : Form
	{
		/// <summary>
		/// Set by GetSkill and read by FillTypeCombo, FillCharCombo and SetKey; it stays null until
		/// GetSkill runs.
		/// </summary>
		private CharData myData;
		/// <summary>
		/// GetSkill clears this before showing the dialog, and only a validated Add click sets it,
		/// so Cancel, Escape or closing the window all lead GetSkill to return null.
		/// </summary>
		private bool OK;

		private System.ComponentModel.IContainer components;
		private Label label19;
		private Label label6;
		private TextBox txtName;
		private ComboBox cmbType;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private DataGridViewNumericUpDownColumn dataGridViewNumericUpDownColumn1;
		private ComboBox cmbChar;
		private Label label1;
		private TextBox txtKey;
		private Label label2;
		private Label label4;
		private SourceControl cmbSource;
		private ImageButton btnCancel;
		private ImageButton btnAdd;


		/// <summary>
		/// Only builds the controls; the combo boxes stay empty until GetSkill fills them from the
		/// character data.
		/// </summary>
		public frmAddSkill ()
		{
			InitializeComponent ();
		}

		/// <summary>
		/// Picks one of three modes. With an existing item and a non-empty newKey, it copies the
		/// item under a new editable key with source "User Data". With an existing item and an
		/// empty newKey, it edits in place: the key is locked and the button reads "Update". With
		/// no item, it starts blank with newKey and "User Data". newKey must not be null, since its
		/// Length is read.
		/// </summary>
		private void SetKey (DataItem existingItem, string newKey)
		{
			if (existingItem != null) {
				txtName.Text = existingItem.Name;
				if (newKey.Length > 0) {
					txtKey.Text = newKey;
					cmbSource.SetSources (myData, "User Data", existingItem);
				}
				else {
					txtKey.Text = existingItem.Key;
					cmbSource.SetSources (myData, existingItem.Source, existingItem);
					txtKey.ReadOnly = true;
					btnAdd.Text = "Update";
					}

				}
			else {
				txtKey.Text = newKey;
				cmbSource.SetSources (myData, "User Data", existingItem);
			}

		}

		/// <summary>
		/// Never changes existingSkill; it only reads from it, and on OK it returns a separate new
		/// Skill built from the control values.
		/// </summary>
		public Skill GetSkill (CharData myData, IWin32Window parent, string newKey = "", Skill existingSkill = null)
		{
			this.myData = myData;
			string desc = "";
			// Both lists are bound before any selection is set below, because the selection needs
			// the items to be present.
			FillTypeCombo ();
			FillCharCombo ();

			btnAdd.Click += btnAdd_Click;
			btnCancel.Click += btnCancel_Click;
		
			SetKey (existingSkill, newKey);

			if (existingSkill != null) {
				desc = existingSkill.Description;
				cmbType.SelectedItem = existingSkill.Type;
				// FindByKey returns an object from the same collection that FillCharCombo copied
				// into the list, so the selection can match an existing item.
				cmbChar.SelectedItem = myData.Characteristics.FindByKey (existingSkill.CharKey);
			}
			else {
				// Assumes both lists have at least one entry, because index 0 must exist to be
				// selected.
				cmbType.SelectedIndex = 0;
				cmbChar.SelectedIndex = 0;
			}
			OK = false;
			// Blocks until the form closes; OK has been decided by then.
			ShowDialog (parent);
			if (OK) {
				Skill sk = new Skill ();
				// The new skill is passed to cmbSource before its other fields are assigned.
				cmbSource.GetSource (sk);
				sk.Name = txtName.Text;
				sk.Key = txtKey.Text;
				// The cast holds because FillCharCombo binds Characteristic objects.
				sk.CharKey = ((Characteristic)cmbChar.SelectedItem).Key;
				sk.Type = cmbType.Text;
				// desc is empty for a new skill or for an existing skill without a description. In
				// that case a header is generated: name "Astrogation" with a characteristic named
				// "Intellect" gives "[H4]Astrogation (Intellect)[h4]" followed by CRLF.
				if (desc.Length == 0)
					sk.Description = "[H4]" + sk.Name + " (" + myData.Characteristics.FindByKey (sk.CharKey).Name + ")[h4]\r\n";
				else
					sk.Description = desc;
				return sk;
				}
			return null;
		}

		/// <summary>
		/// Leaves OK false. btnCancel also carries DialogResult.Cancel and is the form's
		/// CancelButton, so Escape ends up on the same path.
		/// </summary>
		private void btnCancel_Click (object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// On either error the message box shows and the form stays open, because btnAdd has
		/// DialogResult.None. Only a non-empty name and key set OK and close. A whitespace-only
		/// entry passes, since only the length is checked.
		/// </summary>
		private void btnAdd_Click (object sender, EventArgs e)
		{
			if (txtName.Text.Length == 0)
				MessageBox.Show ("Item must have a name", "No Name", MessageBoxButtons.OK, MessageBoxIcon.Error);
			else
				if (txtKey.Text.Length == 0)
				MessageBox.Show ("Item must have a key", "No Key", MessageBoxButtons.OK, MessageBoxIcon.Error);
			else {
				OK = true;
				Close();
				}
			}

		/// <summary>
		/// Gathers the distinct types already used by the character's skills, in order of first
		/// appearance. For example, skills typed General, Combat, General give [General, Combat]. A
		/// new type therefore cannot be typed in, because cmbType is a drop-down list.
		/// </summary>
		private void FillTypeCombo ()
		{
			System.Collections.Generic.List<string> types = new System.Collections.Generic.List<string>();
			foreach (Skill sk in myData.Skills) {
				// List.Find returns null for strings when nothing matches, which is what marks a
				// type as new here.
				if (types.Find (s => s == sk.Type) == null)
					types.Add (sk.Type);
				}
			// Binding replaces any items the combo held before.
			cmbType.DataSource=types;
			}

		private void FillCharCombo ()
		{
			// ToList binds a snapshot, and with no DisplayMember set, each Characteristic shows as
			// its ToString text.
			cmbChar.DataSource=myData.Characteristics.ToList();
			}

		/// <summary>
		/// Frees designer-owned components, then lets Form dispose the controls.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose ();
			base.Dispose (disposing);
		}

		/// <summary>
		/// Creates and places every control. Layout is suspended until all properties are set, so
		/// the form lays itself out once at the end.
		/// </summary>
		private void InitializeComponent ()
		{
			label19 = new Label();
			label6 = new Label();
			txtName = new TextBox();
			cmbType = new ComboBox();
			dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
			dataGridViewNumericUpDownColumn1 = new DataGridViewNumericUpDownColumn();
			cmbChar = new ComboBox();
			label1 = new Label();
			txtKey = new TextBox();
			label2 = new Label();
			label4 = new Label();
			cmbSource = new SourceControl();
			btnCancel = new ImageButton();
			btnAdd = new ImageButton();
			this.SuspendLayout();
			// 
			// label19
			// 
			this.label19.Font = new Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label19.ForeColor = Color.FromArgb (118, 18, 19);
			this.label19.Location = new Point(4, 8);
			this.label19.Name = "label19";
			this.label19.Size = new Size(117, 23);
			this.label19.TabIndex = 22;
			this.label19.Text = "SKILL NAME:";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label6
			// 
			this.label6.Font = new Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label6.ForeColor = Color.FromArgb (118, 18, 19);
			this.label6.Location = new Point(4, 92);
			this.label6.Name = "label6";
			this.label6.Size = new Size(117, 23);
			this.label6.TabIndex = 28;
			this.label6.Text = "TYPE:";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtName
			// 
			this.txtName.Font = new Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtName.Location = new Point(144, 8);
			this.txtName.Name = "txtName";
			this.txtName.Size = new Size(215, 23);
			this.txtName.TabIndex = 0;
			// 
			// cmbType
			// 
			this.cmbType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbType.FlatStyle = FlatStyle.Flat;
			this.cmbType.Font = new Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbType.FormattingEnabled = true;
			this.cmbType.Location = new Point(144, 90);
			this.cmbType.Name = "cmbType";
			this.cmbType.Size = new Size(213, 23);
			this.cmbType.TabIndex = 3;
			// 
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.HeaderText = "Quality";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.Width = 205;
			// 
			// dataGridViewNumericUpDownColumn1
			// 
			this.dataGridViewNumericUpDownColumn1.HeaderText = "Rank";
			this.dataGridViewNumericUpDownColumn1.Name = "dataGridViewNumericUpDownColumn1";
			this.dataGridViewNumericUpDownColumn1.Resizable = DataGridViewTriState.True;
			this.dataGridViewNumericUpDownColumn1.SortMode = DataGridViewColumnSortMode.Automatic;
			this.dataGridViewNumericUpDownColumn1.Width = 50;
			// 
			// cmbChar
			// 
			this.cmbChar.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbChar.FlatStyle = FlatStyle.Flat;
			this.cmbChar.Font = new Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbChar.FormattingEnabled = true;
			this.cmbChar.Location = new Point(144, 118);
			this.cmbChar.Name = "cmbChar";
			this.cmbChar.Size = new Size(213, 23);
			this.cmbChar.TabIndex = 4;
			// 
			// label1
			// 
			this.label1.Font = new Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = Color.FromArgb (118, 18, 19);
			this.label1.Location = new Point(4, 120);
			this.label1.Name = "label1";
			this.label1.Size = new Size(117, 23);
			this.label1.TabIndex = 42;
			this.label1.Text = "BASE CHAR:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtKey
			// 
			this.txtKey.CharacterCasing = CharacterCasing.Upper;
			this.txtKey.Font = new Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtKey.Location = new Point(144, 34);
			this.txtKey.Name = "txtKey";
			this.txtKey.Size = new Size(127, 23);
			this.txtKey.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.Font = new Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.ForeColor = Color.FromArgb (118, 18, 19);
			this.label2.Location = new Point(4, 34);
			this.label2.Name = "label2";
			this.label2.Size = new Size(117, 23);
			this.label2.TabIndex = 44;
			this.label2.Text = "SKILL KEY:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label4
			// 
			this.label4.Font = new Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.ForeColor = Color.FromArgb (118, 18, 19);
			this.label4.Location = new Point(5, 64);
			this.label4.Name = "label4";
			this.label4.Size = new Size(116, 23);
			this.label4.TabIndex = 79;
			this.label4.Text = "SOURCE:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cmbSource
			// 
			this.cmbSource.Location = new Point(145, 60);
			this.cmbSource.Name = "cmbSource";
			this.cmbSource.Size = new Size(292, 25);
			this.cmbSource.TabIndex = 2;
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = Color.Transparent;
			this.btnCancel.DefaultImage = null;
			// Clicking Cancel closes the dialog through this DialogResult as well as through the
			// Click handler.
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.DisabledForeColor = Color.Silver;
			this.btnCancel.Font = new Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCancel.ForeColor = Color.White;
			this.btnCancel.Image = Properties.Resources.GreenButton;
			this.btnCancel.Location = new Point(226, 156);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.PushedDown = false;
			this.btnCancel.Repeat = false;
			this.btnCancel.Size = new Size(92, 40);
			this.btnCancel.SubText = "";
			this.btnCancel.SubTextAlign = StringAlignment.Near;
			this.btnCancel.SubTextBottom = "";
			this.btnCancel.SubTextBottomAlign = StringAlignment.Near;
			this.btnCancel.SubTextBottomFont = null;
			this.btnCancel.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.TextAlign = StringAlignment.Center;
			// 
			// btnAdd
			// 
			this.btnAdd.BackColor = Color.Transparent;
			this.btnAdd.DefaultImage = Properties.Resources.GreenButtonDefault;
			// None keeps Add from closing the form by itself, so only btnAdd_Click's validation
			// decides whether the dialog closes.
			this.btnAdd.DialogResult = DialogResult.None;
			this.btnAdd.DisabledForeColor = Color.Silver;
			this.btnAdd.Font = new Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAdd.ForeColor = Color.White;
			this.btnAdd.Image = Properties.Resources.GreenButton;
			this.btnAdd.Location = new Point(130, 156);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.PushedDown = false;
			this.btnAdd.Repeat = false;
			this.btnAdd.Size = new Size(92, 40);
			this.btnAdd.SubText = "";
			this.btnAdd.SubTextAlign = StringAlignment.Near;
			this.btnAdd.SubTextBottom = "";
			this.btnAdd.SubTextBottomAlign = StringAlignment.Near;
			this.btnAdd.SubTextBottomFont = null;
			this.btnAdd.SubTextFont = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAdd.TabIndex = 5;
			this.btnAdd.Text = "Add";
			this.btnAdd.TextAlign = StringAlignment.Center;
			// 
			// frmAddSkill
			// 
			this.AcceptButton = this.btnAdd;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			// Escape activates Cancel, which leaves OK false.
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(448, 205);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.cmbSource);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.txtKey);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.cmbChar);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cmbType);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label19);
			// A fixed border with no maximize or minimize box keeps the hand-placed layout at the
			// ClientSize set above.
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAddSkill";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Add or Modify Custom Skill";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
