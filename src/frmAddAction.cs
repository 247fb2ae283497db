/*
 * A modal dialog that creates or edits a vehicle action. GetAction loads the controls from an
 * existing action, or from a new key, and shows the dialog. If the Add/Update button passes
 * validation, it builds a new VehAction from the controls. The OK field links the two: GetAction
 * clears it before ShowDialog, and only btnAdd_Click sets it. The range combos use index 0 for
 * "Unlimited", which GetCombo maps to -1 and SetCombo maps back. Grid column widths are scaled by
 * the factor that ScaleControl accumulates.
 */
namespace SWCharGen
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmAddAction : Form
    {
        /// <summary>
        /// Starts at 1×1 and is multiplied by each factor passed to ScaleControl, so it holds the
        /// total scaling applied to the form.
        /// </summary>
        private SizeF currentScaleFactor = new SizeF(1f, 1f);
        private CharData myData;
        /// <summary>
        /// Set true only by btnAdd_Click after every check passes. Closing through Cancel, Escape
        /// or the window frame leaves it false, and GetAction then returns null.
        /// </summary>
        private bool OK;
        private ImageButton btnAdd;
        private ImageButton btnCancel;
        private CheckBox chkActive;
        private CheckBox chkPilotOnly;
        private ComboBox cmbSilHigh;
        private ComboBox cmbSilLow;
        private SourceControl cmbSource;
        private ComboBox cmbSpeedHigh;
        private ComboBox cmbSpeedLow;
        private ComboBox cmbType;
        private DataGridView dvgSkills;
        private DataGridViewCheckBoxColumn Column8;
        private DataGridViewTextBoxColumn Column11;
        private IContainer components = null;
        private Label label1;
        private Label label19;
        private Label label2;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private TextBox txtKey;
        private TextBox txtName;

        public frmAddAction()
        {
            this.InitializeComponent();
            this.ValidateFormSize();
            // ScaleGrid reads currentScaleFactor, so it must run after InitializeComponent has
            // laid out and auto-scaled the form.
            this.ScaleGrid(this.dvgSkills);
        }

        /// <summary>
        /// btnAdd has DialogResult None, so the dialog stays open on a failed check and closes only
        /// through the explicit Close below.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (this.txtName.Text.Length == 0)
            {
                MessageBox.Show("Item must have a name", "No Name", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (this.txtKey.Text.Length == 0)
            {
                MessageBox.Show("Item must have a key", "No Key", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                int low = this.GetCombo(this.cmbSilLow);
                int high = this.GetCombo(this.cmbSilHigh);
                // -1 means Unlimited, so the order is checked only when both ends are bounded. Low
                // 5 with high 3 is rejected. Low 5 with high Unlimited, or low 3 with high 3, is
                // accepted.
                if ((low != -1) && ((high != -1) && (low > high)))
                {
                    MessageBox.Show("The low value for silhouette must be lower than the high value", "Bad Silhouette Range", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    low = this.GetCombo(this.cmbSpeedLow);
                    high = this.GetCombo(this.cmbSpeedHigh);
                    if ((low != -1) && ((high != -1) && (low > high)))
                    {
                        MessageBox.Show("The low value for speed must be lower than the high value", "Bad Speed Range", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        this.OK = true;
                        this.Close();
                    }
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Index 0 is "Action" and index 1 is "Maneuver". Any stored type other than exactly
        /// "Action" selects Maneuver, and GetActionType reverses this mapping.
        /// </summary>
        private void CreateActionType(VehAction action)
        {
            List<string> list = new List<string>();
            list.Add("Action");
            list.Add("Maneuver");
            this.cmbType.DataSource = list;
            if (action == null)
            {
                this.cmbType.SelectedIndex = 0;
            }
            else
            {
                this.cmbType.SelectedIndex = (action.ActionType == "Action") ? 0 : 1;
            }
        }

        /// <summary>
        /// Adds one row per skill in myData.Skills. Column 0 is ticked when the action's skill list
        /// holds that skill's key, and column 1 shows the name.
        /// </summary>
        private void CreateSkillList(VehAction action)
        {
            this.dvgSkills.Rows.Clear();
            foreach (Skill skill in this.myData.Skills)
            {
                DataGridViewRow row = this.dvgSkills.Rows[this.dvgSkills.Rows.Add()];
                bool listed = false;
                if (action != null)
                {
                    // Find on a string list returns null when nothing matches, so a null result
                    // means the skill is not listed.
                    listed = action.Skills.Find(delegate(string ss)
                    {
                        return ss == skill.Key;
                    }) != null;
                }
                row.Cells[0].Value = listed;
                row.Cells[1].Value = skill.Name;
                // The Skill is kept in Tag because the sort below reorders the rows, which makes a
                // row's index useless for finding its skill.
                row.Tag = skill;
            }
            this.dvgSkills.Sort(this.dvgSkills.Columns[1], ListSortDirection.Ascending);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private int FormRealHeight()
        {
            return this.ClientSize.Height;
        }

        private int FormRealWidth()
        {
            return this.ClientSize.Width;
        }

        private string GetActionType()
        {
            return (this.cmbType.SelectedIndex == 0) ? "Action" : "Maneuver";
        }

        /// <summary>
        /// Returns null when the dialog is cancelled. Otherwise it returns a newly built VehAction
        /// rather than the existingAction passed in. An existing action with a non-empty newKey is
        /// loaded under that key with source "User Data", and its key stays editable.
        /// </summary>
        public VehAction GetAction(CharData myData, IWin32Window parent, string newKey = "", VehAction existingAction = null)
        {
            this.myData = myData;
            string description = "";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // myData must be assigned first, because SetKey passes it to cmbSource.SetSources.
            this.SetKey(existingAction, newKey);
            if (existingAction != null)
            {
                description = existingAction.Description;
                this.SetCombo(this.cmbSilHigh, existingAction.SilhHigh, "Silh");
                this.SetCombo(this.cmbSilLow, existingAction.SilhLow, "Silh");
                this.SetCombo(this.cmbSpeedHigh, existingAction.SpeedHigh, "Speed");
                this.SetCombo(this.cmbSpeedLow, existingAction.SpeedLow, "Speed");
                this.CreateSkillList(existingAction);
                this.chkPilotOnly.Checked = existingAction.PilotOnly;
                this.chkActive.Checked = existingAction.Active;
                this.CreateActionType(existingAction);
            }
            else
            {
                this.txtKey.Text = newKey;
                this.txtKey.Enabled = true;
                this.SetCombo(this.cmbSilHigh, -1, "Silh");
                this.SetCombo(this.cmbSilLow, -1, "Silh");
                this.SetCombo(this.cmbSpeedHigh, -1, "Speed");
                this.SetCombo(this.cmbSpeedLow, -1, "Speed");
                this.CreateSkillList(null);
                this.CreateActionType(null);
            }
            // Cleared right before showing, so only a click that passes validation during this
            // ShowDialog can make it true.
            this.OK = false;
            this.ShowDialog(parent);
            if (!this.OK)
            {
                return null;
            }
            VehAction action = new VehAction();
            action.Name = this.txtName.Text;
            action.Key = this.txtKey.Text;
            // cmbSource writes the chosen source onto the new action.
            this.cmbSource.GetSource(action);
            action.PilotOnly = this.chkPilotOnly.Checked;
            action.SilhHigh = this.GetCombo(this.cmbSilHigh);
            action.SilhLow = this.GetCombo(this.cmbSilLow);
            action.SpeedHigh = this.GetCombo(this.cmbSpeedHigh);
            action.SpeedLow = this.GetCombo(this.cmbSpeedLow);
            action.Active = this.chkActive.Checked;
            this.GetSkills(action);
            action.ActionType = this.GetActionType();
            // An existing action keeps its description. A new one gets the name wrapped in heading
            // markup; for example, "Evade" becomes "[H4]Evade[h4]" followed by a line break.
            if (description.Length == 0)
            {
                action.Description = "[H4]" + action.Name + "[h4]\r\n";
                return action;
            }
            action.Description = description;
            return action;
        }

        /// <summary>
        /// Items 1 to 10 are "Prefix 1" to "Prefix 10", so the index is the limit value itself.
        /// Index 0 ("Unlimited") and no selection (-1) both return -1.
        /// </summary>
        private int GetCombo(ComboBox cmb)
        {
            int selectedIndex = cmb.SelectedIndex;
            return ((selectedIndex != 0) ? selectedIndex : -1);
        }

        /// <summary>
        /// Rebuilds the skill list from scratch, adding the key from each ticked row's Tag.
        /// Convert.ToBoolean treats a null cell value as false.
        /// </summary>
        private void GetSkills(VehAction action)
        {
            action.Skills.Clear();
            foreach (DataGridViewRow row in this.dvgSkills.Rows)
            {
                if (Convert.ToBoolean(row.Cells[0].Value))
                {
                    Skill skill = row.Tag as Skill;
                    action.Skills.Add(skill.Key);
                }
            }
        }

        /// <summary>
        /// Commits a checkbox click at once, so column 0 holds the new value before the user leaves
        /// the cell, for example when pressing Add right after ticking.
        /// </summary>
        private void grid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            DataGridView view = sender as DataGridView;
            view.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// AcceptButton makes Enter run btnAdd_Click with its validation, and CancelButton makes
        /// Escape close the dialog with OK still false.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            this.label4 = new Label();
            this.txtKey = new TextBox();
            this.label1 = new Label();
            this.txtName = new TextBox();
            this.label19 = new Label();
            this.cmbType = new ComboBox();
            this.label6 = new Label();
            this.chkPilotOnly = new CheckBox();
            this.dvgSkills = new DataGridView();
            this.Column8 = new DataGridViewCheckBoxColumn();
            this.Column11 = new DataGridViewTextBoxColumn();
            this.label2 = new Label();
            this.label5 = new Label();
            this.btnCancel = new ImageButton();
            this.btnAdd = new ImageButton();
            this.cmbSilLow = new ComboBox();
            this.cmbSilHigh = new ComboBox();
            this.label7 = new Label();
            this.label8 = new Label();
            this.cmbSpeedHigh = new ComboBox();
            this.cmbSpeedLow = new ComboBox();
            this.label9 = new Label();
            this.chkActive = new CheckBox();
            this.cmbSource = new SourceControl();
            ((ISupportInitialize) this.dvgSkills).BeginInit();
            this.SuspendLayout();
            this.label4.Font = new Font("Arial Black", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label4.ForeColor = Color.FromArgb(118, 18, 19);
            this.label4.Location = new Point(8, 87);
            this.label4.Name = "label4";
            this.label4.Size = new Size(130, 23);
            this.label4.TabIndex = 59;
            this.label4.Text = "SOURCE:";
            this.label4.TextAlign = ContentAlignment.MiddleRight;
            this.txtKey.CharacterCasing = CharacterCasing.Upper;
            this.txtKey.Font = new Font("Candara", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtKey.Location = new Point(148, 33);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new Size(175, 23);
            this.txtKey.TabIndex = 1;
            this.label1.Font = new Font("Arial Black", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.FromArgb(118, 18, 19);
            this.label1.Location = new Point(8, 33);
            this.label1.Name = "label1";
            this.label1.Size = new Size(130, 23);
            this.label1.TabIndex = 58;
            this.label1.Text = "ACTION KEY:";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            this.txtName.Font = new Font("Candara", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtName.Location = new Point(148, 8);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(175, 23);
            this.txtName.TabIndex = 0;
            this.label19.Font = new Font("Arial Black", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label19.ForeColor = Color.FromArgb(118, 18, 19);
            this.label19.Location = new Point(8, 8);
            this.label19.Name = "label19";
            this.label19.Size = new Size(130, 23);
            this.label19.TabIndex = 57;
            this.label19.Text = "ACTION NAME:";
            this.label19.TextAlign = ContentAlignment.MiddleRight;
            this.cmbType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbType.FlatStyle = FlatStyle.Flat;
            this.cmbType.Font = new Font("Candara", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new Point(148, 59);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new Size(175, 23);
            this.cmbType.TabIndex = 2;
            this.label6.Font = new Font("Arial Black", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label6.ForeColor = Color.FromArgb(118, 18, 19);
            this.label6.Location = new Point(8, 59);
            this.label6.Name = "label6";
            this.label6.Size = new Size(130, 23);
            this.label6.TabIndex = 61;
            this.label6.Text = "ACTION TYPE:";
            this.label6.TextAlign = ContentAlignment.MiddleRight;
            this.chkPilotOnly.AutoSize = true;
            this.chkPilotOnly.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chkPilotOnly.Location = new Point(305, 158);
            this.chkPilotOnly.Name = "chkPilotOnly";
            this.chkPilotOnly.Size = new Size(89, 20);
            this.chkPilotOnly.TabIndex = 9;
            this.chkPilotOnly.Text = "Pilot Only";
            this.chkPilotOnly.UseVisualStyleBackColor = true;
            this.dvgSkills.AllowUserToAddRows = false;
            this.dvgSkills.AllowUserToDeleteRows = false;
            this.dvgSkills.AllowUserToResizeColumns = false;
            this.dvgSkills.AllowUserToResizeRows = false;
            this.dvgSkills.BackgroundColor = Color.FromArgb(70, 82, 84);
            this.dvgSkills.BorderStyle = BorderStyle.None;
            this.dvgSkills.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dvgSkills.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            headerStyle.Alignment = DataGridViewContentAlignment.BottomLeft;
            headerStyle.BackColor = Color.FromArgb(70, 82, 84);
            headerStyle.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            headerStyle.ForeColor = Color.White;
            headerStyle.SelectionBackColor = Color.FromArgb(70, 82, 84);
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dvgSkills.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dvgSkills.ColumnHeadersHeight = 25;
            this.dvgSkills.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgSkills.ColumnHeadersVisible = false;
            this.dvgSkills.Columns.AddRange(new DataGridViewColumn[] { this.Column8, this.Column11 });
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = Color.FromArgb(70, 82, 84);
            cellStyle.Font = new Font("Candara", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cellStyle.ForeColor = Color.White;
            cellStyle.SelectionBackColor = Color.FromArgb(70, 82, 84);
            cellStyle.SelectionForeColor = Color.White;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.dvgSkills.DefaultCellStyle = cellStyle;
            this.dvgSkills.EnableHeadersVisualStyles = false;
            this.dvgSkills.Location = new Point(12, 158);
            this.dvgSkills.MultiSelect = false;
            this.dvgSkills.Name = "dvgSkills";
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dvgSkills.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dvgSkills.RowHeadersVisible = false;
            this.dvgSkills.RowTemplate.Height = 24;
            this.dvgSkills.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dvgSkills.ShowEditingIcon = false;
            this.dvgSkills.Size = new Size(272, 144);
            this.dvgSkills.TabIndex = 8;
            this.Column8.HeaderText = "Checked";
            this.Column8.Name = "Column8";
            this.Column8.Width = 25;
            this.Column11.HeaderText = "Skill";
            this.Column11.Name = "Column11";
            this.Column11.Width = 225;
            this.label2.Font = new Font("Arial Black", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.ForeColor = Color.FromArgb(118, 18, 19);
            this.label2.Location = new Point(12, 130);
            this.label2.Name = "label2";
            this.label2.Size = new Size(272, 24);
            this.label2.TabIndex = 68;
            this.label2.Text = "ASSOCIATED SKILLS:";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            this.label5.Font = new Font("Arial Black", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label5.ForeColor = Color.FromArgb(118, 18, 19);
            this.label5.Location = new Point(316, 8);
            this.label5.Name = "label5";
            this.label5.Size = new Size(184, 23);
            this.label5.TabIndex = 70;
            this.label5.Text = "SILHOUETTE LIMITS:";
            this.label5.TextAlign = ContentAlignment.MiddleRight;
            this.btnCancel.BackColor = Color.Transparent;
            this.btnCancel.DefaultImage = null;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.DisabledForeColor = Color.Silver;
            this.btnCancel.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnCancel.ForeColor = Color.White;
            this.btnCancel.Image = Properties.Resources.GreenButton;
            this.btnCancel.Location = new Point(504, 264);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PushedDown = false;
            this.btnCancel.Repeat = false;
            this.btnCancel.Size = new Size(90, 34);
            this.btnCancel.SubText = "";
            this.btnCancel.SubTextAlign = StringAlignment.Near;
            this.btnCancel.SubTextBottom = "";
            this.btnCancel.SubTextBottomAlign = StringAlignment.Near;
            this.btnCancel.SubTextBottomFont = null;
            this.btnCancel.SubTextFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = StringAlignment.Center;
            this.btnAdd.BackColor = Color.Transparent;
            this.btnAdd.DefaultImage = Properties.Resources.GreenButtonDefault;
            this.btnAdd.DialogResult = DialogResult.None;
            this.btnAdd.DisabledForeColor = Color.Silver;
            this.btnAdd.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnAdd.ForeColor = Color.White;
            this.btnAdd.Image = Properties.Resources.GreenButton;
            this.btnAdd.Location = new Point(410, 264);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PushedDown = false;
            this.btnAdd.Repeat = false;
            this.btnAdd.Size = new Size(90, 34);
            this.btnAdd.SubText = "";
            this.btnAdd.SubTextAlign = StringAlignment.Near;
            this.btnAdd.SubTextBottom = "";
            this.btnAdd.SubTextBottomAlign = StringAlignment.Near;
            this.btnAdd.SubTextBottomFont = null;
            this.btnAdd.SubTextFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnAdd.TabIndex = 11;
            this.btnAdd.Text = "Add";
            this.btnAdd.TextAlign = StringAlignment.Center;
            this.cmbSilLow.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSilLow.FlatStyle = FlatStyle.Flat;
            this.cmbSilLow.Font = new Font("Candara", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmbSilLow.FormattingEnabled = true;
            this.cmbSilLow.Location = new Point(504, 8);
            this.cmbSilLow.Name = "cmbSilLow";
            this.cmbSilLow.Size = new Size(84, 23);
            this.cmbSilLow.TabIndex = 4;
            this.cmbSilHigh.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSilHigh.FlatStyle = FlatStyle.Flat;
            this.cmbSilHigh.Font = new Font("Candara", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmbSilHigh.FormattingEnabled = true;
            this.cmbSilHigh.Location = new Point(616, 8);
            this.cmbSilHigh.Name = "cmbSilHigh";
            this.cmbSilHigh.Size = new Size(84, 23);
            this.cmbSilHigh.TabIndex = 5;
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label7.Location = new Point(592, 12);
            this.label7.Name = "label7";
            this.label7.Size = new Size(20, 16);
            this.label7.TabIndex = 78;
            this.label7.Text = "to";
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label8.Location = new Point(592, 40);
            this.label8.Name = "label8";
            this.label8.Size = new Size(20, 16);
            this.label8.TabIndex = 82;
            this.label8.Text = "to";
            this.cmbSpeedHigh.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSpeedHigh.FlatStyle = FlatStyle.Flat;
            this.cmbSpeedHigh.Font = new Font("Candara", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmbSpeedHigh.FormattingEnabled = true;
            this.cmbSpeedHigh.Location = new Point(616, 36);
            this.cmbSpeedHigh.Name = "cmbSpeedHigh";
            this.cmbSpeedHigh.Size = new Size(84, 23);
            this.cmbSpeedHigh.TabIndex = 7;
            this.cmbSpeedLow.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSpeedLow.FlatStyle = FlatStyle.Flat;
            this.cmbSpeedLow.Font = new Font("Candara", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmbSpeedLow.FormattingEnabled = true;
            this.cmbSpeedLow.Location = new Point(504, 36);
            this.cmbSpeedLow.Name = "cmbSpeedLow";
            this.cmbSpeedLow.Size = new Size(84, 23);
            this.cmbSpeedLow.TabIndex = 6;
            this.label9.Font = new Font("Arial Black", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label9.ForeColor = Color.FromArgb(118, 18, 19);
            this.label9.Location = new Point(316, 36);
            this.label9.Name = "label9";
            this.label9.Size = new Size(184, 23);
            this.label9.TabIndex = 79;
            this.label9.Text = "SPEED LIMITS:";
            this.label9.TextAlign = ContentAlignment.MiddleRight;
            this.chkActive.AutoSize = true;
            this.chkActive.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chkActive.Location = new Point(305, 184);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new Size(244, 20);
            this.chkActive.TabIndex = 10;
            this.chkActive.Text = "Stays active for an amount of time";
            this.chkActive.UseVisualStyleBackColor = true;
            this.cmbSource.Location = new Point(148, 87);
            this.cmbSource.Name = "cmbSource";
            this.cmbSource.Size = new Size(320, 25);
            this.cmbSource.TabIndex = 3;
            this.AcceptButton = this.btnAdd;
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(710, 312);
            this.Controls.Add(this.cmbSource);
            this.Controls.Add(this.chkActive);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cmbSpeedHigh);
            this.Controls.Add(this.cmbSpeedLow);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cmbSilHigh);
            this.Controls.Add(this.cmbSilLow);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dvgSkills);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.chkPilotOnly);
            this.Controls.Add(this.cmbType);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtKey);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.label19);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddAction";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Add or Modify Vehicle Actions";
            ((ISupportInitialize) this.dvgSkills).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Multiplies each design-time column width by the current horizontal factor. At a factor
        /// of 1.25, width 225 becomes 281 and width 25 becomes 31, because Convert.ToInt32 rounds.
        /// </summary>
        private void ScaleGrid(DataGridView grid)
        {
            foreach (DataGridViewColumn column in grid.Columns)
            {
                column.Width = this.ScaleWidth(column.Width);
            }
            grid.CurrentCellDirtyStateChanged += new EventHandler(this.grid_CurrentCellDirtyStateChanged);
        }

        private int ScaleHeight(int height)
        {
            return Convert.ToInt32(height * this.currentScaleFactor.Height);
        }

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
            // Factors compound. A scale of 1.25 followed by 1.2 leaves 1.5 stored.
            this.currentScaleFactor = new SizeF(this.currentScaleFactor.Width * factor.Width, this.currentScaleFactor.Height * factor.Height);
        }

        private int ScaleWidth(int width)
        {
            return Convert.ToInt32(width * this.currentScaleFactor.Width);
        }

        /// <summary>
        /// Rebuilds the 11 items on every call. A value above 10 is clamped to 10. A value of -1 or
        /// 0 selects "Unlimited", and any other value selects the item with that number.
        /// </summary>
        private void SetCombo(ComboBox cmb, int value, string prefix)
        {
            List<string> list = new List<string>();
            list.Add("Unlimited");
            for (int i = 1; i <= 10; i++)
            {
                list.Add(prefix + " " + i.ToString());
            }
            cmb.DataSource = list;
            if (value > 10)
            {
                value = 10;
            }
            if (value == -1)
            {
                cmb.SelectedIndex = 0;
            }
            else
            {
                cmb.SelectedIndex = value;
            }
        }

        /// <summary>
        /// Handles three cases. A new item gets newKey with source "User Data". An existing item
        /// with a newKey is copied under that key with source "User Data". An existing item with no
        /// newKey keeps its own key and source, makes the key read-only and relabels the button
        /// "Update".
        /// </summary>
        private void SetKey(DataItem existingItem, string newKey)
        {
            if (existingItem != null)
            {
                this.txtName.Text = existingItem.Name;
                if (newKey.Length != 0)
                {
                    this.txtKey.Text = newKey;
                    this.cmbSource.SetSources(this.myData, "User Data", existingItem);
                }
                else
                {
                    this.txtKey.Text = existingItem.Key;
                    this.cmbSource.SetSources(this.myData, existingItem.Source, existingItem);
                    this.txtKey.ReadOnly = true;
                    this.btnAdd.Text = "Update";
                }
            }
            else
            {
                this.txtKey.Text = newKey;
                this.cmbSource.SetSources(this.myData, "User Data", existingItem);
            }
        }

        /// <summary>
        /// Moves the left and top edges inside the screen's working area first, then shrinks width
        /// and height so the form fits from the corrected position. For example, with the working
        /// area's right edge at 1280 and the form's left at 1000, the width becomes 280.
        /// </summary>
        private void ValidateFormSize()
        {
            Rectangle workingArea = Screen.GetWorkingArea(this);
            if (this.Left < workingArea.Left)
            {
                this.Left = workingArea.Left;
            }
            if (this.Top < workingArea.Top)
            {
                this.Top = workingArea.Top;
            }
            if (this.Right > workingArea.Right)
            {
                this.Width = workingArea.Right - this.Left;
            }
            if (this.Bottom > workingArea.Bottom)
            {
                this.Height = workingArea.Bottom - this.Top;
            }
        }
    }
}
