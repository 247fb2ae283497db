using System.Configuration;
using System.Drawing;

namespace SWCharGen.Properties
{
    /// <summary>
    /// The main window's bounds, kept between runs.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0, 0")]
        public Point MainFormLocation
        {
            get { return (Point)this["MainFormLocation"]; }
            set { this["MainFormLocation"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("1200, 760")]
        public Size MainFormSize
        {
            get { return (Size)this["MainFormSize"]; }
            set { this["MainFormSize"] = value; }
        }
    }
}
