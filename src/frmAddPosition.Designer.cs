namespace SWCharGen
{
    partial class frmAddPosition
    {
        private void InitializeComponent()
        {
            this.lblActions = new System.Windows.Forms.Label();
            this.dvgActions = new System.Windows.Forms.DataGridView();
            this.colChecked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dvgActions)).BeginInit();
            this.SuspendLayout();
            // 
            // lblActions
            // 
            this.lblActions.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActions.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            this.lblActions.Location = new System.Drawing.Point(12, 96);
            this.lblActions.Name = "lblActions";
            this.lblActions.Size = new System.Drawing.Size(392, 23);
            this.lblActions.Text = "ACTIONS:";
            this.lblActions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dvgActions
            // 
            this.dvgActions.AllowUserToAddRows = false;
            this.dvgActions.AllowUserToDeleteRows = false;
            this.dvgActions.AllowUserToResizeRows = false;
            this.dvgActions.ColumnHeadersVisible = false;
            this.dvgActions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colChecked, this.colName });
            this.dvgActions.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dvgActions.Location = new System.Drawing.Point(12, 122);
            this.dvgActions.MultiSelect = false;
            this.dvgActions.Name = "dvgActions";
            this.dvgActions.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.dvgActions.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dvgActions.RowHeadersVisible = false;
            this.dvgActions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgActions.Size = new System.Drawing.Size(392, 150);
            this.dvgActions.TabIndex = 3;
            this.dvgActions.CurrentCellDirtyStateChanged += new System.EventHandler(frmAddCareer.CommitCell);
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
            // frmAddPosition
            // 
            this.ClientSize = new System.Drawing.Size(416, 327);
            this.Controls.Add(this.dvgActions);
            this.Controls.Add(this.lblActions);
            this.Name = "frmAddPosition";
            this.Text = "Add or Modify Vehicle Position";
            ((System.ComponentModel.ISupportInitialize)(this.dvgActions)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblActions;
        private System.Windows.Forms.DataGridView dvgActions;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colChecked;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
    }
}
