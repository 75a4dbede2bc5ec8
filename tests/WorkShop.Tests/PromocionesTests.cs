/*
 * Tests for three screens, each driven the way a user would: per-branch promotions, the combos and
 * promotions of a work order, and a credit customer's negotiated price list. Each test first
 * writes its own rows through `Valor` and `Id`, which run parameterized scalar SQL on a new
 * connection each time. `Unico` gives every row a unique key so tests do not collide. Private
 * controls are read by reflection, and clicks and keys are sent as window messages through
 * `Mensaje`. `Dialogos` answers every message box with its `Respuesta` and records the texts
 * (`Vistos`, `Errores`), so the tests can check what the screen said and then query what reached
 * the database.
 */
using System;
using System.IO;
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
    /// Promotions per branch (frmMantenimientoPromociones), combos and promotions of a work order
    /// (frmPromocionesComboTaller) and the negotiated price list of a credit customer
    /// (frmListaPrecioClienteCredito), as the menu opens each screen.
    /// </summary>
    public class PromocionesTests
    {
        /// <summary>
        /// Reads an instance field of the screen by name through reflection, not through
        /// `Controls`, so it also reaches components and user controls such as `saveFileDialog1` or
        /// `cCombosTaller1`. An unknown name makes `GetField` return null and the `GetValue` call
        /// throw `NullReferenceException`; a field of another type fails the cast with
        /// `InvalidCastException`.
        /// </summary>
        private static T C<T>(Control pantalla, string nombre)
        {
            return (T)pantalla.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(pantalla);
        }

        /// <summary>
        /// Shorthand for the grids, which are read through the same reflection lookup.
        /// </summary>
        private static UltraGrid Grid(Form pantalla, string nombre)
        {
            return C<UltraGrid>(pantalla, nombre);
        }

        /// <summary>
        /// Parameters are bound by position under the names p0, p1 and so on, so the SQL must refer
        /// to them as `:p0`, `:p1`. A parameter may appear several times in the statement but is
        /// bound once. The value returned is that of `ExecuteScalar`, the first column of the first
        /// row, which is how the `RETURNING` inserts hand back their new ids.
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
        /// Used with `RETURNING` and select queries. Note that `Convert.ToInt32` turns a null
        /// result into 0 instead of throwing.
        /// </summary>
        private static int Id(string sql, params object[] parametros)
        {
            return Convert.ToInt32(Valor(sql, parametros));
        }

        /// <summary>
        /// The prefix plus the first 8 hex digits of a new Guid in upper case, for example "CC" +
        /// "3F2A9B1C" gives "CC3F2A9B1C", so repeated runs never reuse a key.
        /// </summary>
        private static string Unico(string prefijo)
        {
            return prefijo + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
        }

        /// <summary>
        /// Counts the promotions with this exact description in `Program.Sucursal`. The result is
        /// read as long because `count(*)` returns a bigint. The tests use it to prove that a save
        /// wrote exactly one row, or none.
        /// </summary>
        private static long Contar(string descripcion)
        {
            using (PgSqlConnection conexion = Program.Conexion())
            {
                PgSqlCommand cmd = new PgSqlCommand("select count(*) from taller.promociones where descripcion = :descripcion and sucursal = :sucursal", conexion);
                cmd.Parameters.AddWithValue("descripcion", descripcion);
                cmd.Parameters.AddWithValue("sucursal", Program.Sucursal);
                return Convert.ToInt64(cmd.ExecuteScalar());
            }
        }

        /// <summary>Adds a promotion row to the grid, fills it as a user would and commits it.</summary>
        private static bool Postear(Form pantalla, string descripcion, object fin)
        {
            // `AddNew` on the first band opens a new row at the end and makes it the active row.
            // Setting the cells and calling `Update` then commits it, which runs the screen's own
            // checks and prompts. `Update` returns false when the screen refuses the row.
            UltraGridRow fila = Grid(pantalla, "grdPromociones").DisplayLayout.Bands[0].AddNew();
            fila.Cells["descripcion"].Value = descripcion;
            fila.Cells["fechainicio"].Value = DateTime.Today;
            // The end date may be `DBNull.Value`, which lets the tests reach the
            // incomplete-information path.
            fila.Cells["fechafin"].Value = fin;
            return fila.Update();
        }

        [Fact]
        public void PromocionNuevaSeGuardaParaLaSucursal()
        {
            string descripcion = "Promo " + Guid.NewGuid().ToString("N").Substring(0, 10);
            // Every box is answered Yes, so the screen's confirmation lets the row through. The
            // screen is disposed before `dialogos` because of the order of the using blocks.
            using (var dialogos = new Dialogos(DialogResult.Yes))
            using (var pantalla = new frmMantenimientoPromociones(Program.Conexion(), Program.Sucursal, Program.Usuario))
            {
                pantalla.Show();
                Assert.True(Postear(pantalla, descripcion, DateTime.Today.AddDays(30)));
                Assert.Contains(dialogos.Vistos, v => v.Contains("Guardado Satisfactoriamente"));
            }
            // Checked after the screen is closed: exactly one row for the description and branch.
            Assert.Equal(1, Contar(descripcion));
        }

        [Fact]
        public void PromocionSinFechaFinONoConfirmadaNoSeGuarda()
        {
            string descripcion = "Promo " + Guid.NewGuid().ToString("N").Substring(0, 10);
            // Every question is answered No. The first row has no end date and is refused before
            // any question is asked. The second row is complete, reaches the confirmation, and the
            // No makes `Update` return false.
            using (var dialogos = new Dialogos(DialogResult.No))
            using (var pantalla = new frmMantenimientoPromociones(Program.Conexion(), Program.Sucursal, Program.Usuario))
            {
                pantalla.Show();
                Assert.False(Postear(pantalla, descripcion, DBNull.Value));
                Assert.Contains(dialogos.Vistos, v => v.Contains("falta informacion"));
                Assert.False(Postear(pantalla, descripcion, DateTime.Today.AddDays(5)));
                Assert.Contains(dialogos.Vistos, v => v.Contains("Esta seguro de postear"));
            }
            // Neither attempt reached the database.
            Assert.Equal(0, Contar(descripcion));
        }

        /// <summary>
        /// A work order of a new customer and vehicle, a product priced in the branch's currency
        /// (20.00), and a combo of the branch with 2 of the product and one general service.
        /// Returns { order, combo, service }.
        /// </summary>
        private static int[] OrdenConCombo(string producto)
        {
            // The customer key is a text value from `Unico`, so `PantallaCombos` later reads it
            // back as a string.
            string cliente = Unico("CLI");
            Valor("insert into taller.cliente (clienteid, nombre1, apellido1) values (:p0, 'ANA', 'LOPEZ')", cliente);
            int vehiculo = Id("insert into taller.vehiculo (clienteid, placa) values (:p0, :p1) returning vehiculoid", cliente, Unico("P"));
            int orden = Id("insert into taller.ordentrabajo (clienteid, vehiculoid, sucursal) values (:p0, :p1, :p2) returning ordentrabajoid", cliente, vehiculo, Program.Sucursal);
            Valor("insert into public.producto (codigoproducto, descripcion) values (:p0, :p1)", producto, "ACEITE " + producto);
            // Insert-select: one price row for the branch, with `tipoprecio` taken from the
            // branch's `codigomoneda`. The detail, fleet and wholesale prices are 20, 18 and 16;
            // the quote check later expects the 20.00 detail price.
            Valor("insert into public.producto_precio (codigoproducto, tipoprecio, precio_detalle, precio_flota, precio_mayorista) " +
                  "select :p0, codigomoneda, 20, 18, 16 from public.localidades where sucursal = :p1", producto, Program.Sucursal);
            // Combo in the test branch holding 2 units of the product and 1 general service.
            int combo = Id("insert into taller.combos (descripcion, sucursal) values (:p0, :p1) returning comboid", Unico("COMBO "), Program.Sucursal);
            Valor("insert into taller.combo_productos (comboid, codigoproducto, cantidad) values (:p0, :p1, 2)", combo, producto);
            int servicio = Id("insert into taller.servicio (descripcion, general) values (:p0, true) returning servicioid", Unico("CAMBIO DE ACEITE "));
            Valor("insert into taller.combo_servicios (comboid, servicioid, cantidad) values (:p0, :p1, 1)", combo, servicio);
            // The callers rely on this order: [0] order, [1] combo, [2] service.
            return new[] { orden, combo, servicio };
        }

        /// <summary>The combos screen for the order, as the menu opens it (order, then appointment).</summary>
        private static frmPromocionesComboTaller PantallaCombos(int orden, int cita)
        {
            // The vehicle and customer are read back from the order, so the screen receives the
            // same values the order was created with.
            int vehiculo = Id("select vehiculoid from taller.ordentrabajo where ordentrabajoid = :p0", orden);
            string cliente = (string)Valor("select clienteid from taller.ordentrabajo where ordentrabajoid = :p0", orden);
            // The object initializer sets `MostrarVisorScriptTeleventas` after the constructor and
            // before `Show`.
            var pantalla = new frmPromocionesComboTaller(Program.Conexion(), Program.Sucursal, vehiculo, orden, cliente, cita) { MostrarVisorScriptTeleventas = true };
            pantalla.Show();
            // Lets the messages queued by showing the screen run before the caller reads or clicks
            // its controls.
            Application.DoEvents();
            return pantalla;
        }

        /// <summary>Checks the row of the grid whose key column holds the id, as a user ticks its box.</summary>
        private static void Marcar(UltraGrid grid, string columna, int id)
        {
            // `Single` throws when no row, or more than one row, holds the id, so a missing combo
            // or promotion fails here.
            UltraGridRow fila = grid.Rows.Cast<UltraGridRow>().Single(r => Convert.ToInt32(r.Cells[columna].Value) == id);
            // Setting the check cell alone is not enough. `Update` commits it so the screen sees
            // the row as selected when it generates.
            fila.Cells["seleccionar"].Value = true;
            fila.Update();
        }

        private static long Ventas(int orden)
        {
            // Adds up the rows for the order across combo sales, promotion sales, inspection
            // sheets and quote links. The result is 0 only when nothing at all was written for it.
            // `:p0` appears four times but is bound once.
            return Convert.ToInt64(Valor("select (select count(*) from taller.combo_historial_ventas where ordentrabajoid = :p0) + " +
                                         "(select count(*) from taller.promo_historial_ventas where ordentrabajoid = :p0) + " +
                                         "(select count(*) from taller.hojainspeccion where ordentrabajoid = :p0) + " +
                                         "(select count(*) from taller.t_ordentrabajo_cotizacion where ordentrabajoid = :p0)", orden));
        }

        [Fact]
        public void ComboYPromocionElegidosCreanCotizacionYHojaDeInspeccion()
        {
            string producto = Unico("AC");
            int[] o = OrdenConCombo(producto);
            // The promotion is valid from today for 7 days. It holds the same product, 1 unit at
            // 15.
            int promocion = Id("insert into taller.promociones (sucursal, descripcion, fechainicio, fechafin) values (:p0, :p1, current_date, current_date + 7) returning promocionid", Program.Sucursal, Unico("PROMO "));
            Valor("insert into taller.promo_productos (promocionid, codigoproducto, cantidad, precio) values (:p0, :p1, 1, 15)", promocion, producto);
            // Random appointment id, later expected in the link between the appointment and the
            // inspection sheet.
            int cita = new Random().Next(100000, 999999);
            using (var dialogos = new Dialogos(DialogResult.Yes))
            using (var pantalla = PantallaCombos(o[0], cita))
            {
                // The web pane shows the sales script of telemercadeo.scripts.
                string direccion = C<UltraTextEditor>(pantalla, "txtDireccion").Text;
                Assert.StartsWith("http://127.0.0.1:8025/telemercadeo/script", direccion);
                // The user control is read by reflection and its `grdCombos` grid is reached
                // directly.
                Marcar(C<cCombosTaller>(pantalla, "cCombosTaller1").grdCombos, "comboid", o[1]);
                Marcar(C<cPromociones>(pantalla, "cPromociones1").grdPromociones, "promocionid", promocion);
                C<UltraTextEditor>(pantalla, "txtObservaciones").Text = "CLIENTE ESPERA";
                C<UltraButton>(pantalla, "cmdGenerarOT").PerformClick();
                // No error box was shown during generation.
                Assert.Empty(dialogos.Errores);
                Assert.Contains(dialogos.Vistos, v => v.Contains("Hoja de Inspeccion creada satisfactoriamente"));
            }
            // Exactly one sale row for the combo and one for the promotion on this order.
            Assert.Equal(1L, Valor("select count(*) from taller.combo_historial_ventas where ordentrabajoid = :p0 and comboid = :p1", o[0], o[1]));
            Assert.Equal(1L, Valor("select count(*) from taller.promo_historial_ventas where ordentrabajoid = :p0 and promocionid = :p1", o[0], promocion));
            // One quote line: the product of the combo (2 at 20.00) and of the promotion (1) merged.
            Assert.Equal("3|20.00", Valor("select string_agg(d.cantidad || '|' || d.precioventa, ',') from taller.t_ordentrabajo_cotizacion c " +
                                          "join public.cotizacionesdetalle d on d.numerocotizacion = c.numerocotizacion and d.sucursal = c.sucursal where c.ordentrabajoid = :p0", o[0]));
            // The inspection sheet is found by the observation text typed into `txtObservaciones`,
            // which is stored as `notas`. If no sheet matches, `Id` yields 0 and the next counts
            // fail.
            int hoja = Id("select hojainspeccionid from taller.hojainspeccion where ordentrabajoid = :p0 and notas = 'CLIENTE ESPERA'", o[0]);
            // The combo's general service became a service line of the sheet.
            Assert.Equal(1L, Valor("select count(*) from taller.t_hojainspeccion_servicio where hojainspeccionid = :p0 and servicioid = :p1", hoja, o[2]));
            // The appointment passed to the screen is linked to both the sheet and the order.
            Assert.Equal(1L, Valor("select count(*) from telemercadeo.citashojasinspeccion where citaid = :p0 and hojainspeccionid = :p1 and ordentrabajoid = :p2", cita, hoja, o[0]));
        }

        /// <summary>Nothing ticked, the question answered No, or a ticked combo without products: nothing is written.</summary>
        [Fact]
        public void CombosSinSeleccionSinConfirmarOSinProductosNoEscribenNada()
        {
            int[] o = OrdenConCombo(Unico("AC"));
            // A combo with no product rows, for the last case of the test.
            int vacio = Id("insert into taller.combos (descripcion, sucursal) values (:p0, :p1) returning comboid", Unico("COMBO VACIO "), Program.Sucursal);
            using (var dialogos = new Dialogos(DialogResult.No))
            using (var pantalla = PantallaCombos(o[0], 0))
            {
                UltraButton generar = C<UltraButton>(pantalla, "cmdGenerarOT");
                // First click with nothing ticked: the screen only warns and asks nothing.
                generar.PerformClick();
                Assert.Contains(dialogos.Vistos, v => v.Contains("no fue selecionado ningun Mantenimiento Preventivo"));
                Marcar(C<cCombosTaller>(pantalla, "cCombosTaller1").grdCombos, "comboid", o[1]);
                generar.PerformClick();
                // With a combo ticked, the screen asks for confirmation. The answer is No, so
                // `Ventas` stays 0.
                Assert.Contains(dialogos.Vistos, v => v.Contains("Esta seguro de crear esta hoja de inspeccion"));
                Assert.Equal(0L, Ventas(o[0]));
                // Unticks the first combo so that only the empty combo is selected for the next
                // attempt.
                C<cCombosTaller>(pantalla, "cCombosTaller1").grdCombos.Rows.Cast<UltraGridRow>().Single(r => Convert.ToInt32(r.Cells["comboid"].Value) == o[1]).Cells["seleccionar"].Value = false;
                Marcar(C<cCombosTaller>(pantalla, "cCombosTaller1").grdCombos, "comboid", vacio);
                // From here the confirmation is answered Yes, so generation gets past the question
                // and reaches the product check.
                dialogos.Respuesta = DialogResult.Yes;
                generar.PerformClick();
                Assert.Empty(dialogos.Errores);
                // The empty combo is refused with a message, not an error, and the screen stays
                // open.
                Assert.Contains(dialogos.Vistos, v => v.Contains("No se encontro ningun producto"));
                Assert.False(pantalla.IsDisposed);
            }
            Assert.Equal(0L, Ventas(o[0]));
        }

        /// <summary>
        /// A credit customer without a price list, two products, and an invoice of a work order
        /// to the account with the second one. Returns { account, product, other product }.
        /// </summary>
        private static string[] ClienteCredito()
        {
            string cuenta = Unico("CC");
            // `:p0` fills both `cuentacredito` and `codigocliente`, so the account and customer
            // codes are equal.
            Valor("insert into public.clientescredito (cuentacredito, codigocliente, nombre) values (:p0, :p0, 'TRANSPORTES DEL NORTE')", cuenta);
            string producto = Unico("LL"), otro = Unico("BT");
            Valor("insert into public.producto (codigoproducto, descripcion) values (:p0, 'LLANTA 15'), (:p1, 'BATERIA 12V')", producto, otro);
            int orden = Id("insert into taller.ordentrabajo (sucursal) values (:p0) returning ordentrabajoid", Program.Sucursal);
            string factura = Unico("F");
            // An invoice to the account for a work order, with one line of the second product at
            // 900. That line makes the second product show as invoiced but not negotiated.
            Valor("insert into public.facturas (numerofactura, sucursal, cuentacredito, ordentrabajoid) values (:p0, :p1, :p2, :p3)", factura, Program.Sucursal, cuenta, orden);
            Valor("insert into public.facturasdetalle (numerofactura, sucursal, codigoproducto, cantidad, precioventa, ordentrabajoid) values (:p0, :p1, :p2, 1, 900, :p3)", factura, Program.Sucursal, otro, orden);
            // Order of the result: [0] account, [1] product to negotiate, [2] invoiced product.
            return new[] { cuenta, producto, otro };
        }

        private static frmListaPrecioClienteCredito PantallaListaPrecios(string cuenta)
        {
            var pantalla = new frmListaPrecioClienteCredito(Program.Conexion(), Program.Sucursal);
            pantalla.Show();
            C<UltraTextEditor>(pantalla, "txtCuentaCredito").Text = cuenta;
            // Loads the list for whatever account was typed. With an empty account this click only
            // shows the prompt to enter one.
            C<UltraButton>(pantalla, "cmdCargarListaPrecios").PerformClick();
            return pantalla;
        }

        /// <summary>Adds a negotiated price to the grid as a user types it, and commits the row.</summary>
        private static bool Negociar(Form pantalla, string producto, decimal precio, decimal descuento)
        {
            // Same add-row pattern as `Postear`. A null product leaves the code cell empty so the
            // required-code check can be reached.
            UltraGridRow fila = Grid(pantalla, "grdListaPrecios").DisplayLayout.Bands[0].AddNew();
            if (producto != null) fila.Cells["codigoproducto"].Value = producto;
            fila.Cells["precio"].Value = precio;
            fila.Cells["descuento"].Value = descuento;
            return fila.Update();
        }

        [Fact]
        public void ListaNegociadaDeClienteCreditoSeGuardaYSeExporta()
        {
            string[] c = ClienteCredito();
            // A unique file in the temp folder, used as the export target.
            string archivo = Path.Combine(Path.GetTempPath(), Unico("lista") + ".xls");
            using (var dialogos = new Dialogos(DialogResult.OK))
            using (var pantalla = PantallaListaPrecios(c[0]))
            {
                // The account has no list yet, so loading says so. The first negotiated row is
                // expected to create the list.
                Assert.Contains(dialogos.Vistos, v => v.Contains("no tiene una lista de precio"));
                Assert.Equal("TRANSPORTES DEL NORTE", C<UltraTextEditor>(pantalla, "txtNombreCliente").Text);
                // Price 1000 with discount 150, which the export later shows as 850.00.
                Negociar(pantalla, c[1], 1000m, 150m);
                Assert.Empty(dialogos.Errores);
                // The list is read back: the new row with its id, and the invoiced product not negotiated.
                UltraGridRow fila = Grid(pantalla, "grdListaPrecios").Rows.Cast<UltraGridRow>().Single();
                Assert.Equal("LLANTA 15", fila.Cells["descripcion"].Text);
                // The row read back has a positive database id, so it was saved and reloaded.
                Assert.True(Convert.ToInt32(fila.Cells["detalleid"].Value) > 0);
                Assert.Equal(c[2], Grid(pantalla, "grdListaNoNegociada").Rows.Cast<UltraGridRow>().Single().Cells["codigoproducto"].Text.Trim());
                // The user types the file's name in the save dialog and presses its button.
                dialogos.AlAbrir = f =>
                {
                    // Runs when the save dialog opens. The file name box and the save button are
                    // private fields of `FileDialog`, found by reflection, filled and clicked as a
                    // user would.
                    SaveFileDialog guardar = C<SaveFileDialog>(pantalla, "saveFileDialog1");
                    ((Control)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(guardar)).Text = archivo;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(guardar)).PerformClick();
                };
                // The click is expected to open `saveFileDialog1` and write the list to the chosen
                // file.
                C<UltraButton>(pantalla, "ultraButton1").PerformClick();
            }
            // One detail row under a list of this account, for the product, with price 1000 and
            // discount 150.
            Assert.Equal(1L, Valor("select count(*) from public.clientescredito_listaprecio_detalle d join public.clientescredito_listaprecio l on l.listaid = d.listaid " +
                                   "where l.cuentacredito = :p0 and d.cuentacredito = :p0 and d.codigoproducto = :p1 and d.precio = 1000 and d.descuento = 150", c[0], c[1]));
            string hoja = File.ReadAllText(archivo);
            // The file is deleted right after reading, before the checks, so a failed check does
            // not leave it behind.
            File.Delete(archivo);
            Assert.Contains(c[1], hoja);
            Assert.Contains("LLANTA 15", hoja);
            // 1000 less the 150 discount gives 850, written with two decimals between cell tags.
            Assert.Contains(">850.00<", hoja);
        }

        /// <summary>No account, a row without product or with nothing left to pay, an unknown product: nothing is written.</summary>
        [Fact]
        public void ListaNegociadaRechazaFilasIncompletas()
        {
            string[] c = ClienteCredito();
            using (var dialogos = new Dialogos(DialogResult.OK))
            using (var pantalla = PantallaListaPrecios(""))
            {
                // Loading with an empty account only gives the prompt.
                Assert.Contains(dialogos.Vistos, v => v.Contains("Ingrese un codigo de cuenta credito"));
                C<UltraTextEditor>(pantalla, "txtCuentaCredito").Text = c[0];
                C<UltraButton>(pantalla, "cmdCargarListaPrecios").PerformClick();
                // A row without a product code is refused with its own message.
                Assert.False(Negociar(pantalla, null, 1000m, 150m));
                Assert.Contains(dialogos.Vistos, v => v.Contains("Debe ingresar un Codigo de Producto"));
                // Discards the refused new row so the next `AddNew` starts from a clean row.
                Grid(pantalla, "grdListaPrecios").ActiveRow.CancelUpdate();
                // Price 500 less discount 500 leaves 0, which is refused as not greater than zero.
                Assert.False(Negociar(pantalla, c[1], 500m, 500m));
                Assert.Contains(dialogos.Vistos, v => v.Contains("El precio debe ser mayor a cero"));
                Grid(pantalla, "grdListaPrecios").ActiveRow.CancelUpdate();
                UltraGridRow fila = Grid(pantalla, "grdListaPrecios").DisplayLayout.Bands[0].AddNew();
                fila.Cells["codigoproducto"].Value = "NO EXISTE " + c[1];
                // An unknown product code does not stay in the cell; its text becomes empty.
                Assert.Equal("", fila.Cells["codigoproducto"].Text);
                Assert.Empty(dialogos.Errores);
            }
            // No detail row was written for the account.
            Assert.Equal(0L, Valor("select count(*) from public.clientescredito_listaprecio_detalle where cuentacredito = :p0", c[0]));
        }

        /// <summary>
        /// Promociones por sucursal from the menu, a saved promotion: on the new product line the user types a code, the
        /// quantity, Tab into Precio (the product's price), Enter and Sí; then a second product the same way. Each line is
        /// saved once, with no error, and a new line is left. A third line with quantity 0, left by a click on the first
        /// line, is refused once with the screen's message; the user stays on it and it is not saved.
        /// </summary>
        [Fact]
        public void ProductosAgregadosConEnterYLineaIncompletaDejadaConClic()
        {
            string descripcion = Unico("PROMO ");
            // Three product codes from `PantallasVariasTests.Producto`; the third is used for the
            // incomplete line.
            string[] codigos = { PantallasVariasTests.Producto(), PantallasVariasTests.Producto(), PantallasVariasTests.Producto() };
            int promocion = Id("insert into taller.promociones (sucursal, descripcion, fechainicio, fechafin) values (:p0, :p1, current_date, current_date + 7) returning promocionid", Program.Sucursal, descripcion);
            using (var dialogos = new Dialogos(DialogResult.Yes))
            using (var principal = new frmPrincipal())
            {
                // Opened through the main window's menu, so the screen runs as an MDI child of
                // `frmPrincipal`.
                Form pantalla = PromocionesPorSucursal(principal);
                ClicEnCelda(Grid(pantalla, "grdPromociones"), "descripcion", descripcion, "descripcion");
                UltraGrid productos = Grid(pantalla, "grdProductos");
                DataGridView v = productos.Controls.OfType<DataGridView>().First();
                // A press and release 10 pixels above the bottom of the inner grid, at x 60, below
                // the rows, which opens an empty new row. `lParam` packs y in the high 16 bits and
                // x in the low 16. For a height of 200 that is (190 << 16) | 60.
                Mensaje(v, 0x201, 1, ((v.Height - 10) << 16) | 60);
                Mensaje(v, 0x202, 0, ((v.Height - 10) << 16) | 60);
                foreach (string codigo in codigos)
                {
                    // The empty string matches the new row, because `Convert.ToString` of a null
                    // or `DBNull` cell is "".
                    ClicEnCelda(productos, "codigoproducto", "", "codigoproducto");
                    // For each of the first two products: the code, Tab, Tab, quantity 2, Tab,
                    // then Enter. The third product gets quantity 0 and no Enter, so it stays as
                    // an unsaved, incomplete line.
                    Teclear(productos, codigo + (codigo == codigos[2] ? "\t\t0\t" : "\t\t2\t\r"));
                }
                // Only the two lines confirmed with Enter were saved.
                Assert.Equal(2, dialogos.Vistos.Count(x => x.Contains("Producto Guardado Satisfactoriamente")));
                ClicEnCelda(productos, "codigoproducto", codigos[0], "codigoproducto");
                // Clicking the first line leaves the incomplete third line. That is refused
                // exactly once, and the screen keeps it as the active row.
                Assert.Single(dialogos.Vistos, x => x.Contains("No se puede guardar la informacion porque esta incompleta"));
                // The add question appeared once per Enter, so there were two questions.
                Assert.Equal(2, dialogos.Vistos.Count(x => x.Contains("Desea agregar")));
                Assert.Equal(codigos[2], productos.ActiveRow.Cells["codigoproducto"].Value);
                Assert.Empty(dialogos.Errores);
                pantalla.Close();
            }
            // Two stored lines, each with quantity 2. The zero-quantity line is absent.
            Assert.Equal("2,2", Valor("select string_agg(cantidad::text, ',') from taller.promo_productos where promocionid = :p0", promocion));
        }

        // ------------------------------------------------------------------ footer totals
        /// <summary>A message to a control as the message loop hands it over, then the window's own messages.</summary>
        private static void Mensaje(Control c, int msg, int wParam, int lParam)
        {
            // The message is built for the control's window handle. A key-down is first offered to
            // `PreProcessMessage`, as the message loop does, so Tab and Enter can be taken as
            // navigation or command keys. Only when it is not consumed is it delivered to the
            // protected `WndProc` through reflection.
            Message m = Message.Create(c.Handle, msg, (IntPtr)wParam, (IntPtr)lParam);
            if (msg != 0x100 || !c.PreProcessMessage(ref m))
                typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { m });
            // Pumps the queue ten times with 10 ms pauses, about 100 ms in all, so that posted
            // messages and deferred work from the grid run before the next step.
            for (int i = 0; i < 10; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        /// <summary>The user clicks the shown cell of the column in the row whose other column holds the value.</summary>
        private static void ClicEnCelda(UltraGrid grid, string columnaBusqueda, object valor, string columna)
        {
            DataGridView v = grid.Controls.OfType<DataGridView>().First();
            // `First` throws when no row of the inner grid shows the value in the search column.
            // The comparison is on text, so "" also finds the empty new row.
            DataGridViewRow fila = v.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[columnaBusqueda].Value) == Convert.ToString(valor));
            // The full display rectangle of the cell, without cutting off any overflow, in the
            // inner grid's coordinates.
            System.Drawing.Rectangle rc = v.GetCellDisplayRectangle(v.Columns[columna].Index, fila.Index, false);
            // The centre of the cell, packed with y high and x low. A cell at X 100, Y 40, 80 by
            // 20 gives y 50 and x 140, so (50 << 16) | 140.
            int punto = ((rc.Y + rc.Height / 2) << 16) | (rc.X + rc.Width / 2);
            Mensaje(v, 0x201, 1, punto);
            Mensaje(v, 0x202, 0, punto);
        }

        /// <summary>The user types into the grid where the keyboard is (each key down, then its character).</summary>
        private static void Teclear(UltraGrid grid, string texto)
        {
            foreach (char ch in texto)
            {
                // The control with the keyboard is found again for every character, because the
                // first keystroke can open an editor inside the grid that then holds the focus.
                Control enfocado = grid.Controls.OfType<DataGridView>().First();
                if (enfocado.ContainsFocus && !enfocado.Focused) enfocado = enfocado.Controls.Cast<Control>().First(c => c.ContainsFocus);
                // The key is sent as the upper-case character. For example, '\t' and '\r' go as 9
                // and 13.
                Mensaje(enfocado, 0x100, char.ToUpper(ch), 0);
                // Tab is sent only as a key-down, without a character message.
                if (ch != '\t') Mensaje(enfocado, 0x102, ch, 0);
            }
        }

        /// <summary>What the footer under a grid's rows shows, left to right: its caption, then each total.</summary>
        /// <summary>Promociones por sucursal opened from the main window's menu.</summary>
        private static Form PromocionesPorSucursal(frmPrincipal principal)
        {
            // The main window must be shown before its menu item is clicked and the child screen
            // opens.
            principal.Show();
            ((ToolStripMenuItem)principal.Menus["Promociones"]).DropDownItems["Promociones por sucursal"].PerformClick();
            // `Single` throws unless exactly one promotions screen is open among the MDI children.
            return principal.MdiChildren.OfType<frmMantenimientoPromociones>().Single();
        }

        private static string Pie(UltraGrid grid)
        {
            // The footer is the single bottom-docked child of the grid that holds labels.
            Control pie = grid.Controls.Cast<Control>().Single(c => c.Dock == DockStyle.Bottom && c.Controls.OfType<Label>().Any());
            // Visible labels are read top to bottom and then left to right, and joined with " | ",
            // for example "Totales | 2 | 5.00 | 3,025.00".
            return string.Join(" | ", pie.Controls.OfType<Label>().Where(l => l.Visible).OrderBy(l => l.Top).ThenBy(l => l.Left).Select(l => l.Text.Trim()));
        }

        /// <summary>
        /// Promociones por sucursal from the menu: the user clicks a promotion with 2 at 12.50 and 3 at 1,000.00;
        /// under its products the footer shows "Totales", how many, the quantity and the sub-total. The user types 4
        /// as the first one's quantity and the totals follow.
        /// </summary>
        [Fact]
        public void TotalesBajoLosProductosDeLaPromocion()
        {
            string descripcion = Unico("PROMO ");
            string aceite = Unico("AC"), filtro = Unico("FI");
            int promocion = Id("insert into taller.promociones (sucursal, descripcion, fechainicio, fechafin) values (:p0, :p1, current_date, current_date + 7) returning promocionid", Program.Sucursal, descripcion);
            Valor("insert into public.producto (codigoproducto, descripcion) values (:p0, 'ACEITE'), (:p1, 'FILTRO')", aceite, filtro);
            Valor("insert into taller.promo_productos (promocionid, codigoproducto, cantidad, precio) values (:p0, :p1, 2, 12.50), (:p0, :p2, 3, 1000)", promocion, aceite, filtro);
            using (var dialogos = new Dialogos(DialogResult.No))
            using (var principal = new frmPrincipal())
            {
                Form pantalla = PromocionesPorSucursal(principal);
                ClicEnCelda(Grid(pantalla, "grdPromociones"), "descripcion", descripcion, "descripcion");
                UltraGrid productos = Grid(pantalla, "grdProductos");
                Assert.Equal("Totales | 2 | 5.00 | 3,025.00", Pie(productos));
                // The click goes to the quantity cell of the oil line.
                ClicEnCelda(productos, "codigoproducto", aceite, "cantidad");
                Teclear(productos, "4\t");
                // Quantity 4 + 3 = 7, subtotal 4 × 12.50 + 3000 = 3,050.00.
                Assert.Equal("Totales | 2 | 7.00 | 3,050.00", Pie(productos));
                Assert.Empty(dialogos.Errores);
                pantalla.Close();
            }
        }

        /// <summary>
        /// Promociones por sucursal from the menu: the user clicks below the rows (an empty new row opens), clicks the
        /// Descripcion header (the promotions sort) and clicks a saved promotion: the untouched new row goes, the clicked
        /// promotion is the active row and its products show.
        /// </summary>
        [Fact]
        public void ClicEnPromocionOrdenadaDesdeFilaNuevaSinTocar()
        {
            string descripcion = Unico("A PROMO ");
            string aceite = Unico("AC");
            int promocion = Id("insert into taller.promociones (sucursal, descripcion, fechainicio, fechafin) values (:p0, :p1, current_date, current_date + 7) returning promocionid", Program.Sucursal, descripcion);
            Valor("insert into public.producto (codigoproducto, descripcion) values (:p0, 'ACEITE')", aceite);
            Valor("insert into taller.promo_productos (promocionid, codigoproducto, cantidad, precio) values (:p0, :p1, 2, 12.50)", promocion, aceite);
            using (var dialogos = new Dialogos(DialogResult.No))
            using (var principal = new frmPrincipal())
            {
                Form pantalla = PromocionesPorSucursal(principal);
                UltraGrid promociones = Grid(pantalla, "grdPromociones");
                DataGridView v = promociones.Controls.OfType<DataGridView>().First();
                // A click just above the bottom edge of the promotions grid, below the rows, opens
                // the empty new row.
                Mensaje(v, 0x201, 1, ((v.Height - 10) << 16) | 60);
                Mensaje(v, 0x202, 0, ((v.Height - 10) << 16) | 60);
                // Row index -1 gives the rectangle of the column header. The click lands 20 pixels
                // into it, vertically centred, and sorts the promotions.
                System.Drawing.Rectangle encabezado = v.GetCellDisplayRectangle(v.Columns["descripcion"].Index, -1, false);
                Mensaje(v, 0x201, 1, ((encabezado.Y + encabezado.Height / 2) << 16) | (encabezado.X + 20));
                Mensaje(v, 0x202, 0, ((encabezado.Y + encabezado.Height / 2) << 16) | (encabezado.X + 20));
                ClicEnCelda(promociones, "descripcion", descripcion, "descripcion");
                // The clicked promotion, not the untouched new row, is the active row.
                Assert.Equal(descripcion, promociones.ActiveRow.Cells["descripcion"].Value);
                // Only the promotion's own product is listed under it.
                Assert.Equal(new[] { aceite }, Grid(pantalla, "grdProductos").Rows.Select(r => r.Cells["codigoproducto"].Value));
                Assert.Empty(dialogos.Errores);
                pantalla.Close();
            }
        }

        /// <summary>A negotiated price whose discount the user sets back to 0 is saved without discount.</summary>
        [Fact]
        public void ListaNegociadaGuardaPrecioSinDescuento()
        {
            string[] c = ClienteCredito();
            using (var dialogos = new Dialogos(DialogResult.OK))
            using (var pantalla = PantallaListaPrecios(c[0]))
            {
                // Saved first with price 1000 and discount 150.
                Assert.True(Negociar(pantalla, c[1], 1000m, 150m));
                UltraGridRow fila = Grid(pantalla, "grdListaPrecios").Rows.Cast<UltraGridRow>().Single();
                // The discount is set back to 0 on the saved row, and the row is committed again.
                fila.Cells["descuento"].Value = 0m;
                Assert.True(fila.Update());
                Assert.Empty(dialogos.Errores);
            }
            // Both values are stored as text with two decimals: price 1000.00 and discount 0.00.
            Assert.Equal("1000.00|0.00", Valor("select precio || '|' || descuento from public.clientescredito_listaprecio_detalle where cuentacredito = :p0 and codigoproducto = :p1", c[0], c[1]));
        }
    }
}
