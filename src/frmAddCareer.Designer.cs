namespace SWCharGen
{
    partial class frmAddCareer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle checkStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.lblKey = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbSource = new SourceControl();
            this.lblSkills = new System.Windows.Forms.Label();
            this.dvgSkills = new System.Windows.Forms.DataGridView();
            this.colSkillCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colSkillName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblSpecs = new System.Windows.Forms.Label();
            this.dvgSpecs = new System.Windows.Forms.DataGridView();
            this.colSpecCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colSpecName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnCancel = new ImageButton();
            this.btnAdd = new ImageButton();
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
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Location = new System.Drawing.Point(146, 8);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(226, 23);
            this.txtName.TabIndex = 0;
            // 
            // lblName
            // 
            this.lblName.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            this.lblName.Location = new System.Drawing.Point(8, 8);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(132, 23);
            this.lblName.TabIndex = 20;
            this.lblName.Text = "CAREER NAME:";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtKey
            // 
            this.txtKey.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtKey.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKey.Location = new System.Drawing.Point(146, 36);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(133, 23);
            this.txtKey.TabIndex = 1;
            // 
            // lblKey
            // 
            this.lblKey.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKey.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            this.lblKey.Location = new System.Drawing.Point(8, 36);
            this.lblKey.Name = "lblKey";
            this.lblKey.Size = new System.Drawing.Size(132, 23);
            this.lblKey.TabIndex = 21;
            this.lblKey.Text = "CAREER KEY:";
            this.lblKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            this.label4.Location = new System.Drawing.Point(8, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(132, 23);
            this.label4.TabIndex = 22;
            this.label4.Text = "SOURCE:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbSource
            // 
            this.cmbSource.Location = new System.Drawing.Point(146, 65);
            this.cmbSource.Name = "cmbSource";
            this.cmbSource.Size = new System.Drawing.Size(289, 25);
            this.cmbSource.TabIndex = 2;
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
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DefaultImage = null;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnCancel.Location = new System.Drawing.Point(368, 354);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PushedDown = false;
            this.btnCancel.Repeat = false;
            this.btnCancel.Size = new System.Drawing.Size(92, 38);
            this.btnCancel.SubText = "";
            this.btnCancel.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnCancel.SubTextBottom = "";
            this.btnCancel.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnCancel.SubTextBottomFont = null;
            this.btnCancel.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.TabIndex = 6;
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
            this.btnAdd.Location = new System.Drawing.Point(272, 354);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PushedDown = false;
            this.btnAdd.Repeat = false;
            this.btnAdd.Size = new System.Drawing.Size(92, 38);
            this.btnAdd.SubText = "";
            this.btnAdd.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnAdd.SubTextBottom = "";
            this.btnAdd.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnAdd.SubTextBottomFont = null;
            this.btnAdd.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = "Add";
            this.btnAdd.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // frmAddCareer
            // 
            this.AcceptButton = this.btnAdd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(468, 400);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.dvgSpecs);
            this.Controls.Add(this.lblSpecs);
            this.Controls.Add(this.dvgSkills);
            this.Controls.Add(this.lblSkills);
            this.Controls.Add(this.cmbSource);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtKey);
            this.Controls.Add(this.lblKey);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddCareer";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add or Modify Career";
            ((System.ComponentModel.ISupportInitialize)(this.dvgSkills)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvgSpecs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtKey;
        private System.Windows.Forms.Label lblKey;
        private System.Windows.Forms.Label label4;
        private SourceControl cmbSource;
        private System.Windows.Forms.Label lblSkills;
        private System.Windows.Forms.DataGridView dvgSkills;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSkillCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSkillName;
        private System.Windows.Forms.Label lblSpecs;
        private System.Windows.Forms.DataGridView dvgSpecs;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSpecCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSpecName;
        private ImageButton btnCancel;
        private ImageButton btnAdd;
    }
}
