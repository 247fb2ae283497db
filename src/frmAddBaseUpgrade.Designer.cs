namespace SWCharGen
{
    partial class frmAddBaseUpgrade
    {
        private void InitializeComponent()
        {
            this.lblOptions = new System.Windows.Forms.Label();
            this.txtOption = new System.Windows.Forms.TextBox();
            this.btnAddOption = new ImageButton();
            this.lstOptions = new System.Windows.Forms.ListBox();
            this.btnRemoveOption = new ImageButton();
            this.SuspendLayout();
            // 
            // lblOptions
            // 
            this.lblOptions.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptions.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            this.lblOptions.Location = new System.Drawing.Point(4, 96);
            this.lblOptions.Name = "lblOptions";
            this.lblOptions.Size = new System.Drawing.Size(94, 23);
            this.lblOptions.Text = "OPTIONS:";
            this.lblOptions.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOption
            // 
            this.txtOption.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOption.Location = new System.Drawing.Point(104, 96);
            this.txtOption.Name = "txtOption";
            this.txtOption.Size = new System.Drawing.Size(216, 23);
            this.txtOption.TabIndex = 3;
            // 
            // btnAddOption
            // 
            this.btnAddOption.BackColor = System.Drawing.Color.Transparent;
            this.btnAddOption.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnAddOption.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAddOption.ForeColor = System.Drawing.Color.White;
            this.btnAddOption.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
            this.btnAddOption.Location = new System.Drawing.Point(328, 96);
            this.btnAddOption.Name = "btnAddOption";
            this.btnAddOption.Size = new System.Drawing.Size(76, 24);
            this.btnAddOption.TabIndex = 4;
            this.btnAddOption.Text = "Add";
            this.btnAddOption.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnAddOption.Click += new System.EventHandler(this.btnAddOption_Click);
            // 
            // lstOptions
            // 
            this.lstOptions.DisplayMember = "Name";
            this.lstOptions.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstOptions.IntegralHeight = false;
            this.lstOptions.Location = new System.Drawing.Point(104, 126);
            this.lstOptions.Name = "lstOptions";
            this.lstOptions.Size = new System.Drawing.Size(216, 100);
            this.lstOptions.TabIndex = 5;
            // 
            // btnRemoveOption
            // 
            this.btnRemoveOption.BackColor = System.Drawing.Color.Transparent;
            this.btnRemoveOption.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnRemoveOption.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnRemoveOption.ForeColor = System.Drawing.Color.White;
            this.btnRemoveOption.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
            this.btnRemoveOption.Location = new System.Drawing.Point(328, 126);
            this.btnRemoveOption.Name = "btnRemoveOption";
            this.btnRemoveOption.Size = new System.Drawing.Size(76, 24);
            this.btnRemoveOption.TabIndex = 6;
            this.btnRemoveOption.Text = "Remove";
            this.btnRemoveOption.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnRemoveOption.Click += new System.EventHandler(this.btnRemoveOption_Click);
            // 
            // btnAdd, btnCancel
            // 
            this.btnAdd.Location = new System.Drawing.Point(114, 236);
            this.btnCancel.Location = new System.Drawing.Point(210, 236);
            // 
            // frmAddBaseUpgrade
            // 
            this.ClientSize = new System.Drawing.Size(416, 281);
            this.Controls.Add(this.btnRemoveOption);
            this.Controls.Add(this.lstOptions);
            this.Controls.Add(this.btnAddOption);
            this.Controls.Add(this.txtOption);
            this.Controls.Add(this.lblOptions);
            this.Name = "frmAddBaseUpgrade";
            this.Text = "Add or Modify Base Upgrade";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblOptions;
        private System.Windows.Forms.TextBox txtOption;
        private ImageButton btnAddOption;
        private System.Windows.Forms.ListBox lstOptions;
        private ImageButton btnRemoveOption;
    }
}
