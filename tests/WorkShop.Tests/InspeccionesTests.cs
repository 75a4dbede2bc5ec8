/*
 * Drives the inspection catalogue hub and its pages through the same handlers a user would
 * trigger, then checks each outcome directly in the PostgreSQL tables. Private fields and handlers
 * are reached by reflection through C and H, Texto fills a named child control, and Valor runs one
 * scalar query on its own connection. Each test opens a hub with Hub and calls hub.Close at its
 * end, which also closes the connection the hub was given. Names pass through Unico so that rows
 * left by earlier runs in the same database never match the rows a run creates. Some tests seed
 * their prerequisites straight through the taller_conf functions, then work only the page under
 * check.
 */
using System;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.WorkShop;
using Galnelin.WorkShop.Gerencia.Ventanas;
using Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes;
using Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.inpecciones;
using Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.Tipo_Sistemas;
using Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.Mantenimineto_Vehiculos.Marcas;
using Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.Mantenimineto_Vehiculos.Modelo;
using Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ListaEstructuraTaller.Permiso_Acceso;
using Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.Deteccion_Productos_Historial_Vehiculos;
using Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Ventanas;
using Xunit;

namespace WorkShop.Tests
{
    /// <summary>The inspection catalogue hub (frmMantenimientoSistemaNuevo) and its pages, opened as the menu opens it.</summary>
    public class InspeccionesTests
    {
        /// <summary>
        /// Reads an instance field, public or not, from the object's runtime type and casts it to
        /// T. Designer fields are declared on the control class itself, so GetField finds them by
        /// name. A misspelled name makes campo null, and GetValue then throws
        /// NullReferenceException; a field of another type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        private static T C<T>(object pantalla, string nombre)
        {
            FieldInfo campo = pantalla.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return (T)campo.GetValue(pantalla);
        }

        private static void H(object pantalla, string metodo, params object[] argumentos)
        {
            pantalla.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(pantalla, argumentos);
        }

        /// <summary>
        /// Sets Text on a named field through the Control base class, so the same helper fills text
        /// boxes, combos and memo editors alike.
        /// </summary>
        private static void Texto(object control, string nombre, string valor)
        {
            C<Control>(control, nombre).Text = valor;
        }

