/*
 * Hosts four inspection-point controls in one panel and shows one at a time. The constructor reads
 * the point's ficha, description and state once through CargarPunto, and those values are passed
 * to whichever control is shown. Each control's close or done event leads back to the symptoms
 * view through MostrarPunto, while the symptoms view's own close event closes the form. Photo and
 * video first ask the database for the multimedia folder and create it. The camera's save event
 * carries the target file name as its sender, and the form writes the snapshot there as JPEG.
 */
using Devart.Data.PostgreSql;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Galnelin.WorkShop.Historial_de_Vehiculos.Clases.Herramientas;
using Galnelin.WorkShop.Historial_de_Vehiculos.Controles.ControlesAdicionalesTaller.BitacoraTorre;
using Galnelin.WorkShop.Historial_de_Vehiculos.Controles.ControlesAdicionalesTaller.Multimedia;

namespace Galnelin.WorkShop.Historial_de_Vehiculos.Controles.ControlesAdicionalesTaller.Formularios
{
    /// <summary>
    /// Multimedia de un punto de inspeccion del diagnostico: sus sintomas, hallazgos y archivos
    /// (ctl_SintomasHallazgo), sus medidas (ctl_captura_medidas), y la toma de una foto
    /// (ctl_camara_edicion) o de un video de 15 segundos (ctl_video) que quedan registrados en el punto.
    /// </summary>
    public class frmDiagnosticoRealizadoMultimedia : Form
    {
        public PgSqlConnection Pro_Conexion { get; private set; }
        public int Pro_IdPuntoInspeccionFicha { get; private set; }
        /// <summary>
        /// Pro_IdFicha, Pro_Descripcion and Pro_IdEstado are filled by CargarPunto and stay 0 or
        /// null if the point has no row.
        /// </summary>
        public int Pro_IdFicha { get; private set; }
        public string Pro_Descripcion { get; private set; }
        public int Pro_IdEstado { get; private set; }

        public readonly ctl_SintomasHallazgo ctlSintomasHallazgo1 = new ctl_SintomasHallazgo();
        public readonly ctl_captura_medidas ctlCapturaMedidas1 = new ctl_captura_medidas();
        public readonly ctl_camara_edicion ctlCamara1 = new ctl_camara_edicion();
        public readonly ctl_video ctlVideo1 = new ctl_video();
        public readonly Button cmdMedidas = new Button { Name = "cmdMedidas", Text = "Medidas", Width = 100 };
        public readonly Button cmdFoto = new Button { Name = "cmdFoto", Text = "Tomar foto", Width = 100 };
        public readonly Button cmdVideo = new Button { Name = "cmdVideo", Text = "Grabar video", Width = 100 };
        private readonly Panel pnlTrabajo = new Panel { Dock = DockStyle.Fill };

        public frmDiagnosticoRealizadoMultimedia(PgSqlConnection pConexion, int pIdPuntoInspeccionFicha)
        {
            Pro_Conexion = pConexion;
            Pro_IdPuntoInspeccionFicha = pIdPuntoInspeccionFicha;
            Text = "Multimedia del punto de inspección";
            ClientSize = new Size(900, 620);
            StartPosition = FormStartPosition.CenterScreen;

            var barra = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 36 };
            barra.Controls.AddRange(new Control[] { cmdMedidas, cmdFoto, cmdVideo });
            cmdMedidas.Click += (s, e) => MostrarMedidas();
            cmdFoto.Click += (s, e) => MostrarCamara();
            cmdVideo.Click += (s, e) => MostrarVideo();

            // All four controls fill the same panel and start hidden; Mostrar then makes exactly
            // one of them visible.
            foreach (Control c in new Control[] { ctlSintomasHallazgo1, ctlCapturaMedidas1, ctlCamara1, ctlVideo1 })
            {
                c.Dock = DockStyle.Fill;
                c.Visible = false;
                pnlTrabajo.Controls.Add(c);
            }
            ctlSintomasHallazgo1.OnCerrarPopup += (s, e) => Close();
            ctlSintomasHallazgo1.OnMostrarMedida += (s, e) => MostrarMedidas();
            // After measures are saved the user is told, and the symptoms view is built again.
            ctlCapturaMedidas1.OnMedidasIngresadas += (s, e) => { CajaDialogo.Information("Medidas guardadas."); MostrarPunto(); };
            ctlCapturaMedidas1.OnCerrarMedida += (s, e) => MostrarPunto();
            ctlCamara1.OnGuardarFotoScreen += CtlCamara1_OnGuardarFotoScreen;
            ctlCamara1.OnCerrar += (s, e) => MostrarPunto();
            ctlVideo1.OnCerrar += (s, e) => MostrarPunto();

