/*
 * Drives the workshop application's screens as a user would, and checks what ends up in the
 * PostgreSQL database. Each test inserts its own rows straight into the database, with random
 * suffixes from Unico and often a branch of its own from Sucursal, so rows left by other runs do
 * not match its queries. It then shows the screen and reaches its private controls by reflection
 * through C. Clicks and keys go in as Windows messages to the DataGridView hosted inside each
 * UltraGrid. Esperar pumps the message loop after each action, so the next step sees the screen's
 * reaction, and the final queries check the saved rows.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.WorkShop;
using Galnelin.WorkShop.COrdenTrabajo;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace WorkShop.Tests
{
    /// <summary>
    /// What the grid does when a user (not the code) acts on it, through the screens that rely on it:
    /// the rows are clicked and the keys pressed as Windows messages to the grid's own view.
    /// </summary>
    public class GrillaUsuarioTests
    {
        /// <summary>
        /// Reads an instance field, public or not, by its exact name on the runtime type and casts
        /// it to T. An unknown name makes GetField return null, so the call throws
        /// NullReferenceException; a wrong T throws InvalidCastException. Private fields declared
        /// only on a base class are not found this way.
        /// </summary>
        private static T C<T>(object pantalla, string nombre)
        {
            return (T)pantalla.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(pantalla);
        }

        /// <summary>
        /// Runs one statement on a new connection from Program.Conexion and returns ExecuteScalar's
        /// first column of the first row; the connection is disposed when the using block ends.
        /// Arguments bind by position: Valor("... :p0, :p1", cliente, apellido) binds cliente to p0
        /// and apellido to p1. Postgres count(*) is bigint, so counts come back as long, which is
        /// why the tests compare with 1L.
        /// </summary>
        private static object Valor(string sql, params object[] parametros)
        {
            using (PgSqlConnection c = Program.Conexion())
            {
                PgSqlCommand cmd = new PgSqlCommand(sql, c);
                // Names are given without the colon; the SQL text refers to them as :p0, :p1 and
                // so on.
                for (int i = 0; i < parametros.Length; i++)
                    cmd.Parameters.AddWithValue("p" + i, parametros[i]);
                return cmd.ExecuteScalar();
            }
        }

        private static string Unico(string prefijo)
        {
            // Prefix plus the first 8 hex digits of a new Guid, upper-cased. For example "GU"
            // becomes something like "GU3F9A0C1B", ten characters in all.
            return prefijo + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
        }

        private static void Esperar()
        {
            // Ten rounds of DoEvents with a 10 ms sleep each, so a little over 100 ms. Messages,
            // BeginInvoke callbacks and Windows Forms timer ticks that the last action queued get
            // handled before the test goes on.
            for (int i = 0; i < 10; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        /// <summary>
        /// The protected virtual Control.WndProc, fetched once. Invoking it through reflection
        /// dispatches to the control's own override, so the message is handled at once, without
        /// passing through the queue.
        /// </summary>
        private static readonly MethodInfo WndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);

        private static void Mensaje(Control c, int msg, IntPtr wParam, IntPtr lParam)
        {
            // Reading c.Handle creates the window handle if the control has none yet, so the
            // Message always carries a real handle.
            WndProc.Invoke(c, new object[] { Message.Create(c.Handle, msg, wParam, lParam) });
        }

        /// <summary>A left click (button down and up) at a point of a control.</summary>
        internal static void Clic(Control c, Point p, bool doble = false)
        {
            // Packs the point as lParam: y in the high 16 bits, x in the low 16. For example,
            // point (30, 12) gives (12 << 16) | 30 = 786462.
            IntPtr lp = (IntPtr)((p.Y << 16) | (p.X & 0xFFFF));
            // Button-down and button-up, as the summary says. wParam 1 marks the left button as
            // held on the way down; on the way up it is 0 because no button is held any more.
            Mensaje(c, 0x201, (IntPtr)1, lp);
            Mensaje(c, 0x202, IntPtr.Zero, lp);
            // A double click repeats the sequence as Windows sends it for a second quick click:
            // the double-click message in place of a second button-down, then another button-up.
            if (doble) { Mensaje(c, 0x203, (IntPtr)1, lp); Mensaje(c, 0x202, IntPtr.Zero, lp); }
            Esperar();
        }

        /// <summary>The grid's own view (what the user sees and clicks).</summary>
        private static DataGridView Vista(UltraGrid grid)
        {
            // Takes the first DataGridView among the grid's direct child controls; First throws if
            // there is none. The child-row grids live inside TabControl pages (see Hijos), so this
            // call never returns one of those.
            return grid.Controls.OfType<DataGridView>().First();
        }

        /// <summary>The middle of a shown cell: the row whose column holds the value.</summary>
        private static Point Celda(DataGridView v, string columnaBusqueda, object valor, string columna)
        {
            // Matches rows by comparing strings, so an int key 42 matches a cell holding "42", and
            // a null cell compares as "". The first matching row wins, and First throws when no
            // row matches.
            DataGridViewRow fila = v.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[columnaBusqueda].Value) == Convert.ToString(valor));
            // With cutOverflow false, the rectangle covers the whole cell even when it is partly
            // scrolled out. A cell not shown at all gives an empty rectangle, and the click then
            // lands at the view's top-left corner.
            Rectangle rc = v.GetCellDisplayRectangle(v.Columns[columna].Index, fila.Index, false);
            // a check box is clicked on its box
            if (fila.Cells[columna] is DataGridViewCheckBoxCell)
            {
                // ContentBounds is relative to the cell, so it is offset by the cell's display
                // origin. For example, a cell at (200, 44) with box (22, 4, 16, 14) is clicked at
                // (200 + 22 + 8, 44 + 4 + 7) = (230, 55).
                Rectangle caja = fila.Cells[columna].ContentBounds;
                return new Point(rc.X + caja.X + caja.Width / 2, rc.Y + caja.Y + caja.Height / 2);
            }
            // Any other cell is clicked at its centre: a rectangle (100, 40, 80, 22) gives (140,
            // 51).
            return new Point(rc.X + rc.Width / 2, rc.Y + rc.Height / 2);
        }

        /// <summary>Clicks the cell of the row whose column holds the value.</summary>
        private static void ClicEnCelda(UltraGrid grid, string columnaBusqueda, object valor, string columna)
        {
            DataGridView v = Vista(grid);
            // The click goes to the hosted view rather than to the UltraGrid, so the view's own
            // mouse handling selects the row and cell.
            Clic(v, Celda(v, columnaBusqueda, valor, columna));
        }

        /// <summary>A key pressed where the keyboard focus is, as the message loop hands it over.</summary>
        internal static void Tecla(Keys k)
        {
            // Searches every open form, MDI children included, for the control that owns the
            // focus. The Assert fails when nothing on screen has the focus.
            Control c = Enfocado(Application.OpenForms.Cast<Form>());
            Assert.NotNull(c);
            // The key-down message, with the key code as wParam and lParam zero. No character
            // message is sent here; Escribir adds those.
            Message m = Message.Create(c.Handle, 0x100, (IntPtr)k, IntPtr.Zero);
            // PreProcessMessage runs first, as the message loop does, so the form's dialog-key and
            // shortcut handling (Enter, Escape, Ctrl+Enter, F-keys) can take the key. Only when it
            // returns false does the control's WndProc get the message.
            if (!c.PreProcessMessage(ref m)) WndProc.Invoke(c, new object[] { m });
            Esperar();
        }

        /// <summary>
        /// Depth-first, in the order of the forms and their child collections. Focused is true only
        /// for the control that owns the focus, so containers are passed over and the recursion
        /// reaches the inner control. Returns null when no control has the focus.
        /// </summary>
        private static Control Enfocado(System.Collections.Generic.IEnumerable<Control> controles)
        {
            foreach (Control c in controles)
            {
                if (c.Focused) return c;
                Control d = Enfocado(c.Controls.Cast<Control>());
                if (d != null) return d;
            }
            return null;
        }

        /// <summary>
        /// Creates a customer in Program.Sucursal with an id from Unico("GU"), one specification
        /// row shared by all its vehicles, and one vehicle per plate at 45000 km. With no plates,
        /// only the customer and the specification are made. Returns the customer id.
        /// </summary>
        private static string Cliente(string apellido, params string[] placas)
        {
            string cliente = Unico("GU");
            Valor("INSERT INTO taller.cliente (clienteid, saludo, nombre1, nombre2, apellido1, apellido2, sucursal) VALUES (:p0, 'Sr.', 'Jorge', '', :p1, '', :p2)", cliente, apellido, Program.Sucursal);
            // RETURNING hands the new key back through ExecuteScalar; the vehicles below use it.
            int especificacion = Convert.ToInt32(Valor("INSERT INTO taller.especificacion (motor) VALUES ('1.6') RETURNING especificacionid"));
            foreach (string placa in placas)
                Valor("INSERT INTO taller.vehiculo (clienteid, especificacionid, placa, tipo_odometro, kilometraje) VALUES (:p0, :p1, :p2, 'K', 45000)", cliente, especificacion, placa);
            return cliente;
        }

        /// <summary>A branch of its own (the orders and lists of a test stay out of the others' way).</summary>
        private static string Sucursal()
        {
            // A new branch row that copies the currency code of Program.Sucursal's row. When that
            // branch has no row in localidades, the INSERT ... SELECT inserts nothing, but the
            // code is still returned.
            string sucursal = Unico("S");
            Valor("INSERT INTO public.localidades (sucursal, descripcion, codigomoneda) SELECT :p0, 'Pruebas grilla', codigomoneda FROM public.localidades WHERE sucursal = :p1", sucursal, Program.Sucursal);
            return sucursal;
        }

        private static int Vehiculo(string placa)
        {
            // The plate comes from Unico, so at most one vehicle matches. No match gives a null
            // scalar, which Convert.ToInt32 turns into 0.
            return Convert.ToInt32(Valor("SELECT vehiculoid FROM taller.vehiculo WHERE placa = :p0", placa));
        }

        /// <summary>A free cone and a new seller in a branch, for an order made in the wizard; the seller's code.</summary>
        private static int ConoYVendedor(string sucursal)
        {
            // Adds a cone with a random code from Unico, marked not in use, in the given branch.
            Valor("INSERT INTO taller.cono (sucursal, conito, tipo, orden, en_uso) VALUES (:p0, :p1, 'S', 1, false)", sucursal, Unico("K"));
            // The next seller code is the highest stored plus one. For example, codes up to 57
            // give 58; an empty table gives 1.
            int vendedor = Convert.ToInt32(Valor("SELECT coalesce(max(codigovendedor), 0) + 1 FROM public.vendedores"));
            Valor("INSERT INTO public.vendedores (codigovendedor, nombre, sucursal) VALUES (:p0, 'Ana Vendedora', :p1)", vendedor, sucursal);
            return vendedor;
        }

        /// <summary>
        /// The order wizard opened from the main window (card prompts cancelled, later questions answered Yes,
        /// the inspection-sheet one No): the customer searched and clicked, Siguiente, the vehicle clicked, Siguiente.
        /// </summary>
        private static frmCrearOT AsistenteConVehiculo(frmPrincipal principal, Dialogos d, string sucursal, string apellido, string cliente, string placa)
        {
            // For each form that opens, the handler picks the answer. The card-swipe form gets
            // Cancel. Every other form is answered by the last text in d.Vistos: No when it
            // mentions "hojas de inspeccion", otherwise Yes.
            d.AlAbrir = f => d.Respuesta = f is Galnelin.Bodega.V2.Facturacion.Forms.frmDeslizarTarjeta ? DialogResult.Cancel
                                         : d.Vistos.Last().Contains("hojas de inspeccion") ? DialogResult.No : DialogResult.Yes;
            // A launcher form opened in the main window; the wizard itself shows up later as a
            // separate frmCrearOT among the MDI children.
            var crear = new frmCrearOrdenTrabajo(Program.ConnectionString, sucursal, Program.Usuario, Program.UsuarioActual);
            principal.Abrir(crear);
            // Polls for the wizard for up to 100 Esperar rounds, roughly ten seconds, and stops as
            // soon as one appears.
            for (int i = 0; i < 100 && !principal.MdiChildren.OfType<frmCrearOT>().Any(); i++) Esperar();
            // Last throws if no wizard appeared while waiting; otherwise the newest one is taken.
            frmCrearOT ot = principal.MdiChildren.OfType<frmCrearOT>().Last();
            // Waits through OrdenesTests.Esperar on the condition that the launcher form has been
            // disposed.
            OrdenesTests.Esperar(() => crear.IsDisposed);
            cBuscarCliente buscar = C<cBuscarCliente>(ot, "cBuscarCliente1");
            buscar.txtCliente.Text = apellido;
            buscar.cmdBuscarCliente.PerformClick();
            // The surname is unique, so the search finds this customer; clicking its nombre cell
            // selects the row the way a user does.
            ClicEnCelda(C<UltraGrid>(buscar, "grdCliente"), "clienteid", cliente, "nombre");
            UltraButton siguiente = C<UltraButton>(ot, "cmdSiguiente");
            siguiente.PerformClick();
            // On the vehicle step, clicks the vehicle whose placa matches; the next Siguiente
            // leaves the wizard on the order step.
            ClicEnCelda(C<cSeleccionVehiculo>(ot, "cSeleccionVehiculo1").grdVehiculo, "placa", placa, "placa");
            siguiente.PerformClick();
            return ot;
        }

        // ------------------------------------------------------------------ 1. FilterRow
        /// <summary>
        /// Order wizard, customer search: the vehicle step filters the customer's vehicles (FilterRow
        /// marks a vehicle as chosen); the user clicks the second vehicle and the order is saved on it.
        /// </summary>
        [Fact]
        public void AsistenteGuardaLaOrdenEnElVehiculoElegido()
        {
            string apellido = Unico("F");
            // Two vehicles, and the test picks the second one: an order saved on the first vehicle
            // would fail the final count.
            string placa1 = Unico("A"), placa2 = Unico("B");
            string cliente = Cliente(apellido, placa1, placa2);
            string sucursal = Sucursal();
            int vendedor = ConoYVendedor(sucursal);
            using (var d = new Dialogos(DialogResult.Cancel))
            using (var principal = new frmPrincipal())
            {
                principal.Show();
                frmCrearOT ot = AsistenteConVehiculo(principal, d, sucursal, apellido, cliente, placa2);
                UltraButton siguiente = C<UltraButton>(ot, "cmdSiguiente");
                // No "must assign or create a vehicle" message was seen, which shows the vehicle
                // step accepted the clicked row.
                Assert.DoesNotContain(d.Vistos, v => v.Contains("Usted debe asignar o crear un vehiculo"));
                siguiente.PerformClick();
                cCrearOT encabezado = C<cCrearOT>(ot, "cCrearOT1");
                encabezado.cEncabezadoFactura1.txtNombreCliente.Text = "Jorge Factura";
                // Setting Text from code raises no Leave event, so the header's Leave handler is
                // invoked by reflection, with the header control as sender.
                typeof(cCrearOT).GetMethod("cEncabezadoFactura1_Leave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(encabezado, new object[] { encabezado.cEncabezadoFactura1, EventArgs.Empty });
                // Order type "S" and the seller that ConoYVendedor created for this branch; the
                // Siguiente that follows saves the order.
                encabezado.cmbTipoOrden.Value = "S";
                encabezado.cmbVendedor.Value = vendedor;
                siguiente.PerformClick();
                Assert.Empty(d.Errores);
                Assert.Contains(d.Vistos, v => v.Contains("Se ha creado la orden de trabajo"));
                // Closes the MDI children while the main window still exists, before the using
                // blocks dispose it.
                foreach (Form f in principal.MdiChildren) f.Close();
            }
            // Exactly one order for this customer on the second vehicle.
            Assert.Equal(1L, Valor("SELECT count(*) FROM taller.ordentrabajo WHERE clienteid = :p0 AND vehiculoid = :p1", cliente, Vehiculo(placa2)));
        }

        // ------------------------------------------------------------------ 2. CellChange on a tick
        /// <summary>
        /// Combos and promotions of an order: the user's tick on a combo and on a promotion is counted
        /// at once (CellChange reads the new state), with the promotion's total, and the promotion is sold on the order.
        /// </summary>
        [Fact]
        public void TildarComboYPromocionLosCuenta()
        {
            // a branch of its own: its only combo and promotion are the ones listed
            string sucursal = Sucursal();
            string producto = Unico("AC");
            string cliente = Cliente(Unico("P"), Unico("P"));
            // Cliente was given a single plate, so the customer has one vehicle and the scalar is
            // its id.
            int vehiculo = Convert.ToInt32(Valor("SELECT vehiculoid FROM taller.vehiculo WHERE clienteid = :p0", cliente));
            // An order in the new branch for that vehicle, whose id the screen below is opened
            // with.
            int orden = Convert.ToInt32(Valor("INSERT INTO taller.ordentrabajo (clienteid, vehiculoid, sucursal) VALUES (:p0, :p1, :p2) RETURNING ordentrabajoid", cliente, vehiculo, sucursal));
            Valor("INSERT INTO public.producto (codigoproducto, descripcion) VALUES (:p0, :p1)", producto, "ACEITE " + producto);
            // The price row takes the branch's currency code as tipoprecio: 20 for detalle, 18 for
            // flota, 16 for mayorista.
            Valor("INSERT INTO public.producto_precio (codigoproducto, tipoprecio, precio_detalle, precio_flota, precio_mayorista) " +
                  "SELECT :p0, codigomoneda, 20, 18, 16 FROM public.localidades WHERE sucursal = :p1", producto, sucursal);
            int combo = Convert.ToInt32(Valor("INSERT INTO taller.combos (descripcion, sucursal) VALUES (:p0, :p1) RETURNING comboid", Unico("COMBO "), sucursal));
            // The combo holds two units of the product.
            Valor("INSERT INTO taller.combo_productos (comboid, codigoproducto, cantidad) VALUES (:p0, :p1, 2)", combo, producto);
            int promocion = Convert.ToInt32(Valor("INSERT INTO taller.promociones (sucursal, descripcion, fechainicio, fechafin) VALUES (:p0, :p1, current_date, current_date + 7) RETURNING promocionid", sucursal, Unico("PROMO ")));
            // The promotion sells four units at 15 each and runs from today for seven days.
            Valor("INSERT INTO taller.promo_productos (promocionid, codigoproducto, cantidad, precio) VALUES (:p0, :p1, 4, 15)", promocion, producto);
            using (var d = new Dialogos(DialogResult.Yes))
            using (var pantalla = new frmPromocionesComboTaller(Program.Conexion(), sucursal, vehiculo, orden, cliente, 0))
            {
                // Maximized, so the rows being clicked lie inside the shown area and have display
                // rectangles.
                pantalla.WindowState = FormWindowState.Maximized;
                pantalla.Show();
                Esperar();
                cCombosTaller combos = C<cCombosTaller>(pantalla, "cCombosTaller1");
                cPromociones promociones = C<cPromociones>(pantalla, "cPromociones1");
                ClicEnCelda(combos.grdCombos, "comboid", combo, "seleccionar");
                // Read right after the click, the count is already 1: the tick was counted from
                // its new state.
                Assert.Equal(1, Convert.ToInt32(C<UltraNumericEditor>(combos, "txtCantidadPromocionesSeleccionadas").Value));
                ClicEnCelda(promociones.grdPromociones, "promocionid", promocion, "seleccionar");
                Assert.Equal(1, Convert.ToInt32(C<UltraNumericEditor>(promociones, "txtCantidadPromocionesSeleccionadas").Value));
                // The promotion total is 4 units × 15 = 60.
                Assert.Equal(60m, Convert.ToDecimal(C<UltraNumericEditor>(promociones, "txtTotalPagarPromociones").Value));
                // Generating from the screen writes the sales history rows that the two queries
                // below count.
                C<UltraButton>(pantalla, "cmdGenerarOT").PerformClick();
                Assert.Empty(d.Errores);
            }
            Assert.Equal(1L, Valor("SELECT count(*) FROM taller.promo_historial_ventas WHERE ordentrabajoid = :p0 AND promocionid = :p1", orden, promocion));
            Assert.Equal(1L, Valor("SELECT count(*) FROM taller.combo_historial_ventas WHERE ordentrabajoid = :p0 AND comboid = :p1", orden, combo));
        }

        // ------------------------------------------------------------------ 3. child rows made active
        /// <summary>The vehicle (child) rows of the customer found: the row is expanded by a double click on its selector and the vehicle clicked.</summary>
        private static void ElegirVehiculo(cBuscarCliente buscar, string apellido, string placa)
        {
            // The surname is unique, so the search returns one customer, the row that Hijos
            // expands.
            buscar.txtCliente.Text = apellido;
            buscar.cmdBuscarCliente.PerformClick();
            // Expands the customer's row and opens the child-row tab that has a placa column; the
            // vehicle is then clicked in that grid.
            DataGridView filas = Hijos(C<UltraGrid>(buscar, "grdCliente"), "placa");
            Clic(filas, Celda(filas, "placa", placa, "placa"));
        }

        /// <summary>Expands the first row (a double click on its selector) and clicks the tab of the child rows that have the column.</summary>
        internal static DataGridView Hijos(UltraGrid grid, string columna)
        {
            DataGridView v = Vista(grid);
            // Column index -1 gives the row header, the row selector, of the first row.
            Rectangle selector = v.GetCellDisplayRectangle(-1, 0, false);
            // A double click on the selector expands the row; its child rows then show in a
            // TabControl that the grid hosts.
            Clic(v, new Point(selector.X + selector.Width / 2, selector.Y + selector.Height / 2), true);
            TabControl hijos = grid.Controls.OfType<TabControl>().First();
            // Picks the tab page whose grid has the wanted column; First throws when no page has
            // it.
            TabPage pagina = hijos.TabPages.Cast<TabPage>().First(p => p.Controls.OfType<DataGridView>().First().Columns.Contains(columna));
            // GetTabRect gives the tab's strip rectangle, and clicking its middle selects the page
            // as the user would.
            Rectangle pestana = hijos.GetTabRect(hijos.TabPages.IndexOf(pagina));
            Clic(hijos, new Point(pestana.X + pestana.Width / 2, pestana.Y + pestana.Height / 2));
            return pagina.Controls.OfType<DataGridView>().First();
        }

        /// <summary>
        /// Merging two vehicles of one customer: each is chosen among the customer's vehicles (the
        /// child rows of the search grid); the one to delete goes, its orders move to the one kept.
        /// </summary>
        [Fact]
        public void FusionarDosVehiculosDeUnCliente()
        {
            string apellido = Unico("V");
            string placa1 = Unico("A"), placa2 = Unico("B");
            string cliente = Cliente(apellido, placa1, placa2);
            int v1 = Vehiculo(placa1), v2 = Vehiculo(placa2);
            using (var d = new Dialogos(DialogResult.Yes))
            using (var frm = new frmFusionarVehiculos(Program.Conexion(), Program.Sucursal))
            {
                frm.Show();
                Esperar();
                UltraButton siguiente = C<UltraButton>(frm, "cmdSiguiente");
                // The first Siguiente leads to the first customer search, where the vehicle to
                // keep is chosen.
                siguiente.PerformClick();
                ElegirVehiculo(C<cBuscarCliente>(frm, "cBuscarCliente1"), apellido, placa1);
                siguiente.PerformClick();
                ElegirVehiculo(C<cBuscarCliente>(frm, "cBuscarCliente2"), apellido, placa2);
                siguiente.PerformClick();
                // After both vehicles are chosen, the form shows its fourth tab (index 3).
                Assert.Equal(3, C<Infragistics.Win.UltraWinTabControl.UltraTabControl>(frm, "uTab").SelectedTab.Index);
                // Value 1 in the main-vehicle combo; the checks at the end expect placa1's
                // vehicle, v1, to be the one kept.
                C<UltraComboEditor>(frm, "cmbVehiculoPrincipal").Value = 1;
                siguiente.PerformClick();
                // A second Siguiente carries out the merge; the Yes that d was created with
                // answers its questions.
                siguiente.PerformClick();
                Assert.Empty(d.Errores);
                Assert.Contains(d.Vistos, v => v.Contains("Vehiculo Fuzionado satisfactoriamente"));
            }
            // One vehicle left for the customer, and it is v1, the one kept.
            Assert.Equal(1L, Valor("SELECT count(*) FROM taller.vehiculo WHERE clienteid = :p0", cliente));
            Assert.Equal(v1, Convert.ToInt32(Valor("SELECT vehiculoid FROM taller.vehiculo WHERE clienteid = :p0", cliente)));
        }
    
        // ------------------------------------------------------------------ child rows take edits
        /// <summary>
        /// Product catalogue by vehicle, tab Eliminar: the vehicle loaded, the user expands it and ticks
        /// "borrar" on two of its three products; Guardar deletes those two.
        /// </summary>
        [Fact]
        public void CatalogoBorraLosDosProductosTildados()
        {
            int marca = Convert.ToInt32(Valor("INSERT INTO taller.marca (marca, version) VALUES (:p0, 'V') RETURNING marcaid", Unico("MARCA")));
            int modelo = Convert.ToInt32(Valor("INSERT INTO taller.modelo (marcaid, modelo, anio, estilo) VALUES (:p0, :p1, 2015, 'SEDAN') RETURNING modeloid", marca, Unico("MODELO")));
            int motor = Convert.ToInt32(Valor("INSERT INTO taller.modelomotor (modeloid, motor) VALUES (:p0, '1.6 L4') RETURNING modelomotorid", modelo));
            // A random subclass id between 100000 and 2000000000 with its own group and subgroup,
            // so the three products fall under a group.
            int subclase = new Random().Next(100000, 2000000000);
            int grupo = Convert.ToInt32(Valor("INSERT INTO taller.catalogo_grupo (descripcion) VALUES (:p0) RETURNING catalogo_grupoid", Unico("GRUPO")));
            int subgrupo = Convert.ToInt32(Valor("INSERT INTO taller.catalogo_subgrupo (catalogo_grupoid, descripcion) VALUES (:p0, :p1) RETURNING catalogo_subgrupoid", grupo, Unico("SUBGRUPO")));
            Valor("INSERT INTO taller.t_subclase_catalogo_subgrupo (subclaseid, catalogo_subgrupoid) VALUES (:p0, :p1)", subclase, subgrupo);
            string[] productos = { Unico("P1"), Unico("P2"), Unico("P3") };
            foreach (string p in productos)
            {
                Valor("INSERT INTO public.producto (codigoproducto, descripcion, subclaseid) VALUES (:p0, :p1, :p2)", p, "FILTRO " + p, subclase);
                // All three products are catalogued for the new engine, so the vehicle shows three
                // child rows.
                Valor("INSERT INTO taller.catalogo (codigoproducto, modelomotorid, descripcion_adicional_producto, clasificacion_item_catalogo) VALUES (:p0, :p1, '', '1')", p, motor);
            }
            using (var frm = new frmMantenimientoCatalogo(Program.Conexion(), Program.Sucursal, Program.Usuario))
            using (var d = new Dialogos())
            {
                frm.WindowState = FormWindowState.Maximized;
                frm.Show();
                Esperar();
                var pestanas = C<Infragistics.Win.UltraWinTabControl.UltraTabControl>(frm, "ultraTabControl1");
                // The second tab, Eliminar in the summary.
                pestanas.SelectedTab = pestanas.Tabs[1];
                // When the catalogue search form opens, this handler fills in the brand, model and
                // engine made above; OK then accepts that form.
                d.AlAbrir = f =>
                {
                    if (!(f is Galnelin.Bodega.V2.Catalogo.Formas.frmBusquedaPorCatalogo)) return;
                    C<UltraComboEditor>(f, "cbxMarca").Value = marca;
                    C<UltraComboEditor>(f, "cbxModelo").Value = modelo;
                    C<UltraComboEditor>(f, "cbxEspecificacion").Value = motor;
                };
                d.Respuesta = DialogResult.OK;
                C<Button>(frm, "cmdAgregar2").PerformClick();
                // The handler is cleared so that later dialogs are not touched.
                d.AlAbrir = null;
                // Expands the loaded vehicle and opens the child tab that has the borrar column.
                DataGridView filas = Hijos(C<UltraGrid>(frm, "grdVehiculos2"), "borrar");
                // Ticks borrar on the first and third products, leaving the second one.
                Clic(filas, Celda(filas, "codigoproducto", productos[0], "borrar"));
                Clic(filas, Celda(filas, "codigoproducto", productos[2], "borrar"));
                // Yes answers the save confirmation.
                d.Respuesta = DialogResult.Yes;
                C<Button>(frm, "cmdGuardar2").PerformClick();
                Assert.Empty(d.Errores);
                Assert.Contains(d.Vistos, x => x.Contains("realizado satisfactoriamente"));
            }
            // Only productos[1] is left; string_agg over one row is just its code.
            Assert.Equal(productos[1], Valor("SELECT string_agg(codigoproducto, ',') FROM taller.catalogo WHERE modelomotorid = :p0", motor));
        }
    
        // ------------------------------------------------------------------ 4. the add-new box
        /// <summary>Picks an item of the open value list of a cell by clicking it.</summary>
        private static void ElegirDeLista(UltraGrid grid, string texto)
        {
            // The value list of the cell in edit, found as the one visible ListBox in the view;
            // Single fails when none or more than one is visible.
            ListBox lista = Vista(grid).Controls.OfType<ListBox>().Single(l => l.Visible);
            // FindStringExact ignores case and returns -1 when the text is absent, which fails the
            // Assert with the text as its message.
            int i = lista.FindStringExact(texto);
            Assert.True(i >= 0, texto);
            // the user scrolls the list to the item
            lista.TopIndex = i;
            Esperar();
            Rectangle r = lista.GetItemRectangle(i);
            Clic(lista, new Point(r.X + r.Width / 2, r.Y + r.Height / 2));
        }

        /// <summary>
        /// Inspections and their tasks: a new inspection gets two tasks, each added with the grid's
        /// add-new box and picked from the task list of its cell; both are saved.
        /// </summary>
        [Fact]
        public void InspeccionConDosTareasAgregadasEnLaCajaDeAgregar()
        {
            string tarea1 = Unico("TAREA "), tarea2 = Unico("TAREA ");
            int t1 = Convert.ToInt32(Valor("INSERT INTO taller.tareainspeccion (descripcion) VALUES (:p0) RETURNING tareainspeccionid", tarea1));
            int t2 = Convert.ToInt32(Valor("INSERT INTO taller.tareainspeccion (descripcion) VALUES (:p0) RETURNING tareainspeccionid", tarea2));
            string nombre = Unico("INSPECCION ");
            using (var frm = new frmInspeccionMantenimiento(Program.ConnectionString))
            using (var d = new Dialogos())
            {
                frm.WindowState = FormWindowState.Maximized;
                frm.Show();
                Esperar();
                C<Button>(frm, "cmdNuevo").PerformClick();
                C<Control>(frm, "txtDescripcion").Text = nombre;
                // The first position in the combo, so the inspection has a position when it is
                // saved.
                C<UltraComboEditor>(frm, "cbxPosicion").SelectedIndex = 0;
                UltraGrid tareas = C<UltraGrid>(frm, "grdDetalle");
                // The add-new box is the only Button inside the grid's Panel children; Single
                // fails if there is not exactly one.
                Button agregar = tareas.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<Button>()).Single();
                Assert.True(agregar.Visible);
                foreach (string tarea in new[] { tarea1, tarea2 })
                {
                    // Clicking the box adds a row and makes it current, and the task cell of that
                    // row is then clicked.
                    Clic(agregar, new Point(agregar.Width / 2, agregar.Height / 2));
                    DataGridView v = Vista(tareas);
                    Rectangle rc = v.GetCellDisplayRectangle(v.Columns["tareainspeccionid"].Index, v.CurrentCell.RowIndex, false);
                    // Clicking the task cell opens its value list, from which ElegirDeLista picks
                    // the task by its description.
                    Clic(v, new Point(rc.X + rc.Width / 2, rc.Y + rc.Height / 2));
                    ElegirDeLista(tareas, tarea);
                }
                C<Button>(frm, "cmdGuardar").PerformClick();
                Assert.Empty(d.Errores);
                Assert.Contains(d.Vistos, v => v.Contains("se guardaron"));
            }
            // Task ids joined in id order, so the expected text is t1,t2 when the first insert got
            // the smaller id.
            Assert.Equal(t1 + "," + t2, Valor("SELECT string_agg(t.tareainspeccionid::text, ',' ORDER BY t.tareainspeccionid) FROM taller.inspeccion i JOIN taller.t_inspeccion_tareainspeccion t USING (inspeccionid) WHERE i.descripcion = :p0", nombre));
        }
    
        // ------------------------------------------------------------------ 5. a click gives the grid the keyboard
        /// <summary>An open order of a new customer's vehicle, with two product lines.</summary>
        private static int Orden(string placa, string sucursal)
        {
            // A new customer with one vehicle, and an order on it with estado 2, mecanicoid 0,
            // type 'S' and a random cone code.
            string cliente = Cliente(Unico("O"), placa);
            int orden = Convert.ToInt32(Valor("INSERT INTO taller.ordentrabajo (estado, sucursal, conito, clienteid, vehiculoid, mecanicoid, tipoorden) VALUES (2, :p0, :p1, :p2, :p3, 0, 'S') RETURNING ordentrabajoid",
                                              sucursal, Unico("K"), cliente, Vehiculo(placa)));
            // Six-character product codes: Unico("A") gives nine characters such as "A3F9A0C1B",
            // and Substring keeps "A3F9A0".
            foreach (string p in new[] { Unico("A").Substring(0, 6), Unico("F").Substring(0, 6) })
            {
                Valor("INSERT INTO public.producto (codigoproducto, descripcion) VALUES (:p0, :p1)", p, "PRODUCTO " + p);
                // Each line has quantity 12; these are the lines the deliveries test measures.
                Valor("INSERT INTO taller.ordentrabajodetalle (ordentrabajoid, codigoproducto, cantidad) VALUES (:p0, :p1, 12)", orden, p);
            }
            return orden;
        }

        /// <summary>Order search: the user clicks the order found and presses Enter; the order opens.</summary>
        [Fact]
        public void ClicYEnterAbreLaOrden()
        {
            string placa = Unico("E");
            string sucursal = Sucursal();
            int orden = Orden(placa, sucursal);
            using (var d = new Dialogos(DialogResult.No))
            using (var principal = new frmPrincipal())
            {
                principal.Show();
                var frm = new frmBuscarOrdenTrabajo(Program.ConnectionString, sucursal, Program.Usuario, Program.UsuarioActual);
                principal.Abrir(frm);
                // The sixth search option, the one the test pairs with the plate typed below.
                C<UltraOptionSet>(frm, "osOptions").CheckedIndex = 5;
                C<UltraTextEditor>(frm, "txtBusqueda").Text = placa;
                C<UltraButton>(frm, "cmdBuscar").PerformClick();
                // The text box gets the focus first, so the Enter below reaches the grid only if
                // the click moved the focus to it.
                C<UltraTextEditor>(frm, "txtBusqueda").Focus();
                ClicEnCelda(C<UltraGrid>(frm, "grdOrdenes"), "ordentrabajoid", orden, "ordentrabajoid");
                // Enter goes to whatever control has the focus after the click.
                Tecla(Keys.Enter);
                Assert.Empty(d.Errores);
                // Opening the order disposes the search form.
                Assert.True(frm.IsDisposed);
                frmOrden_Trabajo abierta = principal.MdiChildren.OfType<frmOrden_Trabajo>().Single();
                // The order form shows the order's id in its txtOrdenTrabajoID box.
                Assert.Equal(orden.ToString(), abierta.Controls.Find("txtOrdenTrabajoID", true)[0].Text);
                abierta.Close();
            }
        }

        // ------------------------------------------------------------------ 6. row-layout column widths
        /// <summary>The deliveries tab of an order: the product code and the quantity of its lines are shown whole.</summary>
        [Fact]
        public void EntregasMuestranCodigoYCantidad()
        {
            string placa = Unico("W");
            string sucursal = Sucursal();
            int orden = Orden(placa, sucursal);
            using (var d = new Dialogos(DialogResult.No))
            using (var principal = new frmPrincipal())
            {
                principal.Show();
                var frm = new frmOrden_Trabajo(Program.Conexion(), sucursal, Program.Usuario, Program.UsuarioActual);
                // The order is loaded before the form is opened in the main window.
                frm.RecuperarOrdenTrabajo(orden);
                principal.Abrir(frm);
                frm.utTab.SelectedTab = frm.utTab.Tabs["entregas"];
                Esperar();
                DataGridView v = Vista((UltraGrid)frm.Controls.Find("grdDetalle_Entregas", true)[0]);
                foreach (string columna in new[] { "codigoproducto", "cantidad" })
                    foreach (DataGridViewRow fila in v.Rows)
                    {
                        // FormattedValue is the text the cell shows.
                        string texto = Convert.ToString(fila.Cells[columna].FormattedValue);
                        // Each shown text, measured in the view's font, has to fit the column
                        // width. On failure the message shows the numbers, such as "cantidad: 12
                        // (15) in 40".
                        Assert.True(TextRenderer.MeasureText(texto, v.Font).Width <= v.Columns[columna].Width, columna + ": " + texto + " (" + TextRenderer.MeasureText(texto, v.Font).Width + ") in " + v.Columns[columna].Width);
                    }
                frm.Close();
            }
        }
    
        // ------------------------------------------------------------------ Escape in a cell being edited
        /// <summary>Types text where the keyboard focus is (letters, digits and spaces with their key down, then each character).</summary>
        internal static void Escribir(string texto)
        {
            foreach (char ch in texto)
            {
                // Letters, digits and spaces first get a key-down whose Keys value is the
                // upper-case character: 'a' becomes Keys.A (65) and '5' becomes Keys.D5 (53). Any
                // other character, such as '.' or '@', gets only its character message.
                if (char.IsLetterOrDigit(ch) || ch == ' ') Tecla((Keys)char.ToUpper(ch));
                // The focused control is looked up again for each character, since the key-down
                // may have moved the focus.
                Mensaje(Enfocado(Application.OpenForms.Cast<Form>()), 0x102, (IntPtr)ch, IntPtr.Zero);
            }
        }

        /// <summary>
        /// Clientes, Mantenimiento de clientes, Nuevo: in the addresses grid the user types into Calle, presses
        /// Escape, then types the address all the same; the customer is saved with it.
        /// </summary>
        [Fact]
        public void DireccionTecleadaTrasEscape()
        {
            string apellido = Unico("ESC");
            using (var d = new Dialogos())
            using (var principal = new frmPrincipal())
            {
                principal.Show();
                var frm = new frmClienteMantenimiento(Program.ConnectionString, Program.Sucursal, Program.Usuario);
                principal.Abrir(frm);
                C<UltraButton>(frm, "cmdNuevo").PerformClick();
                Esperar();
                // The title is set in its box directly, and the typing starts from the field after
                // it.
                C<Control>(C<Control>(frm, "cDatosCliente1"), "cbxTitulo").Text = "Sr.";
                // Five fields typed one after another, each ended with Enter; an empty string
                // means Enter alone.
                foreach (string campo in new[] { "", "ANA", "", apellido, "" })
                {
                    Escribir(campo);
                    Tecla(Keys.Enter);
                }
                Escribir("CALLE UNO");
                // Escape while the Calle cell is being edited; "CALLE UNO" is then not expected in
                // the saved address.
                Tecla(Keys.Escape);
                // The address typed again, one value per column with Enter between them; empty
                // strings skip a column.
                foreach (string campo in new[] { "CALLE 5", "AVENIDA 2", "CENTRO", "", "", "TEGUCIGALPA", "FRANCISCO MORAZAN", "HONDURAS" })
                {
                    Escribir(campo);
                    Tecla(Keys.Enter);
                }
                UltraButton guardar = C<UltraButton>(frm, "cmdGuardar");
                // Guardar is clicked through messages rather than with PerformClick.
                Clic(guardar, new Point(guardar.Width / 2, guardar.Height / 2));
                Assert.Empty(d.Errores);
                frm.Close();
            }
            // The saved address has calle, avenida and pais from the values typed after Escape.
            Assert.Equal("CALLE 5 AVENIDA 2 HONDURAS", Valor("SELECT calle || ' ' || avenida || ' ' || pais FROM taller.clientedireccion JOIN taller.cliente USING (clienteid) WHERE apellido1 = :p0", apellido));
        }

        // ------------------------------------------------------------------ 7. rows reset while a cell is edited
        /// <summary>
        /// Order wizard: from the order step (its hidden row's Tipo de Orden in edit mode) the user goes
        /// back and on again; the order row is thrown away and added again, and the order is saved.
        /// </summary>
        [Fact]
        public void AtrasYSiguienteEnElAsistenteGuardanLaOrden()
        {
            string apellido = Unico("V");
            string placa = Unico("R");
            string cliente = Cliente(apellido, placa);
            string sucursal = Sucursal();
            int vendedor = ConoYVendedor(sucursal);
            using (var d = new Dialogos(DialogResult.Cancel))
            using (var principal = new frmPrincipal())
            {
                principal.Show();
                frmCrearOT ot = AsistenteConVehiculo(principal, d, sucursal, apellido, cliente, placa);
                UltraButton siguiente = C<UltraButton>(ot, "cmdSiguiente");
                // Moves from the step the helper ended on to the order step, where the summary
                // places the hidden row's Tipo de Orden in edit mode.
                siguiente.PerformClick();
                UltraButton atras = C<UltraButton>(ot, "cmdAtras");
                // Back and then forward, by clicking the buttons; the order row is thrown away and
                // added again.
                Clic(atras, new Point(atras.Width / 2, atras.Height / 2));
                Clic(siguiente, new Point(siguiente.Width / 2, siguiente.Height / 2));
                cCrearOT encabezado = C<cCrearOT>(ot, "cCrearOT1");
                encabezado.cmbTipoOrden.Value = "S";
                encabezado.cmbVendedor.Value = vendedor;
                Clic(siguiente, new Point(siguiente.Width / 2, siguiente.Height / 2));
                Assert.Empty(d.Errores);
                // No text seen starts with "Data Error".
                Assert.DoesNotContain(d.Vistos, v => v.StartsWith("Data Error"));
                Assert.Contains(d.Vistos, v => v.Contains("Se ha creado la orden de trabajo"));
                foreach (Form f in principal.MdiChildren) f.Close();
            }
            Assert.Equal(1L, Valor("SELECT count(*) FROM taller.ordentrabajo WHERE clienteid = :p0 AND vehiculoid = :p1", cliente, Vehiculo(placa)));
        }

        // ------------------------------------------------------------------ child row picked again after a refusal
        /// <summary>Merging vehicles from the main window: the same vehicle picked twice is refused; the user then clicks the other vehicle and the two are merged.</summary>
        [Fact]
        public void FusionarTrasElegirElMismoVehiculo()
        {
            string apellido = Unico("V");
            string placa1 = Unico("A"), placa2 = Unico("B");
            string cliente = Cliente(apellido, placa1, placa2);
            int v1 = Vehiculo(placa1);
            using (var d = new Dialogos(DialogResult.Yes))
            using (var principal = new frmPrincipal())
            {
                principal.Show();
                var frm = new frmFusionarVehiculos(Program.Conexion(), Program.Sucursal);
                principal.Abrir(frm);
                Esperar();
                UltraButton siguiente = C<UltraButton>(frm, "cmdSiguiente");
                siguiente.PerformClick();
                ElegirVehiculo(C<cBuscarCliente>(frm, "cBuscarCliente1"), apellido, placa1);
                siguiente.PerformClick();
                var buscar2 = C<cBuscarCliente>(frm, "cBuscarCliente2");
                // The same vehicle is chosen as the second one as well, and the following
                // Siguiente is refused.
                ElegirVehiculo(buscar2, apellido, placa1);
                siguiente.PerformClick();
                Esperar();
                Assert.Contains(d.Vistos, v => v.Contains("mismo vehiculo"));
                // The child grid already open in the selected tab of the second search is used
                // again, without expanding the row a second time.
                DataGridView filas = C<UltraGrid>(buscar2, "grdCliente").Controls.OfType<TabControl>().First().SelectedTab.Controls.OfType<DataGridView>().First();
                Clic(filas, Celda(filas, "placa", placa2, "placa"));
                siguiente.PerformClick();
                // After the other vehicle is clicked, Siguiente reaches the fourth tab (index 3).
                Assert.Equal(3, C<Infragistics.Win.UltraWinTabControl.UltraTabControl>(frm, "uTab").SelectedTab.Index);
                C<UltraComboEditor>(frm, "cmbVehiculoPrincipal").Value = 1;
                siguiente.PerformClick();
                siguiente.PerformClick();
                Assert.Empty(d.Errores);
                frm.Close();
            }
            Assert.Equal(1L, Valor("SELECT count(*) FROM taller.vehiculo WHERE clienteid = :p0", cliente));
            Assert.Equal(v1, Convert.ToInt32(Valor("SELECT vehiculoid FROM taller.vehiculo WHERE clienteid = :p0", cliente)));
        }

        // ------------------------------------------------------------------ a row refused in BeforeRowUpdate
        /// <summary>
        /// Catálogos → Crear catálogo (today's sales of a branch): the user ticks three products; the one
        /// with no group is refused as the user leaves its row (its tick undone, the user goes on), and
        /// Guardar saves the other two.
        /// </summary>
        [Fact]
        public void CrearCatalogoNoGuardaElProductoSinGrupo()
        {
            string sucursal = Sucursal();
            int marca = Convert.ToInt32(Valor("INSERT INTO taller.marca (marca, version) VALUES (:p0, 'V') RETURNING marcaid", Unico("MARCA")));
            int modelo = Convert.ToInt32(Valor("INSERT INTO taller.modelo (marcaid, modelo, anio, estilo) VALUES (:p0, :p1, 2015, 'SEDAN') RETURNING modeloid", marca, Unico("MODELO")));
            int motor = Convert.ToInt32(Valor("INSERT INTO taller.modelomotor (modeloid, motor) VALUES (:p0, '1.6 L4') RETURNING modelomotorid", modelo));
            // The specification ties the model and engine to the vehicle below, so products sold
            // on its order are linked to that engine.
            int especificacion = Convert.ToInt32(Valor("INSERT INTO taller.especificacion (modeloid, modelomotorid, motor) VALUES (:p0, :p1, '1.6 L4') RETURNING especificacionid", modelo, motor));
            string cliente = Cliente(Unico("G"));
            int vehiculo = Convert.ToInt32(Valor("INSERT INTO taller.vehiculo (clienteid, especificacionid, placa) VALUES (:p0, :p1, :p2) RETURNING vehiculoid", cliente, especificacion, Unico("C")));
            int orden = Convert.ToInt32(Valor("INSERT INTO taller.ordentrabajo (clienteid, vehiculoid, sucursal) VALUES (:p0, :p1, :p2) RETURNING ordentrabajoid", cliente, vehiculo, sucursal));
            string factura = Unico("F");
            // An invoice on the order in the new branch, so these sales are found when the screen
            // searches the branch.
            Valor("INSERT INTO public.facturas (numerofactura, sucursal, ordentrabajoid) VALUES (:p0, :p1, :p2)", factura, sucursal, orden);
            // Two consecutive random subclass ids; only conGrupo is mapped to a subgroup below, so
            // sinGrupo has no group.
            int conGrupo = new Random().Next(100000, 2000000000), sinGrupo = conGrupo + 1;
            int grupo = Convert.ToInt32(Valor("INSERT INTO taller.catalogo_grupo (descripcion) VALUES (:p0) RETURNING catalogo_grupoid", Unico("GRUPO")));
            int subgrupo = Convert.ToInt32(Valor("INSERT INTO taller.catalogo_subgrupo (catalogo_grupoid, descripcion) VALUES (:p0, :p1) RETURNING catalogo_subgrupoid", grupo, Unico("SUBGRUPO")));
            Valor("INSERT INTO taller.t_subclase_catalogo_subgrupo (subclaseid, catalogo_subgrupoid) VALUES (:p0, :p1)", conGrupo, subgrupo);
            string[] productos = { Unico("P1"), Unico("P2"), Unico("P3") };
            foreach (string p in productos)
            {
                // The second product gets sinGrupo, the one without a group; the other two get
                // conGrupo.
                Valor("INSERT INTO public.producto (codigoproducto, descripcion, subclaseid) VALUES (:p0, :p1, :p2)", p, "FILTRO " + p, p == productos[1] ? sinGrupo : conGrupo);
                // Each product is sold once, at 50, on the invoice.
                Valor("INSERT INTO public.facturasdetalle (numerofactura, sucursal, codigoproducto, cantidad, precioventa, ordentrabajoid) VALUES (:p0, :p1, :p2, 1, 50, :p3)", factura, sucursal, p, orden);
            }
            using (var d = new Dialogos())
            using (var principal = new frmPrincipal())
            {
                principal.Show();
                var frm = new frmCrearCatalogo(Program.ConnectionString, sucursal);
                principal.Abrir(frm);
                C<UltraButton>(frm, "cmdBuscar").PerformClick();
                UltraGrid grid = C<UltraGrid>(C<Control>(frm, "cDetalleCatalogo1"), "grdData");
                // Ticks operar on all three rows in turn; moving on from the second row is where
                // it gets refused.
                foreach (string p in productos) ClicEnCelda(grid, "codigoproducto", p, "operar");
                UltraButton guardar = C<UltraButton>(frm, "cmdGuardar");
                Clic(guardar, new Point(guardar.Width / 2, guardar.Height / 2));
                Assert.Empty(d.Errores);
                Assert.Contains(d.Vistos, v => v.Contains("guardaron"));
                frm.Close();
            }
            // The two grouped products, sorted by code: the "P1" prefix sorts before "P3", so the
            // text is productos[0], then productos[2].
            Assert.Equal(productos[0] + "," + productos[2], Valor("SELECT string_agg(codigoproducto, ',' ORDER BY codigoproducto) FROM taller.catalogo WHERE modelomotorid = :p0", motor));
        }

        // ------------------------------------------------------------------ a click into an untouched new row
        /// <summary>
        /// Clientes → Mantenimiento de clientes, Nuevo: a name, a phone with its type, Ctrl+Enter, a click
        /// into the empty body of the e-mail grid (which has opened its new row), the e-mail typed with its
        /// type, Ctrl+Enter, F9: the customer is saved with the phone and the e-mail.
        /// </summary>
        [Fact]
        public void ClienteConTelefonoYCorreoTrasUnClicEnLosCorreos()
        {
            // an e-mail type already in use (the type list holds the types stored)
            Valor("INSERT INTO taller.clientecorreoelectronico (clienteid, correoelectronico, tipo) VALUES (:p0, 'otro@correo.hn', 'PERSONAL')", Cliente(Unico("M")));
            // A surname of 'Z' and eight letters, each made from a Guid hex character's code mod
            // 26: '0' (48) gives 48 % 26 = 22, 'W'; 'a' (97) gives 19, 'T'. Having only letters,
            // every character gets a key-down in Escribir.
            string apellido = "Z" + new string(Guid.NewGuid().ToString("N").Substring(0, 8).Select(ch => (char)('A' + ch % 26)).ToArray());
            // The e-mail is the lower-cased surname at correo.hn, so it identifies this customer.
            string correo = apellido.ToLower() + "@correo.hn";
            using (var d = new Dialogos(DialogResult.OK))
            using (var principal = new frmPrincipal())
            {
                principal.Show();
                var frm = new frmClienteMantenimiento(Program.ConnectionString, Program.Sucursal, Program.Usuario);
                principal.Abrir(frm);
                Esperar();
                Tecla(Keys.F8);
                Escribir("Sr."); Tecla(Keys.Return);
                // Two Returns after the first name: the second passes over the next field, left
                // empty.
                Escribir("JUAN"); Tecla(Keys.Return); Tecla(Keys.Return);
                Escribir(apellido); Tecla(Keys.Return); Tecla(Keys.Return);
                // no address: Ctrl+Enter goes on to the phones
                Tecla(Keys.Control | Keys.Return);
                Escribir("99887766"); Tecla(Keys.Return);
                Escribir("C"); Tecla(Keys.Return);
                Tecla(Keys.Control | Keys.Return);
                DataGridView correos = Vista(C<UltraGrid>(C<Control>(frm, "cCorreoElectronico1"), "grdData"));
                // Clicks 5 px above the bottom edge, in the middle, which is empty space below the
                // grid's rows.
                Clic(correos, new Point(correos.Width / 2, correos.Height - 5));
                // F2 edits the current cell; the e-mail is typed there and Return ends the edit.
                Tecla(Keys.F2); Escribir(correo); Tecla(Keys.Return);
                // Only "P" is typed for the type; the final check expects PERSONAL, the type
                // already in use, to be saved.
                Escribir("P"); Tecla(Keys.Return);
                Tecla(Keys.Control | Keys.Return);
                Tecla(Keys.F9);
                Assert.Empty(d.Errores);
                frm.Close();
            }
            string cliente = Convert.ToString(Valor("SELECT clienteid FROM taller.cliente WHERE apellido1 = :p0", apellido));
            // One phone stored for the new customer.
            Assert.Equal(1L, Valor("SELECT count(*) FROM taller.clientetelefonos WHERE clienteid = :p0", cliente));
            // One e-mail with the type PERSONAL.
            Assert.Equal(correo + " PERSONAL", Valor("SELECT string_agg(correoelectronico || ' ' || tipo, ',') FROM taller.clientecorreoelectronico WHERE clienteid = :p0", cliente));
        }

        /// <summary>
        /// Clientes, Mantenimiento de clientes, Nuevo: an e-mail type of taller.tipocorreo that no stored e-mail
        /// uses yet is offered in the e-mail grid; the customer is saved with an e-mail of that type.
        /// </summary>
        [Fact]
        public void CorreoConTipoQueNingunCorreoUsaAun()
        {
            // A new type of 'Z' and five letters, built like the surname. It is inserted only into
            // taller.tipocorreo, so no stored e-mail uses it yet.
            string tipo = "Z" + new string(Guid.NewGuid().ToString("N").Substring(0, 5).Select(ch => (char)('A' + ch % 26)).ToArray());
            Valor("INSERT INTO taller.tipocorreo (tipo) VALUES (:p0)", tipo);
            string apellido = "Z" + new string(Guid.NewGuid().ToString("N").Substring(0, 8).Select(ch => (char)('A' + ch % 26)).ToArray());
            string correo = apellido.ToLower() + "@correo.hn";
            using (var d = new Dialogos(DialogResult.OK))
            using (var principal = new frmPrincipal())
            {
                principal.Show();
                var frm = new frmClienteMantenimiento(Program.ConnectionString, Program.Sucursal, Program.Usuario);
                principal.Abrir(frm);
                Esperar();
                Tecla(Keys.F8);
                Escribir("Sr."); Tecla(Keys.Return);
                Escribir("JUAN"); Tecla(Keys.Return); Tecla(Keys.Return);
                Escribir(apellido); Tecla(Keys.Return); Tecla(Keys.Return);
                Tecla(Keys.Control | Keys.Return);
                Escribir("99887766"); Tecla(Keys.Return);
                Escribir("C"); Tecla(Keys.Return);
                Tecla(Keys.Control | Keys.Return);
                DataGridView correos = Vista(C<UltraGrid>(C<Control>(frm, "cCorreoElectronico1"), "grdData"));
                Clic(correos, new Point(correos.Width / 2, correos.Height - 5));
                Tecla(Keys.F2); Escribir(correo); Tecla(Keys.Return);
                // The new type is typed in full.
                Escribir(tipo); Tecla(Keys.Return);
                Tecla(Keys.Control | Keys.Return);
                Tecla(Keys.F9);
                Assert.Empty(d.Errores);
                frm.Close();
            }
            string cliente = Convert.ToString(Valor("SELECT clienteid FROM taller.cliente WHERE apellido1 = :p0", apellido));
            // The e-mail is saved with the new type.
            Assert.Equal(correo + " " + tipo, Valor("SELECT string_agg(correoelectronico || ' ' || tipo, ',') FROM taller.clientecorreoelectronico WHERE clienteid = :p0", cliente));
        }
    }
}
