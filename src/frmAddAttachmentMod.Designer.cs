namespace SWCharGen
{
    partial class frmAddAttachmentMod
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label10 = new System.Windows.Forms.Label();
            this.nudCount = new System.Windows.Forms.NumericUpDown();
            this.lblCount = new System.Windows.Forms.Label();
            this.cmbMods = new System.Windows.Forms.ComboBox();
            this.chkTalents = new System.Windows.Forms.CheckBox();
            this.chkSkills = new System.Windows.Forms.CheckBox();
            this.chkCharacteristics = new System.Windows.Forms.CheckBox();
            this.chkQualities = new System.Windows.Forms.CheckBox();
            this.chkOther = new System.Windows.Forms.CheckBox();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.chkReplace = new System.Windows.Forms.CheckBox();
            this.chkCareer = new System.Windows.Forms.CheckBox();
            this.chkRanked = new System.Windows.Forms.CheckBox();
            this.ctlBoost = new SWCharGen.ctlDieModifiers();
            this.ctlInnateSkills1 = new SWCharGen.ctlInnateSkills();
            this.panBottom = new System.Windows.Forms.Panel();
            this.lblNoTags = new System.Windows.Forms.Label();
            this.webPreview = new SWCharGen.SWCharGenWebBrowser();
            this.btnCancel = new SWCharGen.ImageButton();
            this.btnAdd = new SWCharGen.ImageButton();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nudCount)).BeginInit();
            this.panBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.label10.Location = new System.Drawing.Point(4, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(272, 19);
            this.label10.TabIndex = 114;
            this.label10.Text = "SELECT STANDARD MOD:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudCount
            // 
            this.nudCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nudCount.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudCount.Location = new System.Drawing.Point(96, 128);
            this.nudCount.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCount.Name = "nudCount";
            this.nudCount.Size = new System.Drawing.Size(40, 19);
            this.nudCount.TabIndex = 2;
            this.nudCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblCount
            // 
            this.lblCount.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblCount.Location = new System.Drawing.Point(4, 128);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(84, 19);
            this.lblCount.TabIndex = 121;
            this.lblCount.Text = "COUNT:";
            this.lblCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbMods
            // 
            this.cmbMods.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMods.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbMods.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbMods.FormattingEnabled = true;
            this.cmbMods.Location = new System.Drawing.Point(4, 36);
            this.cmbMods.Name = "cmbMods";
            this.cmbMods.Size = new System.Drawing.Size(252, 23);
            this.cmbMods.TabIndex = 0;
            // 
            // chkTalents
            // 
            this.chkTalents.AutoSize = true;
            this.chkTalents.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTalents.Location = new System.Drawing.Point(8, 68);
            this.chkTalents.Name = "chkTalents";
            this.chkTalents.Size = new System.Drawing.Size(67, 19);
            this.chkTalents.TabIndex = 123;
            this.chkTalents.Text = "Talents";
            this.chkTalents.UseVisualStyleBackColor = true;
            // 
            // chkSkills
            // 
            this.chkSkills.AutoSize = true;
            this.chkSkills.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSkills.Location = new System.Drawing.Point(220, 68);
            this.chkSkills.Name = "chkSkills";
            this.chkSkills.Size = new System.Drawing.Size(57, 19);
            this.chkSkills.TabIndex = 124;
            this.chkSkills.Text = "Skills";
            this.chkSkills.UseVisualStyleBackColor = true;
            // 
            // chkCharacteristics
            // 
            this.chkCharacteristics.AutoSize = true;
            this.chkCharacteristics.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCharacteristics.Location = new System.Drawing.Point(8, 92);
            this.chkCharacteristics.Name = "chkCharacteristics";
            this.chkCharacteristics.Size = new System.Drawing.Size(114, 19);
            this.chkCharacteristics.TabIndex = 125;
            this.chkCharacteristics.Text = "Characteristics";
            this.chkCharacteristics.UseVisualStyleBackColor = true;
            // 
            // chkQualities
            // 
            this.chkQualities.AutoSize = true;
            this.chkQualities.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkQualities.Location = new System.Drawing.Point(136, 68);
            this.chkQualities.Name = "chkQualities";
            this.chkQualities.Size = new System.Drawing.Size(76, 19);
            this.chkQualities.TabIndex = 126;
            this.chkQualities.Text = "Qualities";
            this.chkQualities.UseVisualStyleBackColor = true;
            // 
            // chkOther
            // 
            this.chkOther.AutoSize = true;
            this.chkOther.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOther.Location = new System.Drawing.Point(136, 92);
            this.chkOther.Name = "chkOther";
            this.chkOther.Size = new System.Drawing.Size(58, 19);
            this.chkOther.TabIndex = 127;
            this.chkOther.Text = "Other";
            this.chkOther.UseVisualStyleBackColor = true;
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.Checked = true;
            this.chkAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAll.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAll.Location = new System.Drawing.Point(220, 92);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(40, 19);
            this.chkAll.TabIndex = 128;
            this.chkAll.Text = "All";
            this.chkAll.UseVisualStyleBackColor = true;
            // 
            // chkReplace
            // 
            this.chkReplace.AutoSize = true;
            this.chkReplace.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReplace.Location = new System.Drawing.Point(4, 152);
            this.chkReplace.Name = "chkReplace";
            this.chkReplace.Size = new System.Drawing.Size(260, 19);
            this.chkReplace.TabIndex = 131;
            this.chkReplace.Text = "Count should replace any existing  quality";
            this.chkReplace.UseVisualStyleBackColor = true;
            // 
            // chkCareer
            // 
            this.chkCareer.AutoSize = true;
            this.chkCareer.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCareer.Location = new System.Drawing.Point(4, 176);
            this.chkCareer.Name = "chkCareer";
            this.chkCareer.Size = new System.Drawing.Size(160, 19);
            this.chkCareer.TabIndex = 132;
            this.chkCareer.Text = "Make skill a career skill";
            this.chkCareer.UseVisualStyleBackColor = true;
            // 
            // chkRanked
            // 
            this.chkRanked.AutoSize = true;
            this.chkRanked.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRanked.Location = new System.Drawing.Point(4, 200);
            this.chkRanked.Name = "chkRanked";
            this.chkRanked.Size = new System.Drawing.Size(206, 19);
            this.chkRanked.TabIndex = 133;
            this.chkRanked.Text = "Add to skill only if skill is ranked";
            this.chkRanked.UseVisualStyleBackColor = true;
            // 
            // ctlBoost
            // 
            this.ctlBoost.Location = new System.Drawing.Point(368, 189);
            this.ctlBoost.Name = "ctlBoost";
            this.ctlBoost.RightJustified = false;
            this.ctlBoost.ShowTitle = true;
            this.ctlBoost.Size = new System.Drawing.Size(244, 175);
            this.ctlBoost.TabIndex = 129;
            // 
            // ctlInnateSkills1
            // 
            this.ctlInnateSkills1.Location = new System.Drawing.Point(368, 8);
            this.ctlInnateSkills1.Name = "ctlInnateSkills1";
            this.ctlInnateSkills1.Size = new System.Drawing.Size(273, 171);
            this.ctlInnateSkills1.TabIndex = 134;
            // 
            // panBottom
            // 
            this.panBottom.Controls.Add(this.lblNoTags);
            this.panBottom.Controls.Add(this.webPreview);
            this.panBottom.Controls.Add(this.btnCancel);
            this.panBottom.Controls.Add(this.btnAdd);
            this.panBottom.Controls.Add(this.label2);
            this.panBottom.Controls.Add(this.txtDescription);
            this.panBottom.Controls.Add(this.label1);
            this.panBottom.Location = new System.Drawing.Point(4, 370);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new System.Drawing.Size(700, 217);
            this.panBottom.TabIndex = 136;
            // 
            // lblNoTags
            // 
            this.lblNoTags.Font = new System.Drawing.Font("Arial Narrow", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lblNoTags.Location = new System.Drawing.Point(4, 139);
            this.lblNoTags.Name = "lblNoTags";
            this.lblNoTags.Size = new System.Drawing.Size(696, 17);
            this.lblNoTags.TabIndex = 142;
            this.lblNoTags.Text = "For an optional attachment mod with a count greater than one, do not use [tags]  " +
                "or HTML in the ad hoc description.";
            this.lblNoTags.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // webPreview
            // 
            this.webPreview.CSS = "122";
            this.webPreview.IsWebBrowserContextMenuEnabled = false;
            this.webPreview.Location = new System.Drawing.Point(363, 27);
            this.webPreview.MinimumSize = new System.Drawing.Size(20, 20);
            this.webPreview.Name = "webPreview";
            this.webPreview.Size = new System.Drawing.Size(338, 112);
            this.webPreview.TabIndex = 141;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DefaultImage = null;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnCancel.Location = new System.Drawing.Point(352, 167);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PushedDown = false;
            this.btnCancel.Repeat = false;
            this.btnCancel.Size = new System.Drawing.Size(100, 39);
            this.btnCancel.SubText = "";
            this.btnCancel.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnCancel.SubTextBottom = "";
            this.btnCancel.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnCancel.SubTextBottomFont = null;
            this.btnCancel.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.TabIndex = 138;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
            this.btnAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAdd.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnAdd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnAdd.Location = new System.Drawing.Point(248, 167);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PushedDown = false;
            this.btnAdd.Repeat = false;
            this.btnAdd.Size = new System.Drawing.Size(100, 39);
            this.btnAdd.SubText = "";
            this.btnAdd.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnAdd.SubTextBottom = "";
            this.btnAdd.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnAdd.SubTextBottomFont = null;
            this.btnAdd.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.TabIndex = 137;
            this.btnAdd.Text = "Add";
            this.btnAdd.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.label2.Location = new System.Drawing.Point(363, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 18);
            this.label2.TabIndex = 140;
            this.label2.Text = "PREVIEW:";
            // 
            // txtDescription
            // 
            this.txtDescription.Font = new System.Drawing.Font("Candara", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescription.Location = new System.Drawing.Point(3, 24);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(338, 112);
            this.txtDescription.TabIndex = 136;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.label1.Location = new System.Drawing.Point(-1, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(352, 19);
            this.label1.TabIndex = 139;
            this.label1.Text = "ENTER AD HOC MOD DESCRIPTION HERE:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmAddAttachmentMod
            // 
            this.AcceptButton = this.btnAdd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(711, 593);
            this.Controls.Add(this.panBottom);
            this.Controls.Add(this.ctlInnateSkills1);
            this.Controls.Add(this.chkRanked);
            this.Controls.Add(this.chkCareer);
            this.Controls.Add(this.chkReplace);
            this.Controls.Add(this.ctlBoost);
            this.Controls.Add(this.chkAll);
            this.Controls.Add(this.chkOther);
            this.Controls.Add(this.chkQualities);
            this.Controls.Add(this.chkCharacteristics);
            this.Controls.Add(this.chkSkills);
            this.Controls.Add(this.chkTalents);
            this.Controls.Add(this.cmbMods);
            this.Controls.Add(this.nudCount);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.label10);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddAttachmentMod";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add or Modify Attachment Mod";
            ((System.ComponentModel.ISupportInitialize)(this.nudCount)).EndInit();
            this.panBottom.ResumeLayout(false);
            this.panBottom.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown nudCount;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.ComboBox cmbMods;
        private System.Windows.Forms.CheckBox chkTalents;
        private System.Windows.Forms.CheckBox chkSkills;
        private System.Windows.Forms.CheckBox chkCharacteristics;
        private System.Windows.Forms.CheckBox chkQualities;
        private System.Windows.Forms.CheckBox chkOther;
        private System.Windows.Forms.CheckBox chkAll;
        private ctlDieModifiers ctlBoost;
        private System.Windows.Forms.CheckBox chkReplace;
        private System.Windows.Forms.CheckBox chkCareer;
        private System.Windows.Forms.CheckBox chkRanked;
        private ctlInnateSkills ctlInnateSkills1;
        private System.Windows.Forms.Panel panBottom;
        private System.Windows.Forms.Label lblNoTags;
        private SWCharGenWebBrowser webPreview;
        private ImageButton btnCancel;
        private ImageButton btnAdd;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label label1;
    }
}
