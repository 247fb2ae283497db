using System.Drawing;
using System.Windows.Forms;

namespace SWCharGenCtlLib
{
    /// <summary>
    /// The program's colours: light parchment behind everything, white where the user types or
    /// reads lists. Labels, check boxes and shapes take their container's colour; image buttons
    /// keep their own.
    /// </summary>
    public static class Skins
    {
        private static readonly Color parchment = Color.FromArgb(243, 236, 216);

        /// <summary>
        /// Colours c and, recursively, all its child controls.
        /// </summary>
        public static void SetControlColor(Control c)
        {
            // UpDownBase is a container too, so the input controls are tested first.
            if (c is TextBoxBase || c is ComboBox || c is ListBox || c is UpDownBase)
                c.BackColor = Color.White;
            else if (c is DataGridView)
                ((DataGridView)c).BackgroundColor = Color.White;
            else if (c is ScrollableControl)
                c.BackColor = parchment;
            foreach (Control child in c.Controls)
            {
                SetControlColor(child);
            }
        }
    }
}