        /// <summary>
        /// Each argument is bound as p0, p1 and so on, in order, to match the :p0, :p1 placeholders
        /// in the SQL. For example, Valor("... id_sintoma = :p0 and id_sistema = :p1", idSintoma,
        /// idSistema) binds p0 to idSintoma. ExecuteScalar gives the first column of the first row.
        /// PostgreSQL count(*) is bigint, so callers compare counts with 1L.
        /// </summary>
        private static object Valor(string sql, params object[] parametros)
        {
            using (PgSqlConnection c = Program.Conexion())
            {
                PgSqlCommand cmd = new PgSqlCommand(sql, c);
                for (int i = 0; i < parametros.Length; i++)
                    cmd.Parameters.AddWithValue("p" + i, parametros[i]);
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Appends eight upper-case hex digits of a fresh GUID to the prefix. The "N" format has no
        /// hyphens, so "FRENOS" becomes something like "FRENOS3F9A0C1B". Because the suffix is
        /// already upper-case, it survives any upper-casing the screens apply when they store
        /// names.
        /// </summary>
        private static string Unico(string prefijo)
        {
            return prefijo + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
        }

        /// <summary>
        /// Builds the hub the way the menu does, with a fresh connection, the current user and the
        /// branch.
        /// </summary>
        private static frmMantenimientoSistemaNuevo Hub()
        {
            PgSqlConnection conexion = Program.Conexion();
            var hub = new frmMantenimientoSistemaNuevo(conexion, Program.UsuarioActual, Program.Sucursal);
            // The hub leaves its connection to its opener: it is closed with the hub.
            hub.FormClosed += delegate { conexion.Close(); };
            hub.Show();
            // Lets queued window messages run so the hub's pages have settled before a test reads
            // their controls.
            Application.DoEvents();
            return hub;
        }

        /// <summary>
        /// Creates a system through the database function instead of the page. p1 carries the bare
        /// name and p0 carries "SISTEMA " plus the name; the duplicate-name test finds this row by
        /// nombre_corto, so p1 is the short name. Returns the new system's id as given by the
        /// function.
        /// </summary>
        private static int NuevoSistema(string nombre)
        {
            return Convert.ToInt32(Valor("select taller_conf.ft_mant_insert_sistema(:p0, :p1, 'T1', '', '01:00'::interval, 1)", "SISTEMA " + nombre, nombre));
        }

        [Fact]
        public void Sistema_se_agrega_supervisa_y_anula_desde_la_pagina_de_inicio()
        {
            var hub = Hub();
            var inicio = C<ctl_Creacion_inspecciones>(hub, "ctl_Creacion_inspecciones1");
            var dialogo = C<ctl_Dialogo_Agregar_Lista>(inicio, "ctl_Dialogo_Agregar_Lista1");
            // The short name is unique, so the row can be found again after saving.
            string nombre = Unico("FRENOS");
            H(inicio, "picAddItemSistema_Click", null, EventArgs.Empty);
            Texto(dialogo, "txtNombreCorto", nombre);
            Texto(dialogo, "txtNombreLargo", "revision de frenos " + nombre);
            // The saved level is expected to be id 2 for "TECNICO B". The 90 minutes entered below
            // must come back as the interval text "01:30:00".
            Texto(dialogo, "comboNivelTecnicio", "TECNICO B");
            C<DevExpress.XtraEditors.TimeSpanEdit>(dialogo, "time").EditValue = TimeSpan.FromMinutes(90);
            H(dialogo, "picAceptar_Click", null, EventArgs.Empty);
            Assert.Equal("2|01:30:00", Valor("select id_nivel_tecnico || '|' || tiempo from taller_conf.sistemas where nombre_corto = :p0", nombre));

            // Single fails unless the start page shows exactly one card for the new short name
            // after saving.
            var tarjeta = C<FlowLayoutPanel>(inicio, "FlowLayoutSistemas").Controls.OfType<ctl_item_sistema>().Single(t => t.pro_nombre_corto == nombre);
            // Dialogos is opened with DialogResult.Yes around the check below. The assertion needs
            // a text containing "supervision" among its Vistos.
            using (var d = new Dialogos(DialogResult.Yes))
            {
                C<DevExpress.XtraEditors.CheckEdit>(tarjeta, "chkSeSupervisa").Checked = true;
                Assert.Contains(d.Vistos, v => v.Contains("supervision"));
            }
            Assert.Equal(true, Valor("select inspeccion_es_supervisada from taller_conf.sistemas where nombre_corto = :p0", nombre));

            // Calls the card's enable handler with the card as sender, which brings up the cancel
            // dialog; pressing cmdAceptar must leave activo false.
            H(inicio, "item_ON_item_habilitado", tarjeta, EventArgs.Empty);
            C<ctl_Dialogo_Anular>(inicio, "ctl_Dialogo_Anular1").cmdAceptar.PerformClick();
            Assert.Equal(false, Valor("select activo from taller_conf.sistemas where nombre_corto = :p0", nombre));
            hub.Close();
        }

        [Fact]
        public void Sistema_sin_descripcion_o_repetido_no_se_guarda()
        {
            var hub = Hub();
            var inicio = C<ctl_Creacion_inspecciones>(hub, "ctl_Creacion_inspecciones1");
            var dialogo = C<ctl_Dialogo_Agregar_Lista>(inicio, "ctl_Dialogo_Agregar_Lista1");
            string nombre = Unico("REP");
            // Seeds the name in the database first, so the second attempt below collides with an
            // existing system.
            NuevoSistema(nombre);
            using (var d = new Dialogos())
            {
                H(inicio, "picAddItemSistema_Click", null, EventArgs.Empty);
                Texto(dialogo, "txtNombreCorto", Unico("VACIO"));
                // A description made only of a space must be rejected with a "descripcion vacia"
                // message.
                Texto(dialogo, "txtNombreLargo", " ");
                H(dialogo, "picAceptar_Click", null, EventArgs.Empty);
                Assert.Contains(d.Vistos, v => v.Contains("descripcion vacia"));

                // Reuses the seeded short name with a new description; the page must answer "Ya
                // existe".
                Texto(dialogo, "txtNombreCorto", nombre);
                Texto(dialogo, "txtNombreLargo", "otra " + nombre);
                H(dialogo, "picAceptar_Click", null, EventArgs.Empty);
                Assert.Contains(d.Vistos, v => v.Contains("Ya existe"));
            }
            // Only the duplicate name is counted: one row means the repeated save inserted
            // nothing.
            Assert.Equal(1L, Valor("select count(*) from taller_conf.sistemas where nombre_corto = :p0", nombre));
            hub.Close();
        }

        [Fact]
        public void Tipo_y_opcion_de_un_sistema_se_agregan_desde_su_pagina()
        {
            var hub = Hub();
            string nombre = Unico("MOTOR");
            int id = NuevoSistema(nombre);
            // A bare ctl_item_sistema carrying only pro_id_sistema stands in for the clicked card;
            // the hub's handler uses that id to open the system's types page.
            H(hub, "ctl_Creacion_inspecciones1_ON_click_sistema", new ctl_item_sistema { pro_id_sistema = id }, EventArgs.Empty);
            var tipos = C<ctl_sistema_tipo_principal>(hub, "ctl_sistema_tipo_principal1");
            // The same add dialog serves both the type and the option added below.
            var dialogo = C<ctl_Dialogo_Agregar1>(tipos, "ctl_Dialogo_Agregar11");

            H(tipos, "picAddSistemaTipo_Click", null, EventArgs.Empty);
            Texto(dialogo, "txtNombreCorto", "GASOLINA");
            Texto(dialogo, "txtNombreLargo", "motor a gasolina");
            H(dialogo, "picAceptar_Click", null, EventArgs.Empty);
            // The long name typed in lower case must be stored upper-cased.
            Assert.Equal("MOTOR A GASOLINA", Valor("select nombre_largo from taller_conf.sistemas_tipos where id_sistema = :p0", id));

            H(tipos, "picAddSistemaOpcion_Click", null, EventArgs.Empty);
            Texto(dialogo, "txtNombreCorto", "TURBO");
            Texto(dialogo, "txtNombreLargo", "con turbo");
            H(dialogo, "picAceptar_Click", null, EventArgs.Empty);
            var opciones = C<ctl_tipo_sistema_opciones_grid>(tipos, "ctl_tipo_sistema_opciones_grid1");
            // A new system has no options, so Single proves the grid holds exactly the option just
            // added.
            Assert.Equal("TURBO", opciones.dtOpciones.Rows.Cast<DataRow>().Single()["nombre_corto"]);
            hub.Close();
        }

        [Fact]
        public void Sintoma_se_agrega_y_se_vincula_a_un_sistema()
        {
            string sistema = Unico("LUCES");
            int idSistema = NuevoSistema(sistema);
            var hub = Hub();
            var sintomas = C<Control>(hub, "ctl_sintoma_principal1");
            // the systems' table is walked (pintar) on the window's thread when the page loads it, not by a worker
            var tabla = C<Control>(sintomas, "ctl_Tabla_Sistemas");
            // hilo holds the test's thread id; ajenos counts focus changes raised from any other
            // thread.
            int hilo = System.Threading.Thread.CurrentThread.ManagedThreadId, ajenos = 0;
            C<DevExpress.XtraGrid.Views.Grid.GridView>(tabla, "gridView1").FocusedRowChanged += (s, e) => { if (System.Threading.Thread.CurrentThread.ManagedThreadId != hilo) ajenos++; };
            // The hub's handler opens the symptoms page and starts the systems table loading.
            H(hub, "simpleButton1_Click", null, EventArgs.Empty);
            // Pumps messages for at most 100 × 20 ms, about two seconds, while the table's worker
            // is busy, so its completion can run on this thread before ajenos is checked.
            for (int i = 0; i < 100 && C<System.ComponentModel.BackgroundWorker>(tabla, "backgroundWorker1").IsBusy; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            Assert.Equal(0, ajenos);
            var dialogo = C<ctl_Dialogo_Agregar1>(sintomas, "ctl_Dialogo_Agregar11");
            string descripcion = Unico("NO ENCIENDE ");
            // The symptom is added with only a long description, and its id is found again by that
            // description.
            H(sintomas, "picAddSistemaOpcion_Click", null, EventArgs.Empty);
            Texto(dialogo, "txtNombreLargo", descripcion);
            H(dialogo, "picAceptar_Click", null, EventArgs.Empty);
            int idSintoma = Convert.ToInt32(Valor("select id_sintoma from taller_conf.sintomas where descripcion = :p0", descripcion));

            var lista = C<Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.hallazgos.ctl_Lista_Taller>(sintomas, "ctl_Lista_Taller1");
            // Selects the new symptom's row and calls the list's handler with the list as sender,
            // making it the page's current symptom before systems are ticked.
            DataGridViewRow fila = lista.gridLista.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["descripcion"].Value) == descripcion);
            lista.gridLista.CurrentCell = fila.Cells["descripcion"];
            lista.tomarFilaSeleccionada();
            H(sintomas, "Ctl_Lista_Taller1_ON_Click_Lista", lista, EventArgs.Empty);

            // The row handle is taken as the system's index in the DataSet table, which matches
            // the grid only while its rows keep the table's order. For example, if the system is
            // the fourth row, the focused handle becomes 3.
            var filas = C<DataSet>(tabla, "dsEstructuraTaller").Tables[0].Rows.Cast<DataRow>().ToList();
            C<DevExpress.XtraGrid.Views.Grid.GridView>(tabla, "gridView1").FocusedRowHandle = filas.FindIndex(r => Convert.ToInt32(r["id"]) == idSistema);
            // Running the tick handler on the focused system must store one symptom-system link.
            H(tabla, "chkContiene_CheckStateChanged", null, EventArgs.Empty);
            Assert.Equal(1L, Valor("select count(*) from taller_conf.sintomas_sistemas where id_sintoma = :p0 and id_sistema = :p1", idSintoma, idSistema));
            hub.Close();
        }

