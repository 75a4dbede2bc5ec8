/*
 * Shows the visits of one vehicle in a read-only grid and passes the chosen visit to whoever
 * handles OnClickVer. The grid is bound through a BindingSource to a typed dataset table.
 * ConstruirControl stores the connection and vehicle id and then loads, so the grid is empty until
 * it is called. CargarDatos refills the table from a database function on each call. The Ver
 * button and a double-click on a data row both end in Ver, which reads the BindingSource's current
 * row.
 */
using Devart.Data.PostgreSql;
using System;
using System.Windows.Forms;
using Galnelin.WorkShop.Historial_de_Vehiculos.Clases.Herramientas;

namespace Galnelin.WorkShop.Historial_de_Vehiculos.Controles
{
    /// <summary>
    /// Lista de las visitas (fichas de ingreso con su orden de trabajo) de un vehiculo. Ver, o doble
    /// clic sobre una visita, levanta OnClickVer con la fila elegida como sender.
    /// </summary>
    public class ctlHistorialVisitas : UserControl
    {
        /// <summary>
        /// Connection shared with the caller: CargarDatos opens it when it is not open, and nothing
        /// here closes it.
        /// </summary>
        public PgSqlConnection Pro_conexion { get; set; }
        public int Pro_idVehiculo { get; set; }

        /// <summary>
        /// Raised by Ver with the selected typed row as sender, so a subscriber casts sender to
        /// dtHistorialVisitaRow to read the visit.
        /// </summary>
        public event EventHandler OnClickVer;

        private readonly DataSet.dsHistorialVisita dsHistorialVisita1 = new DataSet.dsHistorialVisita();
        private readonly BindingSource bsVisitas;
        public readonly DataGridView gridVisitas;
        public readonly Button cmdVer;

        public ctlHistorialVisitas()
        {
            // The grid binds through this source rather than to the table directly, so Ver can
            // read the selected position from bsVisitas.Current.
            bsVisitas = new BindingSource { DataSource = dsHistorialVisita1, DataMember = "dtHistorialVisita" };
            // AutoGenerateColumns is off, so only the seven columns added below are shown, even if
            // the function returns more fields.
            gridVisitas = new DataGridView
            {
                Name = "gridVisitas",
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                AutoGenerateColumns = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                RowHeadersVisible = false
            };
            // Each call binds by field name. For example, Columna("odometro", "Odómetro", "#,##0")
            // creates column colodometro, which shows 125000 with a thousands separator from the
            // current culture.
            Columna("numero_orden", "Orden", null);
            Columna("fecha", "Fecha", "dd/MM/yyyy HH:mm");
            Columna("sucursal", "Sucursal", null);
            Columna("odometro", "Odómetro", "#,##0");
            Columna("asesor", "Asesor", null);
            Columna("estado", "Estado", null);
            Columna("total", "Total", "#,##0.00");
            gridVisitas.DataSource = bsVisitas;
            // RowIndex is -1 when the header is double-clicked, so clicking a column title does
            // not open the current visit.
            gridVisitas.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Ver(); };
            cmdVer = new Button { Name = "cmdVer", Text = "Ver detalle de la visita", Dock = DockStyle.Bottom, Height = 32 };
            cmdVer.Click += (s, e) => Ver();
            Controls.Add(gridVisitas);
            Controls.Add(cmdVer);
        }

        /// <summary>
        /// Builds a text column named "col" + campo and bound to campo; a null formato keeps the
        /// default cell format.
        /// </summary>
        private void Columna(string campo, string titulo, string formato)
        {
            var c = new DataGridViewTextBoxColumn { DataPropertyName = campo, HeaderText = titulo, Name = "col" + campo };
            if (formato != null) c.DefaultCellStyle.Format = formato;
            gridVisitas.Columns.Add(c);
        }

        /// <summary>
        /// Setting the two properties alone loads nothing; this call is what fills the grid.
        /// </summary>
        public void ConstruirControl(PgSqlConnection pConexion, int pIdVehiculo)
        {
            Pro_conexion = pConexion;
            Pro_idVehiculo = pIdVehiculo;
            CargarDatos();
        }

        private void CargarDatos()
        {
            // This open runs before the try, so an exception from it reaches the caller rather
            // than the error dialog.
            if (Pro_conexion.State != System.Data.ConnectionState.Open)
                Pro_conexion.Open();
            PgSqlCommand cmd = new PgSqlCommand("SELECT * FROM area_servicio.ft_view_historial_visitas(:p_id_vehiculo);", Pro_conexion);
            cmd.Parameters.Add("p_id_vehiculo", PgSqlType.Int).Value = Pro_idVehiculo;
            try
            {
                // Clearing first makes a reload replace the previous rows instead of merging with
                // them. If Fill then fails, the grid stays empty and the dialog appears.
                dsHistorialVisita1.dtHistorialVisita.Clear();
                new PgSqlDataAdapter(cmd).Fill(dsHistorialVisita1.dtHistorialVisita);
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Algo salió mal en el momento de cargar las visitas del vehículo. " + ex.Message);
            }
        }

        private void Ver()
        {
            // Current is null when the list has no rows, so the user gets a message instead of the
            // event.
            var vista = bsVisitas.Current as System.Data.DataRowView;
            if (vista == null)
            {
                CajaDialogo.Information("Seleccione una visita de la lista.");
                return;
            }
            // With no subscriber, ?. skips evaluating the arguments, so the cast is not even
            // attempted.
            OnClickVer?.Invoke((DataSet.dsHistorialVisita.dtHistorialVisitaRow)vista.Row, EventArgs.Empty);
        }
    }
}
