/*
 * Records a short video clip from a capture device and registers it against an inspection record
 * in a PostgreSQL database. ConstruirControl must run first: it creates the capture object and the
 * device list, and refresh then fills the combo boxes, whose selection handlers push the device,
 * resolution, frame rate and audio settings into that same capture object. Play starts recording
 * to a temporary file and a one-second timer counts down from 15. The countdown reaching zero, or
 * Stop, leads to guardar_grabacion. That method asks a database function for the destination path,
 * copies the file there and raises OnCerrar.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Viscomsoft.VideoCapture;
using Devart.Data.PostgreSql;
using Galnelin.WorkShop.Historial_de_Vehiculos.Clases;

namespace Galnelin.WorkShop.Historial_de_Vehiculos.Controles.ControlesAdicionalesTaller.Multimedia
{
    public partial class ctl_video : UserControl
    {
        #region variables
        private PgSqlConnection pgsConnection;
        /// <summary>
        /// Seconds left in the countdown; Pro_Grabando resets it to 15 each time recording starts,
        /// so this starting value is never shown.
        /// </summary>
        private int v_tiempo_maximo = 60;
        private string v_ubicacion = "K:\\puntos_inspeccion_multimedia";
        /// <summary>
        /// Built once when the control is created, from the start-up folder plus the current short
        /// date and time with slashes, colons and dots replaced so the result is a usable file
        /// name; the exact text depends on the machine's culture settings.
        /// </summary>
        private string Video_Tmp_Filename = Application.StartupPath + "\\TMP_VIDEO_" + DateTime.Now.ToShortDateString().Replace("/", "_") + "_" + DateTime.Now.ToShortTimeString().Replace(":", "_").Replace(".", "_");

        private int pro_idInspeccionPuntoFicha;

        private VideoCapture _capture;
        private Devices _devices;

        private const string c_formato = ".mp4";
        private const int c_tipo_archivo = 2;
        /// <summary>
        /// Set while a recording is in progress; cmdPLay_Click checks it so a second click does not
        /// start another capture.
        /// </summary>
        private bool v_encendido;
        #endregion

        #region declaraciones
        #region propiedades
        public PgSqlConnection Pro_pgsConnection
        {
            get
            {
                // The field is passed by ref, so ConexionActiva can replace the stored connection
                // before it is returned.
                ClassConexionDB.ConexionActiva(ref pgsConnection);
                return pgsConnection;
            }
            set { pgsConnection = value; }
        }
        /// <summary>
        /// Write-only switch for the recording UI state: it changes the button icons and starts or
        /// stops the countdown timer, but it does not start or stop the capture itself.
        /// </summary>
        public bool Pro_Grabando
        {
            set
            {
                if (value)
                {
                    cmdPLay.Image = Properties.Resources.rec;
                    cmdStop.Image = Properties.Resources.stop;
                    tmr_tiempo_transcurrido.Start();

                    // Resetting here means every new recording gets a full 15-second countdown,
                    // even if an earlier one was cut short.
                    v_tiempo_maximo = 15;
                    lblSegundos.Text = "15";
                }
                else
                {
                    cmdPLay.Image = Properties.Resources.play;
                    cmdStop.Image = Properties.Resources.stop_negro;
                    tmr_tiempo_transcurrido.Stop();
                }
            }
        }
        #endregion
        #region Eventos
        public event EventHandler OnCerrar;
        #endregion
        #endregion
        #region Eventos
        #region Constructor y destructor
        public ctl_video()
        {
            InitializeComponent();
        }
        #endregion
        #region Metodos
        public void ConstruirControl(PgSqlConnection p_pgsConnection, int p_id_punto_inspeccion_ficha)
        {
            // Both flags are cleared first, so the control starts idle with the timer stopped even
            // if it is being reused.
            Pro_Grabando = v_encendido = false;

            pgsConnection = p_pgsConnection;
            pro_idInspeccionPuntoFicha = p_id_punto_inspeccion_ficha;

            lblSegundos.Text = "15";

            // _capture and _devices must exist before refresh, because filling and selecting combo
            // items fires handlers that read both.
            _capture = new VideoCapture();
            _capture.SerialNumber = "YOUR_SERIAL_NUMBER";
            _capture.Initialize();

            _devices = new Devices();

            _capture.Encoder.OutputType = OutputType.MP4;

            refresh();

            foreach (H264Profile h in Enum.GetValues(typeof(H264Profile)))
            {
                cboH264profile.Items.Add(h);
            }

            // Selecting the first profile fires cboH264profile_SelectedIndexChanged, which copies
            // that profile into the encoder.
            if (cboH264profile.Items.Count > 0)
            {
                cboH264profile.SelectedIndex = 0;
            }
        }

        private void refresh()
        {
            try
            {
                // Device lists are left untouched while a capture runs, so a refresh cannot swap
                // devices under an active recording.
                if (_capture.IsRunning)
                    return;
                _devices.Refresh();

                cbovideodevice.Items.Clear();
                for (int i = 0; i < _devices.VideoDevices.Count; i++)
                {
                    Device device = (Device)_devices.VideoDevices[i];
                    cbovideodevice.Items.Add(device.Name);
                }
                cbovideoformat.Items.Clear();
                cboframerate.Items.Clear();
                if (cbovideodevice.Items.Count > 0)
                {
                    // Selecting index 0 fires cbovideodevice_SelectedIndexChanged, which fills
                    // resolutions and, in turn, frame rates.
                    cbovideodevice.SelectedIndex = 0;
                }
                cboaudiodevice.Items.Clear();
                for (int i = 0; i < _devices.AudioDevices.Count; i++)
                {
                    Device device = (Device)_devices.AudioDevices[i];
                    cboaudiodevice.Items.Add(device.Name);
                }
                if (cboaudiodevice.Items.Count > 0)
                {
                    cboaudiodevice.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Clases.Herramientas.CajaDialogo.Error("Error es posible que no tenga una camara instalada!, " + ex.Message);
            }
        }

        /// <summary>
        /// The transaction opens before the capture stops, and it is committed only after the file
        /// has been copied, the temporary file removed and the dialog closed. Any exception in
        /// between rolls back the database row and leaves OnCerrar unraised.
        /// </summary>
        private void guardar_grabacion()
        {
            PgSqlTransaction dbTransaction = Pro_pgsConnection.BeginTransaction();

            _capture.Stop();

            try
            {
                PgSqlCommand cmdProcedimiento = new PgSqlCommand("SELECT * FROM area_servicio.ft_mant_registrar_puntos_inspeccion_multimedia " +
                                                                 "(:p_tipo_archivo," +
                                                                 ":p_id_punto_inspeccion_ficha," +
                                                                 ":p_formato_archivo," +
                                                                 ":p_ubicacion_multimedia)", dbTransaction);

                cmdProcedimiento.Parameters.Add("p_tipo_archivo", PgSqlType.Int).Value = c_tipo_archivo;
                cmdProcedimiento.Parameters.Add("p_id_punto_inspeccion_ficha", PgSqlType.Int).Value = pro_idInspeccionPuntoFicha;
                cmdProcedimiento.Parameters.Add("p_formato_archivo", PgSqlType.VarChar).Value = c_formato;
                cmdProcedimiento.Parameters.Add("p_ubicacion_multimedia", PgSqlType.VarChar).Value = v_ubicacion;

                PgSqlDataReader reader = cmdProcedimiento.ExecuteReader();

                // The database function's first column is used as the destination file path; if it
                // returns no row, nothing is copied but the temporary file is still deleted.
                if (reader.Read())
                {
                    File.Copy(Video_Tmp_Filename, reader.GetString(0));
                }

                File.Delete(Video_Tmp_Filename);

                Clases.Herramientas.CajaDialogo.Show(FindForm(), "Tomar Video", "Se Guardo Correctamente El video!", Clases.Herramientas.Herramientas.BotonesDialogo.Ok);

                _capture.Cleanup();

                dbTransaction.Commit();

                // The boxed value true is passed as the sender so that listeners can tell a saved
                // clip from a plain close, which passes false.
                OnCerrar?.Invoke(true, new EventArgs());
            }
            catch (Exception exm)
            {
                dbTransaction.Rollback();
                System.Windows.Forms.MessageBox.Show("Algo salió mal con el registro: " + exm.Message);
            }
        }

        /// <summary>
        /// Windows 8 reports NT version 6.2, so 6.2 or 6.3 and any major version above 6 return
        /// true, while 6.1 returns false.
        /// </summary>
        private bool IsWindows8OrNewer()
        {
            OperatingSystem system = Environment.OSVersion;
            return (system.Platform == PlatformID.Win32NT && (system.Version.Major > 6 || (system.Version.Major == 6 && system.Version.Minor >= 2)));
        }
        #endregion
        #region Eventos
        /// <summary>
        /// With the 1000 ms interval, the label goes 15, 14 … 0 over fifteen ticks, and the
        /// sixteenth tick, seeing zero, stops the timer and saves the clip.
        /// </summary>
        private void tmr_tiempo_transcurrido_Tick(object sender, System.EventArgs e)
        {
            if (v_tiempo_maximo == 0)
            {
                tmr_tiempo_transcurrido.Stop();
                Pro_Grabando = v_encendido = false;

                guardar_grabacion();
            }
            else
            {
                v_tiempo_maximo -= 1;
                lblSegundos.Text = v_tiempo_maximo.ToString();
            }
        }
        private void cmdPLay_Click(object sender, System.EventArgs e)
        {
            if (!v_encendido)
            {
                v_encendido = true;
                Pro_Grabando = true;
            }
            else
            {
                return;
            }

            // H.264 High profile is refused on systems older than Windows 8; the flags are reset
            // so Play can be clicked again.
            if ((H264Profile)cboH264profile.SelectedItem == H264Profile.H264ProfileHigh)
            {
                if (!IsWindows8OrNewer())
                {
                    Pro_Grabando = v_encendido = false;
                    MessageBox.Show("H264 high profile support on windows 8 only");
                    return;
                }
            }
            _capture.Encoder.OutputType = OutputType.MP4;

            // The extension is appended to the field itself, so the same value is what
            // guardar_grabacion later copies and deletes.
            Video_Tmp_Filename += ".mp4";

            // Stopping before setting the output file and window makes sure no earlier session is
            // still writing when the new settings apply.
            _capture.Stop();
            _capture.OutputFile = Video_Tmp_Filename;
            _capture.Window = picVideo.Handle;
            _capture.Mode = VideoCapture.CaptureMode.VideoWithAudio;
            // Empty or non-numeric text stops the start and releases Play.
            int v_bitrate;
            if (!int.TryParse(txtvideobitrate.Text, out v_bitrate))
            {
                Pro_Grabando = v_encendido = false;
                MessageBox.Show("Bitrate de video no válido");
                return;
            }
            _capture.Encoder.VideoBitrate = v_bitrate;

            // Start returns 1 on success; -1 to -5 map to the specific messages below, and any
            // other value shows the library's last error code in hex. Every failure resets the
            // recording state first.
            int result = _capture.Start();
            if (result != 1)
            {
                Pro_Grabando = v_encendido = false;
                if (result == -1)
                {
                    MessageBox.Show("Video device failed");
                    return;
                }
                if (result == -2)
                {
                    MessageBox.Show("Video Resolution failed");
                    return;
                }
                if (result == -3)
                {
                    MessageBox.Show("Audio device failed");
                    return;
                }
                if (result == -4)
                {
                    MessageBox.Show("Please enter the OutputFile");
                    return;
                }
                if (result == -5)
                {
                    MessageBox.Show("Video windows failed");
                    return;
                }
                MessageBox.Show("Error: 0x" + VideoCaptureFoundation.lastError().ToString("X"));
            }
        }
        /// <summary>
        /// Stopping early goes through the same save path as the countdown reaching zero.
        /// </summary>
        private void cmdStop_Click(object sender, System.EventArgs e)
        {
            Pro_Grabando = v_encendido = false;
            guardar_grabacion();
        }
        private void picCerrar_Click(object sender, System.EventArgs e)
        {
            // Releases the capture without saving; the temporary file, if any, is left on disk.
            _capture.Cleanup();

            OnCerrar?.Invoke(false, e);
        }

        /// <summary>
        /// This hidden-by-default button switches the frame to the configuration page.
        /// </summary>
        private void pictureEdit1_Click(object sender, EventArgs e)
        {
            navigationFrame1.SelectedPage = pageVideoConf;
            navigationFrame1.LayoutChanged();
        }

        private void cbovideodevice_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Combo indexes match the device collection indexes, because refresh added the names
            // in the same order.
            VideoDevice vDevice = _devices.VideoDevices[cbovideodevice.SelectedIndex];
            _capture.VideoDevice = vDevice;
            cbovideoformat.Items.Clear();
            for (int i = 0; i < vDevice.VideoResolutions.Count; i++)
            {
                VideoResolution videoResolution = (VideoResolution)vDevice.VideoResolutions[i];
                cbovideoformat.Items.Add(videoResolution.Name);
            }

            try
            {
                if (cbovideoformat.Items.Count > 0)
                {
                    // Index 3 is preferred as the default resolution; if the device offers fewer
                    // than four, the assignment throws and the catch falls back to the first
                    // entry.
                    cbovideoformat.SelectedIndex = 3;
                }
            }
            catch (Exception)
            {
                cbovideoformat.SelectedIndex = 0;
            }
        }

        private void cbovideoformat_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The selected text is matched back to a resolution object by name, so two resolutions
            // with the same name resolve to the first one.
            foreach (VideoResolution videoResolution in _capture.VideoDevice.VideoResolutions)
            {
                if (videoResolution.Name.Equals(cbovideoformat.SelectedItem.ToString()))
                {
                    _capture.VideoDevice.SelectedResolution = videoResolution;
                    cboframerate.Items.Clear();
                    // The range is inclusive: a resolution reporting 5 to 30 fps yields the 26
                    // entries 5 through 30.
                    for (int i2 = videoResolution.MinFrameRate; i2 <= videoResolution.MaxFrameRate; i2++)
                    {
                        cboframerate.Items.Add(i2);
                    }
                    break;
                }
            }
            if (cboframerate.Items.Count > 0)
            {
                cboframerate.SelectedIndex = 0;
            }
        }

        private void cboframerate_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Items were added as boxed ints, so the unboxing cast matches.
            _capture.VideoDevice.FrameRate = (int)cboframerate.SelectedItem;
        }

        private void cboaudiodevice_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            AudioDevice aDevice = _devices.AudioDevices[cboaudiodevice.SelectedIndex];
            _capture.AudioDevice = aDevice;
            cboaudiosamplerate.Items.Clear();
            for (int i = 0; i < aDevice.AudioSamplingRates.Count; i++)
            {
                AudioSamplingRate audioSamplingRate = (AudioSamplingRate)aDevice.AudioSamplingRates[i];
                cboaudiosamplerate.Items.Add(audioSamplingRate.Name);
            }
            if (cboaudiosamplerate.Items.Count > 0)
            {
                cboaudiosamplerate.SelectedIndex = 0;
            }
            cboaudiobitrate.Items.Clear();
            // Supported audio bitrates are always taken from the device's first sampling rate,
            // whatever is selected in cboaudiosamplerate.
            foreach (int ibitrate in _capture.Encoder.getSupportedAudioBitrates(aDevice.AudioSamplingRates[0].SampleRate, aDevice.AudioSamplingRates[0].Channels))
            {
                cboaudiobitrate.Items.Add(ibitrate);
            }
            if (cboaudiobitrate.Items.Count > 0)
            {
                cboaudiobitrate.SelectedIndex = 0;
            }
        }

        private void cboH264profile_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            _capture.Encoder.H264Profile = ((H264Profile)this.cboH264profile.SelectedItem);
        }

        /// <summary>
        /// Only the checked transition acts, since CheckedChanged also fires when the button is
        /// unchecked.
        /// </summary>
        private void radioMP4OutputType_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioMP4OutputType.Checked)
            {
                _capture.Encoder.OutputType = OutputType.MP4;
                refresh();
            }
        }
        private void cboaudiobitrate_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            _capture.Encoder.AudioBitrate = (int)cboaudiobitrate.SelectedItem;
        }
        #endregion
        #endregion
    }
}
