// Stand-in for the enumerations of the vendor namespace Infragistics.Win.UltraWinTabControl (Infragistics control suite):
// only the enumerations and members that the files of src/ name, written from those callers.
namespace Infragistics.Win.UltraWinTabControl
{
    public enum UltraTabControlAction { GoNextTab, GoPrevTab, SelectNextTab, SelectPreviousTab }
    public enum UltraTabControlStyle { Default, Flat, Office2003, Office2007Ribbon, PropertyPage, PropertyPage2003, VisualStudio, VisualStudio2005, WindowsXPCommand, Wizard }
    public enum ViewStyle { Default, Office2003 }
}
