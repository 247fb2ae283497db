namespace SWCharGen
{
    partial class frmAddSpecies
    {
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle checkStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlSubSpecies = new System.Windows.Forms.Panel();
            this.lblSubSpecies = new System.Windows.Forms.Label();
            this.dvgSubSpecies = new System.Windows.Forms.DataGridView();
            this.colSubName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnNewSub = new ImageButton();
            this.btnEditSub = new ImageButton();
            this.btnRemoveSub = new ImageButton();
            this.lblChoices = new System.Windows.Forms.Label();
            this.dvgChoices = new System.Windows.Forms.DataGridView();
            this.colChoiceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblOptions = new System.Windows.Forms.Label();
            this.dvgOptions = new System.Windows.Forms.DataGridView();
            this.colOptionName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblHint = new System.Windows.Forms.Label();
            this.lblMods = new System.Windows.Forms.Label();
            this.rbSpecies = new System.Windows.Forms.RadioButton();
            this.rbOption = new System.Windows.Forms.RadioButton();
            this.dvgSkills = new System.Windows.Forms.DataGridView();
            this.colSkillCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colSkillName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvgTalents = new System.Windows.Forms.DataGridView();
            this.colTalentCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colTalentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlSubSpecies.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvgSubSpecies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvgChoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvgOptions)).BeginInit();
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
            // pnlSubSpecies
            // 
            this.pnlSubSpecies.Controls.Add(this.lblSubSpecies);
            this.pnlSubSpecies.Controls.Add(this.dvgSubSpecies);
            this.pnlSubSpecies.Controls.Add(this.btnNewSub);
            this.pnlSubSpecies.Controls.Add(this.btnEditSub);
            this.pnlSubSpecies.Controls.Add(this.btnRemoveSub);
            this.pnlSubSpecies.Location = new System.Drawing.Point(480, 4);
            this.pnlSubSpecies.Name = "pnlSubSpecies";
            this.pnlSubSpecies.Size = new System.Drawing.Size(292, 94);
            this.pnlSubSpecies.TabIndex = 3;
            // 
            // lblSubSpecies
            // 
            this.lblSubSpecies.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubSpecies.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            this.lblSubSpecies.Location = new System.Drawing.Point(0, 4);
            this.lblSubSpecies.Name = "lblSubSpecies";
            this.lblSubSpecies.Size = new System.Drawing.Size(190, 23);
            this.lblSubSpecies.TabIndex = 0;
            this.lblSubSpecies.Text = "SUBSPECIES:";
            // 
            // dvgSubSpecies
            // 
            this.dvgSubSpecies.AllowUserToAddRows = false;
            this.dvgSubSpecies.AllowUserToDeleteRows = false;
            this.dvgSubSpecies.AllowUserToResizeRows = false;
            this.dvgSubSpecies.ColumnHeadersVisible = false;
            this.dvgSubSpecies.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colSubName });
            this.dvgSubSpecies.Location = new System.Drawing.Point(0, 28);
            this.dvgSubSpecies.MultiSelect = false;
            this.dvgSubSpecies.Name = "dvgSubSpecies";
            this.dvgSubSpecies.ReadOnly = true;
            this.dvgSubSpecies.RowHeadersVisible = false;
            this.dvgSubSpecies.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgSubSpecies.Size = new System.Drawing.Size(190, 64);
            this.dvgSubSpecies.TabIndex = 1;
            // 
            // colSubName
            // 
            this.colSubName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colSubName.Name = "colSubName";
            // 
            // btnNewSub
            // 
            this.btnNewSub.BackColor = System.Drawing.Color.Transparent;
            this.btnNewSub.DefaultImage = null;
            this.btnNewSub.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnNewSub.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnNewSub.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNewSub.ForeColor = System.Drawing.Color.White;
            this.btnNewSub.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnNewSub.Location = new System.Drawing.Point(198, 0);
            this.btnNewSub.Name = "btnNewSub";
            this.btnNewSub.PushedDown = false;
            this.btnNewSub.Repeat = false;
            this.btnNewSub.Size = new System.Drawing.Size(92, 30);
            this.btnNewSub.SubText = "";
            this.btnNewSub.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnNewSub.SubTextBottom = "";
            this.btnNewSub.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnNewSub.SubTextBottomFont = null;
            this.btnNewSub.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNewSub.TabIndex = 2;
            this.btnNewSub.Text = "New";
            this.btnNewSub.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnNewSub.Click += new System.EventHandler(this.btnNewSub_Click);
            // 
            // btnEditSub
            // 
            this.btnEditSub.BackColor = System.Drawing.Color.Transparent;
            this.btnEditSub.DefaultImage = null;
            this.btnEditSub.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnEditSub.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnEditSub.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEditSub.ForeColor = System.Drawing.Color.White;
            this.btnEditSub.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnEditSub.Location = new System.Drawing.Point(198, 32);
            this.btnEditSub.Name = "btnEditSub";
            this.btnEditSub.PushedDown = false;
            this.btnEditSub.Repeat = false;
            this.btnEditSub.Size = new System.Drawing.Size(92, 30);
            this.btnEditSub.SubText = "";
            this.btnEditSub.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnEditSub.SubTextBottom = "";
            this.btnEditSub.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnEditSub.SubTextBottomFont = null;
            this.btnEditSub.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEditSub.TabIndex = 3;
            this.btnEditSub.Text = "Edit";
            this.btnEditSub.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnEditSub.Click += new System.EventHandler(this.btnEditSub_Click);
            // 
            // btnRemoveSub
            // 
            this.btnRemoveSub.BackColor = System.Drawing.Color.Transparent;
            this.btnRemoveSub.DefaultImage = null;
            this.btnRemoveSub.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnRemoveSub.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnRemoveSub.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveSub.ForeColor = System.Drawing.Color.White;
            this.btnRemoveSub.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnRemoveSub.Location = new System.Drawing.Point(198, 64);
            this.btnRemoveSub.Name = "btnRemoveSub";
            this.btnRemoveSub.PushedDown = false;
            this.btnRemoveSub.Repeat = false;
            this.btnRemoveSub.Size = new System.Drawing.Size(92, 30);
            this.btnRemoveSub.SubText = "";
            this.btnRemoveSub.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnRemoveSub.SubTextBottom = "";
            this.btnRemoveSub.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnRemoveSub.SubTextBottomFont = null;
            this.btnRemoveSub.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveSub.TabIndex = 4;
            this.btnRemoveSub.Text = "Remove";
            this.btnRemoveSub.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnRemoveSub.Click += new System.EventHandler(this.btnRemoveSub_Click);
            // 
            // lblChoices
            // 
            this.lblChoices.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChoices.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            this.lblChoices.Location = new System.Drawing.Point(8, 104);
            this.lblChoices.Name = "lblChoices";
            this.lblChoices.Size = new System.Drawing.Size(180, 23);
            this.lblChoices.TabIndex = 23;
            this.lblChoices.Text = "CHOICES:";
            // 
            // dvgChoices
            // 
            this.dvgChoices.AllowUserToResizeRows = false;
            this.dvgChoices.ColumnHeadersVisible = false;
            this.dvgChoices.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colChoiceName });
            this.dvgChoices.Location = new System.Drawing.Point(8, 128);
            this.dvgChoices.MultiSelect = false;
            this.dvgChoices.Name = "dvgChoices";
            this.dvgChoices.RowHeadersWidth = 30;
            this.dvgChoices.Size = new System.Drawing.Size(180, 240);
            this.dvgChoices.TabIndex = 4;
            this.dvgChoices.CurrentCellChanged += new System.EventHandler(this.dvgChoices_Changed);
            this.dvgChoices.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dvgChoices_Changed);
            // 
            // colChoiceName
            // 
            this.colChoiceName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colChoiceName.Name = "colChoiceName";
            // 
            // lblOptions
            // 
            this.lblOptions.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptions.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            this.lblOptions.Location = new System.Drawing.Point(196, 104);
            this.lblOptions.Name = "lblOptions";
            this.lblOptions.Size = new System.Drawing.Size(180, 23);
            this.lblOptions.TabIndex = 24;
            this.lblOptions.Text = "OPTIONS:";
            // 
            // dvgOptions
            // 
            this.dvgOptions.AllowUserToResizeRows = false;
            this.dvgOptions.ColumnHeadersVisible = false;
            this.dvgOptions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colOptionName });
            this.dvgOptions.Location = new System.Drawing.Point(196, 128);
            this.dvgOptions.MultiSelect = false;
            this.dvgOptions.Name = "dvgOptions";
            this.dvgOptions.RowHeadersWidth = 30;
            this.dvgOptions.Size = new System.Drawing.Size(180, 240);
            this.dvgOptions.TabIndex = 5;
            this.dvgOptions.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvgOptions_CellClick);
            this.dvgOptions.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvgOptions_Changed);
            this.dvgOptions.CurrentCellChanged += new System.EventHandler(this.dvgOptions_Changed);
            this.dvgOptions.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dvgOptions_Changed);
            // 
            // colOptionName
            // 
            this.colOptionName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colOptionName.Name = "colOptionName";
            // 
            // lblHint
            // 
            this.lblHint.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHint.Location = new System.Drawing.Point(8, 372);
            this.lblHint.Name = "lblHint";
            this.lblHint.Size = new System.Drawing.Size(368, 56);
            this.lblHint.TabIndex = 25;
            this.lblHint.Text = "Type a name in the empty last row to add a choice or an option. Click a choice to edit its options, and an option to give it skills and talents. To remove a row, click its header at the left and press Delete.";
            // 
            // lblMods
            // 
            this.lblMods.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMods.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            this.lblMods.Location = new System.Drawing.Point(392, 104);
            this.lblMods.Name = "lblMods";
            this.lblMods.Size = new System.Drawing.Size(380, 23);
            this.lblMods.TabIndex = 26;
            this.lblMods.Text = "SKILLS AND TALENTS OF:";
            // 
            // rbSpecies
            // 
            this.rbSpecies.AutoSize = true;
            this.rbSpecies.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSpecies.Location = new System.Drawing.Point(392, 128);
            this.rbSpecies.Name = "rbSpecies";
            this.rbSpecies.TabIndex = 6;
            this.rbSpecies.Text = "the species";
            this.rbSpecies.CheckedChanged += new System.EventHandler(this.rbSpecies_CheckedChanged);
            // 
            // rbOption
            // 
            this.rbOption.AutoSize = true;
            this.rbOption.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbOption.Location = new System.Drawing.Point(500, 128);
            this.rbOption.Name = "rbOption";
            this.rbOption.TabIndex = 7;
            this.rbOption.Text = "the selected option";
            // 
            // dvgSkills
            // 
            this.dvgSkills.AllowUserToAddRows = false;
            this.dvgSkills.AllowUserToDeleteRows = false;
            this.dvgSkills.AllowUserToResizeRows = false;
            this.dvgSkills.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgSkills.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgSkills.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colSkillCheck, this.colSkillName });
            this.dvgSkills.DefaultCellStyle = checkStyle;
            this.dvgSkills.Location = new System.Drawing.Point(392, 154);
            this.dvgSkills.MultiSelect = false;
            this.dvgSkills.Name = "dvgSkills";
            this.dvgSkills.RowHeadersVisible = false;
            this.dvgSkills.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgSkills.Size = new System.Drawing.Size(186, 214);
            this.dvgSkills.TabIndex = 8;
            // 
            // colSkillCheck
            // 
            this.colSkillCheck.HeaderText = "";
            this.colSkillCheck.Name = "colSkillCheck";
            this.colSkillCheck.Width = 25;
            // 
            // colSkillName
            // 
            this.colSkillName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colSkillName.HeaderText = "Skill";
            this.colSkillName.Name = "colSkillName";
            this.colSkillName.ReadOnly = true;
            // 
            // dvgTalents
            // 
            this.dvgTalents.AllowUserToAddRows = false;
            this.dvgTalents.AllowUserToDeleteRows = false;
            this.dvgTalents.AllowUserToResizeRows = false;
            this.dvgTalents.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgTalents.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgTalents.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colTalentCheck, this.colTalentName });
            this.dvgTalents.DefaultCellStyle = checkStyle;
            this.dvgTalents.Location = new System.Drawing.Point(586, 154);
            this.dvgTalents.MultiSelect = false;
            this.dvgTalents.Name = "dvgTalents";
            this.dvgTalents.RowHeadersVisible = false;
            this.dvgTalents.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgTalents.Size = new System.Drawing.Size(186, 214);
            this.dvgTalents.TabIndex = 9;
            // 
            // colTalentCheck
            // 
            this.colTalentCheck.HeaderText = "";
            this.colTalentCheck.Name = "colTalentCheck";
            this.colTalentCheck.Width = 25;
            // 
            // colTalentName
            // 
            this.colTalentName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTalentName.HeaderText = "Talent";
            this.colTalentName.Name = "colTalentName";
            this.colTalentName.ReadOnly = true;
            // 
            // frmAddSpecies
            // 
            this.ClientSize = new System.Drawing.Size(780, 458);
            this.txtName.Location = new System.Drawing.Point(176, 8);
            this.txtName.Size = new System.Drawing.Size(226, 23);
            this.lblName.Location = new System.Drawing.Point(8, 8);
            this.lblName.Size = new System.Drawing.Size(162, 23);
            this.lblName.Text = "SPECIES NAME:";
            this.txtKey.Location = new System.Drawing.Point(176, 36);
            this.txtKey.Size = new System.Drawing.Size(133, 23);
            this.lblKey.Location = new System.Drawing.Point(8, 36);
            this.lblKey.Size = new System.Drawing.Size(162, 23);
            this.lblKey.Text = "SPECIES KEY:";
            this.lblSource.Location = new System.Drawing.Point(8, 64);
            this.lblSource.Size = new System.Drawing.Size(162, 23);
            this.cmbSource.Location = new System.Drawing.Point(176, 65);
            this.cmbSource.Size = new System.Drawing.Size(289, 25);
            this.btnCancel.Location = new System.Drawing.Point(680, 412);
            this.btnCancel.TabIndex = 11;
            this.btnAdd.Location = new System.Drawing.Point(584, 412);
            this.btnAdd.TabIndex = 10;
            this.Controls.Add(this.dvgTalents);
            this.Controls.Add(this.dvgSkills);
            this.Controls.Add(this.rbOption);
            this.Controls.Add(this.rbSpecies);
            this.Controls.Add(this.lblMods);
            this.Controls.Add(this.lblHint);
            this.Controls.Add(this.dvgOptions);
            this.Controls.Add(this.lblOptions);
            this.Controls.Add(this.dvgChoices);
            this.Controls.Add(this.lblChoices);
            this.Controls.Add(this.pnlSubSpecies);
            this.Name = "frmAddSpecies";
            this.Text = "Add or Modify Species";
            this.pnlSubSpecies.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvgSubSpecies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvgChoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvgOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvgSkills)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvgTalents)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel pnlSubSpecies;
        private System.Windows.Forms.Label lblSubSpecies;
        private System.Windows.Forms.DataGridView dvgSubSpecies;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubName;
        private ImageButton btnNewSub;
        private ImageButton btnEditSub;
        private ImageButton btnRemoveSub;
        private System.Windows.Forms.Label lblChoices;
        private System.Windows.Forms.DataGridView dvgChoices;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChoiceName;
        private System.Windows.Forms.Label lblOptions;
        private System.Windows.Forms.DataGridView dvgOptions;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOptionName;
        private System.Windows.Forms.Label lblHint;
        private System.Windows.Forms.Label lblMods;
        private System.Windows.Forms.RadioButton rbSpecies;
        private System.Windows.Forms.RadioButton rbOption;
        private System.Windows.Forms.DataGridView dvgSkills;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSkillCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSkillName;
        private System.Windows.Forms.DataGridView dvgTalents;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colTalentCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTalentName;
    }
}
