/*
 * Shows the rows for one Pro_IdFichaIngreso in a collapsible panel, with a master grid whose rows
 * open into labor detail rows. ConstruirControl stores the connection and id, loads both tables
 * through CargarDatos, records the starting height and then collapses the panel. CargarDatos fills
 * the master and detail tables from two database functions and regroups the grid by the chosen
 * mode. Clicking the header toggles the panel, and expanding the panel or opening a detail row
 * resizes the control to fit the measured grid content.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using Devart.Data.PostgreSql;
using DevExpress.XtraEditors;

namespace Galnelin.WorkShop.Historial_de_Vehiculos.Controles
{
    public partial class ctlTrabajosNoAutorizados : UserControl
    {
        /// <summary>
        /// Height read right after loading; used only to seed Pro_AlturaOriginalGrid when it is
        /// still 0.
        /// </summary>
        private int v_altura;

        public ctlTrabajosNoAutorizados()
        {
            InitializeComponent();
        }

        public PgSqlConnection Pro_conexion { get; set; }
        public int Pro_IdFichaIngreso { get; set; }
        public bool Pro_EstaExpandido { get; set; }
        public int Pro_AlturaOriginalGrid { get; set; }

        public void VerificarConexion()
        {
            // Pro_conexion must be set before this runs; an already open connection is reused as
            // is.
            if (Pro_conexion.State != System.Data.ConnectionState.Open)
            {
                Pro_conexion.Open();
            }
        }

        public void ConstruirControl(PgSqlConnection pConexion, int pID_FichaIngreso)
        {
            // Set to true because ContraerPanel at the end flips it, so the control always
            // finishes construction collapsed.
            Pro_EstaExpandido = true;
            Pro_conexion = pConexion;
            Pro_IdFichaIngreso = pID_FichaIngreso;
            CargarDatos();
            v_altura = this.Height;
            // A nonzero height set by the caller beforehand is kept instead of the current height.
            if (Pro_AlturaOriginalGrid == 0)
            {
                Pro_AlturaOriginalGrid = v_altura;
            }
            ContraerPanel();
        }

        public void CargarDatos(int pAgrupacion = 0)
        {
            VerificarConexion();

            // The same pAgrupacion value goes to the database function and to AgruparGrid, so the
            // rows and the grid grouping use the same mode.
            string query = @"SELECT * FROM area_servicio.ft_view_historial_trabajos_no_autorizados_v2(:p_id_ficha_ingreso,:p_agrupacion) ";
            string query1 = @"SELECT * FROM area_servicio.ft_view_detalle_mano_obra_no_autorizada(:p_id_ficha_ingreso)";

            PgSqlCommand mandoObra = new PgSqlCommand(query1, Pro_conexion);
            
            mandoObra.Parameters.Add("p_id_ficha_ingreso", PgSqlType.Int).Value = Pro_IdFichaIngreso;

            PgSqlCommand command = new PgSqlCommand(query, Pro_conexion);
            command.Parameters.Add("p_id_ficha_ingreso", PgSqlType.Int).Value = Pro_IdFichaIngreso;
            command.Parameters.Add("p_agrupacion", PgSqlType.Int).Value = pAgrupacion;

            try
            {
                // Empties both tables first, so a repeated call replaces the rows instead of
                // appending to them; the master table is filled before the detail table.
                dsTrabajosNoAutorizados.Clear();
                new PgSqlDataAdapter(command).Fill(this.dsTrabajosNoAutorizados.dtTrabajosNoAutorizados);
                new PgSqlDataAdapter(mandoObra).Fill(this.dsTrabajosNoAutorizados.dtManoDeObra);
                AgruparGrid(pAgrupacion);
            }
            catch (Exception ex)
            {
                // Any failure here, including one from AgruparGrid, is only shown in a message
                // box, and the tables may be left empty or partly filled.
                MessageBox.Show(@"Ocurrió un error al momento de consultar datos." + ex);
            }
        }

        /// <summary>
        /// Removes grouping from all four columns, so the next Group call leaves exactly one
        /// grouping.
        /// </summary>
        private void DesAgruparColumnas()
        {
            colgrupo_sistema.UnGroup();
            coldescripcion_sintoma.UnGroup();
            coldescripcion_prioridad.UnGroup();
            colnombre_tecnico.UnGroup();
        }

        private void RedimencionarGrid()
        {
            var viewInfo = (DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo)gridView1.GetViewInfo();
            // Reads GridView's non-public scrollInfo field by reflection to get the vertical
            // scrollbar width.
            var scrollInfo = typeof(DevExpress.XtraGrid.Views.Grid.GridView).GetField("scrollInfo", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this.gridView1) as DevExpress.XtraGrid.Scrolling.ScrollInfo;
            int width = viewInfo.ViewRects.IndicatorWidth;
            int height = 0;
            foreach (var column in this.gridView1.VisibleColumns)
                width += column.VisibleWidth;
           
            // Measuring against a 10000 by 10000 area gives the full content height rather than
            // the visible part. With the designer widths 164+739+45+100+90+90, width is the
            // indicator width plus 1228, and the control gets that width plus the scrollbar width
            // plus 1.
            height = viewInfo.CalcRealViewHeight(new Rectangle(0, 0, 10000, 10000), true);
            width = Math.Max(0, width);
            height = Math.Max(0, height);
            this.Width = width + scrollInfo.VScrollSize + 1;
            this.Height = height + 100;
            gridView1.LayoutChanged();
        }

        private void ContraerPanel()
        {
            // Expanded restores the saved height and then fits the grid; collapsed shrinks to the
            // header panel plus 5 pixels.
            Pro_EstaExpandido = !Pro_EstaExpandido;
            if (Pro_EstaExpandido)
            {
                this.Height = Pro_AlturaOriginalGrid;
                RedimencionarGrid();
            }
            else
            {
                this.Height = panel1.Height + 5;
            }
        }

        public void AgruparGrid(int pAgrupacion)
        {
            // Mode 0 groups by system group, 1 by priority, 2 by technician, 3 by symptom; any
            // other value leaves visibility and grouping unchanged.
            if (pAgrupacion == 0)
            {
                coldescripcion_sintoma.Visible = false;
                coldescripcion_prioridad.Visible = false;
                colnombre_tecnico.Visible = false;                
                DesAgruparColumnas();                
                colgrupo_sistema.Group();
            }
            if (pAgrupacion == 1)
            {                
                colgrupo_sistema.Visible = false;
                coldescripcion_sintoma.Visible = false;
                colnombre_tecnico.Visible = false;
                DesAgruparColumnas();
                coldescripcion_prioridad.Group();
            }
            if (pAgrupacion == 2)
            {
                coldescripcion_prioridad.Visible = false;
                coldescripcion_sintoma.Visible = false;
                colgrupo_sistema.Visible = false;
                DesAgruparColumnas();
                colnombre_tecnico.Group();
            }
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

        /// <summary>
        /// Also handles clicks on picImage.
        /// </summary>
        private void lblEncabezado_Click(object sender, EventArgs e)
        {
            ContraerPanel();
        }

        /// <summary>
        /// Runs when a master row opens its labor detail, so the control grows to show it.
        /// </summary>
        private void gridView1_MasterRowExpanded(object sender, DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventArgs e)
        {
            RedimencionarGrid();
        }
    }
}
