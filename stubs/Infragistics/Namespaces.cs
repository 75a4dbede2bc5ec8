// Stand-in for vendor namespaces of the Infragistics control suite that files of src/ name only
// in using lines (Infragistics.Shared, Infragistics.Win.UltraWinToolTip,
// Infragistics.Win.UltraWinDataSource), the scroll bar looks (Infragistics.Win.UltraWinScrollBar), plus the splitter (Infragistics.Win.Misc.UltraSplitter,
// a Windows Forms Splitter) and the grid's CheckBoxState (a check box's three states).
namespace Infragistics.Shared { internal static class NamespaceHolder { } }
namespace Infragistics.Win.UltraWinToolTip { internal static class NamespaceHolder { } }
namespace Infragistics.Win.UltraWinDataSource { internal static class NamespaceHolder { } }

namespace Infragistics.Win.Misc
{
    public class UltraSplitter : System.Windows.Forms.Splitter
    {
        public int RestoreExtent { get; set; }
    }
}

namespace Infragistics.Win.UltraWinGrid
{
    public enum CheckBoxState { Unchecked, Checked, Indeterminate }
}

namespace Infragistics.Win.UltraWinScrollBar
{
    /// <summary>Looks of a scroll bar: stored.</summary>
    public class ScrollBarLook
    {
        public ScrollBarArrowStyle ScrollBarArrowStyle { get; set; }
    }
}