        [Fact]
        public void Servicio_se_agrega_y_se_vincula_a_un_sistema_con_un_clic_en_su_marca()
        {
            int idSistema = NuevoSistema(Unico("ESCAPE"));
            // A road-test type and a service group are seeded so that both of their tables have a
            // row 0, which the visibility check below measures.
            Valor("insert into taller_conf.pruebas_carretera_tipos (descripcion) values (:p0)", Unico("CIUDAD "));
            Valor("insert into taller_conf.servicios_grupos (descripcion) values (:p0)", Unico("MOTOR "));
            var hub = Hub();
            // The button opens the services page; cmdNuevo then opens its add dialog.
            C<Button>(hub, "cmdServicios").PerformClick();
            var servicios = C<Control>(hub, "ctl_Servicio_Principal1");
            var dialogo = C<ctl_Dialogo_Agregar1>(servicios, "ctl_Dialogo_Agregar11");
            string descripcion = Unico("CAMBIO DE SILENCIADOR ");
            C<Button>(servicios, "cmdNuevo").PerformClick();
            Texto(dialogo, "txtNombreLargo", descripcion);
            H(dialogo, "picAceptar_Click", null, EventArgs.Empty);
            int idServicio = Convert.ToInt32(Valor("select id_servicio from taller_conf.servicios where descripcion = :p0", descripcion));

            var lista = C<Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.hallazgos.ctl_Lista_Taller>(servicios, "ctl_Lista_Taller1").gridLista;
            int filaServicio = lista.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["descripcion"].Value) == descripcion).Index;
            // GetCellDisplayRectangle returns an empty rectangle for rows off screen, so the row
            // is scrolled into view first. The click then lands in the middle of the cell: a cell
            // at X 10 and width 200 is clicked at X 110.
            lista.FirstDisplayedScrollingRowIndex = filaServicio;
            Rectangle celda = lista.GetCellDisplayRectangle(lista.Columns["descripcion"].Index, filaServicio, false);
            GrillaUsuarioTests.Clic(lista, new Point(celda.X + celda.Width / 2, celda.Y + celda.Height / 2));

