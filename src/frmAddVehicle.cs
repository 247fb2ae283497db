using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// The armor editor with the vehicle's weapons added.
    /// </summary>
    public partial class frmAddVehicle : frmAddArmor
    {
        public frmAddVehicle()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the form modally and returns a new Vehicle built from the fields, or null if the
        /// user cancelled. The existing item is never changed.
        /// </summary>
        public Vehicle GetVehicle(CharData myData, IWin32Window parent, string newKey = "", Vehicle existingVehicle = null)
        {
            // ctlInnateWeapons edits weapon keys; each VehicleWeapon names one by WeapKey.
            ctlWeapons.Initialize(myData, existingVehicle == null ? null : existingVehicle.VehicleWeapons.Select(vw => vw.WeapKey).ToList());

            Vehicle vehicle = Edit(myData, parent, newKey, existingVehicle, myData.Vehicles, "Vehicle");

            if (vehicle == null)
                return null;

            vehicle.VehicleWeapons = ctlWeapons.NewWeaponModifiers.Select(key => new VehicleWeapon { WeapKey = key }).ToList();
            return vehicle;
        }
    }
}
