// Stand-in for the enumerations of the vendor namespace Infragistics.Win.UltraWinExplorerBar (Infragistics control suite):
// only the enumerations and members that the files of src/ name, written from those callers.
namespace Infragistics.Win.UltraWinExplorerBar
{
    public enum GroupStyle { LargeImagesWithText, SmallImagesWithText }
    public enum UltraExplorerBarStyle { OutlookNavigationPane }
    public enum UltraExplorerBarViewStyle { Office2003 }
}
