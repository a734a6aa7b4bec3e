// Stand-in for the DotNetBar control suite, written from the project's callers.
//
// Only the enumeration members that the EDID emulator's designer code uses are declared.

namespace DevComponents.DotNetBar
{
    /// <summary>How one side of an element's border is drawn.</summary>
    public enum eStyleBorderType
    {
        /// <summary>A solid line.</summary>
        Solid
    }

    /// <summary>The shape of an element's corners.</summary>
    public enum eCornerType
    {
        /// <summary>Square corners.</summary>
        Square,
        /// <summary>Rounded corners.</summary>
        Rounded
    }

    /// <summary>Where text sits along one axis of an element.</summary>
    public enum eStyleTextAlignment
    {
        /// <summary>At the start (left or top).</summary>
        Near,
        /// <summary>In the middle.</summary>
        Center
    }

    /// <summary>A named colour of the colour scheme.</summary>
    public enum eColorSchemePart
    {
        /// <summary>The border colour of docked bars.</summary>
        BarDockedBorder,
        /// <summary>The text colour of docked bars.</summary>
        BarDockedText,
        /// <summary>The border colour of panels.</summary>
        PanelBorder,
        /// <summary>The text colour of panels.</summary>
        PanelText
    }

    /// <summary>The overall look a control takes.</summary>
    public enum eDotNetBarStyle
    {
        /// <summary>The Office 2007 look.</summary>
        Office2007,
        /// <summary>Whatever look the application's style manager sets.</summary>
        StyleManagerControlled
    }

    /// <summary>The colour table a <see cref="ButtonX"/> is painted with.</summary>
    public enum eButtonColor
    {
        /// <summary>Orange, with a background.</summary>
        OrangeWithBackground
    }
}
