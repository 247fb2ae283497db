namespace SWCharGen
{
    partial class frmAddArmor
    {
        private void InitializeComponent()
        {
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.lblType = new System.Windows.Forms.Label();
            this.catCats = new ctlCategories();
            this.SuspendLayout();
            // 
            // cmbType
            // 
            this.cmbType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbType.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new System.Drawing.Point(150, 64);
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
            this.lblType.Size = new System.Drawing.Size(140, 23);
            this.lblType.TabIndex = 47;
            this.lblType.Text = "TYPE:";
            this.lblType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // catCats
            // 
            this.catCats.BackColor = System.Drawing.Color.Transparent;
            this.catCats.Location = new System.Drawing.Point(4, 124);
            this.catCats.Name = "catCats";
            this.catCats.Size = new System.Drawing.Size(280, 212);
            this.catCats.TabIndex = 4;
            // 
            // frmAddArmor: the client size is set before the buttons are anchored, so that their
            // Bottom and Right anchors are measured from this form's edges, not frmAddTalent's.
            // 
            this.ClientSize = new System.Drawing.Size(460, 390);
            this.txtName.Location = new System.Drawing.Point(150, 8);
            this.txtName.Size = new System.Drawing.Size(226, 23);
            this.lblName.Size = new System.Drawing.Size(140, 23);
            this.lblName.Text = "ARMOR NAME:";
            this.txtKey.Location = new System.Drawing.Point(150, 36);
            this.txtKey.Size = new System.Drawing.Size(133, 23);
            this.lblKey.Size = new System.Drawing.Size(140, 23);
            this.lblKey.Text = "ARMOR KEY:";
            this.lblSource.Location = new System.Drawing.Point(4, 92);
            this.lblSource.Size = new System.Drawing.Size(140, 23);
            this.cmbSource.Location = new System.Drawing.Point(150, 92);
            this.cmbSource.Size = new System.Drawing.Size(290, 25);
            this.cmbSource.TabIndex = 3;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(358, 344);
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Location = new System.Drawing.Point(262, 344);
            this.Controls.Add(this.catCats);
            this.Controls.Add(this.cmbType);
            this.Controls.Add(this.lblType);
            this.Name = "frmAddArmor";
            this.Text = "Add or Modify Armor";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        // Protected, so that frmAddWeapon and frmAddVehicle can extend the form.
        protected System.Windows.Forms.ComboBox cmbType;
        protected System.Windows.Forms.Label lblType;
        protected ctlCategories catCats;
    }
}
