/*
 * Hosts a two-page camera control: one page shows a live camera feed, and the other shows a
 * snapshot that the user can scribble on in a chosen colour. ConstruirControl sets the connection,
 * record id and photo kind, then starts a camera. The take-photo button copies a snapshot into a
 * visible picture box and a hidden backup, then switches to the edit page. Saving follows
 * Pro_TipoFoto: it either runs one of two database functions in a transaction or simply raises
 * OnGuardarFotoScreen. In every case it then raises OnCerrar with true, clears both images and
 * stops the camera.
 */
namespace Galnelin.WorkShop.Historial_de_Vehiculos.Controles.ControlesAdicionalesTaller.Multimedia
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Data.Camera;
    using Clases;
    using Devart.Data.PostgreSql;
    using DevExpress.XtraEditors.Camera;
    using Clases.Herramientas;
    public class ctl_camara_edicion : System.Windows.Forms.UserControl
    {
        private const int c_tipo_archivo = 1;
        private const string c_formato = ".jpg";

        private PgSqlConnection pgsConnection;
        private bool esta_modo_edicion;
        private Color v_color;
        private int v_coor_x;
        private int v_coor_y;

        private IContainer components;
        private DevExpress.XtraBars.Navigation.NavigationFrame navigationFrame1;
        private DevExpress.XtraBars.Navigation.NavigationPage pageCamara;
        private Panel panel1;
        private DevExpress.XtraEditors.PictureEdit cmdGirarCamara;
        private DevExpress.XtraBars.Navigation.NavigationPage pageEdicion;
        private DevExpress.XtraEditors.PictureEdit cmdTomarFoto;
        private Panel panel2;
        private PictureBox pb_imagen_respaldo;
        private DevExpress.XtraEditors.PictureEdit picCerrar;
        private PictureBox pb_imagen_capturada;
        private Button btn_color_azul;
        private Button btn_color_verde;
        private Button btn_color_rojo;
        private Button btn_color_amarillo;
        private Button btn_color_blanco;
        private Button btn_color_negro;
        private DevExpress.XtraEditors.PictureEdit cmdEdicion;
        private DevExpress.XtraEditors.PictureEdit cmdRefresh;
        private DevExpress.XtraEditors.PictureEdit cmdVolver;
        private DevExpress.XtraEditors.PictureEdit cmdGuardar;
        public CameraControl picCamara;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;

        public ctl_camara_edicion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The getter passes the field by ref to ClassConexionDB.ConexionActiva before returning
        /// it, so that call can replace the stored connection.
        /// </summary>
        public PgSqlConnection Pro_pgsConnection
        {
            get
            {
                ClassConexionDB.ConexionActiva(ref pgsConnection);
                return pgsConnection;
            }
            set { pgsConnection = value; }
        }

        /// <summary>
        /// This is only written by ConstruirControl, and both save routines send it as
        /// p_id_punto_inspeccion_ficha.
        /// </summary>
        public int pro_id_parametro { get; private set; }
        public TipoFoto Pro_TipoFoto { get; set; }
        /// <summary>
        /// This toggle tells cmdGirarCamara_Click which entry of the device list to use next, and
        /// iniciarCamara sets it to true.
        /// </summary>
        private bool v_camara_primera_act = true;
        /// <summary>
        /// This is sent as p_ubicacion_multimedia by guardar_fotografia_punto_inspeccion.
        /// </summary>
        private string v_ubicacion = @"K:\puntos_inspeccion_multimedia";
        /// <summary>
        /// Subscribers get a boxed bool as sender: true after a save and false when the close icons
        /// are clicked.
        /// </summary>
        public event EventHandler OnCerrar;

        /// <summary>
        /// The sender is the first column returned by the database call for the two database kinds,
        /// or the TipoFoto value for VIN and PLACA.
        /// </summary>
        public event EventHandler OnGuardarFotoScreen;

        /// <summary>
        /// Call this before the control is used, because the save routines depend on the
        /// connection, id and photo kind it stores.
        /// </summary>
        public void ConstruirControl(PgSqlConnection p_pgsConnection, int p_id, TipoFoto p_tipo_foto)
        {
            pgsConnection = p_pgsConnection;
            pro_id_parametro = p_id;
            Pro_TipoFoto = p_tipo_foto;
            iniciarCamara();
            
        }

        /// <summary>
        /// With up to two devices it picks devices[0], and with three or more it picks devices[1].
        /// With no devices, the indexing throws, which is caught and shown as an error dialog.
        /// </summary>
        private void iniciarCamara()
        {

            navigationFrame1.SelectedPage = pageCamara;
            var devices = CameraControl.GetDevices();
            CameraDeviceInfo deviceInfo = null;
            v_camara_primera_act = false;
            try
            {
                if (devices.Count <= 2)
                {
                    deviceInfo = devices[0];
                    v_camara_primera_act = true;
                }
                else 
                {
                    v_camara_primera_act = true;
                    deviceInfo = devices[1];
                }
                

                // The device is cleared before a new CameraDevice is built from the chosen moniker
                // and name, and is then started explicitly. This is needed because
                // AutoStartDefaultDevice is false.
                picCamara.Device = null;
                if (deviceInfo != null)
                {
                    picCamara.Device = new CameraDevice(new CameraDeviceInfo(deviceInfo.MonikerString, deviceInfo.Name));

                    picCamara.Start();
                }    
            }catch(Exception ex)
             {
                CajaDialogo.Error("Ocurrio un error al intentar inicial la camara, verifique que este conectada correctamente. Error:", ex);
            }
            // This runs even after a camera error, so the drawing colour always starts as white.
            OnClickColor(btn_color_blanco, new EventArgs());
        }

        private void tomar_fotografia()
        {
            try
            {
                picCamara.Start();
                pb_imagen_capturada.Image = picCamara.TakeSnapshot();
                // The clone gives cmdRefresh_Click an untouched copy to restore from.
                pb_imagen_respaldo.Image = (Image)pb_imagen_capturada.Image.Clone();
                esta_modo_edicion = false;
            }
            catch (Exception) { }
        }

        private void guardar_fotografia_punto_inspeccion()
        {
            PgSqlTransaction v_transaction = Pro_pgsConnection.BeginTransaction();
            try
            {
                var v_consulta = new PgSqlCommand("SELECT * FROM area_servicio.ft_mant_registrar_puntos_inspeccion_multimedia " + "(:p_tipo_archivo,:p_id_punto_inspeccion_ficha," + ":p_formato_archivo,:p_ubicacion_multimedia)", v_transaction);
                v_consulta.Parameters.Add("p_tipo_archivo", PgSqlType.Int).Value = c_tipo_archivo;
                v_consulta.Parameters.Add("p_id_punto_inspeccion_ficha", PgSqlType.Int).Value = pro_id_parametro;
                v_consulta.Parameters.Add("p_formato_archivo", PgSqlType.VarChar).Value = c_formato;
                v_consulta.Parameters.Add("p_ubicacion_multimedia", PgSqlType.VarChar).Value = v_ubicacion;
                using (v_consulta)
                using (var v_result = v_consulta.ExecuteReader())
                if (v_result.Read())
                {
                    OnGuardarFotoScreen?.Invoke(v_result.GetString(0).ToString(), new EventArgs());
                }
                
                v_transaction.Commit();
                
                }
            catch (Exception ex)
            {
                // This rolls back and shows a message, and the caller still goes on to close and
                // reset the control.
                v_transaction.Rollback();
                MessageBox.Show("Error al intentar guarfar la foto, verifique que el disco de imagenes este conectado y intentelo de nuevo: " + ex.Message);
            }
        }

        /// <summary>
        /// This follows the same transaction and event path as guardar_fotografia_punto_inspeccion,
        /// but calls a different function with only the type and id parameters.
        /// </summary>
        private void guardar_fotografia_repuesto()
        {
            PgSqlTransaction v_transaction = Pro_pgsConnection.BeginTransaction();
            try
            {
                var v_consulta = new PgSqlCommand("SELECT * FROM area_servicio.ft_mant_insert_ficha_fotos_cono " + "(:p_tipo_archivo,:p_id_punto_inspeccion_ficha)", v_transaction);
                v_consulta.Parameters.Add("p_tipo_archivo", PgSqlType.Int).Value = c_tipo_archivo;
                v_consulta.Parameters.Add("p_id_punto_inspeccion_ficha", PgSqlType.Int).Value = pro_id_parametro;
                using (v_consulta)
                using (var v_result = v_consulta.ExecuteReader())
                if (v_result.Read())
                {
                    OnGuardarFotoScreen?.Invoke(v_result.GetString(0).ToString(), new EventArgs());
                }

                v_transaction.Commit();

            }
            catch (Exception ex)
            {
                v_transaction.Rollback();
                MessageBox.Show("Error al intentar guarfar la foto, verifique que el disco de imagenes este conectado y intentelo de nuevo: " + ex.Message);
            }
        }

        /// <summary>
        /// If stopping the current device throws (for example, when Device is null), the error is
        /// shown and no other camera is chosen.
        /// </summary>
        private void cmdGirarCamara_Click(object sender, EventArgs e)
        {
            try
            {
                picCamara.Device.Stop();
                picCamara.Device = null;
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error al cambiar de camara:", ex);
                    return;
            }

            var devices = DevExpress.XtraEditors.Camera.CameraControl.GetDevices();
            CameraDeviceInfo deviceInfo = null;
            // With two devices it alternates between indexes 0 and 1. Since iniciarCamara picked
            // devices[0] and set the flag to true, the first click goes to devices[1].
            if (devices.Count == 2)
            {
                if (v_camara_primera_act)
                {
                    deviceInfo = devices[1];
                    v_camara_primera_act = false;
                }
                else
                {
                    v_camara_primera_act = true;
                    deviceInfo = devices[0];
                }
            }
            else if (devices.Count == 3)
            {
                if (v_camara_primera_act)
                {
                    deviceInfo = devices[0];
                    v_camara_primera_act = false;
                }
                else
                {
                    v_camara_primera_act = true;
                    deviceInfo = devices[1];
                }
            }
            else
            {
                v_camara_primera_act = true;
                deviceInfo = devices[0];
            }

            if (deviceInfo != null)
            {
                picCamara.Device = new CameraDevice(new CameraDeviceInfo(deviceInfo.MonikerString, deviceInfo.Name));
                picCamara.Start();
            }
        }

        private void cmdTomarFoto_Click(object sender, EventArgs e)
        {
            tomar_fotografia();
            navigationFrame1.SelectedPage = pageEdicion;
        }

        private void picCerrar_Click(object sender, EventArgs e)
        {
            picCamara.Stop();
            OnCerrar?.Invoke(false, e);
        }

        private void cmdEdicion_Click(object sender, EventArgs e)
        {
            esta_modo_edicion = true;
        }

        private void OnClickColor(object sender, EventArgs e)
        {
            var btn = (Button)sender;
            v_color = btn.BackColor;
        }

        private void cmdRefresh_Click(object sender, EventArgs e)
        {
            // This assigns the backup image itself rather than a copy.
            pb_imagen_capturada.Image = pb_imagen_respaldo.Image;
        }

        private void cmdVolver_Click(object sender, EventArgs e)
        {
            navigationFrame1.SelectedPage = pageCamara;
        }
        
        /// <summary>
        /// Pressing the mouse turns on drawing by itself, whether or not cmdEdicion was clicked.
        /// </summary>
        private void pb_imagen_capturada_MouseDown(object sender, MouseEventArgs e)
        {
            esta_modo_edicion = true;
        }

        private void pb_imagen_capturada_MouseMove(object sender, MouseEventArgs e)
        {
            if (esta_modo_edicion)
            {
                var graph = pb_imagen_capturada.CreateGraphics();
                // The offset cancels out, so the top-left of the 10 by 10 dot lands at the cursor;
                // a move to (40, 25) paints a dot spanning 40–50 by 25–35. It paints straight onto
                // the control surface with a new Graphics that is disposed right after.
                graph.FillEllipse(new SolidBrush(v_color), e.X - v_coor_x + v_coor_x, e.Y - v_coor_y + v_coor_y,
                    Convert.ToInt32(10), Convert.ToInt32(10));
                graph.Dispose();
            }
        }

        private void pb_imagen_capturada_MouseUp(object sender, MouseEventArgs e)
        {
            esta_modo_edicion = false;
        }

        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            // The picture-box image is not passed to the two database branches, and VIN and PLACA
            // leave handling to the event subscriber. NINGUNA does nothing.
            switch (Pro_TipoFoto)
            {
                case TipoFoto.INSPECCION_PUNTO_MULTIMEDIA:
                    guardar_fotografia_punto_inspeccion();
                    break;
                case TipoFoto.REPUESTOS:
                    guardar_fotografia_repuesto();
                    break;
                case TipoFoto.VIN:
                    OnGuardarFotoScreen?.Invoke(Pro_TipoFoto, e);
                    break;
                case TipoFoto.PLACA:
                    OnGuardarFotoScreen?.Invoke(Pro_TipoFoto, e);
                    break;
                case TipoFoto.NINGUNA:
                    break;
            }

            // This runs after every branch, including a failed database save, so the control
            // always resets to the camera page with its camera stopped.
            OnCerrar?.Invoke(true, new EventArgs());
            pb_imagen_capturada.Image = null;
            pb_imagen_respaldo.Image = null;
            picCamara.Stop();
            navigationFrame1.SelectedPage = pageCamara;
            navigationFrame1.LayoutChanged();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The camera page holds picCamara above a bottom bar for flip, shoot and close. The edit
        /// page holds the stretched snapshot, a toolbar and the hidden 29×27 backup box. All six
        /// colour buttons share OnClickColor, which reads their BackColor. pictureEdit1 is also
        /// wired to picCerrar_Click.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(ctl_camara_edicion));
            navigationFrame1 = new DevExpress.XtraBars.Navigation.NavigationFrame();
            pageCamara = new DevExpress.XtraBars.Navigation.NavigationPage();
            picCerrar = new DevExpress.XtraEditors.PictureEdit();
            picCamara = new CameraControl();
            panel1 = new Panel();
            cmdGirarCamara = new DevExpress.XtraEditors.PictureEdit();
            cmdTomarFoto = new DevExpress.XtraEditors.PictureEdit();
            pageEdicion = new DevExpress.XtraBars.Navigation.NavigationPage();
            pb_imagen_capturada = new PictureBox();
            panel2 = new Panel();
            cmdEdicion = new DevExpress.XtraEditors.PictureEdit();
            cmdRefresh = new DevExpress.XtraEditors.PictureEdit();
            cmdVolver = new DevExpress.XtraEditors.PictureEdit();
            cmdGuardar = new DevExpress.XtraEditors.PictureEdit();
            btn_color_azul = new Button();
            btn_color_verde = new Button();
            btn_color_rojo = new Button();
            btn_color_amarillo = new Button();
            btn_color_blanco = new Button();
            btn_color_negro = new Button();
            pb_imagen_respaldo = new PictureBox();
            pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            ((ISupportInitialize)navigationFrame1).BeginInit();
            navigationFrame1.SuspendLayout();
            pageCamara.SuspendLayout();
            ((ISupportInitialize)picCerrar.Properties).BeginInit();
            panel1.SuspendLayout();
            ((ISupportInitialize)cmdGirarCamara.Properties).BeginInit();
            ((ISupportInitialize)cmdTomarFoto.Properties).BeginInit();
            pageEdicion.SuspendLayout();
            ((ISupportInitialize)pb_imagen_capturada).BeginInit();
            panel2.SuspendLayout();
            ((ISupportInitialize)cmdEdicion.Properties).BeginInit();
            ((ISupportInitialize)cmdRefresh.Properties).BeginInit();
            ((ISupportInitialize)cmdVolver.Properties).BeginInit();
            ((ISupportInitialize)cmdGuardar.Properties).BeginInit();
            ((ISupportInitialize)pb_imagen_respaldo).BeginInit();
            ((ISupportInitialize)pictureEdit1.Properties).BeginInit();
            SuspendLayout();

            navigationFrame1.Controls.Add(pageCamara);
            navigationFrame1.Controls.Add(pageEdicion);
            navigationFrame1.Dock = DockStyle.Fill;
            navigationFrame1.Location = new Point(0, 0);
            navigationFrame1.Name = "navigationFrame1";
            navigationFrame1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] { pageCamara, pageEdicion });
            navigationFrame1.SelectedPage = pageCamara;
            navigationFrame1.Size = new Size(795, 469);
            navigationFrame1.TabIndex = 0;
            navigationFrame1.Text = "navigationFrame1";

            pageCamara.Caption = "pageCamara";
            pageCamara.Controls.Add(picCamara);
            pageCamara.Controls.Add(panel1);
            pageCamara.Name = "pageCamara";
            pageCamara.Size = new Size(795, 469);

            picCerrar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            picCerrar.Cursor = Cursors.Default;
            picCerrar.EditValue = resources.GetObject("picCerrar.EditValue");
            picCerrar.Location = new Point(724, 10);
            picCerrar.Name = "picCerrar";
            picCerrar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            picCerrar.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            picCerrar.Size = new Size(59, 52);
            picCerrar.TabIndex = 6;
            picCerrar.Click += new EventHandler(picCerrar_Click);

            picCamara.AutoStartDefaultDevice = false;
            picCamara.Cursor = Cursors.Default;
            picCamara.DeviceNotFoundString = "No hay camara instalada en este equipo.";
            picCamara.Dock = DockStyle.Fill;
            picCamara.Location = new Point(0, 0);
            picCamara.Name = "picCamara";
            picCamara.ShowSettingsButton = false;
            picCamara.Size = new Size(795, 394);
            picCamara.TabIndex = 2;
            picCamara.Text = "cc_captura_fotografia";
            picCamara.VideoStretchMode = VideoStretchMode.ZoomOutside;

            panel1.BackColor = Color.White;
            panel1.Controls.Add(picCerrar);
            panel1.Controls.Add(cmdGirarCamara);
            panel1.Controls.Add(cmdTomarFoto);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new Point(0, 394);
            panel1.Name = "panel1";
            panel1.Size = new Size(795, 75);
            panel1.TabIndex = 0;

            cmdGirarCamara.Cursor = Cursors.Default;
            cmdGirarCamara.Dock = DockStyle.Left;
            cmdGirarCamara.EditValue = resources.GetObject("cmdGirarCamara.EditValue");
            cmdGirarCamara.Location = new Point(0, 0);
            cmdGirarCamara.Name = "cmdGirarCamara";
            cmdGirarCamara.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            cmdGirarCamara.Size = new Size(100, 75);
            cmdGirarCamara.TabIndex = 0;
            cmdGirarCamara.Click += new EventHandler(cmdGirarCamara_Click);

            cmdTomarFoto.Cursor = Cursors.Default;
            cmdTomarFoto.Dock = DockStyle.Fill;
            cmdTomarFoto.EditValue = resources.GetObject("cmdTomarFoto.EditValue");
            cmdTomarFoto.Location = new Point(0, 0);
            cmdTomarFoto.Name = "cmdTomarFoto";
            cmdTomarFoto.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            cmdTomarFoto.Size = new Size(795, 75);
            cmdTomarFoto.TabIndex = 1;
            cmdTomarFoto.Click += new EventHandler(cmdTomarFoto_Click);

            pageEdicion.Caption = "pageEdicion";
            pageEdicion.Controls.Add(pb_imagen_capturada);
            pageEdicion.Controls.Add(panel2);
            pageEdicion.Controls.Add(pb_imagen_respaldo);
            pageEdicion.Name = "pageEdicion";
            pageEdicion.Size = new Size(795, 469);

            pb_imagen_capturada.Dock = DockStyle.Fill;
            pb_imagen_capturada.Location = new Point(0, 0);
            pb_imagen_capturada.Name = "pb_imagen_capturada";
            pb_imagen_capturada.Size = new Size(795, 408);
            pb_imagen_capturada.SizeMode = PictureBoxSizeMode.StretchImage;
            pb_imagen_capturada.TabIndex = 18;
            pb_imagen_capturada.TabStop = false;
            pb_imagen_capturada.MouseDown += new MouseEventHandler(pb_imagen_capturada_MouseDown);
            pb_imagen_capturada.MouseMove += new MouseEventHandler(pb_imagen_capturada_MouseMove);
            pb_imagen_capturada.MouseUp += new MouseEventHandler(pb_imagen_capturada_MouseUp);

            panel2.Controls.Add(cmdGuardar);
            panel2.Controls.Add(cmdEdicion);
            panel2.Controls.Add(cmdRefresh);
            panel2.Controls.Add(cmdVolver);
            panel2.Controls.Add(btn_color_azul);
            panel2.Controls.Add(btn_color_verde);
            panel2.Controls.Add(btn_color_rojo);
            panel2.Controls.Add(btn_color_amarillo);
            panel2.Controls.Add(btn_color_blanco);
            panel2.Controls.Add(btn_color_negro);
            panel2.Controls.Add(pictureEdit1);
            panel2.Dock = DockStyle.Bottom;
            panel2.Location = new Point(0, 408);
            panel2.Name = "panel2";
            panel2.Size = new Size(795, 61);
            panel2.TabIndex = 17;

            cmdEdicion.Cursor = Cursors.Default;
            cmdEdicion.Dock = DockStyle.Left;
            cmdEdicion.EditValue = resources.GetObject("cmdEdicion.EditValue");
            cmdEdicion.Location = new Point(59, 0);
            cmdEdicion.Name = "cmdEdicion";
            cmdEdicion.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            cmdEdicion.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            cmdEdicion.Size = new Size(59, 61);
            cmdEdicion.TabIndex = 19;
            cmdEdicion.Click += new EventHandler(cmdEdicion_Click);

            cmdRefresh.Cursor = Cursors.Default;
            cmdRefresh.Dock = DockStyle.Right;
            cmdRefresh.EditValue = resources.GetObject("cmdRefresh.EditValue");
            cmdRefresh.Location = new Point(628, 0);
            cmdRefresh.Name = "cmdRefresh";
            cmdRefresh.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            cmdRefresh.Size = new Size(86, 61);
            cmdRefresh.TabIndex = 27;
            cmdRefresh.Click += new EventHandler(cmdRefresh_Click);

            cmdVolver.Cursor = Cursors.Default;
            cmdVolver.Dock = DockStyle.Left;
            cmdVolver.EditValue = resources.GetObject("cmdVolver.EditValue");
            cmdVolver.Location = new Point(0, 0);
            cmdVolver.Name = "cmdVolver";
            cmdVolver.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            cmdVolver.Size = new Size(59, 61);
            cmdVolver.TabIndex = 26;
            cmdVolver.Click += new EventHandler(cmdVolver_Click);

            cmdGuardar.Cursor = Cursors.Default;
            cmdGuardar.Dock = DockStyle.Right;
            cmdGuardar.EditValue = resources.GetObject("cmdGuardar.EditValue");
            cmdGuardar.Location = new Point(537, 0);
            cmdGuardar.Name = "cmdGuardar";
            cmdGuardar.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            cmdGuardar.Size = new Size(91, 61);
            cmdGuardar.TabIndex = 28;
            cmdGuardar.Click += new EventHandler(cmdGuardar_Click);

            btn_color_azul.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btn_color_azul.BackColor = Color.Blue;
            btn_color_azul.Location = new Point(165, 33);
            btn_color_azul.Name = "btn_color_azul";
            btn_color_azul.Size = new Size(37, 23);
            btn_color_azul.TabIndex = 20;
            btn_color_azul.UseVisualStyleBackColor = false;
            btn_color_azul.Click += new EventHandler(OnClickColor);

            btn_color_verde.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btn_color_verde.BackColor = Color.Green;
            btn_color_verde.Location = new Point(122, 34);
            btn_color_verde.Name = "btn_color_verde";
            btn_color_verde.Size = new Size(37, 23);
            btn_color_verde.TabIndex = 21;
            btn_color_verde.UseVisualStyleBackColor = false;
            btn_color_verde.Click += new EventHandler(OnClickColor);

            btn_color_rojo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btn_color_rojo.BackColor = Color.Red;
            btn_color_rojo.Location = new Point(208, 34);
            btn_color_rojo.Name = "btn_color_rojo";
            btn_color_rojo.Size = new Size(37, 23);
            btn_color_rojo.TabIndex = 25;
            btn_color_rojo.UseVisualStyleBackColor = false;
            btn_color_rojo.Click += new EventHandler(OnClickColor);

            btn_color_amarillo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btn_color_amarillo.BackColor = Color.Yellow;
            btn_color_amarillo.Location = new Point(165, 4);
            btn_color_amarillo.Name = "btn_color_amarillo";
            btn_color_amarillo.Size = new Size(37, 23);
            btn_color_amarillo.TabIndex = 22;
            btn_color_amarillo.UseVisualStyleBackColor = false;
            btn_color_amarillo.Click += new EventHandler(OnClickColor);

            btn_color_blanco.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btn_color_blanco.BackColor = Color.White;
            btn_color_blanco.Location = new Point(122, 4);
            btn_color_blanco.Name = "btn_color_blanco";
            btn_color_blanco.Size = new Size(37, 23);
            btn_color_blanco.TabIndex = 23;
            btn_color_blanco.UseVisualStyleBackColor = false;
            btn_color_blanco.Click += new EventHandler(OnClickColor);

            btn_color_negro.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btn_color_negro.BackColor = Color.Black;
            btn_color_negro.Location = new Point(208, 4);
            btn_color_negro.Name = "btn_color_negro";
            btn_color_negro.Size = new Size(37, 23);
            btn_color_negro.TabIndex = 24;
            btn_color_negro.UseVisualStyleBackColor = false;
            btn_color_negro.Click += new EventHandler(OnClickColor);

            pb_imagen_respaldo.Location = new Point(383, 221);
            pb_imagen_respaldo.Name = "pb_imagen_respaldo";
            pb_imagen_respaldo.Size = new Size(29, 27);
            pb_imagen_respaldo.TabIndex = 16;
            pb_imagen_respaldo.TabStop = false;
            pb_imagen_respaldo.Visible = false;

            pictureEdit1.Cursor = Cursors.Default;
            pictureEdit1.Dock = DockStyle.Right;
            pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            pictureEdit1.Location = new Point(714, 0);
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            pictureEdit1.Size = new Size(81, 61);
            pictureEdit1.TabIndex = 29;
            pictureEdit1.Click += new EventHandler(picCerrar_Click);

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            Controls.Add(navigationFrame1);
            Name = "ctl_camara_edicion";
            Size = new Size(795, 469);
            ((ISupportInitialize)navigationFrame1).EndInit();
            navigationFrame1.ResumeLayout(false);
            pageCamara.ResumeLayout(false);
            ((ISupportInitialize)picCerrar.Properties).EndInit();
            panel1.ResumeLayout(false);
            ((ISupportInitialize)cmdGirarCamara.Properties).EndInit();
            ((ISupportInitialize)cmdTomarFoto.Properties).EndInit();
            pageEdicion.ResumeLayout(false);
            ((ISupportInitialize)pb_imagen_capturada).EndInit();
            panel2.ResumeLayout(false);
            ((ISupportInitialize)cmdEdicion.Properties).EndInit();
            ((ISupportInitialize)cmdRefresh.Properties).EndInit();
            ((ISupportInitialize)cmdVolver.Properties).EndInit();
            ((ISupportInitialize)cmdGuardar.Properties).EndInit();
            ((ISupportInitialize)pb_imagen_respaldo).EndInit();
            ((ISupportInitialize)pictureEdit1.Properties).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// cmdGuardar_Click chooses its save path from this value.
        /// </summary>
        public enum TipoFoto
        {
            NINGUNA,
            INSPECCION_PUNTO_MULTIMEDIA,
            REPUESTOS,
            VIN,
            PLACA
        }
    }
}
