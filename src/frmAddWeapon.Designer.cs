namespace SWCharGen
{
    partial class frmAddWeapon
    {
        private void InitializeComponent()
        {
            this.lblSkill = new System.Windows.Forms.Label();
            this.cmbSkill = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lblSkill
            // 
            this.lblSkill.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSkill.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            this.lblSkill.Location = new System.Drawing.Point(290, 128);
            this.lblSkill.Name = "lblSkill";
            this.lblSkill.Size = new System.Drawing.Size(160, 23);
            this.lblSkill.TabIndex = 48;
            this.lblSkill.Text = "SKILL:";
            this.lblSkill.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbSkill
            // 
            this.cmbSkill.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSkill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSkill.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSkill.FormattingEnabled = true;
            this.cmbSkill.Location = new System.Drawing.Point(290, 156);
            this.cmbSkill.Name = "cmbSkill";
            this.cmbSkill.Size = new System.Drawing.Size(160, 23);
            this.cmbSkill.TabIndex = 5;
            // 
            // frmAddWeapon
            // 
            this.Controls.Add(this.cmbSkill);
            this.Controls.Add(this.lblSkill);
            this.lblName.Text = "WEAPON NAME:";
            this.lblKey.Text = "WEAPON KEY:";
            this.Name = "frmAddWeapon";
            this.Text = "Add or Modify Weapon";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblSkill;
        private System.Windows.Forms.ComboBox cmbSkill;
    }
}
