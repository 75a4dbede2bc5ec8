// Stand-in for the enumerations of the vendor namespace Infragistics.Win.UltraWinMaskedEdit (Infragistics control suite):
// only the enumerations and members that the files of src/ name, written from those callers.
namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum EditAsType { AlwaysUpperCase, UpperCase }
    public enum MaskMode { Raw, IncludeBoth, IncludeLiterals }
}
