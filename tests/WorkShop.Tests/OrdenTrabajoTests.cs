/*
 * Exercises the work-order screen end to end against a PostgreSQL database. Each test seeds its
 * own customer, vehicle, order, products and lines with SQL through Valor, then opens
 * frmOrden_Trabajo inside a frmPrincipal (or on its own) and drives it through its controls and
 * handlers. It reaches those controls and handlers by reflection with Campo and Llamar, then reads
 * the saved rows back to assert. Message boxes and dialogs are answered by Dialogos objects: their
 * Respuesta, an AlAbrir callback run for each opened form, and the Vistos and Errores lists that
 * the asserts read. Unico gives each test a fresh suffix for its codes.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.WorkShop;
using Galnelin.WorkShop.COrdenTrabajo;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace WorkShop.Tests
{
    /// <summary>
    /// The work-order screen and its order lines: each job run through frmOrden_Trabajo
    /// and cOrdenTrabajo as the menu opens them, on a customer, vehicle and order made here.
    /// </summary>
    public class OrdenTrabajoTests
    {
        /// <summary>
        /// Instance members of any access, so Campo and Llamar reach designer fields and event
        /// handlers alike.
        /// </summary>
        private const BindingFlags Todo = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// Walks from the runtime type up through each base type, because GetField does not return
        /// a non-public field declared on a base class when asked on the derived type. A field
        /// found on no level throws ArgumentException carrying its name, so a renamed control fails
        /// with that name. A field of the wrong type fails on the cast with InvalidCastException.
        /// </summary>
        private static T Campo<T>(object o, string nombre)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(nombre, Todo);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new ArgumentException(nombre);
        }

        /// <summary>
        /// Looks the method up by name only, on the runtime type. An overloaded name throws
        /// AmbiguousMatchException, and a missing one gives a NullReferenceException on Invoke.
        /// Exceptions raised inside the method arrive wrapped in TargetInvocationException. Event
        /// handlers are passed a sender (null or the form) and EventArgs.Empty.
        /// </summary>
        private static object Llamar(object o, string metodo, params object[] args)
        {
            return o.GetType().GetMethod(metodo, Todo).Invoke(o, args);
        }

        /// <summary>
        /// Runs one SQL statement on a connection of its own that is closed on return, and gives
        /// back ExecuteScalar's first column of the first row. That value is the new key for
        /// "insert ... returning" and null for a plain insert or update.
        /// </summary>
        private static object Valor(string sql, params object[] nombresYValores)
        {
            using (PgSqlConnection c = new PgSqlConnection(Program.ConnectionString))
            {
                c.Open();
                PgSqlCommand cmd = new PgSqlCommand(sql, c);
                // Arguments come in name/value pairs. For example, ("id", "OT3F9A0C1B", "u",
                // "3F9A0C1B") binds :id and :u. An odd count makes the last read go past the end
                // of the array.
                for (int i = 0; i < nombresYValores.Length; i += 2)
                    cmd.Parameters.AddWithValue((string)nombresYValores[i], nombresYValores[i + 1]);
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// The first eight hex digits of a new GUID, upper-cased (for example "3F9A0C1B"). The
        /// tests prefix it to build customer ids ("OT"+u), plates ("P"+u), VINs ("VIN"+u) and
        /// product codes (a letter plus u).
        /// </summary>
        private static string Unico()
        {
            return Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
        }

        /// <summary>A customer with a vehicle and an open order (state 2: past the service-type questions).</summary>
        private static int NuevaOrden(string u, int estado = 2)
        {
            // Each insert feeds the next: the customer id "OT"+u is reused by the vehicle and the
            // order, the specification key goes into the vehicle row, and the vehicle key goes
            // into the order row. The vehicle key is not returned, so tests that need it select it
            // back through the order. The order starts with mechanic 0, type 'N' and 42,000 km,
            // matching the vehicle.
            Valor("insert into taller.cliente (clienteid, saludo, nombre1, apellido1, sucursal) values (:id, 'Sr.', 'CLIENTE', :u, :suc)",
                  "id", "OT" + u, "u", u, "suc", Program.Sucursal);
            int especificacion = Convert.ToInt32(Valor("insert into taller.especificacion (descripcion, motor) values (:d, '2.0 L4') returning especificacionid", "d", "ESPECIFICACION " + u));
            int vehiculo = Convert.ToInt32(Valor("insert into taller.vehiculo (clienteid, especificacionid, placa, vin, kilometraje) values (:c, :e, :p, :v, 42000) returning vehiculoid",
                                                 "c", "OT" + u, "e", especificacion, "p", "P" + u, "v", "VIN" + u));
            return Convert.ToInt32(Valor("insert into taller.ordentrabajo (clienteid, vehiculoid, estado, sucursal, conito, kilometraje, mecanicoid, tipoorden) " +
                                         "values (:c, :v, :e, :suc, '9', 42000, 0, 'N') returning ordentrabajoid",
                                         "c", "OT" + u, "v", vehiculo, "e", estado, "suc", Program.Sucursal));
        }

        /// <summary>
        /// One product with a type-1 price row that holds the same price in all three price
        /// columns, and 100 units in stock at Program.Sucursal. The price given here is the one a
        /// line added on screen must copy; lines inserted by NuevaLinea use a fixed 100 instead.
        /// </summary>
        private static void NuevoProducto(string codigo, decimal precio)
        {
            Valor("insert into public.producto (codigoproducto, descripcion) values (:c, 'PRODUCTO ' || :c)", "c", codigo);
            Valor("insert into public.producto_precio (codigoproducto, tipoprecio, precio_detalle, precio_flota, precio_mayorista) values (:c, 1, :p, :p, :p)", "c", codigo, "p", precio);
            Valor("insert into public.inventario (codigoproducto, sucursal, existencia) values (:c, :s, 100)", "c", codigo, "s", Program.Sucursal);
        }

        /// <summary>
        /// Writes the line straight into the table, bypassing the screen, at price and original
        /// price 100 whatever the product's list price. It returns the new line's key so tests can
        /// read or flag that exact row.
        /// </summary>
        private static int NuevaLinea(int orden, string codigo, int cantidad)
        {
            return Convert.ToInt32(Valor("insert into taller.ordentrabajodetalle (ordentrabajoid, codigoproducto, descripcion, cantidad, precio, precio_original, sucursal) " +
                                         "values (:o, :c, 'PRODUCTO ' || :c, :n, 100, 100, :s) returning ordentrabajodetalleid",
                                         "o", orden, "c", codigo, "n", cantidad, "s", Program.Sucursal));
        }

        /// <summary>
        /// Runs a click made inside a dialog (from AlAbrir): the message boxes it opens are answered
        /// by a Dialogos of their own and their texts added to <paramref name="d"/>.
        /// </summary>
        private static void Dentro(Dialogos d, Action accion)
        {
            // The inner Dialogos answers with OK. Its texts are copied into d only after accion
            // returns. If accion throws, the inner Dialogos is still disposed, but its texts never
            // reach d.
            using (var interior = new Dialogos(DialogResult.OK))
            {
                accion();
                d.Vistos.AddRange(interior.Vistos);
            }
        }

        /// <summary>The order screen as its openers (frmBuscarOrdenTrabajo, frmCrearOT) open it: the order recovered, then shown in the main window.</summary>
        private static frmOrden_Trabajo Abrir(frmPrincipal principal, int orden)
        {
            // The order is loaded before the form becomes an MDI child and is shown.
            // Application.DoEvents then lets Load and the queued messages run, so the header
            // controls are filled before the caller reads them.
            frmOrden_Trabajo frm = new frmOrden_Trabajo(Program.ConnectionString, Program.Sucursal, Program.Usuario, Program.UsuarioActual);
            frm.RecuperarOrdenTrabajo(orden);
            frm.MdiParent = principal;
            frm.Show();
            Application.DoEvents();
            return frm;
        }

        /// <summary>
        /// Selecting the "ordentrabajo" tab and pumping messages comes before cOrdenTrabajo2 is
        /// handed back. Every test reaches the lines control only through this path, so the grid is
        /// read the way the user reaches it.
        /// </summary>
        private static cOrdenTrabajo Lineas(frmOrden_Trabajo frm)
        {
            frm.utTab.SelectedTab = frm.utTab.Tabs["ordentrabajo"];
            Application.DoEvents();
            return frm.cOrdenTrabajo2;
        }

        [Fact]
        public void AbrirOrden_MuestraEncabezado_YUnaOrdenCerradaNoAdmiteLineasNuevas()
        {
            // Two orders: one at the default state 2, and one at state 7 whose grid must refuse
            // new and deleted lines.
            string u = Unico();
            int orden = NuevaOrden(u);
            int cerrada = NuevaOrden(Unico(), 7);
            using (var d = new Dialogos(DialogResult.OK))
            using (var principal = new frmPrincipal())
            {
                principal.Show();
                frmOrden_Trabajo frm = Abrir(principal, orden);
                // The header shows the order key and the plate and VIN that NuevaOrden derived
                // from u. The plate and VIN are trimmed because the control text may be padded.
                Assert.Equal(orden.ToString(), Campo<Control>(frm, "txtOrdenTrabajoID").Text);
                Assert.Equal("P" + u, Campo<Control>(frm, "ultraTextEditor10").Text.Trim());
                Assert.Equal("VIN" + u, Campo<Control>(frm, "txtVIN").Text.Trim());
                // The open order allows adding rows in some form; any setting other than No
                // passes.
                Assert.NotEqual(AllowAddNew.No, Campo<UltraGrid>(Lineas(frm), "grdDetalle").DisplayLayout.Override.AllowAddNew);

                // A second screen is opened for the state-7 order in the same main window. The
                // checks then read its grid's Override settings.
                UltraGrid grid = Campo<UltraGrid>(Lineas(Abrir(principal, cerrada)), "grdDetalle");
                Assert.Equal(AllowAddNew.No, grid.DisplayLayout.Override.AllowAddNew);
                Assert.Equal(Infragistics.Win.DefaultableBoolean.False, grid.DisplayLayout.Override.AllowDelete);
                // Closing the MDI children before frmPrincipal is disposed releases each order
                // screen the test opened.
                foreach (Form f in principal.MdiChildren) f.Close();
            }
        }

        [Fact]
        public void Lineas_AgregarProducto_GuardaLaLineaConElPrecioDeLista()
        {
            string u = Unico();
            int orden = NuevaOrden(u);
            // List price 250, which differs from the 100 that NuevaLinea writes, so the price
            // assert shows where the line's price came from.
            NuevoProducto("A" + u, 250m);
            using (var d = new Dialogos(DialogResult.Yes))
            using (var principal = new frmPrincipal())
            {
                principal.Show();
                cOrdenTrabajo lineas = Lineas(Abrir(principal, orden));
                UltraGrid grid = Campo<UltraGrid>(lineas, "grdDetalle");
                // A new grid row is filled as the user would type it. Dialogos answers Yes to any
                // confirmation the save raises.
                UltraGridRow fila = grid.DisplayLayout.Bands[0].AddNew();
                fila.Cells["codigoproducto"].Value = "A" + u;
                fila.Cells["cantidad"].Value = 2;
                Llamar(lineas, "cmdGuardar_Click", null, EventArgs.Empty);
                // saved again (leaving the grid, then Guardar): still one line
                Llamar(lineas, "cmdGuardar_Click", null, EventArgs.Empty);

                // Summing cantidad for the product gives 2 only if the second Guardar did not
                // write another copy of the line. Two copies would sum to 4.
                Assert.Equal(2m, Convert.ToDecimal(Valor("select sum(cantidad) from taller.ordentrabajodetalle where ordentrabajoid = :o and codigoproducto = :c", "o", orden, "c", "A" + u)));
                Assert.Equal(250m, Convert.ToDecimal(Valor("select max(precio) from taller.ordentrabajodetalle where ordentrabajoid = :o", "o", orden)));

                foreach (Form f in principal.MdiChildren) f.Close();
            }
        }

        /// <summary>
        /// A line for product B already exists. Typing the same code into a new row must raise the
        /// "ya fue ingresado" message while the row is being edited. The count check then confirms
        /// nothing was written at that point; Guardar is never called.
        /// </summary>
        [Fact]
        public void Lineas_UnProductoRepetidoSeRechaza()
        {
            string u = Unico();
            int orden = NuevaOrden(u);
            NuevoProducto("B" + u, 80m);
            NuevaLinea(orden, "B" + u, 1);
            using (var d = new Dialogos(DialogResult.OK))
            using (var principal = new frmPrincipal())
            {
                principal.Show();
                cOrdenTrabajo lineas = Lineas(Abrir(principal, orden));
                UltraGrid grid = Campo<UltraGrid>(lineas, "grdDetalle");
                UltraGridRow fila = grid.DisplayLayout.Bands[0].AddNew();
                fila.Cells["codigoproducto"].Value = "B" + u;
                Assert.Contains(d.Vistos, v => v.Contains("ya fue ingresado"));
                Assert.Equal(1L, Convert.ToInt64(Valor("select count(*) from taller.ordentrabajodetalle where ordentrabajoid = :o", "o", orden)));
                foreach (Form f in principal.MdiChildren) f.Close();
            }
        }

        /// <summary>
        /// Finds the row by product code. Values are trimmed before comparing, so a padded value
        /// still matches, and a code not in the grid throws InvalidOperationException from First.
        /// </summary>
        private static UltraGridRow Fila(UltraGrid grid, string codigo)
        {
            return grid.Rows.Cast<UltraGridRow>().First(r => Convert.ToString(r.Cells["codigoproducto"].Value).Trim() == codigo);
        }

        [Fact]
        public void Lineas_CambiarPrecioYBorrar_UnaLineaFacturadaNoSeBorra()
        {
            string u = Unico();
            int orden = NuevaOrden(u);
            // Three lines on the order: F gets a new price, G is deleted, and H is flagged as
            // invoiced so its deletion must be refused.
            foreach (string p in new[] { "F", "G", "H" }) NuevoProducto(p + u, 100m);
            int f = NuevaLinea(orden, "F" + u, 2), g = NuevaLinea(orden, "G" + u, 1), h = NuevaLinea(orden, "H" + u, 1);
            Valor("update taller.ordentrabajodetalle set es_facturado = true where ordentrabajodetalleid = :h", "h", h);
            using (var d = new Dialogos(DialogResult.Yes))
            using (var principal = new frmPrincipal())
            {
                principal.Show();
                cOrdenTrabajo lineas = Lineas(Abrir(principal, orden));
                UltraGrid grid = Campo<UltraGrid>(lineas, "grdDetalle");
                UltraGridRow fila = Fila(grid, "F" + u);
                // Activating the row and setting the active cell before the value follows the path
                // a user's edit takes. That is the grid state the save reads from.
                fila.Activate();
                grid.ActiveCell = fila.Cells["precio"];
                fila.Cells["precio"].Value = 130m;
                Llamar(lineas, "cmdGuardar_Click", null, EventArgs.Empty);
                Assert.Equal(130m, Convert.ToDecimal(Valor("select precio from taller.ordentrabajodetalle where ordentrabajodetalleid = :f", "f", f)));

                Fila(grid, "G" + u).Activate();
                // With Dialogos answering Yes, the delete confirmation containing "borrar la fila
                // seleccionada" is accepted, and the G row disappears from the table.
                Llamar(lineas, "cmdBorrar_Click", null, EventArgs.Empty);
                Assert.Contains(d.Vistos, v => v.Contains("borrar la fila seleccionada"));
                Assert.Equal(0L, Convert.ToInt64(Valor("select count(*) from taller.ordentrabajodetalle where ordentrabajodetalleid = :g", "g", g)));

                // The same delete on H, whose es_facturado is true, shows the "no se pueden
                // eliminar" message and leaves its row in place.
                Fila(grid, "H" + u).Activate();
                Llamar(lineas, "cmdBorrar_Click", null, EventArgs.Empty);
                Assert.Contains(d.Vistos, v => v.Contains("ya fueron facturados no se pueden eliminar"));
                Assert.Equal(1L, Convert.ToInt64(Valor("select count(*) from taller.ordentrabajodetalle where ordentrabajodetalleid = :h", "h", h)));
                foreach (Form form in principal.MdiChildren) form.Close();
            }
        }

        [Fact]
        public void Lineas_CantidadCeroYDescuentoMayorQueElPrecioSeRechazan()
        {
            string u = Unico();
            int orden = NuevaOrden(u);
            NuevoProducto("J" + u, 100m);
            // The line has quantity 2 at price 100. The discount of 150 below exceeds that price
            // and must be refused.
            int j = NuevaLinea(orden, "J" + u, 2);
            using (var d = new Dialogos(DialogResult.OK))
            using (var principal = new frmPrincipal())
            {
                principal.Show();
                cOrdenTrabajo lineas = Lineas(Abrir(principal, orden));
                UltraGrid grid = Campo<UltraGrid>(lineas, "grdDetalle");
                UltraGridRow fila = Fila(grid, "J" + u);
                fila.Activate();
                grid.ActiveCell = fila.Cells["descuento"];
                fila.Cells["descuento"].Value = 150m;
                Assert.Contains(d.Vistos, v => v.Contains("El descuento no puede ser mayor que el precio"));
                // The refused discount is put back to 0 in the cell itself, not only reported by
                // the message.
                Assert.Equal(0m, Convert.ToDecimal(fila.Cells["descuento"].Value));
                grid.ActiveCell = fila.Cells["cantidad"];
                fila.Cells["cantidad"].Value = 0;
                Assert.Contains(d.Vistos, v => v.Contains("Cantidad no puede ser cero"));
                // Guardar runs after both refused edits. The database checks after the using block
                // then show that neither the 0 quantity nor the 150 discount was saved, with the
                // screens already closed.
                Llamar(lineas, "cmdGuardar_Click", null, EventArgs.Empty);
                foreach (Form form in principal.MdiChildren) form.Close();
            }
            Assert.Equal(2m, Convert.ToDecimal(Valor("select cantidad from taller.ordentrabajodetalle where ordentrabajodetalleid = :j", "j", j)));
            Assert.Equal(0m, Convert.ToDecimal(Valor("select descuento from taller.ordentrabajodetalle where ordentrabajodetalleid = :j", "j", j)));
        }

        [Fact]
        public void AsignarEncargado_GuardaElMecanico_YAceptarSinElegirloNoLoBorra()
        {
            string u = Unico();
            // The order starts at state 1, and the frmOrden_Trabajo is never shown. Only its
            // explorer item handler is driven.
            int orden = NuevaOrden(u, 1);
            int mecanico = Convert.ToInt32(Valor("insert into taller.mecanico (sucursal, nombre, apellido) values (:s, 'MECANICO', :u) returning mecanicoid", "s", Program.Sucursal, "u", u));
            frmOrden_Trabajo frm = new frmOrden_Trabajo(Program.ConnectionString, Program.Sucursal, Program.Usuario, Program.UsuarioActual);
            frm.RecuperarOrdenTrabajo(orden);
            UltraExplorerBarItem encargado = frm.uExplorer.Groups["ordentrabajo"].Items["encargado"];
            using (var d = new Dialogos(DialogResult.OK))
            {
                // Whenever frmAsignarEncargado opens, the test picks the new mechanic in its
                // combo. The OK answer then accepts the dialog.
                d.AlAbrir = f => { if (f is frmAsignarEncargado) Campo<UltraCombo>(f, "cbxMecanico").Value = mecanico; };
                frm.uExplorer_ItemClick(frm.uExplorer, new ItemEventArgs(encargado));
            }
            Assert.Equal(mecanico, Convert.ToInt32(Valor("select mecanicoid from taller.ordentrabajo where ordentrabajoid = :o", "o", orden)));
            // Assigning the mechanic also moves the order from state 1 to state 2.
            Assert.Equal(2, Convert.ToInt32(Valor("select estado from taller.ordentrabajo where ordentrabajoid = :o", "o", orden)));

            using (var d = new Dialogos(DialogResult.Cancel))
            {
                // This time the combo is left empty and Aceptar is clicked inside the dialog. The
                // refusal text reaches d through Dentro, and the outer Cancel then closes the
                // dialog.
                d.AlAbrir = f => { if (f is frmAsignarEncargado) Dentro(d, () => Campo<Button>(f, "cmdAceptar").PerformClick()); };
                frm.uExplorer_ItemClick(frm.uExplorer, new ItemEventArgs(encargado));
                Assert.Contains(d.Vistos, v => v.Contains("No ha seleccionado ningun mecanico"));
            }
            // The earlier mechanic is still on the order after the empty accept.
            Assert.Equal(mecanico, Convert.ToInt32(Valor("select mecanicoid from taller.ordentrabajo where ordentrabajoid = :o", "o", orden)));
            frm.Dispose();
        }

        [Fact]
        public void TipoServicio_ElServicioPreventivoSoloSeOfreceAlClubVIP()
        {
            string u = Unico();
            int orden = NuevaOrden(u, 1);
            frmOrden_Trabajo frm = new frmOrden_Trabajo(Program.ConnectionString, Program.Sucursal, Program.Usuario, Program.UsuarioActual);
            frm.RecuperarOrdenTrabajo(orden);
            // frmTipoServicio is built from the order screen's customer dataset. Before the
            // vehicle joins club 1, the VIP button must be disabled.
            using (var tipo = new frmTipoServicio(Campo<Galnelin.WorkShop.DataSets.dsCliente>(frm, "dsCliente1")))
                Assert.False(Campo<Control>(tipo, "cmdServicioVIP").Enabled);

            // The club row may already exist from another test; "on conflict do nothing" lets
            // every test insert it.
            Valor("insert into taller.club (clubid, descripcion) values (1, 'VIP') on conflict (clubid) do nothing");
            Valor("insert into taller.t_vehiculo_club (vehiculoid, clubid) select vehiculoid, 1 from taller.ordentrabajo where ordentrabajoid = :o", "o", orden);
            // The order is recovered again so dsCliente1 picks up the new club membership before
            // the second frmTipoServicio is built from it.
            frm.RecuperarOrdenTrabajo(orden);
            using (var tipo = new frmTipoServicio(Campo<Galnelin.WorkShop.DataSets.dsCliente>(frm, "dsCliente1")))
                Assert.True(Campo<Control>(tipo, "cmdServicioVIP").Enabled);
            frm.Dispose();
        }

        [Fact]
        public void ServicioVIP_GuardaLosPlanesMarcados_YCreaLaHojaDeInspeccion()
        {
            string u = Unico();
            int orden = NuevaOrden(u, 1);
            Valor("insert into taller.club (clubid, descripcion) values (1, 'VIP') on conflict (clubid) do nothing");
            Valor("insert into taller.t_vehiculo_club (vehiculoid, clubid) select vehiculoid, 1 from taller.ordentrabajo where ordentrabajoid = :o", "o", orden);
            int area = Convert.ToInt32(Valor("insert into taller.areaservicio (descripcion) values (:d) returning areaservicioid", "d", "AREA " + u));
            // Two maintenance plans, each with one service in the same area: plan 0 every 5,000 km
            // and plan 1 every 10,000 km.
            int[] planes = new int[2], servicios = new int[2];
            for (int i = 0; i < 2; i++)
            {
                servicios[i] = Convert.ToInt32(Valor("insert into taller.servicio (areaservicioid, descripcion) values (:a, :d) returning servicioid", "a", area, "d", "SERVICIO " + i + " " + u));
                planes[i] = Convert.ToInt32(Valor("insert into taller.plantilla (nombre, kilometros, millas, meses) values (:n, :k, :k, 6) returning plantillaid", "n", "PLAN " + i + " " + u, "k", 5000 * (i + 1)));
                Valor("insert into taller.t_plantilla_servicio (plantillaid, servicioid) values (:p, :s)", "p", planes[i], "s", servicios[i]);
                // both plans fall due at 44,000: within the pending margin of the new reading (42,500)
                Valor("insert into taller.t_plantilla_vehiculo (plantillaid, vehiculoid, kilometraje) select :p, vehiculoid, 44000 from taller.ordentrabajo where ordentrabajoid = :o", "p", planes[i], "o", orden);
            }

            frmOrden_Trabajo frm = new frmOrden_Trabajo(Program.ConnectionString, Program.Sucursal, Program.Usuario, Program.UsuarioActual);
            frm.RecuperarOrdenTrabajo(orden);
            // Kept outside the callback so the test can check afterwards that the mileage dialog
            // was disposed.
            Form kilometraje = null;
            using (var d = new Dialogos(DialogResult.OK))
            {
                d.AlAbrir = f =>
                {
                    // Set for each form as it opens: Yes answers the service-type question, and OK
                    // answers every other dialog and box.
                    d.Respuesta = f is frmTipoServicio ? DialogResult.Yes : DialogResult.OK;
                    if (f is frmKilometrajeVin)
                    {
                        kilometraje = f;
                        // A reading of 42,500 km, 500 past the vehicle's stored 42,000. Cmd OK is
                        // run inside Dentro so its message boxes are answered and recorded.
                        Campo<Infragistics.Win.UltraWinEditors.UltraNumericEditor>(f, "txtOdometro").Value = 42500;
                        Dentro(d, () => Llamar(f, "cmdOk_Click", null, EventArgs.Empty));
                    }
                    if (f is frmServicioVIP)
                    {
                        // the user unticks the second plan
                        foreach (Galnelin.WorkShop.DataSets.dsPlantillas.t_plantilla_vehiculoRow r in Campo<Galnelin.WorkShop.VIP.cServicioActual>(f, "cServicioActual1").Plantilla.t_plantilla_vehiculo)
                            if (r.plantillaid == planes[1]) r.seleccionado = false;
                        Dentro(d, () => Llamar(f, "cmdAceptar_Click", null, EventArgs.Empty));
                    }
                };
                // Showing the screen starts the chain of dialogs for a state-1 order: service
                // type, then mileage, then the VIP plans. It must finish with no errors recorded.
                frm.Show();
                Application.DoEvents();
                Assert.Empty(d.Errores);
            }
            frm.Close();
            Assert.True(kilometraje.IsDisposed);

            Assert.True((bool)Valor("select es_vip from taller.ordentrabajo where ordentrabajoid = :o", "o", orden));
            // string_agg returns a comma-joined list. Convert.ToInt32 succeeds only on a single
            // id, so this passes only when plan 0 alone was stored for the order.
            Assert.Equal(planes[0], Convert.ToInt32(Valor("select string_agg(plantillaid::text, ',') from taller.t_ordentrabajo_plantilla where ordentrabajoid = :o", "o", orden)));
            // The inspection sheet created for the order holds only the service of the ticked
            // plan, checked the same way through string_agg.
            Assert.Equal(servicios[0], Convert.ToInt32(Valor("select string_agg(s.servicioid::text, ',') from taller.hojainspeccion h join taller.t_hojainspeccion_servicio s on s.hojainspeccionid = h.hojainspeccionid where h.ordentrabajoid = :o", "o", orden)));
            // the plan done is next due one interval on (5,000 past 44,000 rounded to the interval)
            Assert.Equal(45000, Convert.ToInt32(Valor("select kilometraje from taller.t_plantilla_vehiculo where plantillaid = :p", "p", planes[0])));
            // The unticked plan keeps its due mileage of 44,000.
            Assert.Equal(44000, Convert.ToInt32(Valor("select kilometraje from taller.t_plantilla_vehiculo where plantillaid = :p", "p", planes[1])));
        }

        [Fact]
        public void Pendientes_PasaLaLineaDeOtraOrdenDelCliente()
        {
            string u = Unico();
            int orden = NuevaOrden(u);
            NuevoProducto("C" + u, 60m);
            string cliente = "OT" + u;
            // An older closed order (state 7) for the same customer and vehicle, holding a line of
            // three units. That line is what the pending list must offer.
            int vieja = Convert.ToInt32(Valor("insert into taller.ordentrabajo (clienteid, vehiculoid, estado, sucursal, mecanicoid) select clienteid, vehiculoid, 7, sucursal, 0 from taller.ordentrabajo where ordentrabajoid = :o returning ordentrabajoid", "o", orden));
            int linea = NuevaLinea(vieja, "C" + u, 3);
            Form pendientes = null;
            using (var d = new Dialogos(DialogResult.OK))
            using (var principal = new frmPrincipal())
            {
                principal.Show();
                cOrdenTrabajo lineas = Lineas(Abrir(principal, orden));
                d.AlAbrir = f =>
                {
                    if (!(f is frmOrdenTrabajo_Pendientes)) return;
                    pendientes = f;
                    System.Data.DataTable detalle = Campo<System.Data.DataSet>(f, "dsOrdenTrabajo1").Tables["ordentrabajodetalle"];
                    // The pending dialog shows exactly one line: the one from the older order.
                    Assert.Equal(1, detalle.Rows.Count);
                    // The line is ticked to bring over, then accepted inside Dentro so its
                    // messages are answered and recorded.
                    detalle.Rows[0]["facturar"] = true;
                    Dentro(d, () => Llamar(f, "cmdAceptar_Click", null, EventArgs.Empty));
                };
                Llamar(lineas, "cmdImportar_Click", null, EventArgs.Empty);
                foreach (Form f in principal.MdiChildren) f.Close();
            }
            // The existing line now belongs to the current order; it was moved, not copied. The
            // order's customer is unchanged.
            Assert.Equal(orden, Convert.ToInt32(Valor("select ordentrabajoid from taller.ordentrabajodetalle where ordentrabajodetalleid = :l", "l", linea)));
            Assert.Equal(cliente, Valor("select clienteid from taller.ordentrabajo where ordentrabajoid = :o", "o", orden));
            Assert.True(pendientes.IsDisposed);
        }

        [Fact]
        public void CanjePremio_AgregaElProductoDelPremio_YUnCanjeSinLiberarSeRechaza()
        {
            string u = Unico();
            int orden = NuevaOrden(u);
            NuevoProducto("D" + u, 120m);
            // Two redemptions for one loyalty customer: one released at the till with product D,
            // and one not released.
            int clienteLealtad = Convert.ToInt32(Valor("insert into lealtad.clientes (nombres, apellido1) values ('LEAL', :u) returning cliente_id", "u", u));
            int canje = Convert.ToInt32(Valor("insert into lealtad_premios.canjes (cliente_id, procesado_en_caja, contiene_servicios) values (:c, true, true) returning canje_id", "c", clienteLealtad));
            Valor("insert into lealtad_premios.canjes_detalle (canje_id, codigoproducto, cantidad) values (:c, :p, 1)", "c", canje, "p", "D" + u);
            int sinLiberar = Convert.ToInt32(Valor("insert into lealtad_premios.canjes (cliente_id, procesado_en_caja, contiene_servicios) values (:c, false, true) returning canje_id", "c", clienteLealtad));
            Form dialogo = null;
            using (var d = new Dialogos(DialogResult.OK))
            using (var principal = new frmPrincipal())
            {
                principal.Show();
                cOrdenTrabajo lineas = Lineas(Abrir(principal, orden));
                // The callback reads numero when the dialog opens, not when the callback is made.
                // Changing numero later makes the second opening type the other redemption.
                int numero = sinLiberar;
                d.AlAbrir = f =>
                {
                    if (!(f is Galnelin.WorkShop.CanjePremiosAsociadosOT.frmBuscarPremioAsociarAOTCanje_Id)) return;
                    // Only the first dialog instance is kept; that is the one that showed the
                    // refusal box.
                    dialogo = dialogo ?? f;
                    Campo<Control>(f, "txtCanje_id").Text = numero.ToString();
                    Dentro(d, () => Llamar(f, "cargar_canje"));
                };
                // With Cancel as the answer, the search dialog is closed after the refusal, so the
                // first Agregar adds no line.
                d.Respuesta = DialogResult.Cancel;
                Llamar(lineas, "button1_Click", null, EventArgs.Empty);
                Assert.Contains(d.Vistos, v => v.Contains("No ha sido Liberado en Caja"));
                Assert.Equal(0L, Convert.ToInt64(Valor("select count(*) from taller.ordentrabajodetalle where ordentrabajoid = :o", "o", orden)));
                numero = canje;
                // The released redemption is loaded and accepted with OK.
                d.Respuesta = DialogResult.OK;
                Llamar(lineas, "button1_Click", null, EventArgs.Empty);
                foreach (Form f in principal.MdiChildren) f.Close();
            }
            // The added line carries the redemption's canje_id, and the redemption now points back
            // to the order.
            Assert.Equal(canje, Convert.ToInt32(Valor("select canje_id from taller.ordentrabajodetalle where ordentrabajoid = :o and codigoproducto = :p", "o", orden, "p", "D" + u)));
            Assert.Equal(orden, Convert.ToInt32(Valor("select ordentrabajoid from lealtad_premios.canjes where canje_id = :c", "c", canje)));
            // the dialog that showed a message box is given back, not left to Mono's finalizer, which lays it out on its own thread
            Assert.True(dialogo.IsDisposed);
        }

        [Fact]
        public void Imprimir_OrdenYEstimado_EscribenElDocumento()
        {
            string u = Unico();
            int orden = NuevaOrden(u);
            NuevoProducto("E" + u, 300m);
            NuevaLinea(orden, "E" + u, 1);
            // A folder named with u under the temp path, so the PDF count covers only this test's
            // output.
            string carpeta = Path.Combine(Path.GetTempPath(), "ot_impresiones_" + u);
            // The test sends printing output to that folder through WORKSHOP_IMPRESIONES. The
            // finally block clears the variable again so later tests do not print there.
            Environment.SetEnvironmentVariable("WORKSHOP_IMPRESIONES", carpeta);
            try
            {
                using (var d = new Dialogos(DialogResult.Yes))
                using (var principal = new frmPrincipal())
                {
                    principal.Show();
                    cOrdenTrabajo lineas = Lineas(Abrir(principal, orden));
                    // One document for the order and one for the estimate; two PDFs are expected.
                    lineas.Imprimir();
                    Llamar(lineas, "cmdImprimirEstimado_Click", null, EventArgs.Empty);
                    foreach (Form f in principal.MdiChildren) f.Close();
                }
                Assert.Equal(2, Directory.GetFiles(carpeta, "*.pdf").Length);
            }
            finally
            {
                Environment.SetEnvironmentVariable("WORKSHOP_IMPRESIONES", null);
            }
        }

        /// <summary>
        /// Mailing the estimate from the order lines reads the salesperson from the saved order; an
        /// order without one asks for it (frmvendedor): with none chosen nothing is sent, with one
        /// it is saved and the estimate mailed.
        /// </summary>
        [Fact]
        public void EnviarEstimado_PideElVendedor_YSinElegirloNoEnvia()
        {
            string u = Unico();
            int orden = NuevaOrden(u);
            Valor("insert into taller.clientecorreoelectronico (clienteid, correoelectronico) values (:c, 'cliente@ot.example')", "c", "OT" + u);
            // The salesperson code is one past the highest existing code. The select supplies the
            // values, and "returning" gives back the code used.
            int vendedor = Convert.ToInt32(Valor("insert into public.vendedores (codigovendedor, nombre, sucursal) select coalesce(max(codigovendedor), 0) + 1, :n, :s from public.vendedores returning codigovendedor",
                                                 "n", "VENDEDOR " + u, "s", Program.Sucursal));
            using (var principal = new frmPrincipal())
            {
                principal.Show();
                cOrdenTrabajo lineas;
                // The screen is opened under a Dialogos answering Yes. That Dialogos is gone
                // before the mail attempts below, so each attempt has its own answers.
                using (new Dialogos(DialogResult.Yes)) lineas = Lineas(Abrir(principal, orden));
                using (var d = new Dialogos(DialogResult.Cancel))
                {
                    // The order has no salesperson yet, so frmvendedor is asked for. Cancel leaves
                    // it without a choice, and no "Envio de Correo" box may appear.
                    Llamar(lineas, "cmdEnviarEstimado_Click", null, EventArgs.Empty);
                    Assert.DoesNotContain(d.Vistos, v => v.StartsWith("Envio de Correo"));
                }
                using (var d = new Dialogos(DialogResult.OK))
                {
                    d.AlAbrir = f =>
                    {
                        if (f is frmvendedor)
                        {
                            // The salesperson is chosen in the combo and accepted. When the mail
                            // form opens next, its send handler runs inside Dentro.
                            Campo<ComboBox>(f, "cbxVendedor").SelectedValue = vendedor;
                            Llamar(f, "cmdAceptar_Click", f, EventArgs.Empty);
                        }
                        if (f is frmEmailHistorialVehiculo) Dentro(d, () => Llamar(f, "cmdsend_Click", f, EventArgs.Empty));
                    };
                    Llamar(lineas, "cmdEnviarEstimado_Click", null, EventArgs.Empty);
                    Assert.Contains(d.Vistos, v => v.StartsWith("Envio de Correo"));
                    Assert.Empty(d.Errores);
                }
                // The chosen salesperson was written to the saved order.
                Assert.Equal(vendedor, Convert.ToInt32(Valor("select vendedorid from taller.ordentrabajo where ordentrabajoid = :o", "o", orden)));
                foreach (Form f in principal.MdiChildren) f.Close();
            }
        }

        /// <summary>
        /// Marking the order as a claim of an earlier order in the history tab moves the screen to
        /// the claims tab (the form listens to the tab's PublicarReclamo).
        /// </summary>
        [Fact]
        public void Historial_MarcarReclamo_PasaALaPestanaDeReclamos()
        {
            string u = Unico();
            int orden = NuevaOrden(u);
            // An earlier closed order (state 7) for the same vehicle at 30,000 km. It appears in
            // the history tab.
            int anterior = Convert.ToInt32(Valor("insert into taller.ordentrabajo (clienteid, vehiculoid, estado, sucursal, conito, kilometraje, mecanicoid, tipoorden) " +
                                                 "select clienteid, vehiculoid, 7, sucursal, 'B1', 30000, 0, 'N' from taller.ordentrabajo where ordentrabajoid = :o returning ordentrabajoid", "o", orden));
            using (new Dialogos(DialogResult.OK))
            using (var principal = new frmPrincipal())
            {
                principal.Show();
                frmOrden_Trabajo frm = Abrir(principal, orden);
                frm.utTab.SelectedTab = frm.utTab.Tabs["historial"];
                Application.DoEvents();
                var historial = Campo<cOrdenTrabajo_Historial>(frm, "cOrdenTrabajo_Historial1");
                UltraGrid grid = Campo<UltraGrid>(historial, "grdHistorial");
                // Single throws unless exactly one history row has that order key.
                grid.ActiveRow = grid.Rows.Single(r => Convert.ToInt32(r.Cells["ordentrabajoid"].Value) == anterior);
                // The claim handler runs on the history control. The form's reaction is checked
                // through the selected tab's key.
                Llamar(historial, "cmdReclamo_Click", historial, EventArgs.Empty);
                Assert.Equal("reclamos", frm.utTab.SelectedTab.Key);
                foreach (Form f in principal.MdiChildren) f.Close();
            }
        }

        [Fact]
        public void Lineas_BorrarLaCantidadSeRechazaComoUnaCantidadCero()
        {
            string u = Unico();
            int orden = NuevaOrden(u);
            NuevoProducto("L" + u, 100m);
            int l = NuevaLinea(orden, "L" + u, 3);
            using (var d = new Dialogos(DialogResult.OK))
            using (var principal = new frmPrincipal())
            {
                principal.Show();
                cOrdenTrabajo lineas = Lineas(Abrir(principal, orden));
                UltraGrid grid = Campo<UltraGrid>(lineas, "grdDetalle");
                UltraGridRow fila = Fila(grid, "L" + u);
                fila.Activate();
                grid.ActiveCell = fila.Cells["cantidad"];
                // Clearing the cell (DBNull) must raise the same refusal as typing 0, and the
                // stored quantity of 3 must survive the later Guardar.
                fila.Cells["cantidad"].Value = DBNull.Value;
                Assert.Contains(d.Vistos, v => v.Contains("Cantidad no puede ser cero"));
                Llamar(lineas, "cmdGuardar_Click", null, EventArgs.Empty);
                foreach (Form form in principal.MdiChildren) form.Close();
            }
            Assert.Equal(3m, Convert.ToDecimal(Valor("select cantidad from taller.ordentrabajodetalle where ordentrabajodetalleid = :l", "l", l)));
        }

        [Fact]
        public void CanjePremio_UnCanjeSinLiberarNoSeAgregaAlPulsarAgregar()
        {
            string u = Unico();
            int orden = NuevaOrden(u);
            NuevoProducto("K" + u, 120m);
            int clienteLealtad = Convert.ToInt32(Valor("insert into lealtad.clientes (nombres, apellido1) values ('LEAL', :u) returning cliente_id", "u", u));
            // An unreleased redemption that still holds a product line. Pulling it into the order
            // must add nothing.
            int sinLiberar = Convert.ToInt32(Valor("insert into lealtad_premios.canjes (cliente_id, procesado_en_caja, contiene_servicios) values (:c, false, true) returning canje_id", "c", clienteLealtad));
            Valor("insert into lealtad_premios.canjes_detalle (canje_id, codigoproducto, cantidad) values (:c, :p, 1)", "c", sinLiberar, "p", "K" + u);
            // Cancel is the answer by default. Only the callback switches it to OK, and only if
            // the dialog took the redemption.
            using (var d = new Dialogos(DialogResult.Cancel))
            using (var principal = new frmPrincipal())
            {
                principal.Show();
                cOrdenTrabajo lineas = Lineas(Abrir(principal, orden));
                d.AlAbrir = f =>
                {
                    if (!(f is Galnelin.WorkShop.CanjePremiosAsociadosOT.frmBuscarPremioAsociarAOTCanje_Id)) return;
                    Campo<Control>(f, "txtCanje_id").Text = sinLiberar.ToString();
                    Dentro(d, () => Llamar(f, "cargar_canje"));
                    // Dentro's Dialogos answered this dialog as well; it stays open for Agregar, which
                    // closes it with OK only if it took the redemption
                    f.DialogResult = DialogResult.None;
                    Dentro(d, () => Llamar(f, "cmdEfectuarCanje_Click", null, EventArgs.Empty));
                    // Only when the Agregar handler itself set OK does the outer answer become OK.
                    // A refused redemption therefore leaves the dialog cancelled.
                    if (f.DialogResult == DialogResult.OK) d.Respuesta = DialogResult.OK;
                };
                Llamar(lineas, "button1_Click", null, EventArgs.Empty);
                Assert.Contains(d.Vistos, v => v.Contains("No ha sido Liberado en Caja"));
                foreach (Form f in principal.MdiChildren) f.Close();
            }
            Assert.Equal(0L, Convert.ToInt64(Valor("select count(*) from taller.ordentrabajodetalle where ordentrabajoid = :o", "o", orden)));
            // The redemption was never tied to an order: its ordentrabajoid is still NULL, read
            // back as DBNull.
            Assert.IsType<DBNull>(Valor("select ordentrabajoid from lealtad_premios.canjes where canje_id = :c", "c", sinLiberar));
        }

        [Fact]
        public void AsignarEncargado_BorrarElMecanicoElegidoNoFalla_YSeGuardaElQueSeEligeDespues()
        {
            string u = Unico();
            int orden = NuevaOrden(u, 1);
            int primero = Convert.ToInt32(Valor("insert into taller.mecanico (sucursal, nombre, apellido) values (:s, 'PRIMERO', :u) returning mecanicoid", "s", Program.Sucursal, "u", u));
            int segundo = Convert.ToInt32(Valor("insert into taller.mecanico (sucursal, nombre, apellido) values (:s, 'SEGUNDO', :u) returning mecanicoid", "s", Program.Sucursal, "u", u));
            frmOrden_Trabajo frm = new frmOrden_Trabajo(Program.ConnectionString, Program.Sucursal, Program.Usuario, Program.UsuarioActual);
            frm.RecuperarOrdenTrabajo(orden);
            using (var d = new Dialogos(DialogResult.OK))
            {
                d.AlAbrir = f =>
                {
                    if (!(f is frmAsignarEncargado)) return;
                    UltraCombo mecanico = Campo<UltraCombo>(f, "cbxMecanico");
                    // The first mechanic is chosen, its text is then emptied as a user deleting
                    // the name would, and the second is chosen. This must raise no error.
                    mecanico.Value = primero;
                    // The user deletes the chosen name, then picks another mechanic
                    mecanico.Text = "";
                    mecanico.Value = segundo;
                };
                frm.uExplorer_ItemClick(frm.uExplorer, new ItemEventArgs(frm.uExplorer.Groups["ordentrabajo"].Items["encargado"]));
                Assert.Empty(d.Errores);
            }
            // The mechanic stored on the order is the second choice, not the first.
            Assert.Equal(segundo, Convert.ToInt32(Valor("select mecanicoid from taller.ordentrabajo where ordentrabajoid = :o", "o", orden)));
            frm.Dispose();
        }
    }
}
