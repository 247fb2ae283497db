namespace SWCharGen
{
    partial class frmAddVehicle
    {
        private void InitializeComponent()
        {
            this.ctlWeapons = new SWCharGenCtlLib.ctlInnateWeapons();
            this.SuspendLayout();
            // 
            // ctlWeapons
            // 
            this.ctlWeapons.ForVehicle = true;
            this.ctlWeapons.Location = new System.Drawing.Point(292, 128);
            this.ctlWeapons.Name = "ctlWeapons";
            this.ctlWeapons.Size = new System.Drawing.Size(272, 208);
            this.ctlWeapons.TabIndex = 5;
            this.ctlWeapons.Title = "VEHICLE WEAPONS:";
            // 
            // frmAddVehicle
            // 
            this.ClientSize = new System.Drawing.Size(572, 390);
            this.Controls.Add(this.ctlWeapons);
            this.lblName.Text = "VEHICLE NAME:";
            this.lblKey.Text = "VEHICLE KEY:";
            this.Name = "frmAddVehicle";
            this.Text = "Add or Modify Vehicle";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private SWCharGenCtlLib.ctlInnateWeapons ctlWeapons;
    }
}
