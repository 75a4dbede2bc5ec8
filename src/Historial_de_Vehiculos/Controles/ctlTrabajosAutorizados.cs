/*
 * Loads the authorized jobs of one intake record from two PostgreSQL functions into a typed
 * dataset, where the designer links the master rows to labour detail rows through the relation
 * "dtTrabajosAutorizados_dtManoDeObra". It then groups the master grid by one of four hidden
 * columns and lets the user collapse the control down to its header strip or expand it to fit the
 * grid. ConstruirControl must run first, since it supplies the connection and record id that
 * CargarDatos and VerificarConexion read. After that call the control starts collapsed.
 */
using Devart.Data.PostgreSql;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Galnelin.WorkShop.Historial_de_Vehiculos.Controles
{
    public partial class ctlTrabajosAutorizados : UserControl
    {
        #region Variables
        /// <summary>
        /// Height of the control right after the first load, copied into Pro_AlturaOriginalGrid.
        /// </summary>
        private int v_altura;
        #endregion

        public ctlTrabajosAutorizados()
        {
            InitializeComponent();
        }

        #region Encapsular

        public PgSqlConnection Pro_conexion { get; set; }

        public int Pro_idVehiculo { get; set; }

        public int Pro_ID_Ficha { get; set; }

        public int Pro_AlturaOriginalGrid { get; set; }

        /// <summary>
        /// ContraerPanel flips this before acting, so after each call it tells whether the control
        /// is now expanded.
        /// </summary>
        public bool Pro_EstaExpandido { get; set; }
        #endregion

        #region Metodos
        /// <summary>
        /// Opens the connection only when it is not already open. Pro_conexion must be set
        /// beforehand, or reading State throws a NullReferenceException.
        /// </summary>
        public void VerificarConexion()
        {
            if (Pro_conexion.State != ConnectionState.Open)
            {
                Pro_conexion.Open();
            }
        }

        public void ConstruirControl(PgSqlConnection pConexion, int pID_Ficha)
        {
            // Set to true so that the ContraerPanel call at the end flips it to false, leaving the
            // control collapsed at start.
            Pro_EstaExpandido = true;
            Pro_conexion = pConexion;
            Pro_ID_Ficha = pID_Ficha;
            CargarDatos();
            // The height after loading becomes the height that ContraerPanel restores on expand.
            v_altura = this.Height;
            if (Pro_AlturaOriginalGrid == 0)
            {
                Pro_AlturaOriginalGrid = v_altura;
            }
            Pro_AlturaOriginalGrid = v_altura;
            ContraerPanel();
        }

        private void RedimencionarGrid()
        {
            // Reads the view's private "scrollInfo" field by reflection to get the vertical
            // scrollbar width, which has no public accessor here.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo v_info = gridView1.GetViewInfo() as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo;
            DevExpress.XtraGrid.Scrolling.ScrollInfo vScrollInfo = (DevExpress.XtraGrid.Scrolling.ScrollInfo)typeof(DevExpress.XtraGrid.Views.Grid.GridView).GetField("scrollInfo", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(gridView1);
            int v_width = v_info.ViewRects.IndicatorWidth; int v_height;
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in gridView1.VisibleColumns)
            {
                v_width += c.VisibleWidth;
            }
            // Measuring against a 10000x10000 area gives the height the rows need, not the height
            // they currently have.
            v_height = v_info.CalcRealViewHeight(new Rectangle(0, 0, 10000, 10000), true);
            v_width = Math.Max(0, v_width);
            v_height = Math.Max(0, v_height);
            // The new width is the indicator width plus the visible column widths, plus the
            // scrollbar, plus 1. For example, 0 + 622 + 100 + 90 + 90 + 45 + 142 = 1089, then the
            // scrollbar width, then 1.
            this.Width = v_width + vScrollInfo.VScrollSize + 1;
            this.Height = v_height + 100;
            gridView1.LayoutChanged();
        }

        /// <summary>
        /// Clears grouping on all four candidate columns, so only the column chosen in AgruparGrid
        /// stays grouped.
        /// </summary>
        private void DesAgruparColumnas()
        {
            colgrupo_sistema.UnGroup();
            coldescripcion_sintoma.UnGroup();
            coldescripcion_prioridad.UnGroup();
            colnombre_tecnico.UnGroup();
        }

        /// <summary>
        /// 0 groups by system, 1 by priority, 2 by technician and 3 by symptom. Any other value
        /// changes no grouping and only expands the existing groups.
        /// </summary>
        public void AgruparGrid(int pAgrupacion)
        {
            //Agrupar por sistema
            if (pAgrupacion == 0)
            {
                coldescripcion_prioridad.Visible = false;
                colnombre_tecnico.Visible = false;
                coldescripcion_sintoma.Visible = false;
                DesAgruparColumnas();
                colgrupo_sistema.Group();
            }
            //Agrupar pro prioridad
            if (pAgrupacion == 1)
            {
                colnombre_tecnico.Visible = false;
                coldescripcion_sintoma.Visible = false;
                colgrupo_sistema.Visible = false;
                DesAgruparColumnas();
                coldescripcion_prioridad.Group();
            }
            //Agrupar por tecnico
            if (pAgrupacion == 2)
            {
                coldescripcion_prioridad.Visible = false;
                coldescripcion_sintoma.Visible = false;
                colgrupo_sistema.Visible = false;
                DesAgruparColumnas();
                colnombre_tecnico.Group();
            }

            //Agrupar por sintoma
            if (pAgrupacion == 3)
            {
                coldescripcion_prioridad.Visible = false;
                colnombre_tecnico.Visible = false;
                colgrupo_sistema.Visible = false;
                DesAgruparColumnas();
                coldescripcion_sintoma.Group();
            }

            gridView1.ExpandAllGroups();
        }

        public void CargarDatos(int pAgrupacion = 0)
        {
            VerificarConexion();
            string v_sentencia_partes = @"SELECT * FROM area_servicio.ft_view_historial_trabajos_autorizados_v2(:p_id_ficha_ingreso,:p_agrupacion)";
            string v_sentencia_mano_obra = @"SELECT * FROM area_servicio.ft_view_detalle_mano_obra_trabajo_autorizado_v2(:p_id_ficha_ingreso)";

            PgSqlCommand v_comando = new PgSqlCommand(v_sentencia_mano_obra, Pro_conexion);
            v_comando.Parameters.Add("p_id_ficha_ingreso", PgSqlType.Integer).Value = Pro_ID_Ficha;
            PgSqlCommand v_comando2 = new PgSqlCommand(v_sentencia_partes, Pro_conexion);
            v_comando2.Parameters.Add("p_id_ficha_ingreso", PgSqlType.Integer).Value = Pro_ID_Ficha;
            v_comando2.Parameters.Add("p_agrupacion", PgSqlType.Integer).Value = pAgrupacion;

            try
            {
                // Both tables are emptied before refilling, so calling this again replaces rows
                // instead of adding to them.
                dsTrabajosAutorizados.dtTrabajosAutorizados.Clear();
                dsTrabajosAutorizados.dtManoDeObra.Clear();
                new PgSqlDataAdapter(v_comando2).Fill(dsTrabajosAutorizados.dtTrabajosAutorizados);
                new PgSqlDataAdapter(v_comando).Fill(dsTrabajosAutorizados.dtManoDeObra);
                // The same pAgrupacion goes to the SQL function and to the grid grouping, so both
                // use the same choice.
                AgruparGrid(pAgrupacion);
            }
            catch (Exception ex)
            {
                // Errors are reported to the user and not rethrown. Grouping is skipped when a
                // fill fails.
                MessageBox.Show("Ocurrio un error al consultar los datos." + ex.ToString());
            }
        }

        private void ContraerPanel()
        {
            Pro_EstaExpandido = !Pro_EstaExpandido;
            if (Pro_EstaExpandido)
            {
                this.Height = Pro_AlturaOriginalGrid;
                RedimencionarGrid();
            }
            else
            {
                // Collapsing shows only the header strip, 41 + 5 = 46 pixels with the designer
                // sizes.
                this.Height = panel1.Height + 5;
            }
        }

        #endregion

        #region Eventos
        private void picImage_Click(object sender, EventArgs e)
        {
            ContraerPanel();
        }

        private void gridView3_MasterRowExpanding(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowCanExpandEventArgs e)
        {
            MessageBox.Show("Test");
        }

        private void gridView1_MasterRowExpanded(object sender, DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventArgs e)
        {
            // Resizes the control so the expanded labour detail rows fit.
            RedimencionarGrid();
        }
        #endregion
    }
}
