using System.Drawing;
using System.Resources;

namespace SWCharGen.Properties
{
    /// <summary>
    /// The program's resources. The button art is missing, so each image is a blank placeholder;
    /// the help text comes from Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static readonly ResourceManager resourceMan = new ResourceManager("SWCharGen.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap GreenButton
        {
            get { return new Bitmap(1, 1); }
        }

        internal static Bitmap GreenButtonDefault
        {
            get { return new Bitmap(1, 1); }
        }

        internal static Bitmap GreenButtonThin
        {
            get { return new Bitmap(1, 1); }
        }

        /// <summary>
        /// The help shown beside the description: each markup code is a link that pastes it.
        /// </summary>
        internal static string HelpText
        {
            get { return resourceMan.GetString("HelpText"); }
        }
    }
}
