// Stand-in for the enumerations of the vendor namespace Infragistics.Win.UltraWinEditors (Infragistics control suite):
// only the enumerations and members that the files of src/ name, written from those callers.
namespace Infragistics.Win.UltraWinEditors
{
    public enum NumericType { Integer, Decimal, Double }
}
