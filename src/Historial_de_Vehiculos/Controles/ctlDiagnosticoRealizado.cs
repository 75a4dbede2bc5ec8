/*
 * Shows the diagnostics recorded for one intake record in a grouped, collapsible grid filled from
 * a PostgreSQL function. ConstruirControl stores the connection and intake id, remembers the
 * starting height, loads the rows and then toggles the control, so it opens collapsed to its
 * header. CargarDatos refills the typed table, turns row flags into icons and applies one of four
 * groupings. Clicking the header toggles between header-only and a size fitted to the grid's
 * content. Clicking a row's MOA or multimedia icon raises OnClickMoa or opens a multimedia form
 * for that row.
 */
using Devart.Data.PostgreSql;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Scrolling;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Galnelin.WorkShop.Historial_de_Vehiculos.Clases.Herramientas;
using Galnelin.WorkShop.Properties;

namespace Galnelin.WorkShop.Historial_de_Vehiculos.Controles
{
    public partial class ctlDiagnosticoRealizado : UserControl
    {
        /// <summary>
        /// Height captured by ConstruirControl; it is read only to seed Pro_AlturaOriginalGrid.
        /// </summary>
        int v_altura = 0;

        public ctlDiagnosticoRealizado()
        {
            InitializeComponent();
        }

        public PgSqlConnection Pro_conexion { get; set; }
        public int Pro_idVehiculo { get; set; }
        /// <summary>
        /// Height restored when expanding; it is taken from the first build only, because
        /// ConstruirControl fills it just while it is still 0.
        /// </summary>
        public int Pro_AlturaOriginalGrid { get; set; }
        public bool Pro_EstaExpandido { get; set; }
        public int Pro_ID_FichaIngreso { get; set; }

        //VerificarConexión.
        public void VerificarConexion()
        {
            // Pro_conexion must be assigned before this is called, since a null connection throws
            // here.
            if (Pro_conexion.State != ConnectionState.Open)
            {
                Pro_conexion.Open();
            }
        }

        //Construir el control.
        public void ConstruirControl(PgSqlConnection pConexion, int pID_Ficha_Ingreso)
        {
            Pro_conexion = pConexion;
            Pro_ID_FichaIngreso = pID_Ficha_Ingreso;

            VerificarConexion();

            v_altura = Height;

            if (Pro_AlturaOriginalGrid == 0)
            {
                Pro_AlturaOriginalGrid = v_altura;
            }

            // Set to true so that the toggle in ColapsarDescolapsar flips it to false and the
            // control starts collapsed.
            Pro_EstaExpandido = true;

            CargarDatos();

            ColapsarDescolapsar();
        }

        //Cargar los datos del diagnostico realizados.
        public void CargarDatos(int pAgrupacion=0)
        {
            VerificarConexion();

            // The grouping code sent to the function is the same one AgruparGrid uses to pick the
            // grouping column.
            PgSqlCommand command = new PgSqlCommand(@"SELECT * FROM area_servicio.ft_view_historial_diagnostico_realizado (
                                                                                                      :p_id_ficha_ingreso,
                                                                                                      :p_agrupacion
                                                                                                    )", Pro_conexion);

            command.Parameters.Add("p_id_ficha_ingreso", PgSqlType.Int).Value = Pro_ID_FichaIngreso;
            command.Parameters.Add("p_agrupacion", PgSqlType.Int).Value = pAgrupacion;

            try
            {
                // Cleared first so that a reload replaces the earlier rows instead of adding to
                // them.
                dsDiagnosticoRealizado1.dtDiagnosticoRealizado.Clear();
                new PgSqlDataAdapter(command).Fill(dsDiagnosticoRealizado1.dtDiagnosticoRealizado);
                // Must run after Fill, because it reads the prioridad, multimedia and moa values
                // of the loaded rows.
                establecerImagenPrioridad();
                AgruparGrid(pAgrupacion);
            }
            catch (Exception er)
            {
                // Any failure in filling, setting icons or grouping ends here, and the grid keeps
                // whatever rows were loaded.
                CajaDialogo.Error("Algo salió mal en el momento de cargar diagnosticos realizados." + er.Message);
            }
        }

        private void DesAgruparColumnas() {
            colagrupacion_sistema.UnGroup();
            colagrupacion_sintoma.UnGroup();
            colagrupacion_prioridad.UnGroup();
            colagrupacion_tecnico.UnGroup();
        }

        /// <summary>
        /// Codes 0 to 3 group by sistema, prioridad, tecnico and sintoma; for example, 2 hides the
        /// other grouping columns, ungroups all four and groups by agrupacion_tecnico. Any other
        /// code leaves the current grouping and only expands the groups.
        /// </summary>
        public void AgruparGrid(int pAgrupacion) {
            if (pAgrupacion == 0)
            {
                colagrupacion_prioridad.Visible = false;
                colagrupacion_tecnico.Visible = false;
                colagrupacion_sintoma.Visible = false;
                DesAgruparColumnas();
                colagrupacion_sistema.Group();
            }
            if (pAgrupacion == 1)
            {
                colagrupacion_tecnico.Visible = false;
                colagrupacion_sintoma.Visible = false;
                colagrupacion_sistema.Visible = false;
                DesAgruparColumnas();
                colagrupacion_prioridad.Group();
            }
            if (pAgrupacion == 2)
            {
                colagrupacion_prioridad.Visible = false;
                colagrupacion_sintoma.Visible = false;
                colagrupacion_sistema.Visible = false;
                DesAgruparColumnas();
                colagrupacion_tecnico.Group();
            }
            if (pAgrupacion == 3)
            {
                colagrupacion_prioridad.Visible = false;
                colagrupacion_tecnico.Visible = false;
                colagrupacion_sistema.Visible = false;
                DesAgruparColumnas();
                colagrupacion_sintoma.Group();
            }
            gvDiagnosticoRealizado.ExpandAllGroups();
        }

