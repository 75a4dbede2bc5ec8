/*
 * Drives four catalogue screens against the database the way a user would. Each test inserts its
 * own rows under random codes from Unico, opens a form, and reaches its private controls and
 * handlers by reflection through C and H. Keys and clicks are window messages handed straight to a
 * control's WndProc, with Application.DoEvents after each so follow-up work runs before the next
 * step. Dialogs go through a Dialogos whose AlAbrir callback has to be set before the step that
 * opens the dialog, and each test ends by checking that its Errores is empty.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.WorkShop;
using Xunit;

namespace WorkShop.Tests
{
    /// <summary>
    /// Catalogue screens: catalogue from the sales (dates, vehicle group rows), labour times per
    /// subclass (typed hours saved as the row is left), the existing generic specification picked from the
    /// step-by-step screen, and the product search dialog opened with F2 from the vehicle catalogue.
    /// </summary>
    public class CatalogosVentasTests
    {
        /// <summary>
        /// Reads an instance field of any visibility by name; a name that matches no field makes
        /// GetField return null, and the test then fails with a NullReferenceException.
        /// </summary>
        private static T C<T>(object pantalla, string nombre)
        {
            FieldInfo campo = pantalla.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return (T)campo.GetValue(pantalla);
        }

        /// <summary>
        /// Calls an instance method of any visibility by name, which lets the tests fire handlers
        /// such as cmbMarca_Validated without moving focus; the arguments must fit the handler,
        /// here the form as sender and EventArgs.Empty.
        /// </summary>
        private static void H(object pantalla, string metodo, params object[] argumentos)
        {
            pantalla.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(pantalla, argumentos);
        }

        /// <summary>
        /// Runs one statement on a new connection and returns ExecuteScalar's value; arguments bind
        /// by position to :p0, :p1 and so on, so the SQL must name them that way.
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

        private static int Id(string sql, params object[] parametros) { return Convert.ToInt32(Valor(sql, parametros)); }

        /// <summary>
        /// Takes the first largo of a new Guid's 32 hex digits, upper-cased, so names differ
        /// between runs; a largo above 32 makes Substring throw.
        /// </summary>
        private static string Unico(int largo) { return Guid.NewGuid().ToString("N").Substring(0, largo).ToUpper(); }

        // ---- the user's keys and clicks, as the message loop hands them to a control
        private static void Mensaje(Control c, int msg, int wParam, int lParam)
        {
            var m = Message.Create(c.Handle, msg, (IntPtr)wParam, (IntPtr)lParam);
            // Invoking the protected WndProc delivers the message at once, as if the loop had
            // dispatched it, without posting anything to the queue.
            typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { m });
            Application.DoEvents();
        }

        /// <summary>
        /// One message per character, with the character code as wParam, so each goes through the
        /// control's own handling of typed text.
        /// </summary>
        private static void Teclear(Control c, string texto) { foreach (char ch in texto) Mensaje(c, 0x0102, ch, 0); }

        private static void Tecla(Control c, Keys k)
        {
            var m = Message.Create(c.Handle, 0x0100, (IntPtr)(int)k, IntPtr.Zero);
            // The key is first offered to PreProcessMessage, where Windows Forms runs command and
            // dialog keys such as Enter and F2; only a key not taken there reaches WndProc.
            if (!c.PreProcessMessage(ref m)) Mensaje(c, 0x0100, (int)k, 0);
            Application.DoEvents();
        }

        private static void Clic(Control c, Point p)
        {
            // lParam packs Y in the high 16 bits and X in the low ones, so (10, 20) becomes 20 ×
            // 65536 + 10 = 1310730; press and release at one point make a full click.
            Mensaje(c, 0x0201, 1, (p.Y << 16) | p.X);
            Mensaje(c, 0x0202, 0, (p.Y << 16) | p.X);
        }

        private static void ClicCelda(DataGridView g, int columna, int fila)
        {
            // With cutOverflow false this is the whole cell; a cell off screen gives an empty
            // rectangle and the click lands at the grid's top-left corner.
            Rectangle r = g.GetCellDisplayRectangle(columna, fila, false);
            Clic(g, new Point(r.X + r.Width / 2, r.Y + r.Height / 2));
        }

        private static int[] Vehiculo(string motor)
        {
            // Brand, model and engine are chained by the key each insert returns; random names
            // make every call a separate vehicle, returned as brand, model, engine keys.
            int marca = Id("insert into taller.marca (marca, version) values (:p0, 'V') returning marcaid", "MARCA " + Unico(8));
            int modelo = Id("insert into taller.modelo (marcaid, modelo, anio, estilo) values (:p0, :p1, 2018, 'SEDAN') returning modeloid", marca, "MODELO " + Unico(8));
            int modelomotor = Id("insert into taller.modelomotor (modeloid, motor) values (:p0, :p1) returning modelomotorid", modelo, motor);
            return new[] { marca, modelo, modelomotor };
        }

        /// <summary>A product invoiced today on two vehicles: the default dates (today, with the clock time) find
        /// both sales, and the grid shows them under a caption row per vehicle.</summary>
        [Fact]
        public void CatalogoDesdeLasVentasDeHoySeMuestraPorVehiculo()
        {
            // Two vehicles, each with its own specification, work order and invoice, and every
            // invoice sells one unit of this same product at 50.
            string producto = Unico(12);
            Valor("insert into public.producto (codigoproducto, descripcion, subclaseid) values (:p0, 'BUJIA', 7)", producto);
            string cliente = Unico(15);
            Valor("insert into taller.cliente (clienteid) values (:p0)", cliente);
            foreach (string motor in new[] { "1.8 L4", "1.6 L4" })
            {
                int[] v = Vehiculo(motor);
                int especificacion = Id("insert into taller.especificacion (modeloid, modelomotorid, motor) values (:p0, :p1, :p2) returning especificacionid", v[1], v[2], motor);
                int vehiculo = Id("insert into taller.vehiculo (clienteid, especificacionid, placa) values (:p0, :p1, 'P000CAT') returning vehiculoid", cliente, especificacion);
                int orden = Id("insert into taller.ordentrabajo (clienteid, vehiculoid, sucursal) values (:p0, :p1, :p2) returning ordentrabajoid", cliente, vehiculo, Program.Sucursal);
                string factura = Unico(15);
                Valor("insert into public.facturas (numerofactura, sucursal, ordentrabajoid) values (:p0, :p1, :p2)", factura, Program.Sucursal, orden);
                Valor("insert into public.facturasdetalle (numerofactura, sucursal, codigoproducto, cantidad, precioventa, ordentrabajoid) values (:p0, :p1, :p2, 1, 50, :p3)", factura, Program.Sucursal, producto, orden);
            }
            using (var d = new Dialogos())
            using (var frm = new frmCrearCatalogo(Program.ConnectionString, Program.Sucursal))
            {
                frm.Show();
                Application.DoEvents();
                // The search runs with the form's default dates, which have to take in sales made
                // today.
                C<Button>(frm, "cmdBuscar").PerformClick();
                Application.DoEvents();
                var grid = C<Infragistics.Win.UltraWinGrid.UltraGrid>(C<Control>(frm, "cDetalleCatalogo1"), "grdData");
                var vista = grid.Controls.OfType<DataGridView>().First();
                // Only this test's product is counted, since other sales of the day may be listed;
                // one row per vehicle gives 2.
                var filas = vista.Rows.Cast<DataGridViewRow>().Where(r => (string)((System.Data.DataRowView)r.DataBoundItem)["codigoproducto"] == producto).ToList();
                Assert.Equal(2, filas.Count);
                // the rows of a vehicle stand together, and each of these is the first row of its vehicle:
                // a caption row is drawn above its cells
                var vehiculos = vista.Rows.Cast<DataGridViewRow>().Select(r => (string)((System.Data.DataRowView)r.DataBoundItem)["especificacion_desc"]).ToList();
                // A row starts a group when it is first or its description differs from the row
                // above; the count equals the distinct descriptions only when each vehicle's rows
                // are contiguous, so A, A, B, A gives 3 against 2 and fails.
                int grupos = vehiculos.Where((x, i) => i == 0 || vehiculos[i - 1] != x).Count();
                Assert.Equal(vehiculos.Distinct().Count(), grupos);
                foreach (var fila in filas)
                {
                    // Each vehicle here sold only this product, so its row must be the first of
                    // its group.
                    bool primera = fila.Index == 0 || vehiculos[fila.Index - 1] != vehiculos[fila.Index];
                    Assert.True(primera);
                    // The extra height is the caption drawn above the cells.
                    Assert.True(fila.Height > vista.RowTemplate.Height);
                }
                Assert.Empty(d.Errores);
            }
        }

        /// <summary>Hours typed in a row are saved as the user leaves it (Return, a click on another row), typed
        /// text replaces the "0" of a cell just entered even after a click inside it, and "abc" is refused with
        /// the screen's message.</summary>
        [Fact]
        public void TiemposTecleadosSeGuardanAlDejarLaFila()
        {
            // Product codes are family-category10subclass, such as "AB-CD1011", and the search by
            // family is expected to list one row per subclass, three in all.
            string familia = Unico(2), categoria = Unico(2);
            foreach (string subclase in new[] { "11", "22", "33" })
                Valor("insert into public.producto (codigoproducto, descripcion) values (:p0, 'SERVICIO')", familia + "-" + categoria + "10" + subclase);
            using (var d = new Dialogos())
            using (var frm = new Galnelin.WorkShop.Mantenimiento_Tiempo_Operacion_Taller.frmMantenimientoTiempoOperacionTaller(Program.Conexion()))
            {
                frm.Show();
                C<TextBox>(frm, "txtFamilia").Text = familia;
                C<Button>(frm, "cmdBuscar").PerformClick();
                Application.DoEvents();
                var rejilla = (DataGridView)C<Control>(frm, "gridControl1").Controls.Find("rejilla", true)[0];
                // The hours column is found by its bound property, so column order does not
                // matter.
                int tiempo = rejilla.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == "tiempo").Index;
                Assert.Equal(3, rejilla.Rows.Count);

                // Clicking the cell opens its editor, and typed text goes to the EditingControl
                // rather than the grid.
                ClicCelda(rejilla, tiempo, 0);
                Teclear(rejilla.EditingControl, "1.5");
                // Enter commits 1.5 and moves to the second row, as the next assertion checks.
                Tecla(rejilla.EditingControl, Keys.Enter);
                // the next row's cell holds "0": a click inside it, then the hours typed
                var editor = rejilla.EditingControl;
                Assert.Equal(1, rejilla.CurrentCell.RowIndex);
                // The click lands right of the cell's "0"; the assertion after typing shows it was
                // replaced, where appending would give "012.75".
                Clic(editor, new Point(editor.Width - 3, editor.Height / 2));
                Teclear(editor, "12.75");
                Assert.Equal("12.75", editor.Text);
                // Clicking the third row leaves the second, which is when its 12.75 is saved.
                ClicCelda(rejilla, tiempo, 2);
                Teclear(rejilla.EditingControl, "abc");
                Tecla(rejilla.EditingControl, Keys.Enter);
                Assert.Contains(d.Vistos, x => x.Contains("Tiene que Ingresar la hora primero"));
                Assert.Empty(d.Errores);
            }
            // the screen reads the whole text: 12.75 is stored as 12.75
            Assert.Equal("1.50 12.75", Valor("select string_agg(tiempo::text, ' ' order by subclase) from taller.tiempo_operacion_subclase where familia = :p0 and categoria = :p1", familia, categoria));
        }

        /// <summary>Brand, model, engine, transmission and traction of a stored specification: leaving Tracción
        /// lists it, and the user's pick fills in its parts.</summary>
        [Fact]
        public void EspecificacionGenericaExistenteSeElige()
        {
            string marca = "GEN " + Unico(8);
            // One row per reference table with the descriptions the last assertion expects;
            // several statements go in one command.
            Valor("insert into taller.vehiculotransmision (descripcion) values ('MANUAL'); insert into taller.vehiculofrenos (descripcion) values ('TAMBOR'); insert into taller.vehiculotrenmanejo (descripcion) values ('RWD'); " +
                "insert into taller.vehiculodireccion (descripcion) values ('MECANICA'); insert into taller.vehiculoinyeccion (descripcion) values ('TBI'); insert into taller.vehiculosuspencion_d (descripcion) values ('BALLESTA'); " +
                "insert into taller.vehiculosuspencion_t (descripcion) values ('RESORTE')");
            int m = Id("insert into taller.marca (marca, version) values (:p0, 'V') returning marcaid", marca);
            int modelo = Id("insert into taller.modelo (marcaid, modelo, anio, estilo) values (:p0, 'HILUX', 2010, 'PICKUP') returning modeloid", m);
            int motor = Id("insert into taller.modelomotor (modeloid, motor) values (:p0, '2.4 L4') returning modelomotorid", modelo);
            // Each part is taken with max over rows of that description, so one id is found even
            // when earlier runs left rows with the same text.
            Valor("insert into taller.especificacion (modeloid, modelomotorid, motor, combustible, traccion, transmisionid, frenosid, trenmanejoid, direccionid, inyeccionid, suspencion_did, suspencion_tid) values (:p0, :p1, '2.4 L4', 'DIESEL', '4X4', " +
                "(select max(transmisionid) from taller.vehiculotransmision where descripcion = 'MANUAL'), (select max(frenosid) from taller.vehiculofrenos where descripcion = 'TAMBOR'), (select max(trenmanejoid) from taller.vehiculotrenmanejo where descripcion = 'RWD'), " +
                "(select max(direccionid) from taller.vehiculodireccion where descripcion = 'MECANICA'), (select max(inyeccionid) from taller.vehiculoinyeccion where descripcion = 'TBI'), " +
                "(select max(suspencion_did) from taller.vehiculosuspencion_d where descripcion = 'BALLESTA'), (select max(suspencion_tid) from taller.vehiculosuspencion_t where descripcion = 'RESORTE'))", modelo, motor);
            using (var d = new Dialogos())
            using (var frm = new Galnelin.WorkShop.Especificaciones_genricas.frmEspecificacionesGenericasActualizar(Program.Conexion(), 0))
            {
                frm.Show();
                Application.DoEvents();
                // Each value is set as text and its Validated handler then called directly, in the
                // order brand, model, style, engine that leaving the fields would follow.
                C<Control>(frm, "cmbMarca").Text = marca;
                C<Control>(frm, "cmbVersion").Text = "V";
                H(frm, "cmbMarca_Validated", frm, EventArgs.Empty);
                C<Control>(frm, "cmbModelo").Text = "HILUX";
                H(frm, "cmbModelo_Validated", frm, EventArgs.Empty);
                C<Control>(frm, "cmbAnio").Text = "2010";
                C<Control>(frm, "cmbEstilo").Text = "PICKUP";
                H(frm, "cmbEstilo_Validated", frm, EventArgs.Empty);
                // Size, position and cylinder count are the three parts of the stored motor "2.4
                // L4".
                C<Control>(frm, "txtCilindraje").Text = "2.4";
                C<Control>(frm, "cmbPosicion").Text = "L";
                C<Control>(frm, "txtNCilindraje").Text = "4";
                H(frm, "cmbMotor_Validated", frm, EventArgs.Empty);
                C<Control>(frm, "cmbTransmision").Text = "MANUAL";
                C<Control>(frm, "cmbTraccion").Text = "4X4";
                // the dialog of existing specifications: the user clicks the row's Asignar button
                bool elegida = false;
                // Set before cmbTraccion_Validated, because that handler opens the dialog; other
                // forms are ignored.
                d.AlAbrir = f =>
                {
                    if (!(f is Galnelin.WorkShop.Especificaciones_genericas.frmEspecificaciones_Existente)) return;
                    var lista = (DataGridView)C<Control>(f, "gridControl1").Controls.Find("rejilla", true)[0];
                    // Exactly one row, because the brand is unique to this run.
                    Assert.Equal(1, lista.Rows.Count);
                    // The click goes to the first button column; unless it sets DialogResult to
                    // OK, elegida stays false.
                    ClicCelda(lista, lista.Columns.Cast<DataGridViewColumn>().First(c => c is DataGridViewButtonColumn).Index, 0);
                    elegida = f.DialogResult == DialogResult.OK;
                    d.Respuesta = f.DialogResult;
                };
                H(frm, "cmbTraccion_Validated", frm, EventArgs.Empty);
                Assert.True(elegida);
                // Brakes, front and rear suspension, steering, injection, drive train and fuel,
                // matching the inserted descriptions and the specification's DIESEL.
                Assert.Equal("TAMBOR BALLESTA RESORTE MECANICA TBI RWD DIESEL", string.Join(" ", new[] { "cmbFrenos", "cmbSuspensionD", "cmbSuspensionT", "cmbDireccion", "cmbInyeccion", "cmbTrenManejo", "cmbEnergia" }.Select(n => C<Control>(frm, n).Text)));
                Assert.Empty(d.Errores);
            }
        }

        /// <summary>F2 on the product code of the vehicle catalogue: the search dialog shows its buttons inside
        /// the window, and Seleccionar puts the product found into the row.</summary>
        [Fact]
        public void BusquedaDeProductoConF2SeleccionaElProducto()
        {
            string producto = Unico(12);
            Valor("insert into public.producto (codigoproducto, descripcion) values (:p0, :p1)", producto, "AMORTIGUADOR " + producto);
            using (var d = new Dialogos())
            using (var frm = new frmMantenimientoCatalogo(Program.Conexion(), Program.Sucursal, Program.Usuario))
            {
                frm.Show();
                Application.DoEvents();
                var grid = C<Infragistics.Win.UltraWinGrid.UltraGrid>(frm, "grdProductos");
                var vista = grid.Controls.OfType<DataGridView>().First();
                // a click below the rows opens a new row, on its code cell
                Clic(vista, new Point(60, vista.ColumnHeadersHeight + 40));
                // Set before F2, because F2 opens the search dialog.
                d.AlAbrir = f =>
                {
                    if (!(f is Galnelin.Bodega.V2.Busqueda.frmConsultaProducto)) return;
                    var seleccionar = C<Button>(f, "cmdSeleccionar");
                    // Rectangle.Contains with a rectangle is true only when the button lies wholly
                    // inside the client area; a failure reports both bounds.
                    foreach (var b in new[] { seleccionar, C<Button>(f, "cmdAgregar"), C<Button>(f, "cmdCancelar") })
                        Assert.True(f.ClientRectangle.Contains(b.Bounds), b.Name + " " + b.Bounds + " fuera de " + f.ClientRectangle);
                    var buscar = C<TextBox>(f, "txtBuscar");
                    buscar.Text = producto;
                    // Return goes through PreProcessMessage as the real key would, so the search
                    // runs before Seleccionar is clicked.
                    Tecla(buscar, Keys.Return);
                    seleccionar.PerformClick();
                    d.Respuesta = f.DialogResult;
                };
                Tecla(vista, Keys.F2);
                // The active row is the new row, which should now hold the chosen code.
                Assert.Equal(producto, Convert.ToString(grid.ActiveRow.Cells["codigoproducto"].Value));
                Assert.Empty(d.Errores);
            }
        }
    }
}
