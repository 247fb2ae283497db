using System;
using System.Drawing;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// A button drawn as its Image stretched over its bounds, with its Text in the middle, an
    /// optional SubText line above and an optional SubTextBottom line below. It works as a form's
    /// AcceptButton or CancelButton: a click sets the form's DialogResult, as a Button does.
    /// </summary>
    public class ImageButton : Control, IButtonControl
    {
        private Image image;
        private bool pushedDown;
        private bool pressed;
        private bool isDefault;

        public ImageButton()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            // Two quick clicks are two clicks, as on a Button.
            SetStyle(ControlStyles.StandardDoubleClick, false);
        }

        public Image Image
        {
            get { return image; }
            set { image = value; Invalidate(); }
        }

        /// <summary>
        /// Drawn instead of Image while the button is its form's default button; null keeps Image.
        /// </summary>
        public Image DefaultImage { get; set; }

        public Color DisabledForeColor { get; set; } = Color.Silver;

        /// <summary>
        /// Stored only: no button of the program repeats its click while held.
        /// </summary>
        public bool Repeat { get; set; }

        public string SubText { get; set; } = "";
        public string SubTextBottom { get; set; } = "";
        public Font SubTextFont { get; set; }
        public Font SubTextBottomFont { get; set; }
        public StringAlignment TextAlign { get; set; } = StringAlignment.Center;
        public StringAlignment SubTextAlign { get; set; }
        public StringAlignment SubTextBottomAlign { get; set; }

        /// <summary>
        /// Shows the button held down, as the main window does with the current category's button.
        /// </summary>
        public bool PushedDown
        {
            get { return pushedDown; }
            set { pushedDown = value; Invalidate(); }
        }

        public DialogResult DialogResult { get; set; }

        public void NotifyDefault(bool value)
        {
            isDefault = value;
            Invalidate();
        }

        public void PerformClick()
        {
            if (CanSelect)
                OnClick(EventArgs.Empty);
        }

        protected override void OnClick(EventArgs e)
        {
            Form form = FindForm();
            if (form != null)
                form.DialogResult = DialogResult;
            base.OnClick(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            pressed = e.Button == MouseButtons.Left;
            Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            pressed = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            Invalidate();
            base.OnTextChanged(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            Invalidate();
            base.OnEnabledChanged(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            bool down = pushedDown || pressed;
            // A plain green face under the art, which is all that shows while the art is a blank
            // placeholder; held down, it is darker and framed.
            using (SolidBrush face = new SolidBrush(down ? Color.FromArgb(22, 58, 36) : Color.FromArgb(46, 100, 64)))
            {
                g.FillRectangle(face, ClientRectangle);
            }
            Image img = isDefault && DefaultImage != null ? DefaultImage : image;
            if (img != null)
                g.DrawImage(img, ClientRectangle);
            if (down)
            {
                g.DrawRectangle(Pens.Black, 0, 0, Width - 1, Height - 1);
                g.DrawRectangle(Pens.Gold, 1, 1, Width - 3, Height - 3);
            }
            Color color = Enabled ? ForeColor : DisabledForeColor;
            DrawLine(g, SubText, SubTextFont, SubTextAlign, StringAlignment.Near, color);
            DrawLine(g, Text, Font, TextAlign, StringAlignment.Center, color);
            DrawLine(g, SubTextBottom, SubTextBottomFont ?? SubTextFont, SubTextBottomAlign, StringAlignment.Far, color);
        }

        private void DrawLine(Graphics g, string text, Font font, StringAlignment align, StringAlignment lineAlign, Color color)
        {
            if (string.IsNullOrEmpty(text))
                return;
            Rectangle r = ClientRectangle;
            r.Inflate(-3, -2);
            using (StringFormat sf = new StringFormat { Alignment = align, LineAlignment = lineAlign })
            using (SolidBrush brush = new SolidBrush(color))
            {
                g.DrawString(text, font ?? Font, brush, r, sf);
            }
        }
    }
}