        //Establecer la imagen de la prioridad
        private void establecerImagenPrioridad()
        {
            // Priorities other than 1, 2 or 3 and false multimedia or moa flags leave the image
            // fields untouched, and the picture editors then show their NullText of a single
            // space.
            foreach (DataSet.dsDiagnosticoRealizado.dtDiagnosticoRealizadoRow RowDiagnostico in dsDiagnosticoRealizado1.dtDiagnosticoRealizado) {

                if (RowDiagnostico.prioridad == 1)
                {
                    RowDiagnostico.img_prioridad = Resources.prioridad_uno_16;
                }

                if (RowDiagnostico.prioridad == 2)
                {
                    RowDiagnostico.img_prioridad = Resources.prioridad_dos_16;
                }

                if (RowDiagnostico.prioridad == 3)
                {
                    RowDiagnostico.img_prioridad = Resources.prioridad_tres_16;
                }
                //Si tiene multimedia mostar el icono.
                if (RowDiagnostico.multimedia)
                {
                    RowDiagnostico.img_multimedia = Resources.video_multimedia_16;
                }
                if (RowDiagnostico.moa)
                {
                    RowDiagnostico.img_moa = Resources.moa_16;
                }
            }
        }

        //Expandir o Colapsar el Control
        private void ColapsarDescolapsar()
        {
            // Toggled before the test, so the branch follows the new state.
            Pro_EstaExpandido = !Pro_EstaExpandido;

            if (Pro_EstaExpandido)
            {
                // The restored height is then replaced by the content-based height that
                // RedimencionarGrid computes.
                Height = Pro_AlturaOriginalGrid;
                RedimencionarGrid();
            }
            else
            {
                // With the 41-pixel header panel, this gives 46, which keeps the header strip
                // visible and hides the grid.
                Height = pnlEncabezado.Height + 5;
            }
        }

        //Redimencionar el Grid
        private void RedimencionarGrid()
        {
            GridViewInfo vi = (GridViewInfo)gvDiagnosticoRealizado.GetViewInfo();

            // Reads the grid's non-public scrollInfo field by reflection to get the vertical
            // scrollbar width; if that field is not found, GetValue on the null result throws.
            ScrollInfo scrollInfo = (ScrollInfo)typeof(DevExpress.XtraGrid.Views.Grid.GridView).GetField("scrollInfo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(gvDiagnosticoRealizado);

            // Example: with an indicator width of 0 and visible columns of 65 and 175 pixels,
            // contentWidth is 240, and the control becomes 240 plus the scrollbar width plus 1
            // pixels wide.
            int contentWidth = vi.ViewRects.IndicatorWidth;
            foreach (GridColumn gc in gvDiagnosticoRealizado.VisibleColumns)
                contentWidth += gc.VisibleWidth;

            // The 10000-by-10000 bounds let the view measure the full height of its rows without
            // clipping.
            int contentHeight = vi.CalcRealViewHeight(new Rectangle(0, 0, 10000, 10000), true);
            contentWidth = Math.Max(0, contentWidth);
            contentHeight = Math.Max(0, contentHeight);

            Width = contentWidth + scrollInfo.VScrollSize + 1;
            // The extra 100 pixels leave room for the 51-pixel header panel and the container
            // padding above and below the grid.
            Height = contentHeight + 100;

            // Makes the grid recompute its layout after the control has been resized.
            gvDiagnosticoRealizado.LayoutChanged();
        }

        //Llamar al metodo ColapsarDescolapsar.
        private void lblEncabezado_Click(object sender, EventArgs e) {
            ColapsarDescolapsar();
        }

        private void chkmultimedia_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// Opens a non-modal multimedia form for the focused row's id_inspeccion and does nothing
        /// when no data row is focused.
        /// </summary>
        private void picMultimedia_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet.dsDiagnosticoRealizado.dtDiagnosticoRealizadoRow RowDiagnostico = gvDiagnosticoRealizado.GetFocusedDataRow() as DataSet.dsDiagnosticoRealizado.dtDiagnosticoRealizadoRow;

                if (RowDiagnostico != null)
                {
                    ControlesAdicionalesTaller.Formularios.frmDiagnosticoRealizadoMultimedia form = new ControlesAdicionalesTaller.Formularios.frmDiagnosticoRealizadoMultimedia(Pro_conexion, RowDiagnostico.id_inspeccion);
                    form.Show();
                }
            }
            catch (Exception er) {

                MessageBox.Show("Ocurrió un error al momento de abrir la multimedia. \n" + er);
            }
        }

        /// <summary>
        /// Raises OnClickMoa only when the focused row has the moa flag set; the row is passed as
        /// the sender instead of the control.
        /// </summary>
        private void picMoa_Click(object sender, EventArgs e)
        {
            DataSet.dsDiagnosticoRealizado.dtDiagnosticoRealizadoRow RowDiagnostico = gvDiagnosticoRealizado.GetFocusedDataRow() as DataSet.dsDiagnosticoRealizado.dtDiagnosticoRealizadoRow;

            if (RowDiagnostico != null && RowDiagnostico.moa) {

                OnClickMoa?.Invoke(RowDiagnostico, e);
            }
        }

        public event EventHandler OnClickMoa;
        public event EventHandler OnClickMultimedia;
    }
}