            Controls.Add(pnlTrabajo);
            Controls.Add(barra);
            // CargarPunto must run before MostrarPunto, which passes the values it loads.
            CargarPunto();
            MostrarPunto();
        }

        private void CargarPunto()
        {
            // The connection is opened here if needed and left open for the controls that reuse
            // it.
            if (Pro_Conexion.State != System.Data.ConnectionState.Open)
                Pro_Conexion.Open();
            PgSqlCommand cmd = new PgSqlCommand("SELECT id_ficha_ingreso, descripcion, id_estado FROM area_servicio.inspeccion_puntos_ficha WHERE id_punto_inspeccion_ficha = :p_id_punto_inspeccion_ficha;", Pro_Conexion);
            cmd.Parameters.Add("p_id_punto_inspeccion_ficha", PgSqlType.Int).Value = Pro_IdPuntoInspeccionFicha;
            using (PgSqlDataReader dr = cmd.ExecuteReader())
            {
                if (dr.Read())
                {
                    // Ids are read by position and the description by name, following the column
                    // order in the SELECT.
                    Pro_IdFicha = dr.GetInt32(0);
                    Pro_Descripcion = dr["descripcion"].ToString();
                    Pro_IdEstado = dr.GetInt32(2);
                }
            }
        }

        private void Mostrar(Control pControl)
        {
            // Checks every child of the panel, so any control in pnlTrabajo is hidden whenever
            // another is shown.
            foreach (Control c in pnlTrabajo.Controls)
                c.Visible = c == pControl;
        }

        private void MostrarPunto()
        {
            // ConstruirControl is called again on each return, with the values loaded once by
            // CargarPunto.
            ctlSintomasHallazgo1.ConstruirControl(Pro_Conexion, Pro_IdFicha, Pro_IdPuntoInspeccionFicha, Pro_IdEstado, Pro_Descripcion, true);
            Mostrar(ctlSintomasHallazgo1);
        }

        private void MostrarMedidas()
        {
            ctlCapturaMedidas1.cargarMedidas(Pro_IdPuntoInspeccionFicha, Pro_Conexion, Pro_IdEstado, Pro_Descripcion);
            Mostrar(ctlCapturaMedidas1);
        }

        private void MostrarCamara()
        {
            // The folder is prepared before the camera is shown. A failure only shows a message,
            // and the camera still opens.
            PrepararDirectorio();
            Mostrar(ctlCamara1);
            ctlCamara1.ConstruirControl(Pro_Conexion, Pro_IdPuntoInspeccionFicha, ctl_camara_edicion.TipoFoto.INSPECCION_PUNTO_MULTIMEDIA);
        }

        private void MostrarVideo()
        {
            PrepararDirectorio();
            // Same order as the camera: prepare the folder, show the control, then build it with
            // the point id.
            Mostrar(ctlVideo1);
            ctlVideo1.ConstruirControl(Pro_Conexion, Pro_IdPuntoInspeccionFicha);
        }

        /// <summary>La carpeta de multimedia que da la base de datos debe existir antes de guardar.</summary>
        private void PrepararDirectorio()
        {
            PgSqlCommand cmd = new PgSqlCommand("SELECT area_servicio.ft_devuelve_directorio_multimedia();", Pro_Conexion);
            try
            {
                string directorio = Convert.ToString(cmd.ExecuteScalar());
                // An empty path skips creation; CreateDirectory does nothing when the folder
                // already exists.
                if (!string.IsNullOrEmpty(directorio))
                    Directory.CreateDirectory(directorio);
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("No se pudo preparar la carpeta de multimedia. " + ex.Message);
            }
        }

        /// <summary>
        /// El registro de la foto devuelve el archivo donde va la imagen; se guarda ahi la toma de la camara.
        /// </summary>
        private void CtlCamara1_OnGuardarFotoScreen(object sender, EventArgs e)
        {
            // The event passes the file path as its sender. Anything that is not a non-empty
            // string means there is no file to write.
            string archivo = sender as string;
            if (string.IsNullOrEmpty(archivo))
                return;
            // Una excepcion aqui deshace el registro de la foto.
            using (Image img = ctlCamara1.picCamara.TakeSnapshot())
            {
                // A missing snapshot is raised as an exception rather than silently returning, so
                // the rule stated above applies.
                if (img == null)
                    throw new InvalidOperationException("La cámara no entregó ninguna imagen.");
                // Always written as JPEG, whatever extension the returned name has.
                img.Save(archivo, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
        }
    }
}
