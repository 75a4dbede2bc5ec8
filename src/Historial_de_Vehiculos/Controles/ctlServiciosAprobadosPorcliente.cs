/*
 * Shows, in a collapsible grid, the services a customer approved for one intake record, loaded
 * from PostgreSQL. ConstruirControl stores the connection and record id, fills the typed table
 * through CargarDatos, and leaves the control collapsed to its header. Clicking the header label
 * or picture calls ColapsarDescolapsar; expanding restores the saved height, and RedimencionarGrid
 * then resizes the control to fit its rows and columns.
 */
using System;
using System.Data;
using Galnelin.WorkShop.Properties;
using DevExpress.XtraGrid.Columns;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Reflection;
using Devart.Data.PostgreSql;

namespace Galnelin.WorkShop.Historial_de_Vehiculos.Controles
{
    public partial class ctlServiciosAprobadosPorcliente :  UserControl
    {
        /// <summary>
        /// Height captured in ConstruirControl; it is used only to seed Pro_AlturaOriginalGrid.
        /// </summary>
        private int v_altura;
        public ctlServiciosAprobadosPorcliente()
        {
            InitializeComponent();
        }
        #region Propiedades
        public PgSqlConnection Pro_conexion { get; set; }
        public int Pro_AlturaOriginalGrid { get; set; }
        public bool Pro_EstaExpandido { get; set; }
        public int Pro_ID_FichaIngreso { get; set; }
        #endregion

        #region Metodos_Funciones
        /// <summary>
        /// Pro_conexion must already be set, which ConstruirControl does before loading.
        /// </summary>
        public void VerificarConexion()
        {
            if (Pro_conexion.State != ConnectionState.Open)
                Pro_conexion.Open();
        }

        /// <summary>
        /// Pro_EstaExpandido is set to true only so the closing ColapsarDescolapsar flips it to
        /// false, so every call ends collapsed. The expanded height is saved only while still zero,
        /// so later calls keep the first height.
        /// </summary>
        public void ConstruirControl(PgSqlConnection pConexion, int pFichaIngreso)
        {
            Pro_conexion = pConexion;
            Pro_ID_FichaIngreso = pFichaIngreso;
            CargarDatos();
            Pro_EstaExpandido = true;
            v_altura = this.Height;
            if (Pro_AlturaOriginalGrid == 0)
            {
                Pro_AlturaOriginalGrid = v_altura;
            }
            ColapsarDescolapsar();
        }

        private void CargarDatos()
        {
            VerificarConexion();
            PgSqlCommand v_pgsqlcommand = new PgSqlCommand(@"SELECT * FROM area_servicio.ft_view_historial_servicios_aprobados_por_cliente (:p_id_ficha_ingreso)", Pro_conexion);
            v_pgsqlcommand.Parameters.Add("p_id_ficha_ingreso", PgSqlType.Int).Value = Pro_ID_FichaIngreso;

            try
            {
                // Clearing first keeps a reload from adding the rows a second time.
                dsServiciosAprobadosPorCliente1.dtServiciosaprobadosPorCliente.Clear();
                new PgSqlDataAdapter(v_pgsqlcommand).Fill(dsServiciosAprobadosPorCliente1.dtServiciosaprobadosPorCliente);
                v_pgsqlcommand.Dispose();
            }
            catch (Exception e)
            {
                // Load errors are shown in a dialog and not rethrown, so the grid stays empty or
                // keeps its partial rows.
                Clases.Herramientas.CajaDialogo.Error("Algo salió mal en el momento de cargar los servicios aprobados por cliente en el ingreso. " + e.Message);
            }
        }

        private void ColapsarDescolapsar()
        {
            Pro_EstaExpandido = !Pro_EstaExpandido;
            if (Pro_EstaExpandido)
            {
                this.Height = Pro_AlturaOriginalGrid;
                RedimencionarGrid();
            }
            else
            {
                // Collapsed height is the header row plus 5 pixels for the header panel's padding.
                this.Height = panel1.Height + 5;
            }
        }

        private void RedimencionarGrid()
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo viewInfo = (DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo)this.gvServiciosAprobadosPorCliente.GetViewInfo();
            // The vertical scroll bar width is read from the GridView private field "scrollInfo"
            // through reflection.
            DevExpress.XtraGrid.Scrolling.ScrollInfo si = (DevExpress.XtraGrid.Scrolling.ScrollInfo)typeof(DevExpress.XtraGrid.Views.Grid.GridView).GetField("scrollInfo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this.gvServiciosAprobadosPorCliente);
            int totalWidth = viewInfo.ViewRects.IndicatorWidth;
            foreach (GridColumn col in this.gvServiciosAprobadosPorCliente.VisibleColumns)
            {
                totalWidth += col.VisibleWidth;
            }
            int height = viewInfo.CalcRealViewHeight(new System.Drawing.Rectangle(0, 0, 10000, 10000), true);
            totalWidth = Math.Max(0, totalWidth);
            height = Math.Max(0, height);
            // If visible widths are 50, 50 and 300 with an indicator width of 0, the width becomes
            // 400 plus the scroll bar width plus 1.
            this.Width = totalWidth + si.VScrollSize + 1;
            this.Height = height + 100;
            this.gvServiciosAprobadosPorCliente.LayoutChanged();
        }
        #endregion

        #region Eventos
        private void lblEncabezado_Click(object sender, EventArgs e)
        {
            ColapsarDescolapsar();
        }
        #endregion
    }
}
