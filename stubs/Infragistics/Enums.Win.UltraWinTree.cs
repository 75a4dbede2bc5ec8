// Stand-in for the enumerations of the vendor namespace Infragistics.Win.UltraWinTree (Infragistics control suite):
// only the enumerations and members that the files of src/ name, written from those callers.
namespace Infragistics.Win.UltraWinTree
{
    public enum NodeConnectorStyle { None, SolidLine }
    public enum NodeDoubleClickAction { ToggleExpansion }
    public enum Scrollbar { Show, WhenNeeded }
    public enum SelectType { None }
    public enum ShowExpansionIndicator { Never }
}
