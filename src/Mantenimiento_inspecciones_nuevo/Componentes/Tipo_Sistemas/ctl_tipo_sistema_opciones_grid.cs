/*
 * Shows the options of one system in a read-only, single-row grid with three action buttons.
 * cargarSistemaOpcion loads the rows through SistemaOpcionTaller and binds them to the grid. Each
 * button goes through lanzar, which copies the current row into the pro_* properties and then
 * raises its event with this control as sender, so handlers read the selection from those
 * properties. Nothing is raised before a load or while no row is current.
 */
using Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Clases;
using Devart.Data.PostgreSql;
using System;
using System.Data;
using System.Windows.Forms;

namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.Tipo_Sistemas
{
    /// <summary>
    /// Lista de las opciones de un sistema. Al pulsar una accion, las propiedades pro_* toman los
    /// valores de la fila seleccionada y el evento se lanza con este control como sender.
    /// </summary>
    public partial class ctl_tipo_sistema_opciones_grid : UserControl
    {
        public event EventHandler ON_opcion_editar_nombre;
        public event EventHandler ON_opciones_configuraciones;
        public event EventHandler ON_opcion_toggHabilitado;

        public PgSqlConnection pro_pgsConnection { get; set; }
        public string pro_codigo_empleado { get; set; }
        public bool pro_habilitado { get; set; }
        public string pro_icono { get; set; }
        public int pro_id_inspeccion { get; set; }
        public int pro_id_sistema { get; set; }
        public int pro_id_sistema_opcion { get; set; }
        public string pro_nombre_corto { get; set; }
        public string pro_nombre_largo { get; set; }

        /// <summary>
        /// Created anew on each load with the connection passed to that load.
        /// </summary>
        SistemaOpcionTaller sistema_opcion_clase;
        public DataTable dtOpciones = new DataTable();
        public DataGridView gridOpciones = new DataGridView();
        public Button cmdEditar = new Button();
        public Button cmdConfiguraciones = new Button();
        public Button cmdHabilitado = new Button();

        /// <summary>
        /// The grid is added before the button bar because WinForms docks later-added controls
        /// first; the bottom bar is laid out first and the Fill grid takes the space left over.
        /// </summary>
        public ctl_tipo_sistema_opciones_grid()
        {
            gridOpciones.Dock = DockStyle.Fill;
            gridOpciones.ReadOnly = true;
            gridOpciones.AllowUserToAddRows = false;
            gridOpciones.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridOpciones.MultiSelect = false;
            gridOpciones.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // Runs after every rebinding, so the column setup is applied again each time
            // DataSource changes.
            gridOpciones.DataBindingComplete += (s, e) => PaginaTaller.MostrarColumnas(gridOpciones);
            FlowLayoutPanel botones = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34 };
            cmdEditar.Text = "Editar";
            cmdConfiguraciones.Text = "Puntos";
            cmdHabilitado.Text = "Habilitar / Inhabilitar";
            cmdHabilitado.Width = 140;
            cmdEditar.Click += (s, e) => lanzar(ON_opcion_editar_nombre, e);
            cmdConfiguraciones.Click += (s, e) => lanzar(ON_opciones_configuraciones, e);
            cmdHabilitado.Click += (s, e) => lanzar(ON_opcion_toggHabilitado, e);
            botones.Controls.AddRange(new Control[] { cmdEditar, cmdConfiguraciones, cmdHabilitado });
            Controls.Add(gridOpciones);
            Controls.Add(botones);
        }

        /// <summary>
        /// Each call replaces the table instead of adding to it. If SistemaOpcionTaller returns no
        /// adapter, the grid is bound to an empty table. If Fill fails, the error is shown in a
        /// dialog and the grid shows whatever was read before the failure.
        /// </summary>
        public void cargarSistemaOpcion(PgSqlConnection pgsConnection, int p_id_sistema, bool p_activado, string p_codigo_empleado)
        {
            pro_pgsConnection = pgsConnection;
            pro_id_sistema = p_id_sistema;
            pro_codigo_empleado = p_codigo_empleado;
            sistema_opcion_clase = new SistemaOpcionTaller(pro_pgsConnection);
            dtOpciones = new DataTable();
            PgSqlDataAdapter adaptador = sistema_opcion_clase.recuperaSistemaOpciones(p_id_sistema, p_activado);
            if (adaptador != null)
            {
                try { adaptador.Fill(dtOpciones); }
                catch (Exception ex) { global::Core.Clases.CajaDialogo.CajaDialogo.Error("Error: " + ex.Message); }
            }
            // Set before DataSource, so the column names are already on the grid when binding
            // raises DataBindingComplete.
            gridOpciones.Tag = new[] { "nombre_corto", "nombre_largo" };
            gridOpciones.DataSource = dtOpciones;
            PaginaTaller.MostrarColumnas(gridOpciones);
            // The points button is shown only for a list loaded with p_activado true; the other
            // two buttons stay visible in both cases.
            cmdConfiguraciones.Visible = p_activado;
        }

        /// <summary>
        /// Toma la fila seleccionada; sin fila no se lanza nada.
        /// </summary>
        public bool tomarFilaSeleccionada()
        {
            // A row that is not backed by a DataRowView, as before any binding, counts as no
            // selection.
            if (gridOpciones.CurrentRow == null || !(gridOpciones.CurrentRow.DataBoundItem is DataRowView))
                return false;
            DataRow fila = ((DataRowView)gridOpciones.CurrentRow.DataBoundItem).Row;
            pro_id_sistema_opcion = Convert.ToInt32(fila["id_sistema_opciones"]);
            // Overwrites the system id stored by cargarSistemaOpcion with the row's own value.
            pro_id_sistema = Convert.ToInt32(fila["id_sistema"]);
            pro_nombre_corto = Convert.ToString(fila["nombre_corto"]);
            pro_nombre_largo = Convert.ToString(fila["nombre_largo"]);
            pro_icono = Convert.ToString(fila["icono"]);
            pro_habilitado = Convert.ToBoolean(fila["activo"]);
            // A null id_inspeccion becomes 0, so handlers see 0 for an option with no inspection.
            pro_id_inspeccion = fila["id_inspeccion"] == DBNull.Value ? 0 : Convert.ToInt32(fila["id_inspeccion"]);
            return true;
        }

        /// <summary>
        /// The sender is this control rather than the button, and the click's EventArgs are passed
        /// through unchanged.
        /// </summary>
        void lanzar(EventHandler evento, EventArgs e)
        {
            if (tomarFilaSeleccionada() && evento != null)
                evento(this, e);
        }
    }
}
