// Stand-in for the DotNetBar control suite, written from the project's callers.
//
// CheckBoxX is an ordinary WinForms check box that also keeps the DotNetBar settings the
// designer code assigns. TextColor is the check box's ForeColor.

using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>A check box. Shown as a standard <see cref="CheckBox"/>.</summary>
    public class CheckBoxX : CheckBox
    {
        private readonly ElementStyle _backgroundStyle = new ElementStyle();
        private bool _focusCuesEnabled = true;

        /// <summary>The style of the check box's background. Kept but not drawn.</summary>
        public ElementStyle BackgroundStyle
        {
            get { return _backgroundStyle; }
        }

        /// <summary>The colour of the text; the same as <see cref="Control.ForeColor"/>.</summary>
        public Color TextColor
        {
            get { return ForeColor; }
            set { ForeColor = value; }
        }

        /// <summary>Whether a focus rectangle is drawn when the check box has the focus.</summary>
        public bool FocusCuesEnabled
        {
            get { return _focusCuesEnabled; }
            set
            {
                _focusCuesEnabled = value;
                Invalidate();
            }
        }

        /// <summary>No focus cues when <see cref="FocusCuesEnabled"/> is false.</summary>
        protected override bool ShowFocusCues
        {
            get { return _focusCuesEnabled && base.ShowFocusCues; }
        }
    }
}
