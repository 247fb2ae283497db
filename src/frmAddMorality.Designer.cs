namespace SWCharGen
{
    partial class frmAddMorality
    {
        private void InitializeComponent()
        {
            this.lblType = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.lblWeak = new System.Windows.Forms.Label();
            this.cmbWeak = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lblType
            // 
            this.lblType.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            this.lblType.Location = new System.Drawing.Point(4, 96);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(94, 23);
            this.lblType.Text = "TYPE:";
            this.lblType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbType.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbType.Items.AddRange(new object[] { "Strength", "Weakness" });
            this.cmbType.Location = new System.Drawing.Point(104, 96);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(180, 23);
            this.cmbType.TabIndex = 3;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            // 
            // lblWeak
            // 
            this.lblWeak.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWeak.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            this.lblWeak.Location = new System.Drawing.Point(4, 124);
            this.lblWeak.Name = "lblWeak";
            this.lblWeak.Size = new System.Drawing.Size(94, 23);
            this.lblWeak.Text = "WEAKNESS:";
            this.lblWeak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbWeak
            // 
            this.cmbWeak.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWeak.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbWeak.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbWeak.Location = new System.Drawing.Point(104, 124);
            this.cmbWeak.Name = "cmbWeak";
            this.cmbWeak.Size = new System.Drawing.Size(300, 23);
            this.cmbWeak.TabIndex = 4;
            // 
            // btnAdd, btnCancel
            // 
            this.btnAdd.Location = new System.Drawing.Point(114, 156);
            this.btnCancel.Location = new System.Drawing.Point(210, 156);
            // 
            // frmAddMorality
            // 
            this.ClientSize = new System.Drawing.Size(416, 201);
            this.Controls.Add(this.cmbWeak);
            this.Controls.Add(this.lblWeak);
            this.Controls.Add(this.cmbType);
            this.Controls.Add(this.lblType);
            this.Name = "frmAddMorality";
            this.Text = "Add or Modify Morality";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label lblWeak;
        private System.Windows.Forms.ComboBox cmbWeak;
    }
}
