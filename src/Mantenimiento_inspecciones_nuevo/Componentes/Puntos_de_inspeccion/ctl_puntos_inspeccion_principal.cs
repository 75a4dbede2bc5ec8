/*
 * Manages the inspection points of one system type or one system option. The caller sets
 * pro_sistema_enum and then calls cargarPuntosInspeccion with the requesting control; the system,
 * type or option, inspection and enabled flag are copied from that control into properties, and
 * later reloads reuse them. Adding a point inserts the selected task through PuntosInspeccion with
 * an operation code. The levels and quadrants panel edits the point currently selected in
 * ctl_puntos_inspeccion_sistema1 and keeps its id until Guardar. Every successful change reloads
 * the point list, which also hides the levels panel.
 */
using Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Clases;
using Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.Tipo_Sistemas;
using Devart.Data.PostgreSql;
using System;
using System.Data;
using System.Windows.Forms;

namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.Puntos_de_inspeccion
{
    /// <summary>
    /// Pagina de los puntos de inspeccion de un tipo o de una opcion de sistema: muestra los
    /// puntos (ctl_puntos_inspeccion_sistema), agrega tareas como puntos y asigna niveles y
    /// cuadrantes (ctl_niveles_cuadrantes).
    /// </summary>
    public partial class ctl_puntos_inspeccion_principal : UserControl
    {
        /// <summary>
        /// Chooses which control type cargarPuntosInspeccion casts its sender to. Default matches
        /// neither case, so no ids are copied and the previous ones stay.
        /// </summary>
        public enum Sistema { Default = 0, Tipo = 1, Opcion = 2 }
        /// <summary>
        /// Operacion que el punto hace sobre la inspeccion de una opcion: sumar o restar.
        /// </summary>
        public enum Tipo_Operacion_Punto_inspeccion { Default = 0, Suma = 1, Resta = 2 }

        public event EventHandler On_volver_atras;
        public event EventHandler ON_conf_puntos_inspeccion;

        public PgSqlConnection pro_pgsConnection { get; set; }
        public string pro_codigo_empleado { get; set; }
        public bool pro_habilitado { get; set; }
        public int pro_id_inspeccion { get; set; }
        /// <summary>
        /// The point whose levels and quadrants are being edited. It is captured when the panel
        /// opens, so Guardar updates that point even if the selection changes meanwhile.
        /// </summary>
        public int pro_id_inspeccion_punto { get; set; }
        public int pro_id_sistema { get; set; }
        /// <summary>
        /// For an option this holds the option id, not a type id.
        /// </summary>
        public int pro_id_sistema_tipo { get; set; }
        public Sistema pro_sistema_enum { get; set; }
        /// <summary>
        /// Cast to int for InsertarPuntoInspeccion: 0 for a type, and 1 or 2 for an option.
        /// </summary>
        public Tipo_Operacion_Punto_inspeccion pro_tipo_opceracion { get; set; }

        public ctl_puntos_inspeccion_sistema ctl_puntos_inspeccion_sistema1 = new ctl_puntos_inspeccion_sistema();
        public ctl_niveles_cuadrantes ctl_niveles_cuadrantes1 = new ctl_niveles_cuadrantes();
        public ComboBox cmbTareas = new ComboBox();
        public ComboBox cmbOperacion = new ComboBox();
        public Button cmdAgregarPunto = new Button();
        public Button cmdNivelesCuadrantes = new Button();
        Panel panelNiveles = new Panel();
        Label lblTitulo;
        PuntosInspeccion puntos;

        public ctl_puntos_inspeccion_principal()
        {
            Panel barra = PaginaTaller.CrearBarra(this, "Puntos de inspeccion", picVolver_Click, out lblTitulo);
            FlowLayoutPanel panelAgregar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            cmbTareas.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTareas.Width = 420;
            cmbOperacion.DropDownStyle = ComboBoxStyle.DropDownList;
            // The combo holds the enum values themselves, so SelectedItem can be cast straight
            // back; selecting index 0 makes Suma the choice until the user changes it.
            cmbOperacion.Items.AddRange(new object[] { Tipo_Operacion_Punto_inspeccion.Suma, Tipo_Operacion_Punto_inspeccion.Resta });
            cmbOperacion.SelectedIndex = 0;
            cmdAgregarPunto.Text = "Agregar punto";
            cmdAgregarPunto.Width = 110;
            cmdAgregarPunto.Click += cmdAgregarPunto_Click;
            cmdNivelesCuadrantes.Text = "Niveles y cuadrantes";
            cmdNivelesCuadrantes.Width = 150;
            cmdNivelesCuadrantes.Click += cmdNivelesCuadrantes_Click;
            panelAgregar.Controls.AddRange(new Control[] { cmbTareas, cmbOperacion, cmdAgregarPunto, cmdNivelesCuadrantes });
            panelNiveles.Dock = DockStyle.Right;
            // The width is read from the levels control as constructed, plus 4.
            panelNiveles.Width = ctl_niveles_cuadrantes1.Width + 4;
            panelNiveles.Visible = false;
            panelNiveles.Controls.Add(ctl_niveles_cuadrantes1);
            ctl_puntos_inspeccion_sistema1.Dock = DockStyle.Fill;
            Controls.Add(ctl_puntos_inspeccion_sistema1);
            Controls.Add(panelNiveles);
            Controls.Add(panelAgregar);
            Controls.Add(barra);
            // Re-raises the child's request with the child's own sender, not this page.
            ctl_puntos_inspeccion_sistema1.ON_click_conf_puntos_inspeccion += (s, e) => ON_conf_puntos_inspeccion?.Invoke(s, e);
            ctl_niveles_cuadrantes1.ON_click_Guardar += ctl_niveles_cuadrantes1_ON_click_Guardar;
            // Closing only hides the panel and saves nothing.
            ctl_niveles_cuadrantes1.ON_click_Cerrar += (s, e) => panelNiveles.Visible = false;
        }

        /// <summary>
        /// sender es el tipo de sistema (ctl_tipo_sistema_item) o la lista de opciones
        /// (ctl_tipo_sistema_opciones_grid) que pidio la configuracion; pro_sistema_enum dice cual.
        /// </summary>
        public void cargarPuntosInspeccion(PgSqlConnection pgsConnection, object sender, string p_codigo_empleado)
        {
            pro_pgsConnection = pgsConnection;
            pro_codigo_empleado = p_codigo_empleado;
            switch (pro_sistema_enum)
            {
                case Sistema.Tipo:
                    // A sender of any other type throws InvalidCastException here, so the caller
                    // must pass the control that matches pro_sistema_enum.
                    ctl_tipo_sistema_item tipo = (ctl_tipo_sistema_item)sender;
                    pro_id_sistema = tipo.pro_id_sistema;
                    pro_id_sistema_tipo = tipo.pro_id_tipo_sistema;
                    pro_id_inspeccion = tipo.pro_id_inspeccion;
                    pro_habilitado = tipo.pro_habilitado;
                    ctl_puntos_inspeccion_sistema1.pro_inspeccion_puntos_sistema = ctl_puntos_inspeccion_sistema.Inspecciones_Puntos_Sistema.Sistema_tipo;
                    // Types have no sum or subtract choice, so the operation combo is hidden and
                    // cmdAgregarPunto_Click sends Default.
                    cmbOperacion.Visible = false;
                    break;
                case Sistema.Opcion:
                    ctl_tipo_sistema_opciones_grid opcion = (ctl_tipo_sistema_opciones_grid)sender;
                    pro_id_sistema = opcion.pro_id_sistema;
                    pro_id_sistema_tipo = opcion.pro_id_sistema_opcion;
                    pro_id_inspeccion = opcion.pro_id_inspeccion;
                    pro_habilitado = opcion.pro_habilitado;
                    ctl_puntos_inspeccion_sistema1.pro_inspeccion_puntos_sistema = ctl_puntos_inspeccion_sistema.Inspecciones_Puntos_Sistema.Sistema_opcion;
                    cmbOperacion.Visible = true;
                    break;
            }
            // Created again on each load, after the switch; tasks and points are then read with
            // the new ids.
            puntos = new PuntosInspeccion(pro_pgsConnection);
            cargarTareas();
            cargarPuntosInspeccionSistema(pro_id_sistema, pro_id_sistema_tipo, pro_habilitado);
        }

        /// <summary>
        /// Vuelve a mostrar los puntos de la inspeccion ya elegida.
        /// </summary>
        public void cargarPuntosInspeccionSistema(int p_id_sistema, int p_id_sistema_tipo, bool p_habilitado)
        {
            // Any reload hides the levels panel, which is how the panel closes after a successful
            // save.
            panelNiveles.Visible = false;
            // The inspection id comes from pro_id_inspeccion rather than from a parameter, so this
            // only reloads the inspection chosen by the last cargarPuntosInspeccion.
            ctl_puntos_inspeccion_sistema1.cargarPuntosInspeccionSistemas(pro_pgsConnection, p_id_sistema, p_id_sistema_tipo, pro_id_inspeccion, p_habilitado);
        }

        private void cargarTareas()
        {
            DataTable tareas = new DataTable();
            // Lists tasks with true as the filter argument. A null adapter or a fill error leaves
            // the combo bound to an empty table.
            PgSqlDataAdapter adaptador = new TareasInspeccion(pro_pgsConnection).recuperaInspeccionesTareas(true);
            if (adaptador != null)
            {
                try { adaptador.Fill(tareas); }
                catch (Exception ex) { global::Core.Clases.CajaDialogo.CajaDialogo.Error("Error: " + ex.Message); }
            }
            cmbTareas.DataSource = tareas;
            cmbTareas.DisplayMember = "descripcion";
            // SelectedValue then yields the id_inspeccion_tarea of the chosen row; with an empty
            // table nothing is selected and it stays null.
            cmbTareas.ValueMember = "id_inspeccion_tarea";
        }

        private void cmdAgregarPunto_Click(object sender, EventArgs e)
        {
            if (cmbTareas.SelectedValue == null)
            {
                global::Core.Clases.CajaDialogo.CajaDialogo.Asterisk("Seleccione la tarea de inspeccion a agregar.");
                return;
            }
            // Worked case: an option page with Resta selected sends 2, and a type page sends 0
            // whatever the hidden combo shows.
            pro_tipo_opceracion = pro_sistema_enum == Sistema.Opcion
                ? (Tipo_Operacion_Punto_inspeccion)cmbOperacion.SelectedItem
                : Tipo_Operacion_Punto_inspeccion.Default;
            // The task becomes a point of pro_id_inspeccion, and a false result leaves the list
            // untouched.
            if (puntos.InsertarPuntoInspeccion(pro_id_inspeccion, Convert.ToInt32(cmbTareas.SelectedValue), (int)pro_tipo_opceracion))
                cargarPuntosInspeccionSistema(pro_id_sistema, pro_id_sistema_tipo, pro_habilitado);
        }

        private void cmdNivelesCuadrantes_Click(object sender, EventArgs e)
        {
            try
            {
                // Sin un punto seleccionado no hay fila y la lectura falla.
                ctl_puntos_inspeccion_sistema1.obtenerNivelCuadrante();
            }
            catch (NullReferenceException)
            {
                global::Core.Clases.CajaDialogo.CajaDialogo.Asterisk("Seleccione un punto de inspeccion.");
                return;
            }
            // The id and the current level and quadrant values are read from the child right after
            // obtenerNivelCuadrante has run.
            pro_id_inspeccion_punto = ctl_puntos_inspeccion_sistema1.pro_id_inspeccion_punto;
            ctl_niveles_cuadrantes1.cargarControlVehiculo(ctl_puntos_inspeccion_sistema1.pro_nivel, ctl_puntos_inspeccion_sistema1.pro_cuadrante);
            panelNiveles.Visible = true;
        }

        private void ctl_niveles_cuadrantes1_ON_click_Guardar(object sender, EventArgs e)
        {
            // Saves the arrays held by the levels control for the remembered point id.
            if (puntos.ActualizaPuntoInspeccionCuadrantes(pro_id_inspeccion_punto, ctl_niveles_cuadrantes1.array_niveles, ctl_niveles_cuadrantes1.array_cuadrantes))
                cargarPuntosInspeccionSistema(pro_id_sistema, pro_id_sistema_tipo, pro_habilitado);
        }

        private void picVolver_Click(object sender, EventArgs e)
        {
            // Raised with this page as sender by the title bar's Volver button.
            On_volver_atras?.Invoke(this, e);
        }
    }
}
