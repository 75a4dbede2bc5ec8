// Stand-in for the enumerations of the vendor namespace Infragistics.UltraChart.Shared.Styles (Infragistics control suite):
// only the enumerations and members that the files of src/ name, written from those callers.
namespace Infragistics.UltraChart.Shared.Styles
{
    public enum AxisItemLabelFormat { DataValue, ItemLabel, Normal }
    public enum LegendLocation { Right }
    public enum TextOrientation { Horizontal, VerticalLeftFacing, VerticalRightFacing }
}
