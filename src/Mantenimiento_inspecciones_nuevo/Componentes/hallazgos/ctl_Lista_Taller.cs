/*
 * Lists workshop symptoms or services, as chosen by Pro_Tipo_Lista, filtered to active or voided
 * rows and by a manuals check box. cargarListaTaller loads through Sintoma or ServiciosTaller and
 * binds the grid. A cell click, Editar or Hallazgos goes through lanzar, which copies the current
 * row into the pro_* properties and raises the event with this control as sender. The enable
 * button saves the change itself and reloads, and ticking Manuales also reloads; both reuse the
 * connection, list id and filter kept by the last load.
 */
using Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Clases;
using Devart.Data.PostgreSql;
using System;
using System.Data;
using System.Windows.Forms;

namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.hallazgos
{
    /// <summary>
    /// Lista de sintomas o servicios del taller. Al elegir una fila, las propiedades pro_* toman
    /// sus valores y los eventos se lanzan con este control como sender.
    /// </summary>
    public partial class ctl_Lista_Taller : UserControl
    {
        /// <summary>
        /// With Default no adapter is created, so the grid stays empty.
        /// </summary>
        public enum Tipo_Lista
        {
            Default = 0,
            Sintomas = 1,
            Servicios = 2
        }

        public event EventHandler ON_Click_Editar;
        public event EventHandler ON_Click_Lista;
        public event EventHandler ON_Hallazgos_conf;
        public event EventHandler ON_Manuales;

        public PgSqlConnection pro_pgsConnection { get; set; }
        public string pro_codigo_empleado { get; set; }
        public string Pro_codigoproducto { get; set; }
        public string pro_descripcion { get; set; }
        public bool Pro_es_removible { get; set; }
        public bool pro_es_servicio { get; set; }
        public bool pro_habilitado { get; set; }
        public int pro_id { get; set; }
        public int pro_id_lista { get; set; }
        public Tipo_Lista Pro_Tipo_Lista { get; set; }

        /// <summary>
        /// Filter of the last load, reused when the enable button or the check box reloads the
        /// list.
        /// </summary>
        bool v_activos = true;
        public DataTable dtLista = new DataTable();
        public DataGridView gridLista = new DataGridView();
        public CheckBox chkManuales = new CheckBox();
        public Button cmdEditar = new Button();
        public Button cmdHallazgos = new Button();
        public Button cmdHabilitado = new Button();

        /// <summary>
        /// The grid is added before the button bar because WinForms docks later-added controls
        /// first; the bar takes the bottom edge and the Fill grid takes what is left.
        /// </summary>
        public ctl_Lista_Taller()
        {
            gridLista.Dock = DockStyle.Fill;
            gridLista.ReadOnly = true;
            gridLista.AllowUserToAddRows = false;
            gridLista.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridLista.MultiSelect = false;
            gridLista.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            gridLista.DataBindingComplete += (s, e) => PaginaTaller.MostrarColumnas(gridLista);
            // Every cell click reads the current row again before ON_Click_Lista is raised.
            gridLista.CellClick += (s, e) => lanzar(ON_Click_Lista, e);
            FlowLayoutPanel botones = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34 };
            chkManuales.Text = "Manuales";
            chkManuales.CheckedChanged += chkManuales_CheckedChanged;
            cmdEditar.Text = "Editar";
            cmdHallazgos.Text = "Hallazgos";
            cmdHabilitado.Text = "Habilitar / Inhabilitar";
            cmdHabilitado.Width = 140;
            cmdEditar.Click += (s, e) => lanzar(ON_Click_Editar, e);
            cmdHallazgos.Click += (s, e) => lanzar(ON_Hallazgos_conf, e);
            cmdHabilitado.Click += cmdHabilitado_Click;
            botones.Controls.AddRange(new Control[] { chkManuales, cmdEditar, cmdHallazgos, cmdHabilitado });
            Controls.Add(gridLista);
            Controls.Add(botones);
        }

        /// <summary>
        /// p_activo elige los registros activos o los anulados.
        /// </summary>
        public void cargarListaTaller(PgSqlConnection pgsConnection, int p_id_lista, string p_codigo_empleado, bool p_activo)
        {
            pro_pgsConnection = pgsConnection;
            pro_id_lista = p_id_lista;
            pro_codigo_empleado = p_codigo_empleado;
            v_activos = p_activo;
            pro_es_servicio = Pro_Tipo_Lista == Tipo_Lista.Servicios;
            dtLista = new DataTable();
            PgSqlDataAdapter adaptador = null;
            switch (Pro_Tipo_Lista)
            {
                case Tipo_Lista.Sintomas:
                    // Both loaders receive the negation of p_activo and the current state of the
                    // manuals box.
                    adaptador = new Sintoma(pro_pgsConnection).recuperarListaSintomas(!p_activo, chkManuales.Checked);
                    break;
                case Tipo_Lista.Servicios:
                    adaptador = new ServiciosTaller(pro_pgsConnection).recuperarListaServicios(!p_activo, chkManuales.Checked);
                    break;
            }
            if (adaptador != null)
            {
                // A Fill error is shown in a dialog, and the grid is bound to whatever was read,
                // possibly nothing.
                try { adaptador.Fill(dtLista); }
                catch (Exception ex) { global::Core.Clases.CajaDialogo.CajaDialogo.Error("Error: " + ex.Message); }
            }
            // Set before DataSource, so the column names are on the grid when binding raises
            // DataBindingComplete.
            gridLista.Tag = new[] { "descripcion", "codigoproducto" };
            gridLista.DataSource = dtLista;
            PaginaTaller.MostrarColumnas(gridLista);
            // Hallazgos is shown only for the active list.
            cmdHallazgos.Visible = p_activo;
        }

        public bool tomarFilaSeleccionada()
        {
            if (gridLista.CurrentRow == null || !(gridLista.CurrentRow.DataBoundItem is DataRowView))
                return false;
            DataRow fila = ((DataRowView)gridLista.CurrentRow.DataBoundItem).Row;
            pro_id = Convert.ToInt32(fila["id"]);
            pro_descripcion = Convert.ToString(fila["descripcion"]);
            // pro_habilitado is the inverse of the nulo column: false there gives true here.
            pro_habilitado = !Convert.ToBoolean(fila["nulo"]);
            // Columns that a list may not carry fall back when absent: es_removible becomes false
            // (also when null), and codigoproducto becomes an empty string.
            Pro_es_removible = fila.Table.Columns.Contains("es_removible") && fila["es_removible"] != DBNull.Value && Convert.ToBoolean(fila["es_removible"]);
            Pro_codigoproducto = fila.Table.Columns.Contains("codigoproducto") ? Convert.ToString(fila["codigoproducto"]) : "";
            return true;
        }

        void lanzar(EventHandler evento, EventArgs e)
        {
            if (tomarFilaSeleccionada() && evento != null)
                evento(this, e);
        }

        private void cmdHabilitado_Click(object sender, EventArgs e)
        {
            // Without a current row, nothing is saved or reloaded.
            if (!tomarFilaSeleccionada())
                return;
            // Passes the row's enabled state as read by tomarFilaSeleccionada. The reload
            // afterwards keeps the same active or voided filter.
            if (pro_es_servicio)
                new ServiciosTaller(pro_pgsConnection).ActualizaServicioNulo(pro_id, pro_habilitado, pro_codigo_empleado);
            else
                new Sintoma(pro_pgsConnection).ActualizaSintomaNulo(pro_id, pro_habilitado, pro_codigo_empleado);
            cargarListaTaller(pro_pgsConnection, pro_id_lista, pro_codigo_empleado, v_activos);
        }

        private void chkManuales_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking the box before the first load only records its state, which the first load
            // then uses.
            if (pro_pgsConnection == null)
                return;
            cargarListaTaller(pro_pgsConnection, pro_id_lista, pro_codigo_empleado, v_activos);
            // Raised after the reload, with this control as sender and without reading a row.
            ON_Manuales?.Invoke(this, e);
        }
    }
}
