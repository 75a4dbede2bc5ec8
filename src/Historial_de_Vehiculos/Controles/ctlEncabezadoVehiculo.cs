/*
 * Shows a vehicle's summary in labels laid out in a two-column table beside a back button.
 * ConstruirControl stores the connection and vehicle id and then loads, so it must be called
 * before anything is shown. CargarDatos clears labels and properties, reads one row from the
 * header function and fills both. It keeps client, odometer, last visit and advisor in public
 * properties for the host. A missing row or an error leaves the labels blank apart from a message.
 */
using Devart.Data.PostgreSql;
using System;
using System.Drawing;
using System.Windows.Forms;
using Galnelin.WorkShop.Historial_de_Vehiculos.Clases.Herramientas;

namespace Galnelin.WorkShop.Historial_de_Vehiculos.Controles
{
    /// <summary>
    /// Encabezado del historial: datos del vehiculo (descripcion, placa, VIN), su cliente, el odometro
    /// y la fecha de la ultima visita, con el boton para regresar.
    /// </summary>
    public class ctlEncabezadoVehiculo : UserControl
    {
        public PgSqlConnection Pro_Conexion { get; set; }
        public int Pro_IDVehiculo { get; set; }
        public string Pro_Millas { get; set; }
        public string Pro_Fecha { get; set; }
        public string Pro_Cliente { get; set; }
        public string Pro_Negociador { get; set; }
        public string Pro_Cotizador { get; set; }

        public event EventHandler OnClickAtras;

        private readonly Button cmdAtras;
        private readonly Label lblVehiculo;
        private readonly Label lblPlacaVin;
        private readonly Label lblCliente;
        private readonly Label lblMillas;
        private readonly Label lblFecha;

        public ctlEncabezadoVehiculo()
        {
            BackColor = Color.White;
            cmdAtras = new Button { Name = "cmdAtras", Text = "< Atrás", Dock = DockStyle.Left, Width = 80 };
            // The button itself is passed as sender, not this control.
            cmdAtras.Click += (s, e) => OnClickAtras?.Invoke(s, e);
            // The left column (60%) holds vehicle, plate and VIN, and client; the right column
            // (40%) holds odometer and last visit, and its bottom cell stays empty.
            var tabla = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 3 };
            tabla.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60));
            tabla.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40));
            lblVehiculo = Etiqueta("lblVehiculo", 11f, FontStyle.Bold);
            lblPlacaVin = Etiqueta("lblPlacaVin", 9f, FontStyle.Regular);
            lblCliente = Etiqueta("lblCliente", 9f, FontStyle.Regular);
            lblMillas = Etiqueta("lblMillas", 9f, FontStyle.Regular);
            lblFecha = Etiqueta("lblFecha", 9f, FontStyle.Regular);
            tabla.Controls.Add(lblVehiculo, 0, 0);
            tabla.Controls.Add(lblMillas, 1, 0);
            tabla.Controls.Add(lblPlacaVin, 0, 1);
            tabla.Controls.Add(lblFecha, 1, 1);
            tabla.Controls.Add(lblCliente, 0, 2);
            Controls.Add(tabla);
            // The fill table is added before the left-docked button, so the button docks first and
            // the table takes the rest.
            Controls.Add(cmdAtras);
        }

        private static Label Etiqueta(string nombre, float tamano, FontStyle estilo)
        {
            // Shared label style; AutoEllipsis shows an ellipsis when the text does not fit.
            return new Label { Name = nombre, Dock = DockStyle.Fill, AutoEllipsis = true, TextAlign = ContentAlignment.MiddleLeft, Font = new Font("Tahoma", tamano, estilo) };
        }

        public void ConstruirControl(PgSqlConnection pConexion, int pIdVehiculo)
        {
            Pro_Conexion = pConexion;
            Pro_IDVehiculo = pIdVehiculo;
            CargarDatos();
        }

        private void CargarDatos()
        {
            if (Pro_Conexion.State != System.Data.ConnectionState.Open)
                Pro_Conexion.Open();
            // Clearing before the query means a missing vehicle or a failed read never shows the
            // previous vehicle's data.
            lblVehiculo.Text = lblPlacaVin.Text = lblCliente.Text = lblMillas.Text = lblFecha.Text = "";
            Pro_Cliente = Pro_Millas = Pro_Fecha = Pro_Negociador = Pro_Cotizador = null;
            PgSqlCommand cmd = new PgSqlCommand("SELECT * FROM area_servicio.ft_view_historial_encabezado_vehiculo(:p_id_vehiculo);", Pro_Conexion);
            cmd.Parameters.Add("p_id_vehiculo", PgSqlType.Int).Value = Pro_IDVehiculo;
            try
            {
                using (PgSqlDataReader dr = cmd.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        Pro_Cliente = dr["cliente"].ToString();
                        Pro_Millas = dr["odometro"].ToString();
                        // A null last visit stays empty; otherwise the date is formatted
                        // day/month/year, with two-digit day and month.
                        Pro_Fecha = dr["ultima_visita"] is DBNull ? "" : Convert.ToDateTime(dr["ultima_visita"]).ToString("dd/MM/yyyy");
                        Pro_Negociador = dr["asesor"].ToString();
                        lblVehiculo.Text = dr["descripcion"].ToString();
                        // A null plate or VIN is concatenated as empty text.
                        lblPlacaVin.Text = "Placa: " + dr["placa"] + "   VIN: " + dr["vin"];
                        lblCliente.Text = "Cliente: " + Pro_Cliente;
                        lblMillas.Text = "Odómetro: " + Pro_Millas;
                        lblFecha.Text = "Última visita: " + Pro_Fecha;
                    }
                    else
                    {
                        lblVehiculo.Text = "Vehículo no encontrado";
                    }
                }
            }
            catch (Exception ex)
            {
                // On error the message is shown and the cleared labels stay empty.
                CajaDialogo.Error("No se pudo cargar el encabezado del vehículo. " + ex.Message);
            }
        }
    }
}
