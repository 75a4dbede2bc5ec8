/*
 * Drives the work-order screen's tab controls against a live PostgreSQL database. Each test seeds
 * its rows through Valor, which opens a fresh connection for every statement, and tags every code
 * with the suffix from Unico. The typed DataSets the controls need are filled on the test's own
 * connection by Orden, Cliente and Especificacion. Each control is hosted by Alojar in an MDI
 * child of the container from Principal. Campo and Clic reach private fields and event handlers by
 * reflection, and Dialogos scopes, configured with a DialogResult and an AlAbrir callback, wrap
 * each step that opens dialogs. Results are then read back with Valor.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.WorkShop;
using Galnelin.WorkShop.COrdenTrabajo;
using Galnelin.WorkShop.DataSets;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace WorkShop.Tests
{
    /// <summary>
    /// The work-order screen's other tabs: each control made and fed the way
    /// frmOrden_Trabajo hosts it (connection, the order's DataSets, LoadData), its buttons pressed,
    /// and the rows it saved checked. Every test makes its own customer, vehicle and order.
    /// </summary>
    public class PestanasOTTests
    {
        /// <summary>
        /// Public and non-public instance members together, so designer fields and private event
        /// handlers can be looked up by name.
        /// </summary>
        private const BindingFlags Todo = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// Reads a field by name, climbing from the runtime type through every base type, because
        /// GetField with these flags does not return private fields declared on a base class. The
        /// first type that declares the name wins. A wrong T throws InvalidCastException, and a
        /// name found nowhere throws ArgumentException carrying that name.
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

        private static void Clic(object o, string metodo)
        {
            // Calls the handler with the object itself as sender and EventArgs.Empty, as a click
            // would. A missing name gives a null MethodInfo and so a NullReferenceException, an
            // overloaded name throws AmbiguousMatchException, and anything the handler throws
            // arrives wrapped in TargetInvocationException.
            o.GetType().GetMethod(metodo, Todo).Invoke(o, new object[] { o, EventArgs.Empty });
        }

        /// <summary>
        /// Runs one statement on its own short-lived connection and returns ExecuteScalar's result:
        /// the first column of the first row, so an insert with "returning" yields the new id.
        /// Arguments come in name/value pairs. For example, ("…:c…", "c", "PT1A2B3C4D") adds one
        /// parameter named c. An odd count makes i + 1 run past the end.
        /// </summary>
        private static object Valor(string sql, params object[] nombresYValores)
        {
            using (PgSqlConnection c = new PgSqlConnection(Program.ConnectionString))
            {
                c.Open();
                PgSqlCommand cmd = new PgSqlCommand(sql, c);
                // Steps two at a time: even indexes are parameter names, odd ones their values.
                for (int i = 0; i < nombresYValores.Length; i += 2)
                    cmd.Parameters.AddWithValue((string)nombresYValores[i], nombresYValores[i + 1]);
                return cmd.ExecuteScalar();
            }
        }

        private static string Unico()
        {
            // Takes the first 8 hex digits of a new GUID in upper case, for example 1A2B3C4D. The
            // customer key is then "PT" + u, 10 characters, and products are "A" + u and "B" + u.
            // This keeps each test's rows distinct from other runs' rows.
            return Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
        }

        /// <summary>A customer, a vehicle with its specification and an open order of them.</summary>
        private static int NuevaOrden(string u, string conito = "A1", int kilometraje = 1500)
        {
            // Customer key "PT" + u, with the second name set to u so the customer can be told
            // apart.
            Valor("insert into taller.cliente (clienteid, nombre1, apellido1, sucursal) values (:id, 'ANA', :u, :s)", "id", "PT" + u, "u", u, "s", Program.Sucursal);
            // The specification points every lookup column at id 1, so rows with id 1 must already
            // exist in each of those tables. The returned id feeds the vehicle.
            int esp = Convert.ToInt32(Valor("insert into taller.especificacion (descripcion, transmisionid, trenmanejoid, frenosid, direccionid, inyeccionid, suspencion_did, suspencion_tid) " +
                                            "values (:d, 1, 1, 1, 1, 1, 1, 1) returning especificacionid", "d", "ESP" + u));
            // The vehicle's own mileage is 1000, independent of the order's kilometraje argument
            // (1500 by default). Its plate is "P" + u.
            int veh = Convert.ToInt32(Valor("insert into taller.vehiculo (clienteid, especificacionid, placa, kilometraje) values (:c, :e, :p, 1000) returning vehiculoid",
                                            "c", "PT" + u, "e", esp, "p", "P" + u));
            // An order of type 'S' in state 1 with mecanicoid 0, for that customer and vehicle in
            // the current branch. conito and kilometraje come from the arguments, so the
            // inspection test can make an order booked as "CITA" at 800. The id comes back through
            // "returning".
            return Convert.ToInt32(Valor("insert into taller.ordentrabajo (clienteid, vehiculoid, sucursal, conito, kilometraje, tipoorden, estado, mecanicoid) " +
                                         "values (:c, :v, :s, :k, :km, 'S', 1, 0) returning ordentrabajoid",
                                         "c", "PT" + u, "v", veh, "s", Program.Sucursal, "k", conito, "km", kilometraje));
        }

        private static void NuevoProducto(string codigo, decimal precio)
        {
            // The product row only carries a code and the description 'PRODUCTO ' plus that code.
            Valor("insert into public.producto (codigoproducto, descripcion) values (:c, 'PRODUCTO ' || :c)", "c", codigo);
            // Gives the product 100 units in the current branch.
            Valor("insert into public.inventario (codigoproducto, sucursal, existencia) values (:c, :s, 100)", "c", codigo, "s", Program.Sucursal);
        }

        // The order's DataSets as frmOrden_Trabajo fills them.
        private static dsOrdenTrabajo Orden(PgSqlConnection c, int ot)
        {
            var ds = new dsOrdenTrabajo();
            // The select fills the table named "ordentrabajo", which must match the typed
            // DataSet's table so the row lands in its typed columns. Only the one order is loaded.
            var da = new PgSqlDataAdapter("SELECT * FROM taller.ordentrabajo WHERE ordentrabajoid = :codigo;", c);
            da.SelectCommand.Parameters.Add("codigo", PgSqlType.Int).Value = ot;
            da.Fill(ds, "ordentrabajo");
            return ds;
        }

        private static dsCliente Cliente(PgSqlConnection c, int ot)
        {
            var ds = new dsCliente();
            // Both selects reach their rows through the order id, so one adapter and its single
            // codigo parameter serve both. Only CommandText changes before the second Fill into
            // "vehiculo".
            var da = new PgSqlDataAdapter("SELECT cl.* FROM taller.cliente cl WHERE clienteid = (SELECT clienteid FROM taller.ordentrabajo WHERE ordentrabajoid = :codigo);", c);
            da.SelectCommand.Parameters.Add("codigo", PgSqlType.Int).Value = ot;
            da.Fill(ds, "cliente");
            da.SelectCommand.CommandText = "SELECT * FROM taller.vehiculo WHERE vehiculoid = (SELECT vehiculoid FROM taller.ordentrabajo WHERE ordentrabajoid = :codigo);";
            da.Fill(ds, "vehiculo");
            return ds;
        }

        private static dsVehiculoEspecificacion Especificacion(PgSqlConnection c, int ot)
        {
            var ds = new dsVehiculoEspecificacion();
            // The specification is found through the order's vehicle: the join gives the vehicle's
            // especificacionid for that order.
            var da = new PgSqlDataAdapter("SELECT * FROM taller.especificacion WHERE especificacionid = (SELECT v.especificacionid FROM taller.vehiculo v JOIN taller.ordentrabajo o ON o.vehiculoid = v.vehiculoid WHERE o.ordentrabajoid = :codigo);", c);
            da.SelectCommand.Parameters.Add("codigo", PgSqlType.Int).Value = ot;
            da.Fill(ds, "especificacion");
            return ds;
        }

        /// <summary>The tab's control on a form that is an MDI child, as in frmOrden_Trabajo.</summary>
        private static Form Alojar(Control ctl, Form padre)
        {
            // MdiParent is set before Show so the form opens inside the container. Show and
            // DoEvents let the control's load and layout run before the caller sets its
            // properties. Callers ignore the returned form and rely on closing the parent, which
            // also closes its MDI children.
            var f = new Form { Width = 1000, Height = 700, MdiParent = padre };
            ctl.Dock = DockStyle.Fill;
            f.Controls.Add(ctl);
            f.Show();
            Application.DoEvents();
            return f;
        }

        private static Form Principal()
        {
            // Shown as an MDI container so tests can find the report viewer and opened work-order
            // screens among its MdiChildren and close everything at the end.
            var p = new Form { IsMdiContainer = true, Width = 1200, Height = 800 };
            p.Show();
            return p;
        }

        /// <summary>The document search (frmBuscarDocumento): the number typed, Buscar, Aceptar.</summary>
        private static Action<Form> Escoger(string numero)
        {
            // Returns a callback for Dialogos.AlAbrir that ignores every form except the document
            // search, so the callback can sit under a button that opens other forms too.
            return frm =>
            {
                if (!(frm is Galnelin.Bodega.frmBuscarDocumento)) return;
                // Controls.Find searches nested children. If no control has the name, indexing the
                // empty array throws IndexOutOfRangeException.
                frm.Controls.Find("txtBuscar", true)[0].Text = numero;
                ((Button)frm.Controls.Find("cmdBuscar", true)[0]).PerformClick();
                ((Button)frm.Controls.Find("cmdAceptar", true)[0]).PerformClick();
            };
        }

        private static cOrdenTrabajo_TrabajoSugerido TrabajoSugerido(PgSqlConnection c, int ot, Form padre)
        {
            // Properties are set in two groups around Alojar: user, branch code and the branch
            // object loaded by RecuperarRegistro before hosting; connection, user, order DataSet
            // and pricing after. LoadData comes last because it uses them. The pricing is an empty
            // credit account, the retail invoicing type and ClienteExclusivo 0.
            var ctl = new cOrdenTrabajo_TrabajoSugerido();
            ctl.UserActual = Program.UsuarioActual;
            ctl.sSucursal = Program.Sucursal;
            var so = new Galnelin.Core.Sucursal(c);
            so.RecuperarRegistro(Program.Sucursal);
            ctl.soSucursal = so;
            Alojar(ctl, padre);
            ctl.User = Program.Usuario;
            ctl.Connection = c;
            ctl.DsOrdenTrabajo = Orden(c, ot);
            ctl.sCuentaCredito = "";
            ctl.iTipoPrecioAcordado = Convert.ToInt32(Galnelin.Core.Tools.TipoFacturacion.Minorista);
            ctl.ClienteExclusivo = 0;
            ctl.LoadData();
            return ctl;
        }

        /// <summary>
        /// Suggested work: the authorized lines make the totals, the quotation is marked finished,
        /// and converting turns the authorized lines (only them) into lines of the order.
        /// </summary>
        [Fact]
        public void TrabajoSugeridoTotalesFinalizarYConvertir()
        {
            // One authorized line (2 × 100, discount 10) and one unauthorized line (1 × 50,
            // authorized quantity 0).
            string u = Unico();
            int ot = NuevaOrden(u);
            NuevoProducto("A" + u, 100);
            NuevoProducto("B" + u, 50);
            Valor("insert into taller.trabajosugerido (ordentrabajoid, codigoproducto, descripcion, cantidadsugerida, cantidadautorizada, precio, descuento, autorizado) values " +
                  "(:o, :a, 'PASTILLAS', 2, 2, 100, 10, true), (:o, :b, 'ACEITE', 1, 0, 50, 0, false)", "o", ot, "a", "A" + u, "b", "B" + u);
            var padre = Principal();
            using (var c = Program.Conexion())
            {
                var ctl = TrabajoSugerido(c, ot, padre);
                // Both lines are listed, whether authorized or not.
                Assert.Equal(2, Campo<UltraGrid>(ctl, "grdTrabajoSugerido").Rows.Count);
                // Only the authorized line counts: 2 × 100 = 200. Including the 50 line would give
                // 250.
                Assert.Equal(200m, Convert.ToDecimal(Campo<Infragistics.Win.UltraWinEditors.UltraCurrencyEditor>(ctl, "txtSubtotal").Value));
                // The 20 comes from the authorized line alone; the other line has no discount.
                Assert.Equal(20m, Convert.ToDecimal(Campo<Infragistics.Win.UltraWinEditors.UltraCurrencyEditor>(ctl, "txtDescuento").Value));
                // Conversion stays disabled until the quotation is marked finished.
                Assert.False(Campo<Control>(ctl, "cmdConvertirOT").Enabled);

                // OK dismisses the messages the finish step shows.
                using (new Dialogos(DialogResult.OK)) Clic(ctl, "cmdCotizacionFinalizada_Click");
                // The cast to bool needs the column to be non-null after the button.
                Assert.True((bool)Valor("select cotizacion_finalizada from taller.ordentrabajo where ordentrabajoid = :o", "o", ot));
                // Finishing the quotation is what enables the conversion button.
                Assert.True(Campo<Control>(ctl, "cmdConvertirOT").Enabled);

                using (var d = new Dialogos(DialogResult.Yes))
                {
                    // Yes answers the conversion question, and the step then reports its lines as
                    // being on the order.
                    Clic(ctl, "cmdConvertirOT_Click");
                    Assert.Contains(d.Vistos, v => v.Contains("estan en la orden de trabajo"));
                }
                // string_agg joins code and quantity, and the numeric quantity prints with two
                // decimals ("x2.00"). A single entry with no comma shows that only the authorized
                // A line was converted.
                Assert.Equal("A" + u + " x2.00", Valor("select string_agg(codigoproducto || ' x' || cantidad, ',') from taller.ordentrabajodetalle where ordentrabajoid = :o", "o", ot));
            }
            padre.Close();
        }

        /// <summary>
        /// The estimate of the suggested work: mailing it from an order without salesperson asks
        /// for one first and sends it; printing "not authorized" writes only the line not authorized.
        /// </summary>
        [Fact]
        public void TrabajoSugeridoEnviarEImprimirEstimado()
        {
            string u = Unico();
            int ot = NuevaOrden(u);
            NuevoProducto("A" + u, 100);
            NuevoProducto("B" + u, 50);
            // Same two lines as in the first test, without a discount column.
            Valor("insert into taller.trabajosugerido (ordentrabajoid, codigoproducto, descripcion, cantidadsugerida, cantidadautorizada, precio, autorizado) values " +
                  "(:o, :a, 'PASTILLAS', 2, 2, 100, true), (:o, :b, 'ACEITE', 1, 0, 50, false)", "o", ot, "a", "A" + u, "b", "B" + u);
            // The customer needs an email address for the estimate to be mailed.
            Valor("insert into taller.clientecorreoelectronico (clienteid, correoelectronico) values (:c, 'ana@cliente.example')", "c", "PT" + u);
            // Picks the next free salesperson code (max + 1, or 1 on an empty table) and inserts
            // it in one statement, returning the code.
            int vendedor = Convert.ToInt32(Valor("insert into public.vendedores (codigovendedor, nombre, sucursal) select coalesce(max(codigovendedor), 0) + 1, :n, :s from public.vendedores returning codigovendedor",
                                                 "n", "VENDEDOR " + u, "s", Program.Sucursal));
            // A folder unique to this run. The test later reads the printed PDF from it, and the
            // variable is cleared in finally so later tests don't see it.
            string carpeta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ts_impresiones_" + u);
            Environment.SetEnvironmentVariable("WORKSHOP_IMPRESIONES", carpeta);
            var padre = Principal();
            try
            {
                using (var c = Program.Conexion())
                {
                    var ctl = TrabajoSugerido(c, ot, padre);
                    // The print-options dialog is answered with its No handler, choosing the lines
                    // that are not authorized.
                    Action<Form> noAutorizados = f => { if (f is frmOpcionesImprimirTrabajoSugerido) Clic(f, "cmdNo_Click"); };
                    var vistos = new System.Collections.Generic.List<string>();
                    using (var d = new Dialogos(DialogResult.OK))
                    {
                        // One callback serves the mailing flow's dialogs: the print options, the
                        // salesperson picker (the order has none yet) and the email form.
                        d.AlAbrir = f =>
                        {
                            noAutorizados(f);
                            if (f is frmvendedor)
                            {
                                // Selecting by SelectedValue requires the combo to be bound with
                                // the salesperson code as its value member.
                                Campo<ComboBox>(f, "cbxVendedor").SelectedValue = vendedor;
                                Clic(f, "cmdAceptar_Click");
                            }
                            if (f is frmEmailHistorialVehiculo)
                                using (var interior = new Dialogos(DialogResult.OK))
                                {
                                    // Sending runs under its own inner Dialogos, so the messages
                                    // it raises are collected apart from the outer ones.
                                    Clic(f, "cmdsend_Click");
                                    vistos.AddRange(interior.Vistos);
                                }
                        };
                        Clic(ctl, "cmdEnviarCorreo_Click");
                        // The outer scope must have seen the estimate-sent message.
                        Assert.Contains(d.Vistos, v => v.StartsWith("Envio de Estimado"));
                    }
                    // No message was seen while the email form sent.
                    Assert.Empty(vistos);
                    // The salesperson picked during mailing is stored on the order.
                    Assert.Equal(vendedor, Convert.ToInt32(Valor("select vendedorid from taller.ordentrabajo where ordentrabajoid = :o", "o", ot)));

                    // Printing asks the same options question, again answered with the lines not
                    // authorized.
                    using (new Dialogos(DialogResult.OK) { AlAbrir = noAutorizados }) Clic(ctl, "cmdImprimirTrabajoSugerido_Click");
                    // Single: exactly one report viewer must be open as a child of the container.
                    Form reporte = padre.MdiChildren.OfType<Galnelin.Reportes.frmReporteador>().Single();
                    reporte.Controls.OfType<Button>().Single(b => b.Text == "Imprimir").PerformClick();
                    // Exactly one PDF may exist in the run's folder. Its bytes are read as text so
                    // codes can be searched for.
                    string pdf = System.IO.File.ReadAllText(System.IO.Directory.GetFiles(carpeta, "*.pdf").Single(), System.Text.Encoding.GetEncoding(28591));
                    // The unauthorized B code is in the printout, matched with its parentheses as
                    // it appears in the PDF text.
                    Assert.Contains("(B" + u + ")", pdf);
                    // The authorized A code is absent, because only lines not authorized were
                    // chosen.
                    Assert.DoesNotContain("(A" + u + ")", pdf);
                }
            }
            finally
            {
                // Cleared even when an assertion fails, so the folder setting does not leak into
                // other tests.
                Environment.SetEnvironmentVariable("WORKSHOP_IMPRESIONES", null);
                padre.Close();
            }
        }

        /// <summary>
        /// Suggested work of an earlier order of the vehicle, chosen in the history search, is
        /// copied to the order as new suggestions.
        /// </summary>
        [Fact]
        public void TrabajoSugeridoCopiarDelHistorial()
        {
            string u = Unico();
            int ot = NuevaOrden(u);
            // An earlier order (state 7, cone 'B1') for the same customer and vehicle, copied from
            // the new order's row.
            int anterior = Convert.ToInt32(Valor("insert into taller.ordentrabajo (clienteid, vehiculoid, sucursal, conito, kilometraje, tipoorden, estado) " +
                                                 "select clienteid, vehiculoid, sucursal, 'B1', 900, 'S', 7 from taller.ordentrabajo where ordentrabajoid = :o returning ordentrabajoid", "o", ot));
            NuevoProducto("F" + u, 30);
            // The earlier order has one authorized suggestion; copying must not keep the
            // authorization.
            Valor("insert into taller.trabajosugerido (ordentrabajoid, codigoproducto, descripcion, cantidadsugerida, precio, autorizado) values (:a, :f, 'FILTRO', 1, 30, true)", "a", anterior, "f", "F" + u);
            var padre = Principal();
            Form buscar = null;
            using (var c = Program.Conexion())
            {
                var ctl = TrabajoSugerido(c, ot, padre);
                using (var d = new Dialogos(DialogResult.OK))
                {
                    d.AlAbrir = f =>
                    {
                        // Only the order-history search is handled; other forms opened in the
                        // scope are left alone.
                        if (!(f is frmBuscarOrdenTrabajo)) return;
                        buscar = f;
                        UltraGrid grid = Campo<UltraGrid>(f, "grdOrdenes");
                        // The row of the earlier order is made active, since the copy works on the
                        // active row.
                        grid.ActiveRow = grid.Rows.First(r => Convert.ToInt32(r.Cells["ordentrabajoid"].Value) == anterior);
                        // Yes confirms copying its suggested work.
                        using (new Dialogos(DialogResult.Yes)) Clic(f, "ultraButton1_Click");
                    };
                    // The ts button opens the history search.
                    Clic(ctl, "ts_Click");
                }
                // Exactly one copied line, with autorizado false although the source line was
                // true.
                Assert.Equal("F" + u + " false", Valor("select string_agg(codigoproducto || ' ' || autorizado::text, ',') from taller.trabajosugerido where ordentrabajoid = :o", "o", ot));
            }
            // The search form was closed and disposed after the copy.
            Assert.True(buscar.IsDisposed);
            padre.Close();
        }

        /// <summary>
        /// A required line that is not authorized stops the conversion when the user answers No.
        /// </summary>
        [Fact]
        public void TrabajoSugeridoRequeridoSinAutorizarDetieneLaConversion()
        {
            string u = Unico();
            int ot = NuevaOrden(u);
            NuevoProducto("A" + u, 100);
            // The line is required, has authorized quantity 0 and is not authorized.
            Valor("insert into taller.trabajosugerido (ordentrabajoid, codigoproducto, descripcion, cantidadsugerida, cantidadautorizada, precio, requerido, autorizado) values " +
                  "(:o, :a, 'PASTILLAS', 2, 0, 100, true, false)", "o", ot, "a", "A" + u);
            // The quotation is marked finished directly in the database so the conversion is not
            // blocked by that step.
            Valor("update taller.ordentrabajo set cotizacion_finalizada = true where ordentrabajoid = :o", "o", ot);
            var padre = Principal();
            using (var c = Program.Conexion())
            {
                var ctl = TrabajoSugerido(c, ot, padre);
                using (var d = new Dialogos(DialogResult.No))
                {
                    // No answers the warning about the required line, which cancels the
                    // conversion.
                    Clic(ctl, "cmdConvertirOT_Click");
                    Assert.Contains(d.Vistos, v => v.Contains("Es REQUERIDO y no ha sido AUTORIZADO"));
                }
                // count(*) comes back as a 64-bit value, hence the Int64 comparison: no order
                // lines were written.
                Assert.Equal(0L, Convert.ToInt64(Valor("select count(*) from taller.ordentrabajodetalle where ordentrabajoid = :o", "o", ot)));
            }
            padre.Close();
        }

        /// <summary>
        /// Clearing the authorized quantity of an authorized line is refused: the line keeps it.
        /// </summary>
        [Fact]
        public void TrabajoSugeridoCantidadAutorizadaVaciaSeRechaza()
        {
            string u = Unico();
            int ot = NuevaOrden(u);
            NuevoProducto("A" + u, 100);
            Valor("insert into taller.trabajosugerido (ordentrabajoid, codigoproducto, descripcion, cantidadsugerida, cantidadautorizada, precio, autorizado) values " +
                  "(:o, :a, 'PASTILLAS', 2, 2, 100, true)", "o", ot, "a", "A" + u);
            var padre = Principal();
            using (var c = Program.Conexion())
            {
                UltraGrid grid = Campo<UltraGrid>(TrabajoSugerido(c, ot, padre), "grdTrabajoSugerido");
                grid.ActiveRow = grid.Rows[0];
                // Clearing the cell triggers the grid's validation; OK dismisses the refusal
                // message.
                using (new Dialogos(DialogResult.OK)) grid.Rows[0].Cells["cantidadautorizada"].Value = DBNull.Value;
                // Assert.Equal compares boxed values here, so the cell must hold an Int32 2; a
                // decimal 2 would not be equal.
                Assert.Equal(2, grid.Rows[0].Cells["cantidadautorizada"].Value);
            }
            padre.Close();
        }

        /// <summary>
        /// Deleting a line that someone else already removed leaves the connection usable.
        /// </summary>
        [Fact]
        public void TrabajoSugeridoBorrarLineaYaBorradaDejaLaConexionUsable()
        {
            string u = Unico();
            int ot = NuevaOrden(u);
            NuevoProducto("A" + u, 100);
            // The line's id is kept so it can be deleted behind the control's back.
            int id = Convert.ToInt32(Valor("insert into taller.trabajosugerido (ordentrabajoid, codigoproducto, descripcion, cantidadsugerida, cantidadautorizada, precio) values " +
                                           "(:o, :a, 'PASTILLAS', 2, 0, 100) returning trabajosugeridoid", "o", ot, "a", "A" + u));
            var padre = Principal();
            using (var c = Program.Conexion())
            {
                var ctl = TrabajoSugerido(c, ot, padre);
                UltraGrid grid = Campo<UltraGrid>(ctl, "grdTrabajoSugerido");
                grid.ActiveRow = grid.Rows[0];
                // The row is removed on another connection after the grid loaded it, so the
                // control still shows it.
                Valor("delete from taller.trabajosugerido where trabajosugeridoid = :t", "t", id);
                using (new Dialogos(DialogResult.Yes))
                    ctl.GetType().GetMethod("grdTrabajoSugerido_KeyDown", Todo).Invoke(ctl, new object[] { grid, new KeyEventArgs(Keys.Delete) });
                // The test has no assertion of its own: it passes only if the handler returned
                // without throwing and a transaction can still be begun and rolled back on c.
                c.BeginTransaction().Rollback();
            }
            padre.Close();
        }

        /// <summary>
        /// Quotes: with none, the tab opens a new quotation; it is linked to the order and listed;
        /// modifying it (two lines) keeps the one link and saves the new amounts; recovered into the
        /// suggested work, each of its lines is stored there once.
        /// </summary>
        [Fact]
        public void CotizacionesCrearYModificar()
        {
            string u = Unico();
            int ot = NuevaOrden(u);
            NuevoProducto("A" + u, 100);
            NuevoProducto("B" + u, 50);
            var padre = Principal();
            using (var c = Program.Conexion())
            {
                var ctl = new cOrdenTrabajo_Cotizaciones { UserActual = Program.UsuarioActual };
                Alojar(ctl, padre);
                ctl.Connection = c;
                ctl.User = Program.Usuario;
                ctl.DsOrdenTrabajo = Orden(c, ot);
                ctl.Cliente = Cliente(c, ot);
                // Fills the quotation form's detail. On the first call (empty table) it adds the A
                // line with the given quantity. On a later call it sets A's quantity and adds B ×
                // 2. Then it presses the named button.
                Action<Form, int, string> cotizar = (frm, cantidad, boton) =>
                {
                    // The detail grid is bound straight to a DataTable, so rows added here are
                    // what the form saves.
                    var dt = (DataTable)((DataGridView)frm.Controls.Find("grdDetalle", true)[0]).DataSource;
                    if (dt.Rows.Count == 0)
                    {
                        DataRow r = dt.NewRow();
                        r["codigoproducto"] = "A" + u; r["descripcion"] = "PASTILLAS"; r["precioventa"] = 100; r["descuento"] = 0; r["cantidad"] = cantidad;
                        dt.Rows.Add(r);
                    }
                    else
                    {
                        dt.Rows[0]["cantidad"] = cantidad;
                        DataRow r = dt.NewRow();
                        r["codigoproducto"] = "B" + u; r["descripcion"] = "ACEITE"; r["precioventa"] = 50; r["descuento"] = 0; r["cantidad"] = 2;
                        dt.Rows.Add(r);
                    }
                    // OK dismisses the messages the save shows.
                    using (new Dialogos(DialogResult.OK)) ((Button)frm.Controls.Find(boton, true)[0]).PerformClick();
                };
                Form cotizacion = null;
                // With no quotations, LoadData opens the new-quotation form, which the callback
                // fills and saves. Cancel answers any other dialog in the scope.
                using (var d = new Dialogos(DialogResult.Cancel))
                {
                    d.AlAbrir = frm => { if (frm is Galnelin.Bodega.V2.Facturacion.Forms.frmFacturacion_Nuevo) cotizar(frm, 2, "cmdCotizar"); };
                    ctl.LoadData();
                }
                // The new quotation's number, read through its link to the order; the cast needs a
                // text column.
                string numero = (string)Valor("select numerocotizacion from taller.t_ordentrabajo_cotizacion where ordentrabajoid = :o", "o", ot);
                Assert.NotNull(numero);
                // Reloading lists the linked quotation.
                ctl.LoadData();
                UltraGrid grid = Campo<UltraGrid>(ctl, "grdCotizacion");
                Assert.Equal(1, grid.Rows.Count);

                grid.ActiveRow = grid.Rows[0];
                using (var d = new Dialogos(DialogResult.Cancel))
                {
                    // Modifying sets A to 3 and adds B × 2.
                    d.AlAbrir = frm => { if (frm is Galnelin.Bodega.V2.Facturacion.Forms.frmFacturacion_Nuevo) { cotizacion = frm; cotizar(frm, 3, "cmdModificar"); } };
                    Clic(ctl, "cmdModificarCotizacion_Click");
                }
                // The quotation form was closed and disposed after saving.
                Assert.True(cotizacion.IsDisposed);
                // Still one link: modifying did not add a second one.
                Assert.Equal(1L, Convert.ToInt64(Valor("select count(*) from taller.t_ordentrabajo_cotizacion where ordentrabajoid = :o", "o", ot)));
                // 3 × 100 + 2 × 50 = 400 is saved as the quotation's subtotal.
                Assert.Equal(400m, Convert.ToDecimal(Valor("select subtotal from public.cotizaciones where numerocotizacion = :n", "n", numero)));

                // recovered into the suggested work, then the user leaves its last line: each line is stored once
                var ts = TrabajoSugerido(c, ot, padre);
                // Recovering opens the document search, which Escoger answers with the quotation
                // number.
                using (new Dialogos(DialogResult.OK) { AlAbrir = Escoger(numero) }) Clic(ts, "cmdRecuperarCotizacion_Click");
                UltraGrid sugerido = Campo<UltraGrid>(ts, "grdTrabajoSugerido");
                // Making the first line active moves the grid off the last line, which must not
                // store it a second time.
                sugerido.ActiveRow = sugerido.Rows[0];
                // Ordered by id, each line appears once: A x3.00, then B x2.00.
                Assert.Equal("A" + u + " x3.00,B" + u + " x2.00", Valor("select string_agg(codigoproducto || ' x' || cantidadsugerida, ',' order by trabajosugeridoid) from taller.trabajosugerido where ordentrabajoid = :o", "o", ot));
            }
            padre.Close();
        }

        /// <summary>Deliveries: the lines of the order, and under the active line only its deliveries.</summary>
        [Fact]
        public void EntregasDeCadaLinea()
        {
            string u = Unico();
            int ot = NuevaOrden(u);
            NuevoProducto("A" + u, 100);
            // Two order lines of the same product: l1 of 4 units and l2 of 1.
            int l1 = Convert.ToInt32(Valor("insert into taller.ordentrabajodetalle (ordentrabajoid, codigoproducto, cantidad) values (:o, :a, 4) returning ordentrabajodetalleid", "o", ot, "a", "A" + u));
            int l2 = Convert.ToInt32(Valor("insert into taller.ordentrabajodetalle (ordentrabajoid, codigoproducto, cantidad) values (:o, :a, 1) returning ordentrabajodetalleid", "o", ot, "a", "A" + u));
            // l1 gets two deliveries (2 and 1), l2 one (1): three in all.
            Valor("insert into taller.entrega (ordentrabajodetalleid, cantidad) values (:a, 2), (:a, 1), (:b, 1)", "a", l1, "b", l2);
            var padre = Principal();
            using (var c = Program.Conexion())
            {
                var ctl = new cOrdenTrabajo_Entregas();
                Alojar(ctl, padre);
                ctl.Connection = c;
                // An empty mechanics DataSet is enough for the control to load.
                ctl.Mecanicos = new dsMecanico();
                ctl.DsOrdenTrabajo = Orden(c, ot);
                ctl.User = Program.Usuario;
                ctl.LoadData();
                UltraGrid lineas = Campo<UltraGrid>(ctl, "grdDetalle_Entregas");
                UltraGrid entregas = Campo<UltraGrid>(ctl, "grdEntregas");
                Assert.Equal(2, lineas.Rows.Count);
                // Before any line is active, all three deliveries are shown.
                Assert.Equal(3, entregas.Rows.Count);
                lineas.ActiveRow = lineas.Rows.First(r => Convert.ToInt32(r.Cells["ordentrabajodetalleid"].Value) == l1);
                // Activating l1 filters the delivery grid rather than reloading it: 2 of the 3
                // rows stay visible.
                Assert.Equal(2, entregas.Rows.Count(r => !r.IsFilteredOut));
            }
            padre.Close();
        }

        /// <summary>
        /// Invoices: attach one of the branch through the picker, detach it (authorized user), void
        /// another; an invoice already on another order is refused. The form's shared connection
        /// stays open.
        /// </summary>
        [Fact]
        public void FacturasAgregarQuitarAnular()
        {
            string u = Unico();
            int ot = NuevaOrden(u);
            // A second order, with its own suffix, to own the invoice that must be refused.
            int otra = NuevaOrden(Unico());
            // Three invoices of the branch, FA, FB and FC, with subtotals 100, 50 and 10.
            Valor("insert into public.facturas (numerofactura, sucursal, subtotal, total) values (:a, :s, 100, 115), (:b, :s, 50, 57.5), (:c, :s, 10, 11.5)",
                  "a", "FA" + u, "b", "FB" + u, "c", "FC" + u, "s", Program.Sucursal);
            // FC already belongs to the other order.
            Valor("update public.facturas set ordentrabajoid = :o where numerofactura = :c", "o", otra, "c", "FC" + u);
            // An employee and a user tied to it, given the permission and authorization rows the
            // detach needs.
            Valor("insert into public.empleados (codigoempleado, sucursal, primernombre, primerapellido) values (:e, :s, 'JEFE', 'COMERCIAL')", "e", "E" + u, "s", Program.Sucursal);
            Valor("insert into public.usuarios (usuario, nombre, codigoempleado, sucursal, permisos) values (:us, 'JEFE', :e, :s, '11111111')", "us", "U" + u, "e", "E" + u, "s", Program.Sucursal);
            Valor("insert into public.usuarios_nivel_autorizacion values (:e, 12, :s)", "e", "E" + u, "s", Program.Sucursal);
            var padre = Principal();
            using (var c = Program.Conexion())
            {
                var ctl = new cOrdenTrabajo_Facturas();
                Alojar(ctl, padre);
                ctl.Connection = c;
                ctl.DsOrdenTrabajo = Orden(c, ot);
                // The logged-in user object is loaded for the new user, and User is set to the
                // same name.
                ctl.UsuarioLogueado = Galnelin.Core.Users_Login.UsersLogin.Cargar(c, "U" + u, Program.Sucursal);
                ctl.sSucursal = Program.Sucursal;
                ctl.User = "U" + u;
                ctl.LoadData();
                UltraGrid grid = Campo<UltraGrid>(ctl, "grdFacturas");
                // No invoice is linked to the new order yet.
                Assert.Equal(0, grid.Rows.Count);

                // Each add opens the document search, answered through Escoger; Yes confirms the
                // link.
                using (var d = new Dialogos(DialogResult.Yes) { AlAbrir = Escoger("FA" + u) }) Clic(ctl, "cmdAddFactura_Click");
                using (var d = new Dialogos(DialogResult.Yes) { AlAbrir = Escoger("FB" + u) }) Clic(ctl, "cmdAddFactura_Click");
                using (var d = new Dialogos(DialogResult.Yes) { AlAbrir = Escoger("FC" + u) })
                {
                    Clic(ctl, "cmdAddFactura_Click");
                    // FC is refused with a message that names the order it already belongs to.
                    Assert.Contains(d.Vistos, v => v.Contains("ya pertenece a la orden de trabajo " + otra));
                }
                // The refusal does not close the shared connection.
                Assert.Equal(ConnectionState.Open, c.State);
                ctl.LoadData();
                // After reloading, FA and FB are listed and FC is not.
                Assert.Equal(2, grid.Rows.Count);

                // Trim makes the match ignore any trailing spaces in the stored invoice number.
                grid.ActiveRow = grid.Rows.First(r => ((string)r.Cells["numerofactura"].Value).Trim() == "FA" + u);
                using (new Dialogos(DialogResult.Yes)) Clic(ctl, "cmdEliminarFactura_Click");
                // Detaching clears the invoice's order id to NULL.
                Assert.IsType<DBNull>(Valor("select ordentrabajoid from public.facturas where numerofactura = :a", "a", "FA" + u));

                ctl.LoadData();
                // After FA was detached, only FB is left, so Rows[0] is FB.
                grid.ActiveRow = grid.Rows[0];
                using (new Dialogos(DialogResult.Yes)) Clic(ctl, "cmdAnularFactura_Click");
                // Voiding sets nula on FB; the bool cast needs a non-null value.
                Assert.True((bool)Valor("select nula from public.facturas where numerofactura = :b", "b", "FB" + u));
            }
            padre.Close();
        }

        /// <summary>
        /// History: the vehicle's other orders; marking one as the claimed order saves it; opening
        /// one shows it in a new work-order screen.
        /// </summary>
        [Fact]
        public void HistorialListaYMarcaReclamo()
        {
            string u = Unico();
            int ot = NuevaOrden(u);
            // An earlier order of the same vehicle (state 7, cone 'B1'), for the history to list.
            int anterior = Convert.ToInt32(Valor("insert into taller.ordentrabajo (clienteid, vehiculoid, sucursal, conito, kilometraje, tipoorden, estado, mecanicoid) " +
                                                 "select clienteid, vehiculoid, sucursal, 'B1', 900, 'S', 7, 0 from taller.ordentrabajo where ordentrabajoid = :o returning ordentrabajoid", "o", ot));
            // The new order becomes type 'R', which the claim button depends on.
            Valor("update taller.ordentrabajo set tipoorden = 'R' where ordentrabajoid = :o", "o", ot);
            var padre = Principal();
            using (var c = Program.Conexion())
            {
                var ctl = new cOrdenTrabajo_Historial { UserActual = Program.UsuarioActual };
                Alojar(ctl, padre);
                ctl.Connection = c;
                ctl.Cliente = Cliente(c, ot);
                ctl.DsOrdenTrabajo = Orden(c, ot);
                ctl.DsEstado = new dsEstado();
                ctl.LoadData();
                UltraGrid grid = Campo<UltraGrid>(ctl, "grdHistorial");
                // The history lists exactly the earlier order and leaves out the current one.
                Assert.Equal(new[] { anterior }, grid.Rows.Select(r => Convert.ToInt32(r.Cells["ordentrabajoid"].Value)).ToArray());
                Assert.True(Campo<Control>(ctl, "cmdReclamo").Visible);

                bool publicado = false;
                // The event must fire when a claimed order is marked.
                ctl.PublicarReclamo += () => publicado = true;
                grid.ActiveRow = grid.Rows[0];
                Clic(ctl, "cmdReclamo_Click");
                Assert.True(publicado);
                // The earlier order's id is saved as the order's claimed order.
                Assert.Equal(anterior, Convert.ToInt32(Valor("select reclamo_ordentrabajoid from taller.ordentrabajo where ordentrabajoid = :o", "o", ot)));

                // Double-clicking the active history row opens that order in a new work-order
                // screen inside the container.
                using (new Dialogos(DialogResult.OK)) Clic(ctl, "grdHistorial_DoubleClick");
                // Single: exactly one work-order screen must be open as a child.
                frmOrden_Trabajo abierta = padre.MdiChildren.OfType<frmOrden_Trabajo>().Single();
                Assert.Equal(anterior.ToString(), Campo<Control>(abierta, "txtOrdenTrabajoID").Text);
                // Closed here so the later padre.Close has only the tab's host form left.
                abierta.Close();
            }
            padre.Close();
        }

        /// <summary>
        /// Inspection sheets: a new sheet is built from the tree (a service and a symptom), saved
        /// with its inspection and printed; converting a sheet of an order booked from an
        /// appointment gives it a cone, converting it again is refused; then it is deleted.
        /// </summary>
        [Fact]
        public void HojaInspeccionCrearConvertirYBorrar()
        {
            string u = Unico();
            // The order is booked as "CITA" at 800 km, so converting a sheet must give it a real
            // cone.
            int ot = NuevaOrden(u, "CITA", 800);
            // A cone for the branch keyed by the first six characters of u, for the conversion to
            // assign.
            Valor("insert into taller.cono (sucursal, conito, orden) values (:s, :k, -1)", "s", Program.Sucursal, "k", u.Substring(0, 6));
            // An area with one general service and one general symptom, and an inspection linked
            // to that service, so saving the sheet writes a row in each link table.
            int area = Convert.ToInt32(Valor("insert into taller.areaservicio (descripcion, alias) values (:d, 'FRE') returning areaservicioid", "d", "FRENOS " + u));
            int servicio = Convert.ToInt32(Valor("insert into taller.servicio (areaservicioid, descripcion, comentario, general) values (:a, :d, '', true) returning servicioid", "a", area, "d", "PASTILLAS " + u));
            int sintoma = Convert.ToInt32(Valor("insert into taller.sintoma (areaservicioid, descripcion, comentario, general) values (:a, :d, '', true) returning sintomaid", "a", area, "d", "RUIDO " + u));
            int inspeccion = Convert.ToInt32(Valor("insert into taller.inspeccion (descripcion, comentario, posicion_v) values (:d, '', 1) returning inspeccionid", "d", "DISCOS " + u));
            Valor("insert into taller.t_servicio_inspeccion values (:s, :i)", "s", servicio, "i", inspeccion);
            var padre = Principal();
            using (var c = Program.Conexion())
            {
                var ctl = new cOrdenTrabajo_HojaInspeccion { UserActual = Program.UsuarioActual };
                Alojar(ctl, padre);
                ctl.Connection = c;
                ctl.Cliente = Cliente(c, ot);
                ctl.DsMecanico = new dsMecanico();
                ctl.DsOrdenTrabajo = Orden(c, ot);
                ctl.DsVehiculoEspecificacion = Especificacion(c, ot);
                ctl.User = Program.Usuario;
                // LoadData returns false when the order has no sheets yet; the next test gets true
                // with one.
                Assert.False(ctl.LoadData());

                Form hojaInspeccion = null;
                using (var d = new Dialogos(DialogResult.OK))
                {
                    d.AlAbrir = frm =>
                    {
                        // Only the inspection-sheet form is filled; other dialogs in the scope
                        // just get OK.
                        if (!(frm is frmHojaInspeccion)) return;
                        hojaInspeccion = frm;
                        var arbol = Campo<Infragistics.Win.UltraWinTree.UltraTree>(frm, "tAreas");
                        // Tree keys are "S_" plus the service id and "Si_" plus the symptom id;
                        // checking them selects both for the sheet.
                        arbol.GetNodeByKey("S_" + servicio).CheckedState = CheckState.Checked;
                        arbol.GetNodeByKey("Si_" + sintoma).CheckedState = CheckState.Checked;
                        Campo<Infragistics.Win.UltraWinEditors.UltraTextEditor>(frm, "txtObservaciones").Text = "REVISAR FRENOS";
                        // Saving raises its own messages, answered OK by an inner scope.
                        using (new Dialogos(DialogResult.OK)) Clic(frm, "cmdGuardar_Click");
                    };
                    // The handler is public, so it is called directly.
                    ctl.cmdNuevoHojaInspeccion_Click(ctl, EventArgs.Empty);
                }
                Assert.True(hojaInspeccion.IsDisposed);
                // Exactly one sheet per order is expected, since only one value is read.
                int hoja = Convert.ToInt32(Valor("select hojainspeccionid from taller.hojainspeccion where ordentrabajoid = :o", "o", ot));
                Assert.Equal("REVISAR FRENOS", Valor("select notas from taller.hojainspeccion where hojainspeccionid = :h", "h", hoja));
                // The checked service, the checked symptom and the inspection linked to the
                // service are each stored against the sheet.
                Assert.Equal(servicio, Convert.ToInt32(Valor("select servicioid from taller.t_hojainspeccion_servicio where hojainspeccionid = :h", "h", hoja)));
                Assert.Equal(sintoma, Convert.ToInt32(Valor("select sintomaid from taller.t_hojainspeccion_sintoma where hojainspeccionid = :h", "h", hoja)));
                Assert.Equal(inspeccion, Convert.ToInt32(Valor("select inspeccionid from taller.t_hojainspeccion_inspeccion where hojainspeccionid = :h", "h", hoja)));
                // Saving also opened the sheet's report as a child of the container.
                Assert.Contains(padre.MdiChildren, f => f is Galnelin.Reportes.frmReporteador);

                UltraGrid grid = Campo<UltraGrid>(ctl, "grdHojaInspeccion");
                grid.ActiveRow = grid.Rows[0];
                // ultraButton1 converts the active sheet's order and replaces its "CITA" cone.
                using (new Dialogos(DialogResult.OK)) Clic(ctl, "ultraButton1_Click");
                Assert.NotEqual("CITA", ((string)Valor("select conito from taller.ordentrabajo where ordentrabajoid = :o", "o", ot)).Trim());
                using (var d = new Dialogos(DialogResult.OK))
                {
                    // A second conversion is refused with a message naming the order itself.
                    Clic(ctl, "ultraButton1_Click");
                    Assert.Contains(d.Vistos, v => v.Contains("ya es la orden de trabajo " + ot));
                }

                // Yes confirms the deletion; the sheet leaves both the table and the grid.
                using (new Dialogos(DialogResult.Yes)) Clic(ctl, "cmdEliminarHojaInspeccion_Click");
                Assert.Equal(0L, Convert.ToInt64(Valor("select count(*) from taller.hojainspeccion where ordentrabajoid = :o", "o", ot)));
                Assert.Equal(0, grid.Rows.Count);
            }
            padre.Close();
        }

        /// <summary>
        /// Inspection sheets: double-clicking a sheet assigns the mechanic chosen in the dialog, and
        /// printing the sheet writes it with that mechanic.
        /// </summary>
        [Fact]
        public void HojaInspeccionAsignarMecanicoEImprimir()
        {
            string u = Unico();
            int ot = NuevaOrden(u);
            // One sheet already exists, so LoadData returns true.
            int hoja = Convert.ToInt32(Valor("insert into taller.hojainspeccion (ordentrabajoid, notas) values (:o, 'REVISAR') returning hojainspeccionid", "o", ot));
            // An active mechanic of the branch whose surname is u, so the printout can be checked
            // for it.
            int mecanico = Convert.ToInt32(Valor("insert into taller.mecanico (sucursal, nombre, apellido, inactivo) values (:s, 'PEDRO', :u, false) returning mecanicoid", "s", Program.Sucursal, "u", u));
            string carpeta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "hi_impresiones_" + u);
            Environment.SetEnvironmentVariable("WORKSHOP_IMPRESIONES", carpeta);
            var padre = Principal();
            try
            {
                using (var c = Program.Conexion())
                {
                    var ctl = new cOrdenTrabajo_HojaInspeccion { UserActual = Program.UsuarioActual };
                    Alojar(ctl, padre);
                    ctl.Connection = c;
                    ctl.Cliente = Cliente(c, ot);
                    ctl.DsMecanico = new dsMecanico();
                    ctl.DsOrdenTrabajo = Orden(c, ot);
                    ctl.DsVehiculoEspecificacion = Especificacion(c, ot);
                    ctl.User = Program.Usuario;
                    Assert.True(ctl.LoadData());
                    UltraGrid grid = Campo<UltraGrid>(ctl, "grdHojaInspeccion");
                    grid.ActiveRow = grid.Rows[0];
                    using (var d = new Dialogos(DialogResult.OK))
                    {
                        // The assign dialog's mechanic combo is set by id; OK then closes it.
                        d.AlAbrir = f => { if (f is frmAsignarEncargado) Campo<UltraCombo>(f, "cbxMecanico").Value = mecanico; };
                        Clic(ctl, "grdHojaInspeccion_DoubleClick");
                        // A message confirms the assignment.
                        Assert.Contains(d.Vistos, v => v.Contains("Se ha asignado el mecanico"));
                    }
                    // The sheet row now holds the chosen mechanic.
                    Assert.Equal(mecanico, Convert.ToInt32(Valor("select mecanicoid from taller.hojainspeccion where hojainspeccionid = :h", "h", hoja)));

                    grid.ActiveRow = grid.Rows[0];
                    // The print handler is public and prints the active sheet.
                    ctl.cmdImprimirHojaInspeccion_Click(ctl, EventArgs.Empty);
                    Form reporte = padre.MdiChildren.OfType<Galnelin.Reportes.frmReporteador>().Single();
                    reporte.Controls.OfType<Button>().Single(b => b.Text == "Imprimir").PerformClick();
                    string pdf = System.IO.File.ReadAllText(System.IO.Directory.GetFiles(carpeta, "*.pdf").Single(), System.Text.Encoding.GetEncoding(28591));
                    // The mechanic's name and u appear in the PDF text, enclosed in parentheses.
                    Assert.Contains("(PEDRO " + u + ")", pdf);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("WORKSHOP_IMPRESIONES", null);
                padre.Close();
            }
        }

        /// <summary>
        /// Claims: a new claim on the order's claimed order, with a reason and a solution, is saved
        /// and listed, then deleted.
        /// </summary>
        [Fact]
        public void ReclamoCrearYBorrar()
        {
            string u = Unico();
            int ot = NuevaOrden(u);
            // The claimed order, copied from the new order's customer, vehicle and branch.
            int anterior = Convert.ToInt32(Valor("insert into taller.ordentrabajo (clienteid, vehiculoid, sucursal, conito, estado) " +
                                                 "select clienteid, vehiculoid, sucursal, 'B1', 7 from taller.ordentrabajo where ordentrabajoid = :o returning ordentrabajoid", "o", ot));
            // The new order becomes a claim ('R') pointing at the earlier order, which is the
            // order the claim is saved against.
            Valor("update taller.ordentrabajo set tipoorden = 'R', reclamo_ordentrabajoid = :a where ordentrabajoid = :o", "a", anterior, "o", ot);
            int area = Convert.ToInt32(Valor("insert into taller.areaservicio (descripcion, alias) values (:d, 'FRE') returning areaservicioid", "d", "FRENOS " + u));
            // A reason of the same area, for the claim's reason row.
            int razon = Convert.ToInt32(Valor("insert into taller.razon (areaservicioid, descripcion, notas) values (:a, :d, '') returning razonid", "a", area, "d", "MAL INSTALADO " + u));
            var padre = Principal();
            using (var c = Program.Conexion())
            {
                var ctl = new cOrdenTrabajo_Reclamo { UserActual = Program.UsuarioActual };
                Alojar(ctl, padre);
                ctl.Connection = c;
                ctl.DsOrdenTrabajo = Orden(c, ot);
                ctl.Cliente = Cliente(c, ot);
                ctl.DsVehiculoEspecificacion = Especificacion(c, ot);
                ctl.LoadData();
                UltraGrid grid = Campo<UltraGrid>(ctl, "grdReclamos");
                // No claims exist yet on the claimed order.
                Assert.Equal(0, grid.Rows.Count);

                // The new-claim button shows the claim editor control, which the test reaches by
                // field name.
                Clic(ctl, "cmdNuevoReclamo_Click");
                var editor = Campo<Galnelin.WorkShop.Reclamos.cReclamos>(ctl, "cReclamos1");
                var cbxArea = Campo<UltraCombo>(editor, "cbxAreaServicio");
                // Setting Value alone does not reach the bound row; WriteValue pushes it into the
                // data source now. The Leave handler then runs the area's follow-up logic.
                cbxArea.Value = area;
                cbxArea.DataBindings[0].WriteValue();
                Clic(editor, "cbxAreaServicio_Leave");
                var obs = Campo<Infragistics.Win.UltraWinEditors.UltraTextEditor>(editor, "txtObservaciones");
                obs.Text = "RUIDO DESPUES DEL CAMBIO";
                // The observation text is pushed to the bound row the same way.
                obs.DataBindings[0].WriteValue();
                // The reason and the solution go into the rows the two grids show (the grid
                // stand-in's new-row editing does not reach a relation-bound table yet).
                dsReclamo editado = editor.DsReclamo;
                // The editor shows the new claim's code, which keys the reason and solution rows;
                // the text must parse as an integer.
                int codigo = Convert.ToInt32(Campo<Infragistics.Win.UltraWinEditors.UltraTextEditor>(editor, "txtCodigo").Text);
                dsReclamo.t_reclamo_razonRow filaRazon = editado.t_reclamo_razon.Newt_reclamo_razonRow();
                filaRazon.reclamoid = codigo;
                // The reason row gets sequence 1, the reason's description and its id.
                filaRazon.reclamo_razonid = 1;
                filaRazon.descripcion = "MAL INSTALADO " + u;
                filaRazon.razonid = razon;
                editado.t_reclamo_razon.Addt_reclamo_razonRow(filaRazon);
                dsReclamo.reclamo_solucionRow filaSolucion = editado.reclamo_solucion.Newreclamo_solucionRow();
                filaSolucion.reclamoid = codigo;
                filaSolucion.solucion = "REINSTALAR";
                editado.reclamo_solucion.Addreclamo_solucionRow(filaSolucion);
                // No answers the question that follows the save, after the "guardaron" message.
                using (var d = new Dialogos(DialogResult.No))
                {
                    Clic(ctl, "cmdGuardar_Click");
                    Assert.Contains(d.Vistos, v => v.Contains("guardaron"));
                }
                // The claim is saved under the earlier order's id, not the new one.
                int reclamo = Convert.ToInt32(Valor("select reclamoid from taller.reclamo where ordentrabajoid = :a", "a", anterior));
                Assert.Equal("RUIDO DESPUES DEL CAMBIO", Valor("select observaciones from taller.reclamo where reclamoid = :r", "r", reclamo));
                // The reason and the solution were written in the same save as the claim.
                Assert.Equal(razon, Convert.ToInt32(Valor("select razonid from taller.t_reclamo_razon where reclamoid = :r", "r", reclamo)));
                Assert.Equal("REINSTALAR", Valor("select solucion from taller.reclamo_solucion where reclamoid = :r", "r", reclamo));

                ctl.LoadData();
                Assert.Equal(1, grid.Rows.Count);
                grid.ActiveRow = grid.Rows[0];
                // Yes confirms deleting the active claim; it leaves both the table and the grid.
                using (new Dialogos(DialogResult.Yes)) Clic(ctl, "cmdEliminarReclamo_Click");
                Assert.Equal(0L, Convert.ToInt64(Valor("select count(*) from taller.reclamo where ordentrabajoid = :a", "a", anterior)));
                Assert.Equal(0, grid.Rows.Count);
            }
            padre.Close();
        }

        /// <summary>
        /// The salesperson dialog of the estimate stores the one chosen on the order; with none
        /// chosen it only warns.
        /// </summary>
        [Fact]
        public void VendedorDeLaOrden()
        {
            string u = Unico();
            int ot = NuevaOrden(u);
            // Next free salesperson code, computed first and inserted in a separate statement.
            int codigo = Convert.ToInt32(Valor("select coalesce(max(codigovendedor), 0) + 1 from public.vendedores"));
            Valor("insert into public.vendedores (codigovendedor, nombre, sucursal) values (:c, :n, :s)", "c", codigo, "n", "VENDEDOR " + u, "s", Program.Sucursal);
            using (var c = Program.Conexion())
            using (var f = new frmvendedor(c, ot, Program.Sucursal))
            {
                f.Show();
                Application.DoEvents();
                using (var d = new Dialogos(DialogResult.OK))
                {
                    // Accepting with nothing selected only warns.
                    Clic(f, "cmdAceptar_Click");
                    Assert.Contains(d.Vistos, v => v.Contains("Seleccione el vendedor"));
                }
                // The order still has no salesperson.
                Assert.IsType<DBNull>(Valor("select vendedorid from taller.ordentrabajo where ordentrabajoid = :o", "o", ot));
                // SelectedValue is the salesperson code, so the combo must be bound with that code
                // as its value member.
                Campo<ComboBox>(f, "cbxVendedor").SelectedValue = codigo;
                Clic(f, "cmdAceptar_Click");
                Assert.Equal(codigo, Convert.ToInt32(Valor("select vendedorid from taller.ordentrabajo where ordentrabajoid = :o", "o", ot)));
            }
        }

        /// <summary>A general service and symptom with no comment are shown in the new inspection sheet's tree.</summary>
        [Fact]
        public void HojaInspeccionConServicioYSintomaSinComentario()
        {
            string u = Unico();
            int ot = NuevaOrden(u);
            // Service and symptom get no comentario value, which is the case this test covers.
            int area = Convert.ToInt32(Valor("insert into taller.areaservicio (descripcion) values (:d) returning areaservicioid", "d", "MOTOR " + u));
            int servicio = Convert.ToInt32(Valor("insert into taller.servicio (areaservicioid, descripcion, general) values (:a, :d, true) returning servicioid", "a", area, "d", "AFINADO " + u));
            int sintoma = Convert.ToInt32(Valor("insert into taller.sintoma (areaservicioid, descripcion, general) values (:a, :d, true) returning sintomaid", "a", area, "d", "TIRONEA " + u));
            var padre = Principal();
            using (var c = Program.Conexion())
            {
                var ctl = new cOrdenTrabajo_HojaInspeccion { UserActual = Program.UsuarioActual };
                Alojar(ctl, padre);
                ctl.Connection = c;
                ctl.Cliente = Cliente(c, ot);
                ctl.DsMecanico = new dsMecanico();
                ctl.DsOrdenTrabajo = Orden(c, ot);
                ctl.DsVehiculoEspecificacion = Especificacion(c, ot);
                ctl.User = Program.Usuario;
                ctl.LoadData();
                Infragistics.Win.UltraWinTree.UltraTree arbol = null;
                // Cancel closes the new-sheet form after the callback has kept its tree.
                using (var d = new Dialogos(DialogResult.Cancel))
                {
                    d.AlAbrir = frm => { if (frm is frmHojaInspeccion) arbol = Campo<Infragistics.Win.UltraWinTree.UltraTree>(frm, "tAreas"); };
                    ctl.cmdNuevoHojaInspeccion_Click(ctl, EventArgs.Empty);
                }
                // Both nodes exist under their "S_" and "Si_" keys. GetNodeByKey gives null for a
                // missing key, which Assert.NotNull would catch.
                Assert.NotNull(arbol.GetNodeByKey("S_" + servicio));
                Assert.NotNull(arbol.GetNodeByKey("Si_" + sintoma));
            }
            padre.Close();
        }
    }
}
