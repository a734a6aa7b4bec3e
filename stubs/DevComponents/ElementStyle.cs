// Stand-in for the DotNetBar control suite, written from the project's callers.
//
// The style object behind GroupPanel.Style, StyleMouseDown, StyleMouseOver and
// CheckBoxX.BackgroundStyle. It only keeps the values it is given; apart from BorderColor and
// TextAlignment (which GroupPanel uses when painting) nothing reads them.

using System.Drawing;

namespace DevComponents.DotNetBar
{
    /// <summary>A set of visual settings (colours, borders, corners, text placement) for an element.</summary>
    public class ElementStyle
    {
        /// <summary>The background colour, or the first colour of a gradient.</summary>
        public Color BackColor { get; set; } = Color.Empty;

        /// <summary>The second colour of the background gradient.</summary>
        public Color BackColor2 { get; set; } = Color.Empty;

        /// <summary>The angle of the background gradient, in degrees.</summary>
        public int BackColorGradientAngle { get; set; }

        /// <summary>How the bottom border is drawn.</summary>
        public eStyleBorderType BorderBottom { get; set; }

        /// <summary>The width of the bottom border, in pixels.</summary>
        public int BorderBottomWidth { get; set; }

        /// <summary>How the left border is drawn.</summary>
        public eStyleBorderType BorderLeft { get; set; }

        /// <summary>The width of the left border, in pixels.</summary>
        public int BorderLeftWidth { get; set; }

        /// <summary>How the right border is drawn.</summary>
        public eStyleBorderType BorderRight { get; set; }

        /// <summary>The width of the right border, in pixels.</summary>
        public int BorderRightWidth { get; set; }

        /// <summary>How the top border is drawn.</summary>
        public eStyleBorderType BorderTop { get; set; }

        /// <summary>The width of the top border, in pixels.</summary>
        public int BorderTopWidth { get; set; }

        /// <summary>The border colour; <see cref="Color.Empty"/> means a default colour.</summary>
        public Color BorderColor { get; set; } = Color.Empty;

        /// <summary>The colour-scheme entry the border colour is taken from.</summary>
        public eColorSchemePart BorderColorSchemePart { get; set; }

        /// <summary>The diameter of rounded corners, in pixels.</summary>
        public int CornerDiameter { get; set; }

        /// <summary>The shape of the corners.</summary>
        public eCornerType CornerType { get; set; }

        /// <summary>The horizontal placement of text.</summary>
        public eStyleTextAlignment TextAlignment { get; set; }

        /// <summary>The vertical placement of text.</summary>
        public eStyleTextAlignment TextLineAlignment { get; set; }

        /// <summary>The colour-scheme entry the text colour is taken from.</summary>
        public eColorSchemePart TextColorSchemePart { get; set; }
    }
}
