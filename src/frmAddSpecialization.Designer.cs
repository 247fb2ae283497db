namespace SWCharGen
{
    partial class frmAddSpecialization
    {
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle checkStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblSkills = new System.Windows.Forms.Label();
            this.dvgSkills = new System.Windows.Forms.DataGridView();
            this.colSkillCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colSkillName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblTalents = new System.Windows.Forms.Label();
            this.dvgTalents = new System.Windows.Forms.DataGridView();
            this.colTalent1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colTalent2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colTalent3 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colTalent4 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.lblHint = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dvgSkills)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvgTalents)).BeginInit();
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
            // lblTalents
            // 
            this.lblTalents.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTalents.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            this.lblTalents.Location = new System.Drawing.Point(240, 100);
            this.lblTalents.Name = "lblTalents";
            this.lblTalents.Size = new System.Drawing.Size(480, 23);
            this.lblTalents.TabIndex = 24;
            this.lblTalents.Text = "TALENT TREE (FOUR TALENTS A ROW):";
            // 
            // dvgTalents
            // 
            this.dvgTalents.AllowUserToResizeRows = false;
            this.dvgTalents.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colTalent1, this.colTalent2, this.colTalent3, this.colTalent4 });
            this.dvgTalents.Location = new System.Drawing.Point(240, 124);
            this.dvgTalents.Name = "dvgTalents";
            this.dvgTalents.RowHeadersWidth = 30;
            this.dvgTalents.Size = new System.Drawing.Size(480, 220);
            this.dvgTalents.TabIndex = 4;
            // 
            // colTalent1
            // 
            this.colTalent1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTalent1.HeaderText = "Talent 1";
            this.colTalent1.Name = "colTalent1";
            // 
            // colTalent2
            // 
            this.colTalent2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTalent2.HeaderText = "Talent 2";
            this.colTalent2.Name = "colTalent2";
            // 
            // colTalent3
            // 
            this.colTalent3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTalent3.HeaderText = "Talent 3";
            this.colTalent3.Name = "colTalent3";
            // 
            // colTalent4
            // 
            this.colTalent4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTalent4.HeaderText = "Talent 4";
            this.colTalent4.Name = "colTalent4";
            // 
            // lblHint
            // 
            this.lblHint.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHint.Location = new System.Drawing.Point(240, 346);
            this.lblHint.Name = "lblHint";
            this.lblHint.Size = new System.Drawing.Size(480, 30);
            this.lblHint.TabIndex = 25;
            this.lblHint.Text = "Pick talents in the empty last row to add a row. To remove a row, click its header at the left and press Delete.";
            // 
            // frmAddSpecialization
            // 
            this.ClientSize = new System.Drawing.Size(728, 428);
            this.txtName.Location = new System.Drawing.Point(196, 8);
            this.txtName.Size = new System.Drawing.Size(226, 23);
            this.lblName.Location = new System.Drawing.Point(8, 8);
            this.lblName.Size = new System.Drawing.Size(182, 23);
            this.lblName.Text = "SPECIALIZATION NAME:";
            this.txtKey.Location = new System.Drawing.Point(196, 36);
            this.txtKey.Size = new System.Drawing.Size(133, 23);
            this.lblKey.Location = new System.Drawing.Point(8, 36);
            this.lblKey.Size = new System.Drawing.Size(182, 23);
            this.lblKey.Text = "SPECIALIZATION KEY:";
            this.lblSource.Location = new System.Drawing.Point(8, 64);
            this.lblSource.Size = new System.Drawing.Size(182, 23);
            this.cmbSource.Location = new System.Drawing.Point(196, 65);
            this.cmbSource.Size = new System.Drawing.Size(289, 25);
            this.btnCancel.Location = new System.Drawing.Point(628, 382);
            this.btnCancel.TabIndex = 6;
            this.btnAdd.Location = new System.Drawing.Point(532, 382);
            this.btnAdd.TabIndex = 5;
            this.Controls.Add(this.lblHint);
            this.Controls.Add(this.dvgTalents);
            this.Controls.Add(this.lblTalents);
            this.Controls.Add(this.dvgSkills);
            this.Controls.Add(this.lblSkills);
            this.Name = "frmAddSpecialization";
            this.Text = "Add or Modify Specialization";
            ((System.ComponentModel.ISupportInitialize)(this.dvgSkills)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvgTalents)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblSkills;
        private System.Windows.Forms.DataGridView dvgSkills;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSkillCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSkillName;
        private System.Windows.Forms.Label lblTalents;
        private System.Windows.Forms.DataGridView dvgTalents;
        private System.Windows.Forms.DataGridViewComboBoxColumn colTalent1;
        private System.Windows.Forms.DataGridViewComboBoxColumn colTalent2;
        private System.Windows.Forms.DataGridViewComboBoxColumn colTalent3;
        private System.Windows.Forms.DataGridViewComboBoxColumn colTalent4;
        private System.Windows.Forms.Label lblHint;
    }
}
