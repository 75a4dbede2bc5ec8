// Stands in for DevExpress.XtraGrid.GridControl (with GridLevelNode/GridLevelTree and the summary
// items) as src/ uses it: a UserControl holding a DataGridView that shows the DataSource/DataMember
// rows through the columns of its MainView (see Views/GridView.cs). Detail levels are held only.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        internal const int InvalidRowHandle = int.MinValue;

        private object dataSource;
        private string dataMember = "";
        private BaseView mainView;
        private int iniciando;

        internal readonly RejillaDatos Rejilla;
        private readonly Panel pie;
        private readonly RejillaDatos detalle;

        private void VistaFilaCambio(object sender, FocusedRowChangedEventArgs e) { ActualizarDetalle(); }

        /// <summary>Height taken by the detail rows below the grid (0 when none are shown).</summary>
        internal int AltoDetalle { get { return detalle.Visible ? detalle.Height : 0; } }

        /// <summary>
        /// Shows, under the grid, the detail rows (first level of LevelTree, through its relation)
        /// of the focused row when that row is expanded.
        /// </summary>
        internal void ActualizarDetalle()
        {
            var gv = mainView as Views.Grid.GridView;
            var nodo = LevelTree.Nodes.Count > 0 ? LevelTree.Nodes[0] : null;
            bool ver = gv != null && nodo != null && nodo.LevelTemplate is ColumnView && !string.IsNullOrEmpty(nodo.RelationName)
                && gv.GetMasterRowExpanded(gv.FocusedRowHandle);
            if (ver)
            {
                var cv = (ColumnView)nodo.LevelTemplate;
                // The focused row's children through the level's relation (or list property).
                object fila = gv.GetRow(gv.FocusedRowHandle);
                object hijos = null;
                if (fila is DataRowView drv)
                {
                    if (drv.Row.Table.ChildRelations.Contains(nodo.RelationName)) hijos = drv.CreateChildView(nodo.RelationName);
                }
                else if (fila != null)
                {
                    hijos = TypeDescriptor.GetProperties(fila).Find(nodo.RelationName, false)?.GetValue(fila);
                }
                if (hijos == null) ver = false;
                else
                {
                    try
                    {
                        cv.Enlazar(detalle, hijos, "");
                        detalle.Height = Math.Max(60, Math.Min(gv.DetailHeight, Height / 2));
                    }
                    catch (ArgumentException) { ver = false; }
                }
            }
            if (detalle.Visible != ver) detalle.Visible = ver;
        }

        /// <summary>Shows the footer with the column totals when the view asks for it.</summary>
        private void ActualizarPie()
        {
            bool ver = (mainView as ColumnView)?.MostrarPie ?? false;
            if (pie.Visible != ver) pie.Visible = ver;
            if (ver) pie.Invalidate();
        }

        public GridControl()
        {
            Rejilla = new RejillaDatos { Dock = DockStyle.Fill, Name = "rejilla" };
            pie = new Panel { Dock = DockStyle.Bottom, Height = 22, Visible = false, BackColor = SystemColors.Control };
            pie.Paint += (s, e) => (mainView as ColumnView)?.PintarPie(e.Graphics, pie.ClientRectangle, Font);
            Rejilla.Paint += (s, e) => ActualizarPie();
            detalle = new RejillaDatos { Dock = DockStyle.Bottom, Height = 150, Visible = false, Name = "detalle" };
            Controls.Add(Rejilla);
            Controls.Add(detalle);
            Controls.Add(pie);
            // A click on a row's indicator expands or collapses its detail rows.
            Rejilla.RowHeaderMouseClick += (s, e) =>
            {
                if (LevelTree.Nodes.Count == 0 || !(mainView is Views.Grid.GridView gv) || e.RowIndex < 0) return;
                gv.FocusedRowHandle = e.RowIndex;
                gv.SetMasterRowExpanded(e.RowIndex, !gv.GetMasterRowExpanded(e.RowIndex));
            };
            ViewCollection = new BaseViewCollection(this);
            // The grid control's own key and mouse events report what happens in the grid.
            Rejilla.KeyDown += (s, e) => OnKeyDown(e);
            Rejilla.KeyUp += (s, e) => OnKeyUp(e);
            Rejilla.KeyPress += (s, e) => OnKeyPress(e);
            Rejilla.Click += (s, e) => OnClick(e);
            Rejilla.DoubleClick += (s, e) => OnDoubleClick(e);
            Rejilla.MouseDown += (s, e) => OnMouseDown(e);
            Rejilla.MouseUp += (s, e) => OnMouseUp(e);
        }

        public BaseViewCollection ViewCollection { get; }
        public BaseViewCollection Views { get { return ViewCollection; } }
        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        [AttributeProvider(typeof(IListSource))]
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Enlazar(); }
        }

        public string DataMember
        {
            get { return dataMember; }
            set { dataMember = value ?? ""; Enlazar(); }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView != value && mainView is ColumnView anterior)
                {
                    anterior.Desenlazar();
                    anterior.FocusedRowChanged -= VistaFilaCambio;
                }
                mainView = value;
                if (value is ColumnView cv) { cv.FocusedRowChanged -= VistaFilaCambio; cv.FocusedRowChanged += VistaFilaCambio; }
                if (value != null)
                {
                    value.GridControl = this;
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                }
                Enlazar();
            }
        }

        internal bool Iniciando { get { return iniciando > 0; } }

        public void BeginInit() { iniciando++; }

        public void EndInit()
        {
            if (iniciando > 0) iniciando--;
            if (iniciando == 0) Enlazar();
        }


        /// <summary>Binds the inner grid to the data source through the main view.</summary>
        internal void Enlazar()
        {
            if (Iniciando) return;
            // A data source still being initialized (a designer's BindingSource or DataSet) is
            // bound once it is ready.
            if (dataSource is ISupportInitializeNotification n && !n.IsInitialized)
            {
                n.Initialized -= FuenteLista;
                n.Initialized += FuenteLista;
                return;
            }
            try
            {
                (mainView as ColumnView)?.Enlazar(Rejilla, dataSource, dataMember);
            }
            catch (ArgumentException)
            {
                // A data member that the source lacks: the grid shows no rows.
                Rejilla.DataSource = null;
            }
        }

        private void FuenteLista(object sender, EventArgs e)
        {
            ((ISupportInitializeNotification)sender).Initialized -= FuenteLista;
            if (ReferenceEquals(sender, dataSource)) Enlazar();
        }

    }

    /// <summary>The DataGridView that a GridControl shows.</summary>
    internal class RejillaDatos : DataGridView
    {
        public RejillaDatos()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            RowHeadersWidth = 24;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            EditMode = DataGridViewEditMode.EditOnEnter;
            BackgroundColor = SystemColors.Window;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        }

        /// <summary>Asked before the user moves to another row by a key or a click; false keeps the user on the row.</summary>
        internal Func<bool> AntesDeDejarFila;
        private bool DejaFila(Keys k)
        {
            k &= Keys.KeyCode;
            bool mueve = k == Keys.Enter || k == Keys.Up || k == Keys.Down || k == Keys.PageUp || k == Keys.PageDown;
            return !mueve || CurrentCell == null || AntesDeDejarFila == null || AntesDeDejarFila();
        }
        protected override bool ProcessDialogKey(Keys keyData) { return !DejaFila(keyData) || base.ProcessDialogKey(keyData); }
        protected override bool ProcessDataGridViewKey(KeyEventArgs e) { return !DejaFila(e.KeyData) || base.ProcessDataGridViewKey(e); }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            var hit = HitTest(e.X, e.Y);
            if (e.Button == MouseButtons.Left && hit.RowIndex >= 0 && CurrentCell != null && hit.RowIndex != CurrentCell.RowIndex
                && AntesDeDejarFila != null && !AntesDeDejarFila()) return;
            base.OnMouseDown(e);
        }
    }

    public class BaseViewCollection : List<BaseView>
    {
        private readonly GridControl owner;
        internal BaseViewCollection(GridControl owner) { this.owner = owner; }
        public new void Add(BaseView v) { if (!Contains(v)) { base.Add(v); v.GridControl = owner; } }
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
    }

    /// <summary>A detail level of the grid (relation name and view template): held only.</summary>
    public class GridLevelNode
    {
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
    }

    public class GridLevelNodeCollection : List<GridLevelNode>
    {
        public void AddRange(GridLevelNode[] nodes) { base.AddRange(nodes); }
    }

    public class GridLevelTree
    {
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }

    /// <summary>A total shown under a column (sum, count, ...), formatted with DisplayFormat.</summary>
    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat;
        }
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        internal object SummaryValue { get; set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
            : base(summaryType, fieldName, displayFormat) { }
    }

    public class GridColumnSummaryItemCollection : List<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) { base.AddRange(items); }
    }
}
