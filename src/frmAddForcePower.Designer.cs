namespace SWCharGen
{
    partial class frmAddForcePower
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label11 = new System.Windows.Forms.Label();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label4 = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.panTalents = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.nudMinRating = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbSource = new SWCharGen.SourceControl();
            this.btnCancel = new SWCharGen.ImageButton();
            this.btnAdd = new SWCharGen.ImageButton();
            this.shaTalents = new SWCharGen.ShapeControl();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinRating)).BeginInit();
            this.SuspendLayout();
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.label11.Location = new System.Drawing.Point(4, 4);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(104, 23);
            this.label11.TabIndex = 94;
            this.label11.Text = "NAME:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Skill";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 225;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.label4.Location = new System.Drawing.Point(480, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(104, 23);
            this.label4.TabIndex = 100;
            this.label4.Text = "KEY:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Location = new System.Drawing.Point(114, 5);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(199, 23);
            this.txtName.TabIndex = 0;
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.label19.Location = new System.Drawing.Point(4, -296);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(130, 23);
            this.label19.TabIndex = 93;
            this.label19.Text = "SPECIES NAME:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panTalents
            // 
            this.panTalents.AutoScroll = true;
            this.panTalents.Location = new System.Drawing.Point(12, 97);
            this.panTalents.Name = "panTalents";
            this.panTalents.Size = new System.Drawing.Size(848, 376);
            this.panTalents.TabIndex = 97;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.label2.Location = new System.Drawing.Point(9, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 23);
            this.label2.TabIndex = 96;
            this.label2.Text = "ABILITIES:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtKey
            // 
            this.txtKey.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtKey.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKey.Location = new System.Drawing.Point(590, 5);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(152, 23);
            this.txtKey.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.label1.Location = new System.Drawing.Point(480, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 40);
            this.label1.TabIndex = 101;
            this.label1.Text = "MIN FORCE RATING:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudMinRating
            // 
            this.nudMinRating.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudMinRating.Location = new System.Drawing.Point(590, 39);
            this.nudMinRating.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMinRating.Name = "nudMinRating";
            this.nudMinRating.Size = new System.Drawing.Size(36, 23);
            this.nudMinRating.TabIndex = 3;
            this.nudMinRating.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.label3.Location = new System.Drawing.Point(4, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 23);
            this.label3.TabIndex = 104;
            this.label3.Text = "SOURCE:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbSource
            // 
            this.cmbSource.Location = new System.Drawing.Point(114, 37);
            this.cmbSource.Name = "cmbSource";
            this.cmbSource.Size = new System.Drawing.Size(324, 25);
            this.cmbSource.TabIndex = 1;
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
            this.btnCancel.Location = new System.Drawing.Point(447, 487);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PushedDown = false;
            this.btnCancel.Repeat = false;
            this.btnCancel.Size = new System.Drawing.Size(90, 38);
            this.btnCancel.SubText = "";
            this.btnCancel.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnCancel.SubTextBottom = "";
            this.btnCancel.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnCancel.SubTextBottomFont = null;
            this.btnCancel.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.TabIndex = 5;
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
            this.btnAdd.Location = new System.Drawing.Point(338, 487);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PushedDown = false;
            this.btnAdd.Repeat = false;
            this.btnAdd.Size = new System.Drawing.Size(90, 38);
            this.btnAdd.SubText = "";
            this.btnAdd.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnAdd.SubTextBottom = "";
            this.btnAdd.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnAdd.SubTextBottomFont = null;
            this.btnAdd.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "Add";
            this.btnAdd.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // shaTalents
            // 
            this.shaTalents.BackColor = System.Drawing.Color.Transparent;
            this.shaTalents.BorderWidth = 4;
            this.shaTalents.DoubleClick = true;
            this.shaTalents.FillColor = System.Drawing.Color.Transparent;
            this.shaTalents.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.shaTalents.Location = new System.Drawing.Point(8, 92);
            this.shaTalents.Name = "shaTalents";
            this.shaTalents.ShapeType = SWCharGen.ShapeControl.Shapes.Rectangle;
            this.shaTalents.Size = new System.Drawing.Size(857, 386);
            this.shaTalents.TabIndex = 105;
            this.shaTalents.Text = "shapeControl1";
            this.shaTalents.UseFill = true;
            // 
            // frmAddForcePower
            // 
            this.AcceptButton = this.btnAdd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(874, 535);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.cmbSource);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.nudMinRating);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.panTalents);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtKey);
            this.Controls.Add(this.shaTalents);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddForcePower";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add or Modify Force Power";
            ((System.ComponentModel.ISupportInitialize)(this.nudMinRating)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panTalents;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtKey;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nudMinRating;
        private System.Windows.Forms.Label label3;
        private SourceControl cmbSource;
        private ImageButton btnCancel;
        private ImageButton btnAdd;
        private ShapeControl shaTalents;
    }
}
