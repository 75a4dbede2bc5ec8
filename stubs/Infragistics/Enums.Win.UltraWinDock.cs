// Stand-in for the enumerations of the vendor namespace Infragistics.Win.UltraWinDock (Infragistics control suite):
// only the enumerations and members that the files of src/ name, written from those callers.
namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation { Floating, DockedBottom, DockedRight }
    public enum DockedState { Docked, Floating }
}
