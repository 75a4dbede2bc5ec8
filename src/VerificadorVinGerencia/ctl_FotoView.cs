/*
 * Shows one stored vehicle photo (plate, VIN or front view) with a caption and a bottom bar for
 * rotating the image and editing a plate or VIN text. Call cargar first: it stores the type and
 * text, switches to read-only mode, asks a PostgreSQL function for an image file path and loads
 * that file. The edit button toggles between edit and save. Saving raises OnCerrar with a boxed
 * true as sender, and the close button raises it with false. The host then reads the accepted text
 * from Pro_VinPlaca.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Core.Clases.CajaDialogo;
using Devart.Data.PostgreSql;

namespace Galnelin.WorkShop.VerificadorVinGerencia
{
    public partial class ctl_FotoView : System.Windows.Forms.UserControl
    {
        public enum TIPO_IMAGEN : int
        {
            PLACA = 0,
            VIN = 1,
            VEHICULO_FRONTAL = 2
        }
        #region Propiedades
        public event EventHandler OnCerrar;
        /// <summary>
        /// Backing flag: true means the text box is editable and the button shows the save icon.
        /// </summary>
        bool v_EditarGuardar = false;
        /// <summary>
        /// The setter updates the icon and read-only state together, so they always match the flag.
        /// </summary>
        public bool Pro_EditarGuardar
        {
            get { return v_EditarGuardar; }
            set
            {
                v_EditarGuardar = value;
                if (value)
                {
                    cmdEditarGuardar.Image = Properties.Resources.save_32x32;
                    txtVinPlaca.ReadOnly = false;
                  
                }
                else
                {
                    cmdEditarGuardar.Image = Properties.Resources.editar__1_;
                    txtVinPlaca.ReadOnly = true;
                }

            }
        }
        #endregion
        public TIPO_IMAGEN Pro_tipoFoto { get; private set; }
        public string Pro_VinPlaca { get; private set; }
        public ctl_FotoView()
        {
            InitializeComponent();


        }
        public void cargar(int p_idVehiculo, TIPO_IMAGEN p_tipo, PgSqlConnection p_psConnection, string p_parametrovin)
        {
            Pro_tipoFoto = p_tipo;
            Pro_VinPlaca = p_parametrovin;
            cmdEditarGuardar.Visible = true;
            Pro_EditarGuardar = false;
            switch (p_tipo)
            {
                case TIPO_IMAGEN.PLACA:
                    lblNombre.Text = "PLACA";
                    break;
                case TIPO_IMAGEN.VIN:
                    lblNombre.Text = "VIN";
                    break;
                case TIPO_IMAGEN.VEHICULO_FRONTAL:
                    lblNombre.Text = "FOTO FRONTAL";
                    // A front photo has no text to edit, so the edit button is hidden for it.
                    cmdEditarGuardar.Visible = false;
                    break;
            }
            // A null or empty value clears the box instead of keeping the previous vehicle's text.
            if (!string.IsNullOrEmpty(p_parametrovin))
            {
                txtVinPlaca.Text = p_parametrovin;
            }
            else
            {
                txtVinPlaca.ResetText();
            }
           
            PgSqlCommand psCmd = new PgSqlCommand(@"SELECT * FROM taller_conf.ft_proc_devuelve_imagenes_validador_vin (
                                                                                                  :p_id_vehiculo,
                                                                                                  :p_tipo_imagen
                                                                                                );", p_psConnection);
            psCmd.Parameters.Add("p_id_vehiculo", PgSqlType.Int).Value = p_idVehiculo;
            psCmd.Parameters.Add("p_tipo_imagen", PgSqlType.Int).Value = p_tipo;
            try
            {
                // The image is cleared first, so a null result or unreadable file leaves the view
                // empty; the exception is swallowed without a message.
                pictureView.Image = null;
                string path = psCmd.ExecuteScalar().ToString();
                pictureView.Image = Image.FromFile(path);
            }
            catch (Exception)
            {
            }
        }
        private void cmdGirarFoto_Click(object sender, EventArgs e)
        {
            if (pictureView.Image == null) return;
            // RotateFlip rotates the bitmap in place, so Refresh is needed to redraw it.
            pictureView.Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
            pictureView.Refresh();
        }
        private void cmdEditarGuardar_Click(object sender, EventArgs e)
        {
            // If the flip makes the flag false, the user has just pressed save.
            Pro_EditarGuardar = !Pro_EditarGuardar;
            if (!Pro_EditarGuardar)
            {

                // Only VIN photos check the length. A 16-character VIN flips back into edit mode
                // and shows the error.
                if (txtVinPlaca.Text.Trim().Length != 17 && Pro_tipoFoto == TIPO_IMAGEN.VIN)
                {
                    Pro_EditarGuardar = !Pro_EditarGuardar;
                    CajaDialogo.Error("El vin Tiene que tener 17 caracteres!");
                    return;
                }
                
                Pro_VinPlaca = txtVinPlaca.Text.ToUpper().Trim();
                OnCerrar?.Invoke(true, new EventArgs());
            }
            else
            {

                txtVinPlaca.Focus();
            }
        }
        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            OnCerrar?.Invoke(false, new EventArgs());
        }
    }
}
