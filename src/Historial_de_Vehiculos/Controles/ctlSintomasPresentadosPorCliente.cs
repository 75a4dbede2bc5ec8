/*
 * A collapsible panel that shows, for one intake record, the customer's reported symptoms in a
 * grid and their observations in a memo, both loaded from PostgreSQL functions. ConstruirControl
 * stores the connection and record id, loads the symptoms (which then loads the observations) and
 * toggles the expanded state. Clicking the header toggles again, shrinking the control to its
 * header or growing it to fit the grid rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Galnelin.WorkShop.Historial_de_Vehiculos.Clases.Herramientas;
using Devart.Data.PostgreSql;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Galnelin.WorkShop.Historial_de_Vehiculos.Controles
{
    public partial class ctlSintomasPresentadosPorCliente : UserControl
    {
        /// <summary>
        /// Height captured on each ConstruirControl call; read only there.
        /// </summary>
        int v_altura_original;

        public ctlSintomasPresentadosPorCliente()
        {
            InitializeComponent();
        }

        #region PROPIEDADES

        public PgSqlConnection Pro_Conexion { get; set; }
        public int Pro_ID_Ficha { get; set; }
        public bool Pro_Expandido { get; set; }
        /// <summary>
        /// Zero means unset; the first ConstruirControl call fills it, and later calls keep it.
        /// </summary>
        public int Pro_Altura_Original { get; set; }

        #endregion PROPIEDADES

        #region METODOS PUBLICOS

        public void ConstruirControl(PgSqlConnection pConexion,
                                     int pID_Ficha)
        {
            // Set to true because ColapsarDescolapsar flips it, so the control always starts
            // collapsed.
            Pro_Expandido = true;
            Pro_Conexion = pConexion;
            Pro_ID_Ficha = pID_Ficha;

            v_altura_original = Height;

            // A caller can preset the expanded height; otherwise the current height is recorded
            // once.
            if (Pro_Altura_Original == 0)
            {
                Pro_Altura_Original = v_altura_original;
            }

            CargarDatosSintomas();
            ColapsarDescolapsar();
        }

        #endregion METODOS PUBLICOS

        #region METODOS PRIVADOS

        private void CargarDatosSintomas()
        {
            if (Pro_Conexion.State != ConnectionState.Open)
            {
                Pro_Conexion.Open();
            }

            string consulta = "SELECT * FROM area_servicio.ft_view_historial_sintomas (:p_id_ficha_ingreso);";

            PgSqlCommand cmd = new PgSqlCommand(consulta, Pro_Conexion);
            cmd.Parameters.Add("p_id_ficha_ingreso", PgSqlType.Int).Value = Pro_ID_Ficha;

            try
            {
                // Cleared first so a reload replaces rows instead of appending to them.
                dsSintomasPresentadosPorCliente1.dtSintomasPresentadosPorCliente.Clear();
                PgSqlDataAdapter da = new PgSqlDataAdapter(cmd);
                da.Fill(dsSintomasPresentadosPorCliente1.dtSintomasPresentadosPorCliente);
                // Inside the same try, so a failed symptom load also skips the observations.
                CargarDatosObservaciones();
                cmd.Dispose();
            }
            catch (Exception e)
            {
                CajaDialogo.Error("Algo salió mal en el momento de cargar los síntomas." + e.Message);
            }
        }

        private void CargarDatosObservaciones()
        {
            if (Pro_Conexion.State != ConnectionState.Open)
            {
                Pro_Conexion.Open();
            }

            string consulta = "SELECT * FROM area_servicio.ft_proc_devuelve_observacion_de_ficha (:p_id_ficha_ingreso);";

            PgSqlCommand cmd = new PgSqlCommand(consulta, Pro_Conexion);
            cmd.Parameters.Add("p_id_ficha_ingreso", PgSqlType.Int).Value = Pro_ID_Ficha;

            try
            {
                // Emptied first so a failed query leaves a blank memo rather than another record's
                // text.
                txtObservacionesCliente.Text = "";
                // With no row, ExecuteScalar returns null and ToString throws into the handler
                // below; a SQL NULL gives DBNull, which becomes empty text.
                txtObservacionesCliente.Text = cmd.ExecuteScalar().ToString();
                cmd.Dispose();
            }
            catch (Exception e)
            {
                CajaDialogo.Error("Algo salió mal en el momento de cargar las observaciones." + e.Message);
            }
        }

        private void ColapsarDescolapsar()
        {
            Pro_Expandido = !Pro_Expandido;
            // Expanded height is first restored, then replaced by the size RedimencionarGrid
            // computes.
            if (Pro_Expandido)
            {
                Height = Pro_Altura_Original;
                RedimencionarGrid();
            }
            else
            {
                // Leaves only the header visible: with the designer's 41-pixel header panel this
                // is 46.
                Height = panel1.Height + 5;
            }
        }

        private void RedimencionarGrid()
        {
            // The view info supplies measured sizes; the private scrollInfo field read by
            // reflection supplies the vertical scrollbar width added to the control width.
            GridViewInfo info = (GridViewInfo)gvSintomas.GetViewInfo();
            // Obtiene un row scroll
            DevExpress.XtraGrid.Scrolling.ScrollInfo rowScroll = (DevExpress.XtraGrid.Scrolling.ScrollInfo)typeof(DevExpress.XtraGrid.Views.Grid.GridView).GetField("scrollInfo", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(gvSintomas);

            #region Obtener el Ancho y Alto
            int width = info.ViewRects.IndicatorWidth;
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gvSintomas.VisibleColumns)
            {
                width += column.VisibleWidth;
            }

            // Measures the height the view needs for its rows within a 10000-pixel bound; Math.Max
            // then keeps both sizes at zero or above.
            int height = info.CalcRealViewHeight(new Rectangle(0, 0, 10000, 10000), true);
            width = Math.Max(0, width);
            height = Math.Max(0, height);
            #endregion Obtener el Ancho y Alto

            // Configura el tamaño del control
            Width = width + rowScroll.VScrollSize + 1;
            // A fixed 100 pixels is added for the surrounding content, so a view needing 120
            // pixels gives a 220-pixel control.
            Height = height + 100;
            // Makes the grid recalculate its layout after the resize.
            gvSintomas.LayoutChanged();
        }

        #endregion METODOS PRIVADOS

        #region CONTROLES

        /// <summary>
        /// Wired to both the header label and the header picture.
        /// </summary>
        private void lblEncabezado_Click(object sender, EventArgs e)
        {
            ColapsarDescolapsar();
        }

        #endregion CONTROLES
    }
}
