namespace SWCharGen
{
    partial class frmAddBaseOfOperations
    {
        private void InitializeComponent()
        {
            this.lblFoci = new System.Windows.Forms.Label();
            this.dvgFoci = new System.Windows.Forms.DataGridView();
            this.colFocChecked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colFocName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblUpgrades = new System.Windows.Forms.Label();
            this.dvgUpgrades = new System.Windows.Forms.DataGridView();
            this.colUpgChecked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colUpgName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dvgFoci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvgUpgrades)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFoci
            // 
            this.lblFoci.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFoci.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            this.lblFoci.Location = new System.Drawing.Point(12, 96);
            this.lblFoci.Name = "lblFoci";
            this.lblFoci.Size = new System.Drawing.Size(192, 23);
            this.lblFoci.Text = "FOCI:";
            this.lblFoci.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dvgFoci
            // 
            this.dvgFoci.AllowUserToAddRows = false;
            this.dvgFoci.AllowUserToDeleteRows = false;
            this.dvgFoci.AllowUserToResizeRows = false;
            this.dvgFoci.ColumnHeadersVisible = false;
            this.dvgFoci.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colFocChecked, this.colFocName });
            this.dvgFoci.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dvgFoci.Location = new System.Drawing.Point(12, 122);
            this.dvgFoci.MultiSelect = false;
            this.dvgFoci.Name = "dvgFoci";
            this.dvgFoci.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.dvgFoci.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dvgFoci.RowHeadersVisible = false;
            this.dvgFoci.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgFoci.Size = new System.Drawing.Size(192, 150);
            this.dvgFoci.TabIndex = 3;
            this.dvgFoci.CurrentCellDirtyStateChanged += new System.EventHandler(frmAddCareer.CommitCell);
            // 
            // colFocChecked
            // 
            this.colFocChecked.Name = "colFocChecked";
            this.colFocChecked.Width = 25;
            // 
            // colFocName
            // 
            this.colFocName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colFocName.Name = "colFocName";
            this.colFocName.ReadOnly = true;
            // 
            // lblUpgrades
            // 
            this.lblUpgrades.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUpgrades.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            this.lblUpgrades.Location = new System.Drawing.Point(212, 96);
            this.lblUpgrades.Name = "lblUpgrades";
            this.lblUpgrades.Size = new System.Drawing.Size(192, 23);
            this.lblUpgrades.Text = "AVAILABLE UPGRADES:";
            this.lblUpgrades.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dvgUpgrades
            // 
            this.dvgUpgrades.AllowUserToAddRows = false;
            this.dvgUpgrades.AllowUserToDeleteRows = false;
            this.dvgUpgrades.AllowUserToResizeRows = false;
            this.dvgUpgrades.ColumnHeadersVisible = false;
            this.dvgUpgrades.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colUpgChecked, this.colUpgName });
            this.dvgUpgrades.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dvgUpgrades.Location = new System.Drawing.Point(212, 122);
            this.dvgUpgrades.MultiSelect = false;
            this.dvgUpgrades.Name = "dvgUpgrades";
            this.dvgUpgrades.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.dvgUpgrades.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dvgUpgrades.RowHeadersVisible = false;
            this.dvgUpgrades.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgUpgrades.Size = new System.Drawing.Size(192, 150);
            this.dvgUpgrades.TabIndex = 4;
            this.dvgUpgrades.CurrentCellDirtyStateChanged += new System.EventHandler(frmAddCareer.CommitCell);
            // 
            // colUpgChecked
            // 
            this.colUpgChecked.Name = "colUpgChecked";
            this.colUpgChecked.Width = 25;
            // 
            // colUpgName
            // 
            this.colUpgName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colUpgName.Name = "colUpgName";
            this.colUpgName.ReadOnly = true;
            // 
            // btnAdd, btnCancel
            // 
            this.btnAdd.Location = new System.Drawing.Point(114, 282);
            this.btnCancel.Location = new System.Drawing.Point(210, 282);
            // 
            // frmAddBaseOfOperations
            // 
            this.ClientSize = new System.Drawing.Size(416, 327);
            this.Controls.Add(this.dvgUpgrades);
            this.Controls.Add(this.lblUpgrades);
            this.Controls.Add(this.dvgFoci);
            this.Controls.Add(this.lblFoci);
            this.Name = "frmAddBaseOfOperations";
            this.Text = "Add or Modify Base of Operations";
            ((System.ComponentModel.ISupportInitialize)(this.dvgFoci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvgUpgrades)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblFoci;
        private System.Windows.Forms.DataGridView dvgFoci;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colFocChecked;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFocName;
        private System.Windows.Forms.Label lblUpgrades;
        private System.Windows.Forms.DataGridView dvgUpgrades;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colUpgChecked;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUpgName;
    }
}
