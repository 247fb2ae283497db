using System.Drawing;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// A filled and bordered shape: the frames and the clickable links of the ability trees.
    /// </summary>
    public class ShapeControl : Control
    {
        /// <summary>
        /// Rectangle and rectangle are the same shape: the forms use both spellings.
        /// </summary>
        public enum Shapes { Rectangle, rectangle }

        public ShapeControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public Shapes ShapeType { get; set; }
        public Color FillColor { get; set; } = Color.Transparent;
        public int BorderWidth { get; set; } = 1;
        public bool UseFill { get; set; } = true;

        /// <summary>
        /// Stored only; it hides the DoubleClick event, which no one handles on a shape.
        /// </summary>
        public new bool DoubleClick { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (UseFill)
            {
                using (SolidBrush fill = new SolidBrush(FillColor))
                {
                    e.Graphics.FillRectangle(fill, ClientRectangle);
                }
            }
            if (BorderWidth > 0)
            {
                // The pen is centred on the line, so the line is moved in by half its width.
                using (Pen pen = new Pen(ForeColor, BorderWidth))
                {
                    e.Graphics.DrawRectangle(pen, BorderWidth / 2, BorderWidth / 2, Width - BorderWidth, Height - BorderWidth);
                }
            }
        }
    }
}
