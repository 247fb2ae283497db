namespace SWCharGen
{
    partial class frmAddCareer
    {
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle checkStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblSkills = new System.Windows.Forms.Label();
            this.dvgSkills = new System.Windows.Forms.DataGridView();
            this.colSkillCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colSkillName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblSpecs = new System.Windows.Forms.Label();
            this.dvgSpecs = new System.Windows.Forms.DataGridView();
            this.colSpecCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colSpecName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dvgSkills)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvgSpecs)).BeginInit();
            this.SuspendLayout();
            // 
            // checkStyle: the look of the checked grids, as in frmAddAction
            // 
            checkStyle.BackColor = System.Drawing.Color.FromArgb(70, 82, 84);
            checkStyle.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            checkStyle.ForeColor = System.Drawing.Color.White;
            checkStyle.SelectionBackColor = System.Drawing.Color.FromArgb(70, 82, 84);
            checkStyle.SelectionForeColor = System.Drawing.Color.White;
            // 
            // lblSkills
            // 
            this.lblSkills.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSkills.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            this.lblSkills.Location = new System.Drawing.Point(8, 100);
            this.lblSkills.Name = "lblSkills";
            this.lblSkills.Size = new System.Drawing.Size(220, 23);
            this.lblSkills.TabIndex = 23;
            this.lblSkills.Text = "CAREER SKILLS:";
            // 
            // dvgSkills
            // 
            this.dvgSkills.AllowUserToAddRows = false;
            this.dvgSkills.AllowUserToDeleteRows = false;
            this.dvgSkills.AllowUserToResizeRows = false;
            this.dvgSkills.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgSkills.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgSkills.ColumnHeadersVisible = false;
            this.dvgSkills.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colSkillCheck, this.colSkillName });
            this.dvgSkills.DefaultCellStyle = checkStyle;
            this.dvgSkills.Location = new System.Drawing.Point(8, 124);
            this.dvgSkills.MultiSelect = false;
            this.dvgSkills.Name = "dvgSkills";
            this.dvgSkills.RowHeadersVisible = false;
            this.dvgSkills.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgSkills.Size = new System.Drawing.Size(220, 220);
            this.dvgSkills.TabIndex = 3;
            // 
            // colSkillCheck
            // 
            this.colSkillCheck.Name = "colSkillCheck";
            this.colSkillCheck.Width = 25;
            // 
            // colSkillName
            // 
            this.colSkillName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colSkillName.Name = "colSkillName";
            this.colSkillName.ReadOnly = true;
            // 
            // lblSpecs
            // 
            this.lblSpecs.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpecs.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            this.lblSpecs.Location = new System.Drawing.Point(240, 100);
            this.lblSpecs.Name = "lblSpecs";
            this.lblSpecs.Size = new System.Drawing.Size(220, 23);
            this.lblSpecs.TabIndex = 24;
            this.lblSpecs.Text = "SPECIALIZATIONS:";
            // 
            // dvgSpecs
            // 
            this.dvgSpecs.AllowUserToAddRows = false;
            this.dvgSpecs.AllowUserToDeleteRows = false;
            this.dvgSpecs.AllowUserToResizeRows = false;
            this.dvgSpecs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgSpecs.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgSpecs.ColumnHeadersVisible = false;
            this.dvgSpecs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colSpecCheck, this.colSpecName });
            this.dvgSpecs.DefaultCellStyle = checkStyle;
            this.dvgSpecs.Location = new System.Drawing.Point(240, 124);
            this.dvgSpecs.MultiSelect = false;
            this.dvgSpecs.Name = "dvgSpecs";
            this.dvgSpecs.RowHeadersVisible = false;
            this.dvgSpecs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgSpecs.Size = new System.Drawing.Size(220, 220);
            this.dvgSpecs.TabIndex = 4;
            // 
            // colSpecCheck
            // 
            this.colSpecCheck.Name = "colSpecCheck";
            this.colSpecCheck.Width = 25;
            // 
            // colSpecName
            // 
            this.colSpecName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colSpecName.Name = "colSpecName";
            this.colSpecName.ReadOnly = true;
            // 
            // frmAddCareer
            // 
            this.ClientSize = new System.Drawing.Size(468, 400);
            this.txtName.Location = new System.Drawing.Point(146, 8);
            this.txtName.Size = new System.Drawing.Size(226, 23);
            this.lblName.Location = new System.Drawing.Point(8, 8);
            this.lblName.Size = new System.Drawing.Size(132, 23);
            this.lblName.Text = "CAREER NAME:";
            this.txtKey.Location = new System.Drawing.Point(146, 36);
            this.txtKey.Size = new System.Drawing.Size(133, 23);
            this.lblKey.Location = new System.Drawing.Point(8, 36);
            this.lblKey.Size = new System.Drawing.Size(132, 23);
            this.lblKey.Text = "CAREER KEY:";
            this.lblSource.Location = new System.Drawing.Point(8, 64);
            this.lblSource.Size = new System.Drawing.Size(132, 23);
            this.cmbSource.Location = new System.Drawing.Point(146, 65);
            this.cmbSource.Size = new System.Drawing.Size(289, 25);
            this.btnCancel.Location = new System.Drawing.Point(368, 354);
            this.btnCancel.TabIndex = 6;
            this.btnAdd.Location = new System.Drawing.Point(272, 354);
            this.btnAdd.TabIndex = 5;
            this.Controls.Add(this.dvgSpecs);
            this.Controls.Add(this.lblSpecs);
            this.Controls.Add(this.dvgSkills);
            this.Controls.Add(this.lblSkills);
            this.Name = "frmAddCareer";
            this.Text = "Add or Modify Career";
            ((System.ComponentModel.ISupportInitialize)(this.dvgSkills)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvgSpecs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblSkills;
        private System.Windows.Forms.DataGridView dvgSkills;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSkillCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSkillName;
        private System.Windows.Forms.Label lblSpecs;
        private System.Windows.Forms.DataGridView dvgSpecs;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSpecCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSpecName;
    }
}
