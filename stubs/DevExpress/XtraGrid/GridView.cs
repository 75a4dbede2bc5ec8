// Stands in for DevExpress.XtraGrid.Views.Grid (GridView, its option and appearance objects, the
// row click / cell style / master-row event args, DrawFocusRectStyle), Views.Grid.ViewInfo
// (GridViewInfo) and Views.BandedGrid (BandedGridView, GridBand, BandedGridColumn) as src/ uses
// them. The options the grid can honour (read-only, headers, indicator, row height, multi-select)
// are applied to the shown grid; appearances are held.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Scrolling;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, RowFocus }

    public class GridOptionsView
    {
        internal event EventHandler Changed;
        private bool showColumnHeaders = true, showIndicator = true, columnAutoWidth = true, rowAutoHeight;
        private void C() { Changed?.Invoke(this, EventArgs.Empty); }
        /// <summary>
        /// Held only: no group panel is drawn here, unlike DevExpress, which shows a group panel
        /// above the column headers while this is true.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get { return showIndicator; } set { showIndicator = value; C(); } }
        public bool ShowColumnHeaders { get { return showColumnHeaders; } set { showColumnHeaders = value; C(); } }
        public bool ShowFooter { get; set; }
        public bool RowAutoHeight { get { return rowAutoHeight; } set { rowAutoHeight = value; C(); } }
        public bool ColumnAutoWidth { get { return columnAutoWidth; } set { columnAutoWidth = value; C(); } }
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
    }

    public class GridOptionsSelection
    {
        internal event EventHandler Changed;
        private bool multiSelect;
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool UseIndicatorForSelection { get; set; } = true;
        public bool MultiSelect { get { return multiSelect; } set { multiSelect = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    public class GridOptionsCustomization
    {
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class GridOptionsBehavior
    {
        internal event EventHandler Changed;
        private bool readOnly;
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool KeepFocusedRowOnUpdate { get; set; } = true;
    }

    public class GridOptionsDetail
    {
        /// <summary>
        /// Held only: detail rows appear below the grid without tabs, unlike DevExpress, which
        /// shows a tab for each detail level while this is true.
        /// </summary>
        public bool ShowDetailTabs { get; set; } = true;
    }

    public class GridOptionsNavigation
    {
        /// <summary>
        /// Held only: pressing Enter still moves to another row, unlike DevExpress, which moves the
        /// focus to the next column when this is true.
        /// </summary>
        public bool EnterMoveNextColumn { get; set; }
    }

    public class GridOptionsEditForm
    {
        public int PopupEditFormWidth { get; set; }
    }

    public class GridViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
    }

    /// <summary>A view that shows the rows as a table of columns.</summary>
    public class GridView : ColumnView
    {
        // Read by name through reflection by one caller (ctlTrabajosAutorizados).
        private ScrollInfo scrollInfo = new ScrollInfo();
        private int rowHeight = -1;

        public GridView()
        {
            OptionsView.Changed += (s, e) => LayoutChanged();
            OptionsSelection.Changed += (s, e) => LayoutChanged();
            OptionsBehavior.Changed += (s, e) => LayoutChanged();
            Appearance.Row.Changed += (s, e) => LayoutChanged();
        }

        public GridView(GridControl grid) : this() { GridControl = grid; }

        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsEditForm OptionsEditForm { get; } = new GridOptionsEditForm();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        /// <summary>
        /// Setting either of these does not call LayoutChanged, so the grid's scroll bars change
        /// only at the next layout change. DevExpress applies the change at once.
        /// </summary>
        public ScrollVisibility VertScrollVisibility { get; set; } = ScrollVisibility.Auto;
        public ScrollVisibility HorzScrollVisibility { get; set; } = ScrollVisibility.Auto;
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.RowFocus;
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int DetailHeight { get; set; } = 350;
        public int RowHeight { get { return rowHeight; } set { rowHeight = value; LayoutChanged(); } }

        internal override bool SoloLectura { get { return OptionsBehavior.ReadOnly; } }
        internal override bool MostrarEncabezados { get { return OptionsView.ShowColumnHeaders; } }
        internal override bool MostrarIndicador { get { return OptionsView.ShowIndicator; } }
        internal override bool AutoAncho { get { return OptionsView.ColumnAutoWidth; } }
        internal override bool AltoAutomatico { get { return OptionsView.RowAutoHeight; } }
        internal override bool MultiSeleccion { get { return OptionsSelection.MultiSelect; } }
        internal override int AltoFila { get { return rowHeight; } }
        /// <summary>
        /// The footer shows only when at least one column has a summary item. DevExpress shows the
        /// footer panel whenever ShowFooter is true, even when it is empty.
        /// </summary>
        internal override bool MostrarPie { get { return OptionsView.ShowFooter && Columns.Exists(c => c.Summary.Count > 0); } }

        public override void LayoutChanged()
        {
            base.LayoutChanged();
            var r = Rejilla;
            if (r == null) return;
            r.ScrollBars = VertScrollVisibility == ScrollVisibility.Never
                ? (HorzScrollVisibility == ScrollVisibility.Never ? ScrollBars.None : ScrollBars.Horizontal)
                : (HorzScrollVisibility == ScrollVisibility.Never ? ScrollBars.Vertical : ScrollBars.Both);
        }

        /// <summary>Measures of the view as shown.</summary>
        public ViewInfo.GridViewInfo GetViewInfo() { return new ViewInfo.GridViewInfo(this); }

        internal DataGridView RejillaVisible { get { return Rejilla; } }

        /// <summary>Groups are not drawn (grouping orders the rows): nothing to expand.</summary>
        public void ExpandAllGroups() { }

        private readonly HashSet<int> expandidas = new HashSet<int>();

        /// <summary>Expands a row: its detail rows show under the grid while it has the focus.</summary>
        public void SetMasterRowExpanded(int rowHandle, bool expanded)
        {
            bool antes = expandidas.Contains(rowHandle);
            if (antes == expanded) return;
            if (expanded)
            {
                var pide = new MasterRowCanExpandEventArgs(rowHandle, 0);
                MasterRowExpanding?.Invoke(this, pide);
                if (!pide.Allow) return;
                expandidas.Add(rowHandle);
            }
            else expandidas.Remove(rowHandle);
            GridControl?.ActualizarDetalle();
            var a = new CustomMasterRowEventArgs(rowHandle, 0);
            // Collapsing a row raises no event here, unlike DevExpress, which raises
            // MasterRowCollapsing and MasterRowCollapsed. Expanded rows are tracked by row handle
            // only, not by relation.
            if (expanded) MasterRowExpanded?.Invoke(this, a);
        }

        public bool GetMasterRowExpanded(int rowHandle) { return expandidas.Contains(rowHandle); }

        public event MasterRowCanExpandEventHandler MasterRowExpanding;
        public event CustomMasterRowEventHandler MasterRowExpanded;
    }

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs me, int rowHandle) : base(me.Button, me.Clicks, me.X, me.Y, me.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowCellClickEventArgs : RowClickEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs me, int rowHandle, GridColumn column) : base(me, rowHandle) { Column = column; }
        public GridColumn Column { get; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance)
        { RowHandle = rowHandle; Column = column; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class CustomMasterRowEventArgs : EventArgs
    {
        /// <summary>
        /// The relationIndex argument is dropped, unlike DevExpress, whose event args expose it as
        /// RelationIndex.
        /// </summary>
        public CustomMasterRowEventArgs(int rowHandle, int relationIndex) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
    public delegate void CustomMasterRowEventHandler(object sender, CustomMasterRowEventArgs e);

    public class MasterRowCanExpandEventArgs : CustomMasterRowEventArgs
    {
        public MasterRowCanExpandEventArgs(int rowHandle, int relationIndex) : base(rowHandle, relationIndex) { }
        /// <summary>
        /// Allow is internal here, so handlers outside these stubs cannot set it to false. Every
        /// expansion therefore goes ahead, unlike DevExpress, where a handler cancels the expansion
        /// by clearing Allow.
        /// </summary>
        internal bool Allow { get; set; } = true;
    }
    public delegate void MasterRowCanExpandEventHandler(object sender, MasterRowCanExpandEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridViewRects
    {
        public int IndicatorWidth { get; internal set; }
    }

    /// <summary>Measures of a grid view as shown: indicator width and the rows' height.</summary>
    public class GridViewInfo
    {
        private readonly GridView view;

        internal GridViewInfo(GridView view)
        {
            this.view = view;
            var r = view.RejillaVisible;
            int indicador = r != null && r.RowHeadersVisible ? r.RowHeadersWidth : 0;
            ViewRects = new GridViewRects
            {
                IndicatorWidth = indicador,
            };
        }

        public GridViewRects ViewRects { get; }

        /// <summary>The height that shows the header and every row (at most the given bounds' height).</summary>
        public int CalcRealViewHeight(Rectangle viewRect, bool min)
        {
            var r = view.RejillaVisible;
            if (r == null) return 0;
            int alto = r.ColumnHeadersVisible ? r.ColumnHeadersHeight : 0;
            foreach (DataGridViewRow f in r.Rows) if (f.Visible) alto += f.Height;
            alto += 2 + (view.GridControl != null && view.IsMainView ? view.GridControl.AltoDetalle : 0);
            return Math.Min(alto, viewRect.Height);
        }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {

    }

    public class GridBandColumnCollection : List<BandedGridColumn>
    {
        public void AddRange(BandedGridColumn[] cols) { base.AddRange(cols); }
    }

    public class OptionsBand
    {
        public bool ShowCaption { get; set; } = true;
    }

    /// <summary>A header band over a group of columns: held only.</summary>
    public class GridBand
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public int VisibleIndex { get; set; }
        public bool Visible { get; set; } = true;
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public GridBandColumnCollection Columns { get; } = new GridBandColumnCollection();
        public OptionsBand OptionsBand { get; } = new OptionsBand();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
    }

    public class GridBandCollection : List<GridBand>
    {
        public void AddRange(GridBand[] bands) { base.AddRange(bands); }
    }

    /// <summary>A grid view whose columns sit under bands; shown as a plain grid.</summary>
    public class BandedGridView : DevExpress.XtraGrid.Views.Grid.GridView
    {
        public GridBandCollection Bands { get; } = new GridBandCollection();
    }
}
