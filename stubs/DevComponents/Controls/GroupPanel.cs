// Stand-in for the DotNetBar control suite, written from the project's callers.
//
// GroupPanel is a Panel with a caption and a one-pixel border. The caption is the control's
// Text, drawn in a strip along the top. DisplayRectangle leaves out the strip and the border,
// so docked children are laid out below the caption rather than over it.

using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>A panel with a caption (its <see cref="Control.Text"/>) and a border.</summary>
    public class GroupPanel : Panel
    {
        private const int BorderWidth = 1;

        private readonly ElementStyle _style = new ElementStyle();
        private readonly ElementStyle _styleMouseDown = new ElementStyle();
        private readonly ElementStyle _styleMouseOver = new ElementStyle();

        /// <summary>Creates an empty group panel with no caption.</summary>
        public GroupPanel()
        {
            // The designer code sets BackColor to Color.Transparent.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        /// <summary>The panel's normal style. Only BorderColor and TextAlignment affect drawing.</summary>
        public ElementStyle Style
        {
            get { return _style; }
        }

        /// <summary>The style used while the mouse is pressed on the panel. Kept but not drawn.</summary>
        public ElementStyle StyleMouseDown
        {
            get { return _styleMouseDown; }
        }

        /// <summary>The style used while the mouse is over the panel. Kept but not drawn.</summary>
        public ElementStyle StyleMouseOver
        {
            get { return _styleMouseOver; }
        }

        /// <summary>The colour of the area around the panel's rounded corners. Kept but not drawn.</summary>
        public Color CanvasColor { get; set; } = Color.Empty;

        /// <summary>The colour scheme the panel follows. Kept but not drawn.</summary>
        public eDotNetBarStyle ColorSchemeStyle { get; set; }

        /// <summary>The background colour used while the panel is disabled. Kept but not drawn.</summary>
        public Color DisabledBackColor { get; set; } = Color.Empty;

        /// <summary>The client area less the caption strip and the border; children are laid out in it.</summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                int top = CaptionHeight + BorderWidth;
                return new Rectangle(
                    r.X + BorderWidth,
                    r.Y + top,
                    Math.Max(0, r.Width - 2 * BorderWidth),
                    Math.Max(0, r.Height - top - BorderWidth));
            }
        }

        /// <summary>The height of the caption strip: none when there is no text.</summary>
        private int CaptionHeight
        {
            get { return string.IsNullOrEmpty(Text) ? 0 : Font.Height + 4; }
        }

        /// <summary>Repaints the caption and re-lays out the children, whose space depends on it.</summary>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
            PerformLayout();
        }

        /// <summary>The caption height follows the font, so the children are laid out again.</summary>
        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            Invalidate();
            PerformLayout();
        }

        /// <summary>Draws the border and the caption.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Rectangle client = ClientRectangle;
            if (client.Width <= 0 || client.Height <= 0)
                return;

            Color borderColor = _style.BorderColor.IsEmpty ? SystemColors.ControlDark : _style.BorderColor;
            using (Pen pen = new Pen(borderColor))
            {
                e.Graphics.DrawRectangle(pen, client.X, client.Y, client.Width - 1, client.Height - 1);

                int caption = CaptionHeight;
                if (caption > 0)
                {
                    Rectangle strip = new Rectangle(client.X + BorderWidth + 2, client.Y + BorderWidth,
                        Math.Max(0, client.Width - 2 * BorderWidth - 4), caption);
                    TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis
                        | TextFormatFlags.SingleLine
                        | (_style.TextAlignment == eStyleTextAlignment.Center
                            ? TextFormatFlags.HorizontalCenter
                            : TextFormatFlags.Left);
                    TextRenderer.DrawText(e.Graphics, Text, Font, strip, ForeColor, flags);

                    int lineY = client.Y + BorderWidth + caption - 1;
                    e.Graphics.DrawLine(pen, client.X, lineY, client.Right - 1, lineY);
                }
            }
        }
    }
}