            // each table's tick column lies inside what its parents leave visible on screen
            DataGridView sistemas = null;
            foreach (string tabla in new[] { "ctl_Tabla_Sistemas", "ctl_Tabla_Prueba_Carretera", "ctl_Tabla_Grupo_Servicio" })
            {
                // The first DataGridView inside each table's gridControl1 is the grid measured;
                // First throws if there is none.
                var g = C<Control>(C<Control>(servicios, tabla), "gridControl1").Controls.OfType<DataGridView>().First();
                // visible starts as the grid's client area in screen coordinates and shrinks to
                // its overlap with every ancestor's client area, which is what the screen actually
                // shows.
                Rectangle visible = g.RectangleToScreen(g.ClientRectangle);
                for (Control p = g.Parent; p != null; p = p.Parent)
                    visible.Intersect(p.RectangleToScreen(p.ClientRectangle));
                // The tick column is found by its bound property "contiene", not by position, and
                // row 0's cell in it must lie wholly inside visible.
                int marca = g.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "contiene").Index;
                Rectangle r = g.RectangleToScreen(g.GetCellDisplayRectangle(marca, 0, false));
                Assert.True(visible.Contains(r), tabla + ": marca en " + r + ", visible " + visible);
                // Keeps the first grid, the one inside ctl_Tabla_Sistemas, for the click below.
                if (sistemas == null) sistemas = g;
            }

