/*
 * A modal dialog that creates or edits one Gear record. GetGear fills the type list from the
 * existing gear, fills the controls from the given item or from defaults, shows the dialog, and
 * builds a new Gear from the control values only if the Add handler set OK. SetKey picks between
 * editing the item, copying it under a new key, or creating a fresh one. When the form loads, it
 * is kept inside the screen's working area. currentScaleFactor gathers the scaling the form
 * receives, and ScaleWidth and ScaleHeight apply it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SWCharGenCtlLib;

namespace SWCharGen
{
	public partial class frmAddGear : Form
	{
		public frmAddGear()
		{
			InitializeComponent();

			Load += delegate
			{
				ValidateFormSize();
			};
		}

		private CharData myData;
		private bool OK;

		/// <summary>
		/// Starts at 1,1, so sizes stay the same until the form is actually scaled.
		/// </summary>
		private SizeF currentScaleFactor = new SizeF(1, 1);

		protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
		{
			base.ScaleControl(factor, specified);

			// Multiplied rather than replaced, because scaling can happen more than once; for
			// example, 1.25 then 1.2 gives a total of 1.5.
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

		private void ScaleGrid(DataGridView grid)
		{
			foreach (DataGridViewColumn column in grid.Columns)
				column.Width = ScaleWidth(column.Width);
		}

		private int ScaleWidth(int width)
		{
			// Convert.ToInt32 rounds halves to even, so a width of 50 at 1.25 gives 62.5, which
			// becomes 62.
			return Convert.ToInt32(width * currentScaleFactor.Width);
		}

		private int ScaleHeight(int height)
		{
			return Convert.ToInt32(height * currentScaleFactor.Height);
		}

		/// <summary>
		/// Left and Top are corrected first, so the new Width and Height are measured from the
		/// corrected edges. For example, with a working-area right edge of 1000, Left 700 and Width
		/// 616, Right is 1316, so Width becomes 300.
		/// </summary>
		private void ValidateFormSize()
		{
			Rectangle screenArea = Screen.GetWorkingArea(this);

			// Check the working area of the screen and adjust size of the form if required

			if (Left < screenArea.Left)
				Left = screenArea.Left;

			if (Top < screenArea.Top)
				Top = screenArea.Top;

			if (Right > screenArea.Right)
				Width = screenArea.Right - Left;

			if (Bottom > screenArea.Bottom)
				Height = screenArea.Bottom - Top;
		}

		/// <summary>
		/// An existing item with a new key becomes a User Data copy named after the original. An
		/// existing item with an empty key is edited in place, with its key locked and the button
		/// reading Update. No item means a new entry with the given key. newKey must not be null,
		/// because its Length is read.
		/// </summary>
		private void SetKey(DataItem existingItem, string newKey)
		{
			if (existingItem != null)
			{
				txtName.Text = existingItem.Name;
				if (newKey.Length > 0)
				{
					this.txtKey.Text = newKey;
					cmbSource.SetSources(myData, "User Data", existingItem);
				}
				else
				{
					this.txtKey.Text = existingItem.Key;
					cmbSource.SetSources(myData, existingItem.Source, existingItem);
					this.txtKey.ReadOnly = true;
					this.btnAdd.Text = "Update";
				}
			}
			else
			{
				this.txtKey.Text = newKey;
				cmbSource.SetSources(myData, "User Data", existingItem);
			}
		}

		public Gear GetGear(CharData myData, IWin32Window parent, string newKey = "", Gear existingGear = null)
		{
			this.myData = myData;
			string description = "";
			FillTypeCombo();

			btnAdd.Click += new EventHandler(btnAdd_Click);
			btnCancel.Click += new EventHandler(btnCancel_Click);

			SetKey(existingGear, newKey);
			ctlInnateWeapons1.Title = "Built-In Weapons";

			if (existingGear != null)
			{
				description = existingGear.Description;
				catCats.Initialize(myData.Gear, existingGear);
				cmbType.SelectedItem = existingGear.Type;
				nupEncum.Value = existingGear.Encumbrance;
				nupHP.Value = existingGear.HP;
				nupPrice.Value = existingGear.Price;
				nupRarity.Value = existingGear.Rarity;
				chkRestricted.Checked = existingGear.Restricted;
				modMod.Initialize(myData, existingGear.BaseMods, false);
				ctlInnateWeapons1.Initialize(myData, existingGear.WeaponModifiers);
			}
			else
			{
				catCats.Initialize(myData.Gear, null);
				cmbType.SelectedIndex = 0;
				nupEncum.Value = 0;
				nupHP.Value = 0;
				nupPrice.Value = 0;
				nupRarity.Value = 0;
				modMod.Initialize(myData, null, false);
				ctlInnateWeapons1.Initialize(myData, null);
			}
			// Reset before showing, so that only the validated Add path returns a result.
			OK = false;
			// This blocks until Close. Cancel or closing the window leaves OK false, so the method
			// returns null.
			ShowDialog(parent);
			if (OK)
			{
				Gear retval = new Gear();

				cmbSource.GetSource(retval);
				retval.Name = txtName.Text;
				retval.Key = txtKey.Text;
				retval.Categories = catCats.Categories;
				retval.Encumbrance = Convert.ToInt32(nupEncum.Value);
				retval.HP = Convert.ToInt32(nupHP.Value);
				retval.Price = Convert.ToInt32(nupPrice.Value);
				retval.Rarity = Convert.ToInt32(nupRarity.Value);
				retval.Restricted = chkRestricted.Checked;
				// Text is read rather than SelectedItem, so a type typed into the combo is kept
				// even if it is not in the list.
				retval.Type = cmbType.Text;
				retval.BaseMods = modMod.ModList;
				retval.WeaponModifiers = ctlInnateWeapons1.NewWeaponModifiers;	
				// An edited item keeps its description, while a new item gets a heading built from
				// its name.
				if (description.Length == 0)
					retval.Description = "[H3]" + retval.Name + "[h3]\r\n";
				else
					retval.Description = description;

				return retval;
			}
			return null;
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			// On a failed check the method returns early, so the dialog stays open and OK stays
			// false.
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

		private void FillTypeCombo()
		{
			// Collects each distinct gear type once, then binds them in alphabetical order.
			List<string> types = new List<string>();
			foreach (Gear gear in myData.Gear)
			{
				if (types.Find((s) => s == gear.Type) == null)
					types.Add(gear.Type);
			}
			cmbType.Items.Clear();
			cmbType.DataSource = types.OrderBy(ss => ss).ToList();
		}

		#region Windows Form Designer generated code

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		private System.ComponentModel.IContainer components;
		private Label label19;
		private Label label6;
		private TextBox txtName;
		private ComboBox cmbType;
		private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn dataGridViewNumericUpDownColumn1;
		private ImageButton btnCancel;
		private ImageButton btnAdd;
		private Label label8;
		private Label label9;
		private Label label10;
		private Label label11;
		private NumericUpDown nupEncum;
		private NumericUpDown nupHP;
		private NumericUpDown nupPrice;
		private NumericUpDown nupRarity;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private TextBox txtKey;
		private Label label1;
		private ctlCategories catCats;
		private Label label4;
		private ctlMods modMod;
		private CheckBox chkRestricted;
		private ctlInnateWeapons ctlInnateWeapons1;
		private SourceControl cmbSource;
		private void InitializeComponent()
		{
			label19 = new System.Windows.Forms.Label();
			label6 = new System.Windows.Forms.Label();
			txtName = new System.Windows.Forms.TextBox();
			cmbType = new System.Windows.Forms.ComboBox();
			dataGridViewNumericUpDownColumn1 = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
			label8 = new System.Windows.Forms.Label();
			label9 = new System.Windows.Forms.Label();
			label10 = new System.Windows.Forms.Label();
			label11 = new System.Windows.Forms.Label();
			nupEncum = new System.Windows.Forms.NumericUpDown();
			nupHP = new System.Windows.Forms.NumericUpDown();
			nupPrice = new System.Windows.Forms.NumericUpDown();
			nupRarity = new System.Windows.Forms.NumericUpDown();
			btnCancel = new ImageButton();
			btnAdd = new ImageButton();
			dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			txtKey = new System.Windows.Forms.TextBox();
			label1 = new System.Windows.Forms.Label();
			catCats = new ctlCategories();
			label4 = new System.Windows.Forms.Label();
			modMod = new SWCharGenCtlLib.ctlMods();
			chkRestricted = new System.Windows.Forms.CheckBox();
			ctlInnateWeapons1 = new SWCharGenCtlLib.ctlInnateWeapons();
			cmbSource = new SourceControl();
			((System.ComponentModel.ISupportInitialize)(nupEncum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(nupHP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(nupPrice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(nupRarity)).BeginInit();
			this.SuspendLayout();
			// 
			// label19
			// 
			label19.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			label19.Location = new System.Drawing.Point(4, 8);
			label19.Name = "label19";
			label19.Size = new System.Drawing.Size(108, 23);
			label19.TabIndex = 22;
			label19.Text = "GEAR NAME:";
			label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label6
			// 
			label6.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			label6.Location = new System.Drawing.Point(4, 61);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(108, 23);
			label6.TabIndex = 28;
			label6.Text = "TYPE:";
			label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtName
			// 
			txtName.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			txtName.Location = new System.Drawing.Point(144, 8);
			txtName.Name = "txtName";
			txtName.Size = new System.Drawing.Size(174, 23);
			txtName.TabIndex = 0;
			// 
			// cmbType
			// 
			cmbType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmbType.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			cmbType.FormattingEnabled = true;
			cmbType.Location = new System.Drawing.Point(144, 60);
			cmbType.Name = "cmbType";
			cmbType.Size = new System.Drawing.Size(174, 23);
			cmbType.TabIndex = 2;
			// 
			// dataGridViewNumericUpDownColumn1
			// 
			dataGridViewNumericUpDownColumn1.HeaderText = "Rank";
			dataGridViewNumericUpDownColumn1.Name = "dataGridViewNumericUpDownColumn1";
			dataGridViewNumericUpDownColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			dataGridViewNumericUpDownColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			dataGridViewNumericUpDownColumn1.Width = 50;
			// 
			// label8
			// 
			label8.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			label8.Location = new System.Drawing.Point(324, 58);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(130, 23);
			label8.TabIndex = 42;
			label8.Text = "PRICE:";
			label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label9
			// 
			label9.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			label9.Location = new System.Drawing.Point(324, 85);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(130, 23);
			label9.TabIndex = 43;
			label9.Text = "RARITY:";
			label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label10
			// 
			label10.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			label10.Location = new System.Drawing.Point(324, 8);
			label10.Name = "label10";
			label10.Size = new System.Drawing.Size(130, 23);
			label10.TabIndex = 44;
			label10.Text = "ENCUMBRANCE:";
			label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label11
			// 
			label11.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			label11.Location = new System.Drawing.Point(324, 33);
			label11.Name = "label11";
			label11.Size = new System.Drawing.Size(130, 23);
			label11.TabIndex = 45;
			label11.Text = "HARD POINTS:";
			label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// nupEncum
			// 
			nupEncum.BorderStyle = System.Windows.Forms.BorderStyle.None;
			nupEncum.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			nupEncum.Location = new System.Drawing.Point(464, 10);
			nupEncum.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
			nupEncum.Name = "nupEncum";
			nupEncum.Size = new System.Drawing.Size(72, 19);
			nupEncum.TabIndex = 3;
			// 
			// nupHP
			// 
			nupHP.BorderStyle = System.Windows.Forms.BorderStyle.None;
			nupHP.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			nupHP.Location = new System.Drawing.Point(464, 35);
			nupHP.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
			nupHP.Name = "nupHP";
			nupHP.Size = new System.Drawing.Size(40, 19);
			nupHP.TabIndex = 4;
			// 
			// nupPrice
			// 
			nupPrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
			nupPrice.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			nupPrice.Location = new System.Drawing.Point(464, 60);
			nupPrice.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
			nupPrice.Name = "nupPrice";
			nupPrice.Size = new System.Drawing.Size(72, 19);
			nupPrice.TabIndex = 5;
			// 
			// nupRarity
			// 
			nupRarity.BorderStyle = System.Windows.Forms.BorderStyle.None;
			nupRarity.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			nupRarity.Location = new System.Drawing.Point(464, 87);
			nupRarity.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
			nupRarity.Name = "nupRarity";
			nupRarity.Size = new System.Drawing.Size(40, 19);
			nupRarity.TabIndex = 6;
			// 
			// btnCancel
			// 
			btnCancel.BackColor = System.Drawing.Color.Transparent;
			btnCancel.DefaultImage = null;
			btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btnCancel.DisabledForeColor = System.Drawing.Color.Silver;
			btnCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnCancel.ForeColor = System.Drawing.Color.White;
			btnCancel.Image = Properties.Resources.GreenButton;
			btnCancel.Location = new System.Drawing.Point(507, 555);
			btnCancel.Name = "btnCancel";
			btnCancel.PushedDown = false;
			btnCancel.Repeat = false;
			btnCancel.Size = new System.Drawing.Size(90, 38);
			btnCancel.SubText = "";
			btnCancel.SubTextAlign = System.Drawing.StringAlignment.Near;
			btnCancel.SubTextBottom = "";
			btnCancel.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
			btnCancel.SubTextBottomFont = null;
			btnCancel.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnCancel.TabIndex = 13;
			btnCancel.Text = "Cancel";
			btnCancel.TextAlign = System.Drawing.StringAlignment.Center;
			// 
			// btnAdd
			// 
			btnAdd.BackColor = System.Drawing.Color.Transparent;
			btnAdd.DefaultImage = Properties.Resources.GreenButtonDefault;
			btnAdd.DialogResult = System.Windows.Forms.DialogResult.None;
			btnAdd.DisabledForeColor = System.Drawing.Color.Silver;
			btnAdd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnAdd.ForeColor = System.Drawing.Color.White;
			btnAdd.Image = Properties.Resources.GreenButton;
			btnAdd.Location = new System.Drawing.Point(403, 555);
			btnAdd.Name = "btnAdd";
			btnAdd.PushedDown = false;
			btnAdd.Repeat = false;
			btnAdd.Size = new System.Drawing.Size(90, 38);
			btnAdd.SubText = "";
			btnAdd.SubTextAlign = System.Drawing.StringAlignment.Near;
			btnAdd.SubTextBottom = "";
			btnAdd.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
			btnAdd.SubTextBottomFont = null;
			btnAdd.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnAdd.TabIndex = 12;
			btnAdd.Text = "Add";
			btnAdd.TextAlign = System.Drawing.StringAlignment.Center;
			// 
			// dataGridViewTextBoxColumn1
			// 
			dataGridViewTextBoxColumn1.HeaderText = "Quality";
			dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			dataGridViewTextBoxColumn1.ReadOnly = true;
			dataGridViewTextBoxColumn1.Width = 205;
			// 
			// txtKey
			// 
			txtKey.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			txtKey.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			txtKey.Location = new System.Drawing.Point(144, 33);
			txtKey.Name = "txtKey";
			txtKey.Size = new System.Drawing.Size(174, 23);
			txtKey.TabIndex = 1;
			// 
			// label1
			// 
			label1.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			label1.Location = new System.Drawing.Point(4, 33);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(108, 23);
			label1.TabIndex = 50;
			label1.Text = "GEAR KEY:";
			label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// catCats
			// 
			catCats.BackColor = System.Drawing.Color.Transparent;
			catCats.Location = new System.Drawing.Point(4, 167);
			catCats.Name = "catCats";
			catCats.Size = new System.Drawing.Size(280, 212);
			catCats.TabIndex = 9;
			// 
			// label4
			// 
			label4.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
			label4.Location = new System.Drawing.Point(1, 125);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(108, 23);
			label4.TabIndex = 72;
			label4.Text = "SOURCE:";
			label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// modMod
			// 
			modMod.ItemType = "Gear";
			modMod.Location = new System.Drawing.Point(324, 167);
			modMod.Name = "modMod";
			modMod.Size = new System.Drawing.Size(284, 244);
			modMod.TabIndex = 10;
			modMod.Title = "BUILT-IN MODS:";
			// 
			// chkRestricted
			// 
			chkRestricted.AutoSize = true;
			chkRestricted.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			chkRestricted.Location = new System.Drawing.Point(510, 88);
			chkRestricted.Name = "chkRestricted";
			chkRestricted.Size = new System.Drawing.Size(90, 20);
			chkRestricted.TabIndex = 7;
			chkRestricted.Text = "Restricted";
			chkRestricted.UseVisualStyleBackColor = true;
			// 
			// ctlInnateWeapons1
			// 
			ctlInnateWeapons1.ForVehicle = false;
			ctlInnateWeapons1.Location = new System.Drawing.Point(8, 381);
			ctlInnateWeapons1.Name = "ctlInnateWeapons1";
			ctlInnateWeapons1.Size = new System.Drawing.Size(275, 220);
			ctlInnateWeapons1.TabIndex = 11;
			ctlInnateWeapons1.Title = "Innate Weapons";
			// 
			// cmbSource
			// 
			cmbSource.Location = new System.Drawing.Point(144, 123);
			cmbSource.Name = "cmbSource";
			cmbSource.Size = new System.Drawing.Size(310, 25);
			cmbSource.TabIndex = 8;
			// 
			// frmAddGear
			// 
			this.AcceptButton = btnAdd;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.CancelButton = btnCancel;
			this.ClientSize = new System.Drawing.Size(616, 610);
			this.Controls.Add(cmbSource);
			this.Controls.Add(ctlInnateWeapons1);
			this.Controls.Add(chkRestricted);
			this.Controls.Add(modMod);
			this.Controls.Add(label4);
			this.Controls.Add(catCats);
			this.Controls.Add(txtKey);
			this.Controls.Add(label1);
			this.Controls.Add(nupRarity);
			this.Controls.Add(nupPrice);
			this.Controls.Add(nupHP);
			this.Controls.Add(nupEncum);
			this.Controls.Add(label11);
			this.Controls.Add(label10);
			this.Controls.Add(label9);
			this.Controls.Add(label8);
			this.Controls.Add(btnCancel);
			this.Controls.Add(btnAdd);
			this.Controls.Add(cmbType);
			this.Controls.Add(txtName);
			this.Controls.Add(label6);
			this.Controls.Add(label19);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAddGear";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Add or Modify Gear";
			((System.ComponentModel.ISupportInitialize)(nupEncum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nupHP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nupPrice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nupRarity)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
