/*
 * Shows a summary of one workshop vehicle: color swatch, VIN, description, plate and brand logo.
 * ConstruirControl stores the connection and vehicle id, then CargarDatos fills the labels from
 * Vehiculos_Taller and calls CargarImagen, which asks a database function for a file path and
 * loads the logo from disk.
 */
using Devart.Data.PostgreSql;
using System;
using System.Windows.Forms;

namespace Galnelin.WorkShop.Historial_de_Vehiculos.Controles
{
    /// <summary>
    /// Estructura de control para mostrar informacion preliminar del vehiculo
    /// </summary>
    public partial class ctlInformacionVehiculo : UserControl
    {
        public ctlInformacionVehiculo()
        {
            InitializeComponent();
        }
        public PgSqlConnection Pro_Conexion { get; set; }

        public int Pro_ID_Vehiculo { get; set; }

        /// <summary>
        /// Construir control
        /// </summary>
        /// <param name="pConexion">Conexion a datos</param>
        /// <param name="pID_Vehiculo">Identificador del vehiculo</param>
        public void ConstruirControl(PgSqlConnection pConexion, int pID_Vehiculo)
        {
            // Both properties must be set before CargarDatos, since it and CargarImagen read them.
            Pro_Conexion = pConexion;
            Pro_ID_Vehiculo = pID_Vehiculo;
            CargarDatos();
        }

        private void VerificarConexion()
        {
            // Opens only when not already Open, and leaves the connection open afterwards.
            if (Pro_Conexion.State != System.Data.ConnectionState.Open)
                Pro_Conexion.Open();
        }

        private void CargarDatos()
        {
            global::Core.Clases.Taller.Vehiculos_Taller _ClVehiculo = new global::Core.Clases.Taller.Vehiculos_Taller(Pro_Conexion);
            // If the vehicle is not recovered, the designer placeholder texts stay, but the logo
            // load still runs.
            if (_ClVehiculo.recuperarVehiculo(Pro_ID_Vehiculo))
            {
                picColorVehiculo.BackColor = System.Drawing.Color.FromName(_ClVehiculo.Pro_color_ingles);
                lblVIN.Text = _ClVehiculo.Pro_vinOriginal;
                memoVehiculo.Text = _ClVehiculo.Pro_descripccion;
                lblPlaca.Text = _ClVehiculo.Pro_placa;
            }

            CargarImagen(); 

            _ClVehiculo = null;
        }

        public void CargarImagen()
        {
            try
            {
                VerificarConexion();
                PgSqlCommand comando = new PgSqlCommand("SELECT * FROM taller_conf.ft_devuelve_ubicacion_logo_marca_v2(:p_id_vehiculo)", Pro_Conexion);
                comando.Parameters.Add("p_id_vehiculo", Devart.Data.PostgreSql.PgSqlType.Int).Value = Pro_ID_Vehiculo;
                // A null result or a missing file throws here and is swallowed below, so the
                // default car image remains.
                string ubicacion = comando.ExecuteScalar().ToString();
                picMarcaVehiculo.Image = System.Drawing.Image.FromFile(ubicacion);
            }
            catch (Exception)
            {
                
            }
        }
    }
}
