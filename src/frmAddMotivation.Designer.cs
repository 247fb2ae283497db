namespace SWCharGen
{
    partial class frmAddMotivation
    {
        private void InitializeComponent()
        {
            this.lblSpecific = new System.Windows.Forms.Label();
            this.dvgSpecific = new System.Windows.Forms.DataGridView();
            this.colChecked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dvgSpecific)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSpecific
            // 
            this.lblSpecific.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpecific.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            this.lblSpecific.Location = new System.Drawing.Point(12, 96);
            this.lblSpecific.Name = "lblSpecific";
            this.lblSpecific.Size = new System.Drawing.Size(392, 23);
            this.lblSpecific.Text = "SPECIFIC MOTIVATIONS:";
            this.lblSpecific.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dvgSpecific
            // 
            this.dvgSpecific.AllowUserToAddRows = false;
            this.dvgSpecific.AllowUserToDeleteRows = false;
            this.dvgSpecific.AllowUserToResizeRows = false;
            this.dvgSpecific.ColumnHeadersVisible = false;
            this.dvgSpecific.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colChecked, this.colName });
            this.dvgSpecific.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dvgSpecific.Location = new System.Drawing.Point(12, 122);
            this.dvgSpecific.MultiSelect = false;
            this.dvgSpecific.Name = "dvgSpecific";
            this.dvgSpecific.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.dvgSpecific.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dvgSpecific.RowHeadersVisible = false;
            this.dvgSpecific.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgSpecific.Size = new System.Drawing.Size(392, 150);
            this.dvgSpecific.TabIndex = 3;
            this.dvgSpecific.CurrentCellDirtyStateChanged += new System.EventHandler(frmAddCareer.CommitCell);
            // 
            // colChecked
            // 
            this.colChecked.Name = "colChecked";
            this.colChecked.Width = 25;
            // 
            // colName
            // 
            this.colName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            // 
            // btnAdd, btnCancel
            // 
            this.btnAdd.Location = new System.Drawing.Point(114, 282);
            this.btnCancel.Location = new System.Drawing.Point(210, 282);
            // 
            // frmAddMotivation
            // 
            this.ClientSize = new System.Drawing.Size(416, 327);
            this.Controls.Add(this.dvgSpecific);
            this.Controls.Add(this.lblSpecific);
            this.Name = "frmAddMotivation";
            this.Text = "Add or Modify Motivation";
            ((System.ComponentModel.ISupportInitialize)(this.dvgSpecific)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblSpecific;
        private System.Windows.Forms.DataGridView dvgSpecific;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colChecked;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
    }
}
