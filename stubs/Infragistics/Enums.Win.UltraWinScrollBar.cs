// Stand-in for the enumerations of the vendor namespace Infragistics.Win.UltraWinScrollBar (Infragistics control suite):
// only the enumerations and members that the files of src/ name, written from those callers.
namespace Infragistics.Win.UltraWinScrollBar
{
    public enum ScrollBarArrowStyle { NextPrevious }
}
