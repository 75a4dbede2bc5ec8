using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.WorkShop;
using Galnelin.WorkShop.CCliente;
using Galnelin.WorkShop.Reportes;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace WorkShop.Tests
{
    /// <summary>
    /// The wizard's contacts and the open-orders cones, the invoice search
    /// dialog, four slips (promotion sub-total, inspections chart, quick entry F9, repeated phone)
    /// and dates typed day-first under the users' culture. Each screen is opened as the program
    /// opens it.
    /// </summary>
    public class PantallasVariasTests
    {
        /// <summary>
        /// Includes non-public members so that Campo and the reflective calls below can reach
        /// private fields, designer controls and event handlers of the forms.
        /// </summary>
        private const BindingFlags Todo = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        private static string Unico(string pPrefijo)
        {
            // The Guid "N" format is 32 hex digits with no hyphens; keeping the first seven and
            // upper-casing them gives the prefix plus seven characters from 0-9 and A-F, so prefix
            // "S" yields an eight-character branch code.
            return pPrefijo + Guid.NewGuid().ToString("N").Substring(0, 7).ToUpper();
        }

        private static object Valor(string pSql, params object[] pValores)
        {
            // Opens a fresh connection per call and disposes it afterwards, so every statement
            // runs on its own connection, apart from any connection a form holds.
            using (PgSqlConnection c = Program.Conexion())
            {
                PgSqlCommand cmd = new PgSqlCommand(pSql, c);
                // Values bind by position to parameters named p0, p1 and so on, which the SQL
                // writes as :p0, :p1; the value at index 2 therefore fills :p2.
                for (int i = 0; i < pValores.Length; i++)
                    cmd.Parameters.AddWithValue("p" + i, pValores[i]);
                // ExecuteScalar gives the first column of the first row: the RETURNING id for
                // inserts and the selected value for queries, with DBNull for an SQL NULL.
                return cmd.ExecuteScalar();
            }
        }

        private static T C<T>(Control pPadre, string pNombre) where T : Control
        {
            // Searches the whole control tree by name; First throws when nothing matches and the
            // cast throws on another control type, so a renamed control fails the test here.
            return (T)pPadre.Controls.Find(pNombre, true).First();
        }

        private static T Campo<T>(object o, string nombre)
        {
            // GetField returns null for an unknown name, so a misspelt field name surfaces as a
            // NullReferenceException on GetValue.
            return (T)o.GetType().GetField(nombre, Todo).GetValue(o);
        }

        /// <summary>Types a value into a cell of the grid, as the user does, and leaves the editor; with pFila -1 the user first clicks below the rows (a new row).</summary>
        private static void Teclear(UltraGrid pGrid, int pFila, string pCampo, string pTexto)
        {
            // Cells are edited through the first DataGridView among the grid's direct child
            // controls, not through the grid's own API.
            DataGridView vista = pGrid.Controls.OfType<DataGridView>().First();
            if (pFila < 0)
            {
                // Raises the protected OnMouseDown 5 pixels from the left and 5 pixels above the
                // bottom edge, below the existing rows, then takes whichever row became current as
                // the row to type into.
                typeof(Control).GetMethod("OnMouseDown", Todo).Invoke(vista, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, vista.Height - 5, 0) });
                pFila = vista.CurrentCell.RowIndex;
            }
            // The indexer takes the column index first, then the row.
            vista.CurrentCell = vista[vista.Columns[pCampo].Index, pFila];
            // BeginEdit(true) selects the whole cell text, so the assigned text replaces any
            // existing value; EndEdit then commits it.
            vista.BeginEdit(true);
            vista.EditingControl.Text = pTexto;
            vista.EndEdit();
        }

        /// <summary>A branch with a product priced 25.00 for promotions; gives the product code.</summary>
        internal static string Producto()
        {
            // The product gets stock of 100 in the program's branch and one price row of 25 in all
            // three price columns for the Descuento00_100 type, the value
            // SubTotalDelProductoEsCantidadPorPrecio expects.
            string producto = Unico("PR");
            Valor("insert into public.producto (codigoproducto, descripcion) values (:p0, 'FILTRO ' || :p0)", producto);
            Valor("insert into public.inventario (codigoproducto, sucursal, existencia) values (:p0, :p1, 100)", producto, Program.Sucursal);
            Valor("insert into public.producto_precio (codigoproducto, tipoprecio, precio_detalle, precio_flota, precio_mayorista) values (:p0, :p1, 25, 25, 25)", producto, (int)Galnelin.Core.TipoPrecio.Descuento00_100);
            return producto;
        }

        #region Contacts of an order made by the wizard

        /// <summary>
        /// Runs the wizard for the vehicle with plate pPlaca (cards cancelled, no inspection sheet),
        /// picking pContacto by its name in the contact combo when given; checks the names the
        /// combo lists and gives the saved order.
        /// </summary>
        private static int Asistente(frmPrincipal pPrincipal, string pSucursal, int pVendedor, string pPlaca, string[] pNombres, string pContacto)
        {
            using (var d = new Dialogos(DialogResult.Cancel))
            {
                // Picks each answer as a form opens: a card-swipe form is cancelled; otherwise, if
                // the latest message seen mentions inspection sheets the answer is No, and any
                // other question gets Yes.
                d.AlAbrir = f => d.Respuesta = f is Galnelin.Bodega.V2.Facturacion.Forms.frmDeslizarTarjeta ? DialogResult.Cancel
                                             : d.Vistos.Last().Contains("hojas de inspeccion") ? DialogResult.No : DialogResult.Yes;
                var crear = new frmCrearOrdenTrabajo(Program.ConnectionString, pSucursal, Program.Usuario, Program.UsuarioActual);
                pPrincipal.Abrir(crear);
                // The wizard is taken as the newest frmCrearOT among the main window's MDI
                // children.
                frmCrearOT ot = pPrincipal.MdiChildren.OfType<frmCrearOT>().Last();
                OrdenesTests.Esperar(() => crear.IsDisposed);
                C<UltraTextEditor>(ot, "txtVehiculo").Text = pPlaca;
                C<UltraButton>(ot, "cmdBuscarVehiculo").PerformClick();
                UltraGrid vehiculos = C<UltraGrid>(ot, "grdVehiculo");
                // The plate search must return at least one row; with a unique plate the first row
                // is the seeded vehicle.
                vehiculos.ActiveRow = vehiculos.Rows[0];
                UltraButton siguiente = C<UltraButton>(ot, "cmdSiguiente");
                // Two Next clicks move past the vehicle step before the header fields below are
                // filled.
                siguiente.PerformClick();
                siguiente.PerformClick();
                // The name on the invoice, then leaving the header (its Leave handler).
                cCrearOT encabezado = C<cCrearOT>(ot, "cCrearOT1");
                encabezado.cEncabezadoFactura1.txtNombreCliente.Text = "Mario Factura";
                // Setting Text in code does not raise Leave, so the private handler is invoked
                // directly with the header control as sender.
                typeof(cCrearOT).GetMethod("cEncabezadoFactura1_Leave", Todo).Invoke(encabezado, new object[] { encabezado.cEncabezadoFactura1, EventArgs.Empty });
                C<UltraComboEditor>(ot, "cmbTipoOrden").Value = "S";
                C<UltraCombo>(ot, "cmbVendedor").Value = pVendedor;
                // The contact combo lists the customer's contacts by full name; the user picks one from the list.
                ComboBox lista = C<UltraCombo>(ot, "cmbContacto").Controls.OfType<ComboBox>().Single();
                // The listed names must match pNombres in the same order, not merely as the same
                // set.
                Assert.Equal(pNombres, lista.Items.Cast<string>().ToArray());
                // IndexOf gives -1 for a name not listed, leaving no selection; a null pContacto
                // skips the choice, so the order is saved without a contact.
                if (pContacto != null) lista.SelectedIndex = lista.Items.IndexOf(pContacto);
                // The last Next saves the order, after which no recorded error is allowed and the
                // creation message must have appeared.
                siguiente.PerformClick();
                Assert.Empty(d.Errores);
                Assert.Contains(d.Vistos, v => v.Contains("Se ha creado la orden de trabajo"));
                frmOrden_Trabajo abierta = pPrincipal.MdiChildren.OfType<frmOrden_Trabajo>().Last();
                // The order number is read from the order form shown after saving; closing that
                // form means the next run finds its own form as the newest child.
                int orden = Convert.ToInt32(C<Control>(abierta, "txtOrdenTrabajoID").Text);
                abierta.Close();
                return orden;
            }
        }

        /// <summary>
        /// The wizard lists the contacts of a customer who has them, by name, and saves the one
        /// picked; an order made without a contact opens from its cone in "Órdenes abiertas y
        /// contactos", where a contact is then set on it.
        /// </summary>
        [Fact]
        public void ContactosDeOrdenDelAsistente()
        {
            // A fresh branch with two free cones, K1 and K2, gives each of the two wizard runs a
            // cone in a branch no other test uses.
            string sucursal = Unico("S");
            Valor("INSERT INTO public.localidades (sucursal, descripcion) VALUES (:p0, 'Pruebas contactos asistente')", sucursal);
            Valor("INSERT INTO taller.cono (sucursal, conito, tipo, orden, en_uso) VALUES (:p0, 'K1', 'S', 1, false), (:p0, 'K2', 'S', 2, false)", sucursal);
            // The new seller code is one above the highest: an empty table gives 1, a highest code
            // of 41 gives 42.
            int vendedor = Convert.ToInt32(Valor("SELECT coalesce(max(codigovendedor), 0) + 1 FROM public.vendedores"));
            Valor("INSERT INTO public.vendedores (codigovendedor, nombre, sucursal) VALUES (:p0, 'Ana Vendedora', :p1)", vendedor, sucursal);
            string cliente = Unico("CA");
            Valor("INSERT INTO taller.cliente (clienteid, saludo, nombre1, nombre2, apellido1, apellido2, sucursal) VALUES (:p0, 'Sr.', 'Mario', '', 'Lopez', '', :p1)", cliente, sucursal);
            // The contacts are inserted in this order, so the first gets the lower contactoid; the
            // grid check below sorts ids to match.
            int rosa = Convert.ToInt32(Valor("INSERT INTO taller.contacto (clienteid, nombre, apellido, telefono) VALUES (:p0, 'Rosa', 'Lopez', '2233-4455') RETURNING contactoid", cliente));
            int pedro = Convert.ToInt32(Valor("INSERT INTO taller.contacto (clienteid, nombre, apellido, telefono) VALUES (:p0, 'Pedro', 'Diaz', '9988-7766') RETURNING contactoid", cliente));
            // Brand, model and engine specification are chained so the vehicles can carry an
            // especificacionid.
            int marca = Convert.ToInt32(Valor("INSERT INTO taller.marca (marca, version) VALUES ('NISSAN', 'NORMAL') RETURNING marcaid"));
            int modelo = Convert.ToInt32(Valor("INSERT INTO taller.modelo (marcaid, modelo, anio, estilo) VALUES (:p0, 'SENTRA', 2018, 'SEDAN') RETURNING modeloid", marca));
            int especificacion = Convert.ToInt32(Valor("INSERT INTO taller.especificacion (modeloid, motor) VALUES (:p0, '1.6') RETURNING especificacionid", modelo));
            string placa1 = Unico("W"), placa2 = Unico("W");
            foreach (string placa in new[] { placa1, placa2 })
                Valor("INSERT INTO taller.vehiculo (clienteid, especificacionid, placa, tipo_odometro, kilometraje) VALUES (:p0, :p1, :p2, 'K', 45000)", cliente, especificacion, placa);

            // The combo is expected to list contacts as first name and surname, in insertion
            // order.
            string[] nombres = { "Rosa Lopez", "Pedro Diaz" };
            int sinContacto;
            using (var principal = new frmPrincipal())
            {
                principal.Show();
                // The first run picks the second contact, whose id must then be stored on the
                // saved order.
                int conContacto = Asistente(principal, sucursal, vendedor, placa1, nombres, "Pedro Diaz");
                Assert.Equal(pedro, Convert.ToInt32(Valor("SELECT contactoid FROM taller.ordentrabajo WHERE ordentrabajoid = :p0", conContacto)));
                // A person (not a company) may go on without a contact.
                sinContacto = Asistente(principal, sucursal, vendedor, placa2, nombres, null);
                // Without a contact the column is SQL NULL, which Valor returns as DBNull.
                Assert.IsType<DBNull>(Valor("SELECT contactoid FROM taller.ordentrabajo WHERE ordentrabajoid = :p0", sinContacto));
                principal.Close();
            }

            using (var d = new Dialogos(DialogResult.Yes))
            using (var frm = new frmAsociarContactosOT(Program.Conexion(), sucursal))
            {
                frm.Show();
                UltraExplorerBar conos = C<UltraExplorerBar>(frm, "ExplorerTaller");
                // The first group of the explorer bar holds items keyed by order number; Single
                // fails if this order is missing or listed twice.
                UltraExplorerBarItem item = conos.Groups[0].Items.Single(i => i.Key == sinContacto.ToString());
                // The item is clicked through the Button whose Tag is that item, found among the
                // children of the bar's first child control.
                conos.Controls[0].Controls.OfType<Button>().Single(b => b.Tag == item).PerformClick();
                // DoEvents lets the work queued by the click run before the form's fields are
                // read.
                Application.DoEvents();
                Assert.Empty(d.Errores);
                Assert.Equal(sinContacto.ToString(), C<Control>(frm, "txtOT").Text);
                UltraGrid grid = C<UltraGrid>(frm, "grdDetalle");
                // Both contacts of the order's customer are offered; the ids are sorted because
                // the grid's row order is not part of the check.
                Assert.Equal(new[] { rosa, pedro }, grid.Rows.Select(r => Convert.ToInt32(r.Cells["contactoid"].Value)).OrderBy(i => i).ToArray());
                // Selecting the first contact's row and saving must store its id on the order that
                // had none.
                grid.ActiveRow = grid.Rows.Single(r => Convert.ToInt32(r.Cells["contactoid"].Value) == rosa);
                C<UltraButton>(frm, "cmdGuardar").PerformClick();
                Assert.Equal(rosa, Convert.ToInt32(Valor("SELECT contactoid FROM taller.ordentrabajo WHERE ordentrabajoid = :p0", sinContacto)));
            }
        }

        #endregion

        #region The invoice search dialog

        /// <summary>
        /// Facturados → Agregar Factura: the search dialog, as the invoices tab opens it, shows
        /// Aceptar and Cancelar inside the window; an invoice found is picked with Aceptar.
        /// </summary>
        [Fact]
        public void BuscarFacturaMuestraSusBotones()
        {
            string numero = Unico("FV");
            // An invoice with subtotal 100 and total 115 in the program's branch, under a unique
            // number the dialog can find.
            Valor("insert into public.facturas (numerofactura, sucursal, nombrecliente, subtotal, total) values (:p0, :p1, 'CLIENTE BUSCADO', 100, 115)", numero, Program.Sucursal);
            using (var d = new Dialogos(DialogResult.Cancel))
            using (var c = Program.Conexion())
            using (var frm = new Galnelin.Bodega.frmBuscarDocumento(c, Program.Sucursal, true))
            {
                // AlAbrir is where the modal dialog shown by ShowDialog below is checked and
                // driven, since the test cannot act on it after that call returns.
                d.AlAbrir = f =>
                {
                    foreach (string boton in new[] { "cmdAceptar", "cmdCancelar" })
                    {
                        Button b = C<Button>(f, boton);
                        // Each button must lie wholly inside the client area and be the control
                        // found at its own centre, so it is neither cut off nor covered by another
                        // control.
                        Assert.True(f.ClientRectangle.Contains(b.Bounds), boton + " " + b.Bounds + " fuera de " + f.ClientRectangle);
                        Assert.Same(b, f.GetChildAtPoint(new System.Drawing.Point(b.Left + b.Width / 2, b.Top + b.Height / 2)));
                    }
                    C<TextBox>(f, "txtBuscar").Text = numero;
                    C<Button>(f, "cmdBuscar").PerformClick();
                    C<Button>(f, "cmdAceptar").PerformClick();
                };
                // Aceptar after a successful search must close the dialog with OK.
                Assert.Equal(DialogResult.OK, frm.ShowDialog());
                // Trim makes the comparison ignore any padding around the stored number.
                Assert.Equal(numero, frm.NumeroSeleccionado.Trim());
            }
        }

        #endregion

        #region Four slips

        /// <summary>
        /// Promociones por sucursal: a product typed into a promotion, then its quantity and its
        /// price; the Sub-Total shown is quantity × price, and the line is saved with the price.
        /// </summary>
        [Fact]
        public void SubTotalDelProductoEsCantidadPorPrecio()
        {
            string producto = Producto();
            // The promotion runs from today for 30 days in the program's branch under a unique
            // description.
            int promocion = Convert.ToInt32(Valor("insert into taller.promociones (sucursal, descripcion, fechainicio, fechafin) values (:p0, :p1, current_date, current_date + 30) returning promocionid", Program.Sucursal, Unico("PROMO ")));
            using (var d = new Dialogos(DialogResult.Yes))
            using (var pantalla = new frmMantenimientoPromociones(Program.Conexion(), Program.Sucursal, Program.Usuario))
            {
                pantalla.Show();
                UltraGrid promociones = Campo<UltraGrid>(pantalla, "grdPromociones");
                promociones.ActiveRow = promociones.Rows.Single(r => Convert.ToInt32(r.Cells["promocionid"].Value) == promocion);
                UltraGrid productos = Campo<UltraGrid>(pantalla, "grdProductos");
                // Typing only the code in a new row must already give a sub-total of 25, the price
                // Producto seeded.
                Teclear(productos, -1, "codigoproducto", producto);
                UltraGridRow fila = productos.ActiveRow;
                Assert.Equal(25m, Convert.ToDecimal(fila.Cells["subtotal"].Value));
                Teclear(productos, fila.Index, "cantidad", "2");
                // Quantity 2 times price 1250.50 gives 2501.00, so the sub-total must follow both
                // edits.
                Teclear(productos, fila.Index, "precio", "1250.50");
                Assert.Equal(2501m, Convert.ToDecimal(fila.Cells["subtotal"].Value));
                // Update commits the row; the stored price, not the sub-total, is then checked in
                // the database.
                fila.Update();
                Assert.Empty(d.Errores);
                Assert.Equal(1250.5m, Convert.ToDecimal(Valor("select precio from taller.promo_productos where promocionid = :p0 and codigoproducto = :p1", promocion, producto)));
            }
        }

        /// <summary>
        /// Estadísticas de mecánicos → Ver Grafico → "Inspecciones por mecanico": the chart shows
        /// the inspection sheets of each mechanic of the branch.
        /// </summary>
        [Fact]
        public void GraficoDeInspeccionesPorMecanico()
        {
            string sucursal = Unico("G");
            string nombre = Unico("MEC");
            // One mechanic in an unused branch with three inspection sheets dated now.
            int mecanico = Convert.ToInt32(Valor("insert into taller.mecanico (sucursal, nombre, apellido) values (:p0, :p1, 'INSP') returning mecanicoid", sucursal, nombre));
            Valor("insert into taller.hojainspeccion (mecanicoid, fecha) values (:p0, now()), (:p0, now()), (:p0, now())", mecanico);
            using (var d = new Dialogos())
            {
                var sel = new frmSeleccionarTipoGraficoEstadisticasTaller(Program.Conexion(), sucursal, 0, DateTime.Today);
                sel.Show();
                Campo<RadioButton>(sel, "opInspeccionesMecanico").Checked = true;
                sel.cmdAceptar.PerformClick();
                // The chart opens as a separate form, taken as the newest
                // frmGraficosEstadisticasTaller among the open forms.
                var grafico = Application.OpenForms.OfType<frmGraficosEstadisticasTaller>().Last();
                DataTable tabla = (DataTable)Campo<Infragistics.Win.UltraWinChart.UltraChart>(grafico, "uChart").DataSource;
                // Chart rows name each mechanic as name followed by surname, so the seeded one
                // appears as the unique name plus " INSP".
                DataRow fila = tabla.Rows.Cast<DataRow>().Single(r => (string)r["nombre"] == nombre + " INSP");
                // All three sheets fall on today, so both the yearly and daily counts must be 3.
                Assert.Equal(3m, (decimal)fila["unidadesanuales"]);
                Assert.Equal(3m, (decimal)fila["unidadesdiarias"]);
                grafico.Close();
                Assert.Empty(d.Errores);
            }
        }

        /// <summary>Clientes → Ingreso rápido: F9 refuses a customer with no phone, as the Guardar button does.</summary>
        [Fact]
        public void IngresoRapidoF9PideUnTelefono()
        {
            // The unique surname lets the count below see only a customer this test could have
            // saved.
            string apellido = Unico("F");
            using (var d = new Dialogos(DialogResult.OK))
            using (var f = new frmClienteMantenimientoExpress(Program.ConnectionString, Program.Sucursal, Program.Usuario))
            {
                f.Show();
                cDatosCliente datos = Campo<cDatosCliente>(f, "cDatosCliente1");
                datos.cbxTitulo.Text = "Sra.";
                datos.txtPrimerNombre.Text = "ANA";
                datos.txtPrimerApellido.Text = apellido;
                // The Validated handler is called directly with a null sender, since setting Text
                // in code does not validate the field.
                datos.GetType().GetMethod("txtPrimerApellido_Validated", Todo).Invoke(datos, new object[] { null, EventArgs.Empty });
                // F9 pressed on the form (KeyPreview).
                typeof(Control).GetMethod("OnKeyDown", Todo).Invoke(f, new object[] { new KeyEventArgs(Keys.F9) });
                // The refusal must show the phone message and save nothing; count(*) comes back as
                // a 64-bit integer, hence 0L.
                Assert.Contains(d.Vistos, v => v.Contains("al menos un Telefono"));
                Assert.Equal(0L, Valor("select count(*) from taller.cliente where apellido1 = :p0", apellido));
            }
        }

        /// <summary>
        /// Clientes → Mantenimiento de clientes: a phone typed that is already in the customer's
        /// phone grid brings the "ya existe" question; answered No, the repeated phone is not kept.
        /// </summary>
        [Fact]
        public void TelefonoRepetidoPreguntaSiAgregarlo()
        {
            string apellido = Unico("T");
            using (var d = new Dialogos(DialogResult.No))
            using (var f = new frmClienteMantenimiento(Program.ConnectionString, Program.Sucursal, Program.Usuario))
            {
                f.Show();
                cDatosCliente datos = Campo<cDatosCliente>(f, "cDatosCliente1");
                datos.cbxTitulo.Text = "Sr.";
                datos.txtPrimerNombre.Text = "JUAN";
                datos.txtPrimerApellido.Text = apellido;
                datos.GetType().GetMethod("txtPrimerApellido_Validated", Todo).Invoke(datos, new object[] { null, EventArgs.Empty });
                UltraGrid telefonos = Campo<UltraGrid>(Campo<Control>(f, "cTelefonos1"), "grdData");
                // Three random digits and the four characters after the surname's prefix: surname
                // TAB12C3D with digits 417 gives (504)3417-AB12.
                string numero = "(504)3" + new Random().Next(100, 999) + "-" + apellido.Substring(1, 4);
                Teclear(telefonos, -1, "telefono", numero);
                // Updating the first row commits it, so the second typing meets a number already
                // in the grid.
                telefonos.ActiveRow.Update();
                // The same number in a second new row raises the question, which the scope answers
                // No.
                Teclear(telefonos, -1, "telefono", numero);
                Assert.Empty(d.Errores);
                Assert.Contains(d.Vistos, v => v.Contains("ya existe"));
                DataSet ds = Campo<DataSet>(f, "dsCliente1");
                // Deleted rows are skipped, so exactly one live row with the number must remain.
                Assert.Equal(1, ds.Tables["clientetelefonos"].Rows.Cast<DataRow>().Count(r => r.RowState != DataRowState.Deleted && (string)r["telefono"] == numero));
            }
        }

        #endregion

        #region Dates under the users' culture

        /// <summary>
        /// Under the users' culture (es-HN, as scripts/start.sh and scripts/test.sh run the
        /// program), a promotion whose dates are typed day-first (01/12/2026, 13/12/2026) is saved
        /// with those days.
        /// </summary>
        [Fact]
        public void FechaTecleadaDiaPrimeroSeGuardaEseDia()
        {
            // The current culture is kept so the finally block can restore it for later tests on
            // this thread.
            CultureInfo antes = Thread.CurrentThread.CurrentCulture;
            // es-HN reads short dates day-first, so 01/12/2026 means 1 December 2026.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-HN");
            try
            {
                string descripcion = Unico("PROMO FECHAS ");
                using (var d = new Dialogos(DialogResult.Yes))
                using (var pantalla = new frmMantenimientoPromociones(Program.Conexion(), Program.Sucursal, Program.Usuario))
                {
                    pantalla.Show();
                    UltraGrid promociones = Campo<UltraGrid>(pantalla, "grdPromociones");
                    // Typing the description in a new row creates the promotion; its dates go into
                    // the same row.
                    Teclear(promociones, -1, "descripcion", descripcion);
                    int fila = promociones.ActiveRow.Index;
                    Teclear(promociones, fila, "fechainicio", "01/12/2026");
                    // 13/12/2026 has no month-first reading, since there is no month 13, so it
                    // also checks that day-first parsing is used.
                    Teclear(promociones, fila, "fechafin", "13/12/2026");
                    // Update must return true, meaning the row was committed.
                    Assert.True(promociones.ActiveRow.Update());
                    Assert.Empty(d.Errores);
                }
                // The rows are found by the unique description and compared as DateTime values at
                // midnight.
                Assert.Equal(new DateTime(2026, 12, 1), Valor("select fechainicio from taller.promociones where descripcion = :p0", descripcion));
                Assert.Equal(new DateTime(2026, 12, 13), Valor("select fechafin from taller.promociones where descripcion = :p0", descripcion));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = antes;
            }
        }

        #endregion
    }
}
