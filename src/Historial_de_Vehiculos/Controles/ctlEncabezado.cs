/*
 * User-control header for one vehicle service record. ConstruirControl stores the connection and
 * ids, fills the advisor, quoter, client and odometer labels from FichaIngreso, loads the report
 * URLs, builds the nested vehicle header and marks SISTEMA as the active grouping. Clicking any of
 * the four filter panels, icons or labels raises OnClickAgrupacion with the grouping number and
 * lights only that filter's icon. The report icons open URLs built from the loaded bases plus the
 * record id, and the note icon queries the technical note on each click. The nested header's back
 * click is re-raised as OnClickAtras.
 */
using Core.Clases.CajaDialogo;
using Devart.Data.PostgreSql;
using System;
using System.Drawing;
using System.Windows.Forms;
using WorkShop.Historial_de_Vehiculos.Clases.Taller;

namespace Galnelin.WorkShop.Historial_de_Vehiculos.Controles
{
    public partial class ctlEncabezado : UserControl
    {
        public PgSqlConnection Pro_Conexion { get; set; }
        public string Pro_Millas { get; set; }
        public string Pro_Fecha { get; set; }
        public string Pro_Cliente { get; set; }
        public string Pro_Negociador { get; set; }
        public string Pro_Cotizador { get; set; }
        public int Pro_IDVehiculo { get; set; }
        public int Pro_ID_Ficha { get; set; }
        public string Pro_NotaTecnica { get; set; }
        /// <summary>
        /// Raised with the boxed int value of an AGRUPACION member as the sender argument, not this
        /// control, so subscribers must cast sender to int.
        /// </summary>
        public event EventHandler OnClickAgrupacion;
        public event EventHandler OnClickAtras;
        public event EventHandler OnClikBitacora;
        public event EventHandler OnClickNotaTecnica;

        /// <summary>
        /// These numeric values are what OnClickAgrupacion carries; changing them changes what
        /// subscribers receive.
        /// </summary>
        public enum AGRUPACION
        {
            SISTEMA = 0,
            PRIORIDAD = 1,
            TECNICO = 2,
            SINTOMA = 3
        }

        /// <summary>
        /// Set only by consultarUrlReportes, which runs only when CargarDatosEncabezado finds the
        /// record.
        /// </summary>
        public string proUrlReporteIngreso { get; set; }
        public string proUrlReporteDiagnostico { get; set; }

        public ctlEncabezado()
        {
            InitializeComponent();
            // Subscribing here lets the back action of the nested vehicle header bubble up through
            // this control's own event.
            ctlEncabezadoVehiculo1.OnClickAtras += CtlEncabezadoVehiculo1_OnClickAtras;
        }

        private void CtlEncabezadoVehiculo1_OnClickAtras(object sender, EventArgs e)
        {
            // Passes the nested control's original sender and arguments through unchanged.
            OnClickAtras?.Invoke(sender, e);
        }

        /// <summary>
        /// Pro_Conexion and Pro_ID_Ficha must be assigned before CargarDatosEncabezado, which reads
        /// both. The icon reset shows SISTEMA as active without raising OnClickAgrupacion.
        /// </summary>
        public void ConstruirControl(PgSqlConnection pConexion, int pID_Ficha, int pIdVehiculo)
        {
            Pro_Conexion = pConexion;
            Pro_IDVehiculo = pIdVehiculo;
            Pro_ID_Ficha = pID_Ficha;
            CargarDatosEncabezado();
            ctlEncabezadoVehiculo1.ConstruirControl(Pro_Conexion, Pro_IDVehiculo);
            picFiltroSistema.Image = Properties.Resources.filtro_activado;
            picFiltroPrioridad.Image = Properties.Resources.filtro_desactivado;
            picFiltroTecnico.Image = Properties.Resources.filtro_desactivado;
            picFiltroSintoma.Image = Properties.Resources.filtro_desactivado;
        }

        /// <summary>
        /// Opens the shared connection only when it is not already open; the query methods below
        /// repeat this same check inline.
        /// </summary>
        private void VerificarConexion()
        {
            if (Pro_Conexion.State != System.Data.ConnectionState.Open)
                Pro_Conexion.Open();
        }


