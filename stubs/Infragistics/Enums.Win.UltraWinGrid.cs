// Stand-in for the enumerations of the vendor namespace Infragistics.Win.UltraWinGrid (Infragistics control suite):
// only the enumerations and members that the files of src/ name, written from those callers.
namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// These enumerations hold only some of the library's members and list them in name order, so
    /// their numeric values need not match Infragistics'.
    /// </summary>
    public enum Activation { AllowEdit, ActivateOnly, Disabled, NoEdit }
    public enum AddNewBoxStyle { Compact }
    public enum AllowAddNew { Default, FixedAddRowOnBottom, FixedAddRowOnTop, No, TemplateOnBottom, TemplateOnTop, TemplateOnTopWithTabRepeat, Yes }
    public enum AllowMultiCellOperation { All }
    public enum AutoFitStyle { None, ResizeAllColumns }
    public enum CardStyle { Compact, StandardLabels }
    public enum Case { Unknown, Upper }
    public enum CellClickAction { Default, CellSelect, Edit, EditAndSelectText, RowSelect }
    public enum CellDisplayStyle { FormattedText }
    public enum ColumnAutoSizeMode { AllRowsInBand, None, SiblingRowsOnly, VisibleRows }
    public enum ColumnStyle { Default, Button, CheckBox, Color, DropDown, DropDownList, DropDownValidate, Edit, EditButton, TextUneditable }
    public enum ComboEventIds { InitializeLayout, RowSelected, ValueChanged }
    public enum ErrorType { Data }
    public enum EventGroups { AllEvents }
    public enum FilterComparisionOperator { Equals, Like }
    public enum GridEventIds { AfterCellActivate, AfterCellCancelUpdate, AfterCellUpdate, AfterEnterEditMode, AfterExitEditMode, AfterRowActivate, AfterRowDeactivate, AfterRowFilterChanged, AfterRowInsert, AfterRowUpdate, AfterRowsDeleted, AfterSelectChange, BeforeCellActivate, BeforeCellContentsDeleted, BeforeCellDeactivate, BeforeCellUpdate, BeforeEnterEditMode, BeforeExitEditMode, BeforeRowActivate, BeforeRowCancelUpdate, BeforeRowDeactivate, BeforeRowDeleted, BeforeRowInsert, BeforeRowUpdate, BeforeRowsDeleted, CellChange, CellDataError, CellListSelect, ClickCell, ClickCellButton, DoubleClickCell, DoubleClickRow, Error, InitializeLayout, InitializeRow, RowUpdating }
    public enum GridRowType { DataRow, GroupByRow }
    public enum GroupByBoxStyle { Compact }
    public enum HeaderClickAction { Default, ExternalSortMulti, Select, SortMulti, SortMultiFilter, SortSingle }
    public enum RowFilterMode { AllRowsInBand }
    public enum RowLayoutColumnInfoContext { Column }
    public enum RowLayoutLabelStyle { WithCellData }
    public enum RowLayoutSizing { Horizontal, Vertical }
    public enum RowLayoutStyle { None, ColumnLayout, GroupLayout }
    public enum RowSizing { AutoFree }
    public enum ScrollBounds { ScrollToFill }
    public enum ScrollStyle { Default, Immediate }
    public enum SelectType { Default, Extended, None, Single }
    public enum ShowExpansionIndicator { Never }
    public enum SortIndicator { None, Ascending, Descending }
    /// <summary>
    /// The library's SummaryType also has Average, Minimum and Maximum, which are missing here.
    /// </summary>
    public enum SummaryType { Count, Sum }
    public enum TabNavigation { NextCell, NextControl }
    public enum TipStyle { Default, Hide, Show }
    public enum UltraComboAction { Dropdown, Enter }
    public enum UltraComboStyle { Default, DropDown, DropDownList }
    public enum UltraGridAction { AddNew, AddNewRow, BelowCell, CellListSelect, ClearAllFilters, CollapseAllGroupByRows, CommitRow, EnterEditMode, EnterEditModeAndDropdown, ExitEditMode, FirstCellInRow, FirstRowInGrid, LastRowInBand, LastRowInGrid, NextCell, NextCellByTab, NextCellByTabAcrossBands, NextRow, PrevRow }
    public enum UpdateMode { OnCellChange, OnCellChangeOrLostFocus, OnRowChangeOrLostFocus, OnUpdate }
    public enum ViewStyle { Default, SingleBand }
    public enum ViewStyleBand { Default, Horizontal, OutlookGroupBy }
}