            // The row is found through its bound DataRowView id rather than by displayed text,
            // then scrolled into view and clicked at the centre of its tick cell.
            int fila = sistemas.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(((DataRowView)r.DataBoundItem)["id"]) == idSistema).Index;
            sistemas.FirstDisplayedScrollingRowIndex = fila;
            int columna = sistemas.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "contiene").Index;
            celda = sistemas.GetCellDisplayRectangle(columna, fila, false);
            GrillaUsuarioTests.Clic(sistemas, new Point(celda.X + celda.Width / 2, celda.Y + celda.Height / 2));
            // A single real click on the tick must store exactly one service-system link.
            Assert.Equal(1L, Valor("select count(*) from taller_conf.servicios_sistemas where id_servicio = :p0 and id_sistema = :p1", idServicio, idSistema));
            hub.Close();
        }

        [Fact]
        public void Producto_adicional_se_guarda_una_vez()
        {
            string codigo = Unico("PA");
            // Seeds a product so that the code lookup on the page finds a description.
            Valor("insert into public.producto (codigoproducto, descripcion) values (:p0, 'LIMPIEZA DE INYECTORES')", codigo);
            var hub = Hub();
            H(hub, "cmdProductoAdicional_Click", null, EventArgs.Empty);
            var pagina = C<Control>(hub, "ctlMantenimientoProductosAdicionales1");
            using (var d = new Dialogos())
            {
                Texto(pagina, "txtCodigoProducto", codigo);
                // The lookup fills the product's description before saving; without it the page
                // has no description to store.
                H(pagina, "BuscarDescripcionProducto", codigo);
                H(pagina, "cmdGuardar_Click", null, EventArgs.Empty);
                Assert.Contains(d.Vistos, v => v.Contains("correctamente"));
                // Saving the same code again must be refused with "ya es un producto adicional".
                Texto(pagina, "txtCodigoProducto", codigo);
                H(pagina, "BuscarDescripcionProducto", codigo);
                H(pagina, "cmdGuardar_Click", null, EventArgs.Empty);
                Assert.Contains(d.Vistos, v => v.Contains("ya es un producto adicional"));
            }
            // The stored description is the one taken from the product.
            Assert.Equal("LIMPIEZA DE INYECTORES", Valor("select descripcion from area_servicio.productos_adicionales where codigoproducto = :p0", codigo));
            hub.Close();
        }

        [Fact]
        public void Punto_de_inspeccion_se_agrega_a_una_opcion_y_recibe_un_hallazgo()
        {
            string nombre = Unico("DIR");
            int id = NuevoSistema(nombre);
            // The option is created in the database, so the new system's options grid holds it as
            // its only row.
            Valor("select taller_conf.ft_mant_insert_sistema_opcion(:p0, 'HIDRAULICA', 'DIRECCION HIDRAULICA', 'T1')", id);
            string tarea = Unico("REVISAR NIVEL ");
            int idTarea = Convert.ToInt32(Valor("select taller_conf.ft_mant_insert_update_inspecciones_tareas(:p0, false, 0, false)", tarea));
            string hallazgo = Unico("FUGA ");
            int idHallazgo = Convert.ToInt32(Valor("select taller_conf.ft_mant_insert_update_inspecciones_hallazgos(:p0, 0)", hallazgo));

            var hub = Hub();
            H(hub, "ctl_Creacion_inspecciones1_ON_click_sistema", new ctl_item_sistema { pro_id_sistema = id }, EventArgs.Empty);
            var opciones = C<ctl_tipo_sistema_opciones_grid>(C<object>(hub, "ctl_sistema_tipo_principal1"), "ctl_tipo_sistema_opciones_grid1");
            // Selecting that single row and pressing cmdConfiguraciones opens the inspection
            // points page for the option.
            opciones.gridOpciones.CurrentCell = opciones.gridOpciones.Rows[0].Cells["nombre_corto"];
            opciones.cmdConfiguraciones.PerformClick();

            var puntos = C<Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.Puntos_de_inspeccion.ctl_puntos_inspeccion_principal>(hub, "ctl_puntos_inspeccion_principal1");
            puntos.cmbTareas.SelectedValue = idTarea;
            H(puntos, "cmdAgregarPunto_Click", null, EventArgs.Empty);
            // The point is looked up through the option's id_inspeccion joined to the system,
            // limited to tipo_operacion 1.
            int idPunto = Convert.ToInt32(Valor("select p.id_inspeccion_punto from taller_conf.inspecciones_puntos p join taller_conf.sistemas_opciones o on o.id_inspeccion = p.id_inspeccion where o.id_sistema = :p0 and p.id_inspeccion_tarea = :p1 and p.tipo_operacion = 1", id, idTarea));

            // The task is added a second time with messages going to Dialogos; the count below
            // must stay at one point for the task.
            using (new Dialogos())
                H(puntos, "cmdAgregarPunto_Click", null, EventArgs.Empty);
            Assert.Equal(1L, Valor("select count(*) from taller_conf.inspecciones_puntos where id_inspeccion_tarea = :p0", idTarea));

            // The point id is set on the page's own child control, which is then passed as sender
            // so the hub opens the findings page for that point.
            puntos.ctl_puntos_inspeccion_sistema1.pro_id_inspeccion_punto = idPunto;
            H(hub, "ctl_puntos_inspeccion_principal1_ON_conf_puntos_inspeccion", puntos.ctl_puntos_inspeccion_sistema1, EventArgs.Empty);
            var hallazgos = C<Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ListaEstructuraTaller.Hallazgos.ctl_Hallazgos_Principal>(hub, "ctl_Hallazgos_Principal1");
            // Linking the chosen catalogue finding must leave an active point-finding row.
            hallazgos.cmbCatalogo.SelectedValue = idHallazgo;
            H(hallazgos, "cmdVincular_Click", null, EventArgs.Empty);
            Assert.Equal(true, Valor("select activo from taller_conf.inspecciones_puntos_hallazgos where id_inspeccion_punto = :p0 and id_hallazgo = :p1", idPunto, idHallazgo));
            hub.Close();
        }

        [Fact]
        public void Codigo_de_falla_y_motivo_de_reproceso_se_guardan_sin_repetirse()
        {
            var hub = Hub();
            // The handler opens the fault codes page, whose add dialog is reached through public
            // fields.
            H(hub, "cmdCodigosFalla_Click", null, EventArgs.Empty);
            var codigos = C<Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ListaEstructuraTaller.Codigos_fallas.ctl_codigo_fallas_principal>(hub, "ctl_codigo_fallas_principal1");
            string codigo = Unico("P0");
            codigos.cmdNuevo.PerformClick();
            Texto(codigos.ctl_Dialogo_Agregar11, "txtNombreCorto", codigo);
            Texto(codigos.ctl_Dialogo_Agregar11, "txtNombreLargo", "Sensor de oxigeno");
            H(codigos.ctl_Dialogo_Agregar11, "picAceptar_Click", null, EventArgs.Empty);
            // Unlike the system type, the description is expected back exactly as typed, in mixed
            // case.
            Assert.Equal("Sensor de oxigeno", Valor("select descripcion from taller_conf.codigos_falla where codigo = :p0", codigo));

            string motivo = Unico("MAL DIAGNOSTICO ");
            // The rework reasons window is opened on its own, with its own connection, and is
            // disposed together with the Dialogos scope.
            using (var frm = new frmMantenimientoMotivosReproceso(Program.Conexion(), Program.UsuarioActual))
            using (var d = new Dialogos())
            {
                frm.Show();
                frm.txtDescripcion.Text = motivo;
                // The same description is saved twice; the second save must be refused with "Ya
                // existe" and leave one row.
                frm.cmdGuardar.PerformClick();
                frm.txtDescripcion.Text = motivo;
                frm.cmdGuardar.PerformClick();
                Assert.Contains(d.Vistos, v => v.Contains("Ya existe"));
            }
            Assert.Equal(1L, Valor("select count(*) from taller_conf.motivos_reproceso where descripcion = :p0", motivo));
            hub.Close();
        }

        [Fact]
        public void Marca_y_su_modelo_se_agregan_desde_la_pagina_de_vehiculos_sin_repetir_la_marca()
        {
            var hub = Hub();
            H(hub, "cmdVehiculo_Click", null, EventArgs.Empty);
            var marcas = C<ctl_MarcasPrincipal>(hub, "ctl_MarcasPrincipal1");
            string marca = Unico("MARCA");
            marcas.cmdNueva.PerformClick();
            // The brand is typed in lower case; the lookup by its upper-case form only finds the
            // row if the page stored it upper-cased.
            Texto(marcas.ctl_Dialogo_Agregar11, "txtNombreLargo", marca.ToLower());
            H(marcas.ctl_Dialogo_Agregar11, "picAceptar_Click", null, EventArgs.Empty);
            int idMarca = Convert.ToInt32(Valor("select marcaid from taller.marca where marca = :p0", marca));

            // The brand's card opens its models page, where the model is added.
            marcas.flowMarcas.Controls.OfType<ctl_itemVehiculo>().Single(t => t.pro_idMarca == idMarca).cmdVehiculo.PerformClick();
            // The model is stored as typed, "Sedan XL", and the new brand's models page must show
            // exactly one card.
            var modelos = C<ctl_ModeloPrincipal>(hub, "ctl_ModeloPrincipal1");
            modelos.cmdNuevo.PerformClick();
            Texto(modelos.ctl_Dialogo_Agregar11, "txtNombreLargo", "Sedan XL");
            H(modelos.ctl_Dialogo_Agregar11, "picAceptar_Click", null, EventArgs.Empty);
            Assert.Equal(1L, Valor("select count(*) from taller.modelo where marcaid = :p0 and modelo = 'Sedan XL'", idMarca));
            Assert.Single(modelos.flowModelos.Controls.OfType<ctl_itemVehiculo>());

            // Reopens the vehicles page and enters the same brand, this time in upper case; the
            // page must answer "Ya existe la marca" and keep a single row.
            H(hub, "cmdVehiculo_Click", null, EventArgs.Empty);
            using (var d = new Dialogos())
            {
                marcas.cmdNueva.PerformClick();
                Texto(marcas.ctl_Dialogo_Agregar11, "txtNombreLargo", marca);
                H(marcas.ctl_Dialogo_Agregar11, "picAceptar_Click", null, EventArgs.Empty);
                Assert.Contains(d.Vistos, v => v.Contains("Ya existe la marca"));
            }
            Assert.Equal(1L, Valor("select count(*) from taller.marca where marca = :p0", marca));
            hub.Close();
        }

        [Fact]
        public void Permiso_de_un_modulo_se_da_y_se_quita_solo_a_un_empleado_que_existe()
        {
            string codigo = Unico("E");
            // Seeds an employee in the current branch, so a code that exists can be told apart
            // from the "NO" prefixed code, which matches nobody.
            Valor("insert into public.empleados (codigoempleado, sucursal, primernombre, primerapellido) values (:p0, :p1, 'ANA', 'LOPEZ')", codigo, Program.Sucursal);
            var hub = Hub();
            H(hub, "cmdPermisos_Click", null, EventArgs.Empty);
            var permisos = C<ctl_PermisoModulos>(hub, "ctl_PermisoModulos1");
            // The first module in the combo is used, and its id is read back for the permission
            // query.
            permisos.cmbModulo.SelectedIndex = 0;
            int modulo = Convert.ToInt32(permisos.cmbModulo.SelectedValue);
            using (var d = new Dialogos())
            {
                permisos.txtCodigoEmpleado.Text = "NO" + codigo;
                permisos.cmdAgregar.PerformClick();
                Assert.Contains(d.Vistos, v => v.Contains("no existe"));
            }
            permisos.txtCodigoEmpleado.Text = codigo;
            permisos.cmdAgregar.PerformClick();
            Assert.Equal(1L, Valor("select count(*) from taller_conf.permisos_modulos where codigo_empleado = :p0 and id_modulo = :p1", codigo, modulo));

            DataGridViewRow fila = permisos.gridPermisos.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["codigo_empleado"].Value) == codigo);
            // The grid shows the employee's first name and surname joined by a space.
            Assert.Equal("ANA LOPEZ", fila.Cells["empleado"].Value);
            // Removing the selected row must leave no permission for the employee in any module.
            permisos.gridPermisos.CurrentCell = fila.Cells["codigo_empleado"];
            permisos.cmdQuitar.PerformClick();
            Assert.Equal(0L, Valor("select count(*) from taller_conf.permisos_modulos where codigo_empleado = :p0", codigo));
            hub.Close();
        }

        [Fact]
        public void Producto_detectado_en_el_historial_se_guarda_con_sus_meses_solo_si_existe()
        {
            string codigo = Unico("DH");
            Valor("insert into public.producto (codigoproducto, descripcion) values (:p0, 'FILTRO DE AIRE')", codigo);
            var hub = Hub();
            H(hub, "cmdDeteccionProductosHistorial_Click", null, EventArgs.Empty);
            var pagina = C<ctlDeteccionProductosHistorialVehiculos>(hub, "ctlDeteccionProductosHistorialVehiculos1");
            using (var d = new Dialogos())
            {
                // A code with no matching product must give a "no existe" message.
                pagina.txtCodigoProducto.Text = "NO" + codigo;
                pagina.cmdGuardar.PerformClick();
                Assert.Contains(d.Vistos, v => v.Contains("no existe"));
            }
            pagina.txtCodigoProducto.Text = codigo;
            pagina.numMeses.Value = 12;
            pagina.cmdGuardar.PerformClick();
            // initcap over activo::text turns "true" into "True", so a saved row with 12 months
            // reads "12 True".
            Assert.Equal("12 True", Valor("select meses || ' ' || initcap(activo::text) from taller_conf.productos_deteccion_historial where codigoproducto = :p0", codigo));
            DataGridViewRow fila = pagina.gridProductos.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["codigoproducto"].Value) == codigo);
            Assert.Equal("FILTRO DE AIRE", fila.Cells["descripcion"].Value);

            // Disabled, it leaves the list of active products.
            pagina.gridProductos.CurrentCell = fila.Cells["codigoproducto"];
            // The button toggles the selected product; a toggled product must be stored inactive
            // and drop out of the grid.
            pagina.cmdHabilitado.PerformClick();
            Assert.Equal(false, Valor("select activo from taller_conf.productos_deteccion_historial where codigoproducto = :p0", codigo));
            Assert.DoesNotContain(pagina.gridProductos.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["codigoproducto"].Value) == codigo);
            hub.Close();
        }

        [Fact]
        public void Producto_de_un_hallazgo_se_agrega_llamando_una_sola_vez_a_la_base()
        {
            string codigo = Unico("PH");
            Valor("insert into public.producto (codigoproducto, descripcion) values (:p0, 'PASTILLAS DE FRENO')", codigo);
            // The whole chain of system, option, task, finding and point, plus the point-finding
            // link, is built through the database functions, so the page opens straight on a
            // prepared point.
            int id = NuevoSistema(Unico("FRE"));
            int idOpcion = Convert.ToInt32(Valor("select taller_conf.ft_mant_insert_sistema_opcion(:p0, 'DISCO', 'FRENO DE DISCO', 'T1')", id));
            int idTarea = Convert.ToInt32(Valor("select taller_conf.ft_mant_insert_update_inspecciones_tareas(:p0, false, 0, false)", Unico("REVISAR PASTILLAS ")));
            int idHallazgo = Convert.ToInt32(Valor("select taller_conf.ft_mant_insert_update_inspecciones_hallazgos(:p0, 0)", Unico("DESGASTE ")));
            // The point's inspection id is taken from the option just created.
            int idPunto = Convert.ToInt32(Valor("select taller_conf.ft_mant_insert_inspecciones_puntos(:p0, (select id_inspeccion from taller_conf.sistemas_opciones where id_sistema_opciones = :p1), 1)", idTarea, idOpcion));
            Valor("select taller_conf.ft_mant_insert_inspeccion_puntos_hallazgos(:p0, :p1)", idPunto, idHallazgo);

            var hub = Hub();
            var puntos = C<Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.Puntos_de_inspeccion.ctl_puntos_inspeccion_principal>(hub, "ctl_puntos_inspeccion_principal1");
            puntos.ctl_puntos_inspeccion_sistema1.pro_id_inspeccion_punto = idPunto;
            H(hub, "ctl_puntos_inspeccion_principal1_ON_conf_puntos_inspeccion", puntos.ctl_puntos_inspeccion_sistema1, EventArgs.Empty);
            var hallazgos = C<Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ListaEstructuraTaller.Hallazgos.ctl_Hallazgos_Principal>(hub, "ctl_Hallazgos_Principal1");
            // The point has one finding, so row 0 is the finding the product is added to.
            hallazgos.gridHallazgos.CurrentCell = hallazgos.gridHallazgos.Rows[0].Cells["descripcion"];
            hallazgos.cmdProductos.PerformClick();
            var productos = hallazgos.ctl_ProductosRelacionadosHallazgos1;

            // the calls of the screen's own connection are counted by the server
            PgSqlConnection conexion = productos.ProConexion;
            // With track_functions set to 'pl' on the screen's own session, the server counts each
            // call to PL functions in pg_stat_user_functions.
            new PgSqlCommand("set track_functions = 'pl'", conexion).ExecuteNonQuery();
            Func<long> llamadas = () =>
            {
                // Forces the session's pending statistics to be flushed, so the count read next
                // already includes the latest calls.
                new PgSqlCommand("select pg_stat_force_next_flush()", conexion).ExecuteNonQuery();
                // coalesce gives 0 while the function has never been counted.
                return Convert.ToInt64(new PgSqlCommand("select coalesce(sum(calls), 0) from pg_stat_user_functions where schemaname = 'taller_conf' and funcname = 'ft_mant_insertar_productos_hallazgos'", conexion).ExecuteScalar());
            };
            long antes = llamadas();
            using (var d = new Dialogos())
            {
                Texto(productos, "memoCodigoProducto", codigo);
                H(productos, "cmd_AgregarProducto_Click", null, EventArgs.Empty);
                Assert.Contains(d.Vistos, v => v.Contains("Producto Ingresado"));
            }
            // Exactly one call is allowed for one product: if antes was 5, the count after adding
            // must be 6.
            Assert.Equal(1L, llamadas() - antes);
            // One stored product row confirms that the single call saved it.
            Assert.Equal(1L, Valor("select count(*) from taller_conf.inspecciones_puntos_hallazgos_productos where codigoproducto = :p0", codigo));
            hub.Close();
        }
    }
}