        /// <summary>
        /// When Function_RecuperarRegistro returns false, the labels keep their current text and
        /// the report URLs are not loaded.
        /// </summary>
        public void CargarDatosEncabezado()
        {
            FichaIngreso fichaIngreso = new FichaIngreso(Pro_Conexion);
            bool resultado = fichaIngreso.Function_RecuperarRegistro(Pro_ID_Ficha);
            if (resultado)
            {
                lblDescripcionNegociador.Text = fichaIngreso.pro_NombreAsesor;
                lblDescripcionCotizador.Text = fichaIngreso.Pro_cotizador;
                lblDescripcionCliente.Text = fichaIngreso.pro_NombreCliente;
                lblOdometro.Text = string.Format("{0:#,##0.#0}", fichaIngreso.Pro_Odometro.ToString());
                consultarUrlReportes();
            }
            fichaIngreso = null;
        }
        private void ObtenerNotaTecnica()
        {
            if (Pro_Conexion.State != System.Data.ConnectionState.Open)
                Pro_Conexion.Open();

            // The :p_id_ficha placeholder is bound to Pro_ID_Ficha below; the first column of the
            // first row becomes the note text.
            PgSqlCommand cmd = new PgSqlCommand("SELECT * FROM area_servicio.ft_proc_devuelve_nota_tecnica(:p_id_ficha);", Pro_Conexion);
            cmd.Parameters.Add("p_id_ficha", PgSqlType.Integer).Value = Pro_ID_Ficha;
            try
            {
                Pro_NotaTecnica = cmd.ExecuteScalar().ToString();
                cmd.Dispose();
            }
            catch (Exception e)
            {
                // On failure the error is shown through CajaDialogo and Pro_NotaTecnica keeps its
                // previous value.
                CajaDialogo.Error("No se pudo recuperar la nota tecnica. " + e.Message);
            }
        }
        private void consultarUrlReportes()
        {
            if (Pro_Conexion.State != System.Data.ConnectionState.Open)
                Pro_Conexion.Open();

            PgSqlCommand cmd = new PgSqlCommand("SELECT * FROM area_servicio.ft_devuelve_url_reportes_taller()", Pro_Conexion);
            // Every row is read, so if the function returns several rows, the last row's URLs win.
            // Column 0 is the diagnostic URL and column 1 the intake URL.
            PgSqlDataReader dr = cmd.ExecuteReader();
            try
            {
                while (dr.Read())
                {
                    this.proUrlReporteDiagnostico = dr.GetString(0);
                    this.proUrlReporteIngreso = dr.GetString(1);
                }
                dr.Close();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("No se pudo recuperar las url de los reportes " + ex.Message);
            }
        }
        private void pictureEdit1_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void picIngreso_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // The record id is appended as text to the base URL; a base ending in an id
                // parameter and Pro_ID_Ficha 42 yields that base followed by 42. Process.Start
                // hands the string to the shell's default handler.
                System.Diagnostics.Process.Start(@proUrlReporteIngreso + Pro_ID_Ficha);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al abrir enlace. \n" + ex);
            }
            // Reached after both success and the caught error, so the wait cursor is always
            // cleared.
            this.Cursor = Cursors.Arrow;
        }

        private void picDiagnostico_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                System.Diagnostics.Process.Start(@proUrlReporteDiagnostico + Pro_ID_Ficha);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al abrir enlace. \n" + ex);
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Both the BITACORA label and its picture are wired to this handler; it only forwards the
        /// click.
        /// </summary>
        private void labelControl1_Click(object sender, EventArgs e)
        {
            OnClikBitacora?.Invoke(sender, e);
        }

        private void pnlFiltroSistema_Click(object sender, EventArgs e)
        {
            picFiltroSistema.Image = Properties.Resources.filtro_activado;
            // The literal 0 equals AGRUPACION.SISTEMA. Unlike the other filters, this handler sets
            // its icon before raising the event.
            OnClickAgrupacion?.Invoke(0, e);
            picFiltroPrioridad.Image = Properties.Resources.filtro_desactivado;
            picFiltroTecnico.Image = Properties.Resources.filtro_desactivado;
            picFiltroSintoma.Image = Properties.Resources.filtro_desactivado;
        }

        private void pnlFiltroTecnico_Click(object sender, EventArgs e)
        {
            // Each filter handler raises the event, then sets its own icon active and the other
            // three inactive, keeping exactly one filter shown as active.
            OnClickAgrupacion?.Invoke((int)AGRUPACION.TECNICO, e);
            picFiltroTecnico.Image = Properties.Resources.filtro_activado;
            picFiltroPrioridad.Image = Properties.Resources.filtro_desactivado;
            picFiltroSistema.Image = Properties.Resources.filtro_desactivado;
            picFiltroSintoma.Image = Properties.Resources.filtro_desactivado;
        }

        private void pnlFiltroPrioridad_Click(object sender, EventArgs e)
        {
            OnClickAgrupacion?.Invoke((int)AGRUPACION.PRIORIDAD, e);
            picFiltroPrioridad.Image = Properties.Resources.filtro_activado;
            picFiltroTecnico.Image = Properties.Resources.filtro_desactivado;
            picFiltroSistema.Image = Properties.Resources.filtro_desactivado;
            picFiltroSintoma.Image = Properties.Resources.filtro_desactivado;
        }

        private void pnlFiltroSintoma_Click(object sender, EventArgs e)
        {
            OnClickAgrupacion?.Invoke((int)AGRUPACION.SINTOMA, e);
            picFiltroSistema.Image = Properties.Resources.filtro_desactivado;
            picFiltroTecnico.Image = Properties.Resources.filtro_desactivado;
            picFiltroPrioridad.Image = Properties.Resources.filtro_desactivado;
            picFiltroSintoma.Image = Properties.Resources.filtro_activado;
        }

        private void cmdNotaTecnica_Click(object sender, EventArgs e)
        {
            // The note is queried fresh on each click and sent as the sender argument; if the
            // query fails, the previous value, possibly null, is sent.
            ObtenerNotaTecnica();
            OnClickNotaTecnica?.Invoke(Pro_NotaTecnica, e);
        }
    }
}
