// Stand-in for the enumerations of the vendor namespace Infragistics.Win (Infragistics control suite):
// only the enumerations and members that the files of src/ name, written from those callers.
namespace Infragistics.Win
{
    public enum Alpha { UseAlphaLevel }
    public enum AutoCompleteMode { Append }
    public enum BackHatchStyle { VerticalLight75Percent }
    public enum ButtonDisplayStyle { Always, Never }
    public enum DefaultableBoolean { Default, False, True }
    public enum DropDownStyle { Default, DropDown, DropDownList }
    public enum EmbeddableElementDisplayStyle { Default, FlatBorder, FlatBorderless, Office2003, Office2007, OfficeXP, Standard, StandardAlt2007, VisualStudio2005, WindowsVista }
    public enum GradientAlignment { Container, Element }
    /// <summary>
    /// GradientStyle lacks members the library has, such as BackwardDiagonal and Circular.
    /// </summary>
    public enum GradientStyle { Default, Elliptical, ForwardDiagonal, Horizontal, HorizontalBump, None, Vertical, VerticalBump }
    public enum HAlign { Default, Center, Left, Right }
    public enum HeaderStyle { Standard, WindowsXPCommand }
    public enum ScaleImage { OnlyWhenNeeded }
    public enum TextTrimming { EllipsisCharacter }
    public enum UIElementBorderStyle { Default, Dashed, Dotted, Etched, InsetSoft, None, RaisedSoft, Solid }
    public enum UIElementButtonStyle { Default, Flat, FlatBorderless, Office2003ToolbarButton, Office2007RibbonButton, OfficeXPToolbarButton, PopupSoftBorderless, VisualStudio2005Button, WindowsVista, WindowsVistaButton, WindowsVistaTaskbar, WindowsXPToolbarButton }
    public enum VAlign { Default, Bottom, Middle, Top }
    public enum ValueListDisplayStyle { DisplayTextAndPicture }
    public enum ValueListSortStyle { None, Ascending, Descending }
}
