using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.WorkShop.Estadisticas.Controles
{
    /// <summary>
    /// Panel lateral de las ventas por bahia (frmEstadisticasTallerxBahia): por sucursal, las
    /// facturas hechas fuera del sistema del taller (sin orden de trabajo) del dia y del mes de la
    /// fecha dada, con su monto.
    /// </summary>
    public class cServiciosFacturasFueraSistemaTaller : UserControl
    {
        private readonly Label lblTitulo;
        internal readonly DataGridView grdFacturas;
        private readonly DataTable dtFacturas = new DataTable("facturas_fuera_sistema");

        public cServiciosFacturasFueraSistemaTaller()
        {
            lblTitulo = new Label { Name = "lblTitulo", Text = "Facturas fuera del sistema del taller", Dock = DockStyle.Top, Height = 20 };
            grdFacturas = new DataGridView
            {
                Name = "grdFacturas",
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells
            };
            Controls.Add(grdFacturas);
            Controls.Add(lblTitulo);
        }

        /// <summary>Conexion con la que se cargan los datos.</summary>
        public PgSqlConnection Conexion { get; set; }

        /// <summary>Datos cargados (una fila por sucursal).</summary>
        public DataTable Datos { get { return dtFacturas; } }

        /// <summary>Carga las facturas fuera del sistema del dia y del mes de pFecha.</summary>
        public void CargarDatos(DateTime pFecha)
        {
            PgSqlDataAdapter da = new PgSqlDataAdapter("SELECT sucursal, facturas_dia, monto_dia, facturas_mes, monto_mes FROM taller.sp_servicios_facturas_fuera_sistema_taller(:fecha);", Conexion);
            da.SelectCommand.Parameters.Add("fecha", PgSqlType.Date).Value = pFecha.Date;
            try
            {
                dtFacturas.Clear();
                da.Fill(dtFacturas);
            }
            catch (Exception ex)
            {
                global::Core.Clases.CajaDialogo.CajaDialogo.Error(ex.Message);
                return;
            }
            grdFacturas.DataSource = dtFacturas;
            lblTitulo.Text = "Facturas fuera del sistema del taller al " + pFecha.ToShortDateString();
        }
    }
}
