namespace SWCharGen
{
    partial class ctlCategories
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlCategories));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cmbCat = new System.Windows.Forms.ComboBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.dvgCategories = new System.Windows.Forms.DataGridView();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnRemove = new SWCharGen.ImageButton();
            this.btnAdd = new SWCharGen.ImageButton();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvgCategories)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbCat
            // 
            this.cmbCat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbCat.Font = new System.Drawing.Font("Candara", 9.75F);
            this.cmbCat.FormattingEnabled = true;
            this.cmbCat.Location = new System.Drawing.Point(8, 32);
            this.cmbCat.Name = "cmbCat";
            this.cmbCat.Size = new System.Drawing.Size(180, 23);
            this.cmbCat.TabIndex = 76;
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblTitle.Location = new System.Drawing.Point(8, 4);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(184, 23);
            this.lblTitle.TabIndex = 77;
            this.lblTitle.Text = "CATEGORIES:";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel9
            // 
            this.panel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel9.BackgroundImage")));
            this.panel9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel9.Controls.Add(this.dvgCategories);
            this.panel9.Location = new System.Drawing.Point(8, 60);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(264, 144);
            this.panel9.TabIndex = 78;
            // 
            // dvgCategories
            // 
            this.dvgCategories.AllowUserToAddRows = false;
            this.dvgCategories.AllowUserToDeleteRows = false;
            this.dvgCategories.AllowUserToResizeColumns = false;
            this.dvgCategories.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.dvgCategories.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvgCategories.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dvgCategories.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgCategories.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgCategories.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgCategories.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvgCategories.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgCategories.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column2});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Candara", 9.75F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvgCategories.DefaultCellStyle = dataGridViewCellStyle3;
            this.dvgCategories.EnableHeadersVisualStyles = false;
            this.dvgCategories.Location = new System.Drawing.Point(20, 14);
            this.dvgCategories.MultiSelect = false;
            this.dvgCategories.Name = "dvgCategories";
            this.dvgCategories.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgCategories.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dvgCategories.RowHeadersVisible = false;
            this.dvgCategories.RowTemplate.Height = 25;
            this.dvgCategories.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgCategories.ShowEditingIcon = false;
            this.dvgCategories.Size = new System.Drawing.Size(224, 114);
            this.dvgCategories.TabIndex = 0;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Category";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 200;
            // 
            // btnRemove
            // 
            this.btnRemove.BackColor = System.Drawing.Color.Transparent;
            this.btnRemove.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnRemove.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnRemove.ForeColor = System.Drawing.Color.White;
            this.btnRemove.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
            this.btnRemove.Location = new System.Drawing.Point(196, 32);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.PushedDown = false;
            this.btnRemove.Repeat = false;
            this.btnRemove.Size = new System.Drawing.Size(76, 24);
            this.btnRemove.SubText = "";
            this.btnRemove.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnRemove.SubTextBottom = "";
            this.btnRemove.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnRemove.SubTextBottomFont = null;
            this.btnRemove.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnRemove.TabIndex = 80;
            this.btnRemove.Text = "Remove";
            this.btnRemove.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnAdd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
            this.btnAdd.Location = new System.Drawing.Point(196, 4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PushedDown = false;
            this.btnAdd.Repeat = false;
            this.btnAdd.Size = new System.Drawing.Size(76, 24);
            this.btnAdd.SubText = "";
            this.btnAdd.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnAdd.SubTextBottom = "";
            this.btnAdd.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnAdd.SubTextBottomFont = null;
            this.btnAdd.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnAdd.TabIndex = 79;
            this.btnAdd.Text = "Add";
            this.btnAdd.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // ctlCategories
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.cmbCat);
            this.Controls.Add(this.lblTitle);
            this.Name = "ctlCategories";
            this.Size = new System.Drawing.Size(280, 213);
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvgCategories)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cmbCat;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.DataGridView dvgCategories;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private ImageButton btnRemove;
        private ImageButton btnAdd;
    }
}
