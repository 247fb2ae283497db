namespace SWCharGen
{
    partial class frmAddItemAttachment
    {
        private void InitializeComponent()
        {
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.lblType = new System.Windows.Forms.Label();
            this.modBase = new SWCharGenCtlLib.ctlMods();
            this.modAdded = new SWCharGenCtlLib.ctlMods();
            this.catCatLimit = new ctlCategories();
            this.catItemLimit = new ctlCategories();
            this.catSkillLimit = new ctlCategories();
            this.catTypeLimit = new ctlCategories();
            this.SuspendLayout();
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbType.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Items.AddRange(new object[] { "Armor", "Weapon", "Gear", "Vehicle" });
            this.cmbType.Location = new System.Drawing.Point(180, 64);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(226, 23);
            this.cmbType.TabIndex = 2;
            // 
            // lblType
            // 
            this.lblType.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            this.lblType.Location = new System.Drawing.Point(4, 64);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(170, 23);
            this.lblType.TabIndex = 47;
            this.lblType.Text = "TYPE:";
            this.lblType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // modBase
            // 
            this.modBase.ItemType = "Armor";
            this.modBase.Location = new System.Drawing.Point(4, 124);
            this.modBase.Name = "modBase";
            this.modBase.Size = new System.Drawing.Size(284, 244);
            this.modBase.TabIndex = 4;
            this.modBase.Title = "BASE MODS:";
            // 
            // modAdded
            // 
            this.modAdded.ItemType = "Armor";
            this.modAdded.Location = new System.Drawing.Point(294, 124);
            this.modAdded.Name = "modAdded";
            this.modAdded.Size = new System.Drawing.Size(284, 244);
            this.modAdded.TabIndex = 5;
            this.modAdded.Title = "ADDED MODS:";
            // 
            // catCatLimit
            // 
            this.catCatLimit.BackColor = System.Drawing.Color.Transparent;
            this.catCatLimit.Location = new System.Drawing.Point(584, 124);
            this.catCatLimit.Name = "catCatLimit";
            this.catCatLimit.Size = new System.Drawing.Size(280, 212);
            this.catCatLimit.TabIndex = 6;
            // 
            // catItemLimit
            // 
            this.catItemLimit.BackColor = System.Drawing.Color.Transparent;
            this.catItemLimit.Location = new System.Drawing.Point(4, 372);
            this.catItemLimit.Name = "catItemLimit";
            this.catItemLimit.Size = new System.Drawing.Size(280, 212);
            this.catItemLimit.TabIndex = 7;
            // 
            // catSkillLimit
            // 
            this.catSkillLimit.BackColor = System.Drawing.Color.Transparent;
            this.catSkillLimit.Location = new System.Drawing.Point(294, 372);
            this.catSkillLimit.Name = "catSkillLimit";
            this.catSkillLimit.Size = new System.Drawing.Size(280, 212);
            this.catSkillLimit.TabIndex = 8;
            // 
            // catTypeLimit
            // 
            this.catTypeLimit.BackColor = System.Drawing.Color.Transparent;
            this.catTypeLimit.Location = new System.Drawing.Point(584, 372);
            this.catTypeLimit.Name = "catTypeLimit";
            this.catTypeLimit.Size = new System.Drawing.Size(280, 212);
            this.catTypeLimit.TabIndex = 9;
            // 
            // frmAddItemAttachment
            // 
            this.ClientSize = new System.Drawing.Size(870, 638);
            this.txtName.Location = new System.Drawing.Point(180, 8);
            this.txtName.Size = new System.Drawing.Size(226, 23);
            this.lblName.Size = new System.Drawing.Size(170, 23);
            this.lblName.Text = "ATTACHMENT NAME:";
            this.txtKey.Location = new System.Drawing.Point(180, 36);
            this.txtKey.Size = new System.Drawing.Size(133, 23);
            this.lblKey.Size = new System.Drawing.Size(170, 23);
            this.lblKey.Text = "ATTACHMENT KEY:";
            this.lblSource.Location = new System.Drawing.Point(4, 92);
            this.lblSource.Size = new System.Drawing.Size(170, 23);
            this.cmbSource.Location = new System.Drawing.Point(180, 92);
            this.cmbSource.Size = new System.Drawing.Size(290, 25);
            this.cmbSource.TabIndex = 3;
            this.btnCancel.Location = new System.Drawing.Point(772, 592);
            this.btnAdd.Location = new System.Drawing.Point(676, 592);
            this.Controls.Add(this.catTypeLimit);
            this.Controls.Add(this.catSkillLimit);
            this.Controls.Add(this.catItemLimit);
            this.Controls.Add(this.catCatLimit);
            this.Controls.Add(this.modAdded);
            this.Controls.Add(this.modBase);
            this.Controls.Add(this.cmbType);
            this.Controls.Add(this.lblType);
            this.Name = "frmAddItemAttachment";
            this.Text = "Add or Modify Item Attachment";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label lblType;
        private SWCharGenCtlLib.ctlMods modBase;
        private SWCharGenCtlLib.ctlMods modAdded;
        private ctlCategories catCatLimit;
        private ctlCategories catItemLimit;
        private ctlCategories catSkillLimit;
        private ctlCategories catTypeLimit;
    }
}
