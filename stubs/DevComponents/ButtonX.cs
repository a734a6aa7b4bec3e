// Stand-in for the DotNetBar control suite, written from the project's callers.
//
// ButtonX is an ordinary WinForms button that also keeps the DotNetBar look settings the
// designer code assigns.

using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A push button. Shown as a standard <see cref="Button"/>.</summary>
    public class ButtonX : Button
    {
        /// <summary>The overall look of the button. Kept but not drawn.</summary>
        public eDotNetBarStyle Style { get; set; }

        /// <summary>The colour table the button is painted with. Kept but not drawn.</summary>
        public eButtonColor ColorTable { get; set; }
    }
}
