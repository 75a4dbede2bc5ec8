/*
 * End-to-end checks of the workshop's reports, statistics screens and mailed documents, run
 * against the real database. Each test seeds its own rows through the builders that sit on Valor,
 * tagging them with a fresh GUID fragment from U, so that it finds only its own data among
 * whatever else the tables hold. The forms are driven through reflection: Campo reaches private
 * controls and fields, and Llamar invokes private handlers. Forms that a button opens are picked
 * up from Application.OpenForms. Results are read back as PDF text, spreadsheet rows, grid cells
 * or labels, chart pixels, or the message captured by an in-process SMTP listener, all while a
 * Dialogos scope records the message boxes shown.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.WorkShop;
using Galnelin.WorkShop.DataSets;
using Galnelin.WorkShop.Reportes;
using GrapeCity.ActiveReports;
using Xunit;

namespace WorkShop.Tests
{
    /// <summary>
    /// Reports, statistics and mailed documents: each screen made as the menu makes it,
    /// its controls set and its button pressed; the documents run on the record they are given and
    /// their text (the PDF export) checked. Every test makes its own rows.
    /// </summary>
    public class ReportesTests
    {
        /// <summary>
        /// Instance members of any visibility, so the reflection helpers reach the designer's
        /// private controls and handlers.
        /// </summary>
        private const BindingFlags Todo = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// Reads a field by name and casts it to T. A field with the wrong type fails with an
        /// InvalidCastException rather than returning null.
        /// </summary>
        private static T Campo<T>(object o, string nombre)
        {
            // The walk goes up the base types because private fields declared on a base class are
            // not returned when the lookup is made on the derived type.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(nombre, Todo);
                if (f != null) return (T)f.GetValue(o);
            }
            // The exception carries only the missing name, which is enough to spot a renamed
            // control in the test output.
            throw new ArgumentException(nombre);
        }

        /// <summary>
        /// Invokes a method by name with the given arguments. If the name is missing, GetMethod
        /// returns null and the call fails with a NullReferenceException. Overloads sharing the
        /// name make GetMethod throw AmbiguousMatchException.
        /// </summary>
        private static void Llamar(object o, string metodo, params object[] argumentos)
        {
            o.GetType().GetMethod(metodo, Todo).Invoke(o, argumentos);
        }

        /// <summary>
        /// Runs one statement on a connection of its own and returns the first column of the first
        /// row, which is how the RETURNING ids reach the builders. The connection is disposed after
        /// each call, so consecutive calls share no transaction.
        /// </summary>
        private static object Valor(string sql, params object[] parametros)
        {
            using (PgSqlConnection c = Program.Conexion())
            {
                PgSqlCommand cmd = new PgSqlCommand(sql, c);
                // Each argument is bound as p0, p1, … in order, matching the :p0, :p1 placeholders
                // in the SQL. A placeholder such as :p0 may therefore appear twice and reuse one
                // argument.
                for (int i = 0; i < parametros.Length; i++)
                    cmd.Parameters.AddWithValue("p" + i, parametros[i]);
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Exports the already-run report to PDF in memory and returns the file as a string, so
        /// assertions can look for the literal text the PDF content carries.
        /// </summary>
        private static string Texto(SectionReport rpt)
        {
            using (var ms = new MemoryStream())
            {
                new GrapeCity.ActiveReports.Export.Pdf.Section.PdfExport().Export(rpt.Document, ms);
                // The bytes are read with code page 28591 so the binary PDF becomes a string
                // without failing on any byte value. The same conversion is used for the mailed
                // attachment.
                return Encoding.GetEncoding(28591).GetString(ms.ToArray());
            }
        }

        /// <summary>
        /// Depth-first, parent before children: yields every descendant of c at any depth, which
        /// lets tests find labels and radio buttons nested inside panels and grids.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Todos(Control c)
        {
            foreach (Control h in c.Controls)
            {
                yield return h;
                foreach (Control n in Todos(h)) yield return n;
            }
        }

        /// <summary>
        /// Eight upper-case hex characters of a new GUID. Callers cut it to five or six characters
        /// where a column is short, such as the plate or the branch code.
        /// </summary>
        private static string U() { return Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper(); }

        /// <summary>A customer, a vehicle and a work order of branch 01 with one invoiced labour line of the given mechanic.</summary>
        private static int Orden(string u, string descripcion, int mecanico, out int vehiculo)
        {
            // Customer id RC+u and first name CLI+u; tests search by CLI+u and expect it at the
            // start of the printed name.
            Valor("INSERT INTO taller.cliente (clienteid, nombre1, nombre2, apellido1, apellido2) VALUES (:p0, :p1, '', 'REP', '')", "RC" + u, "CLI" + u);
            // The plate is R plus the first six characters of u, which the intake-sheet test
            // compares exactly.
            vehiculo = Convert.ToInt32(Valor("INSERT INTO taller.vehiculo (clienteid, placa, vin, kilometraje) VALUES (:p0, :p1, :p2, 1000) RETURNING vehiculoid", "RC" + u, "R" + u.Substring(0, 6), "VIN" + u));
            int orden = Convert.ToInt32(Valor("INSERT INTO taller.ordentrabajo (clienteid, vehiculoid, sucursal, kilometraje) VALUES (:p0, :p1, '01', 1000) RETURNING ordentrabajoid", "RC" + u, vehiculo));
            // One labour line of quantity 2 at price 150, so every order built here carries a sale
            // of 300. That is the figure behind the 300.00, 300 and 1,800 asserted across the
            // tests. Passing 0 as mecanico is used where no mechanic matters.
            Valor("INSERT INTO taller.ordentrabajodetalle (ordentrabajoid, codigoproducto, descripcion, cantidad, precio, servicio, es_facturado, mecanicoid) VALUES (:p0, :p1, :p2, 2, 150, true, true, :p3)",
                  orden, "MO" + u, descripcion, mecanico);
            return orden;
        }

        /// <summary>A branch of its own with the mechanics named (surname EST; the one named pBaja inactive), each with an order of a 300 sale.</summary>
        private static string SucursalConMecanicos(string pBaja, params string[] pNombres)
        {
            // Branch code T plus five characters, so the statistics of this branch hold only the
            // mechanics made here.
            string sucursal = "T" + U().Substring(0, 5);
            foreach (string nombre in pNombres)
            {
                // A mechanic is inactive only when its name equals pBaja. Passing null leaves
                // every mechanic active.
                int mecanico = Convert.ToInt32(Valor("INSERT INTO taller.mecanico (sucursal, nombre, apellido, inactivo) VALUES (:p0, :p1, 'EST', :p2) RETURNING mecanicoid", sucursal, nombre, nombre == pBaja));
                int vehiculo;
                // Orden always creates the order in branch 01, so it is moved afterwards to the
                // new branch, giving each mechanic exactly one 300 sale there.
                Valor("UPDATE taller.ordentrabajo SET sucursal = :p0 WHERE ordentrabajoid = :p1", sucursal, Orden(U(), "FRENOS", mecanico, out vehiculo));
            }
            return sucursal;
        }

        /// <summary>An invoice of the order with one line per (product, price type, quantity, price, discount, cost).</summary>
        private static void Factura(string numero, int orden, params object[][] lineas)
        {
            // The invoice header has zero totals; only the detail lines feed the profit screens
            // tested here.
            Valor("INSERT INTO public.facturas (numerofactura, sucursal, ordentrabajoid, subtotal, total) VALUES (:p0, '01', :p1, 0, 0)", numero, orden);
            foreach (object[] l in lineas)
            {
                // ON CONFLICT DO NOTHING lets several lines use the same product code, as the
                // profit test does, without the second insert failing.
                Valor("INSERT INTO public.producto (codigoproducto, descripcion) VALUES (:p0, :p0) ON CONFLICT DO NOTHING", l[0]);
                // Each line array is read as code, price type, quantity, price, discount and cost,
                // in that order. For example { "UT…", 1, 2, 130, 10, 70 } is price type 1, two
                // units at 130 with 10 off, costing 70 each.
                Valor("INSERT INTO public.facturasdetalle (numerofactura, sucursal, codigoproducto, descripcion, tipoprecioacordado, cantidad, precioventa, descuento, costo, ordentrabajoid) " +
                      "VALUES (:p0, '01', :p1, :p1, :p2, :p3, :p4, :p5, :p6, :p7)", numero, l[0], l[1], l[2], l[3], l[4], l[5], orden);
            }
        }

        /// <summary>Answers the export's save dialog (Mono's file dialog form) as a user would: types the path and presses Save.</summary>
        private static Action<Form> Guardar(string archivo)
        {
            // The handler is called for each form the Dialogos scope sees opening, so it must
            // ignore any that are not the save dialog.
            return f =>
            {
                // Only the dialog with this exact title is answered; any other form passes through
                // untouched.
                if (f.Text != "Guardar Reporte en:") return;
                // The name box is found by the default file name it shows, which also checks that
                // the screen proposes that name.
                ComboBox nombre = Todos(f).OfType<ComboBox>().FirstOrDefault(c => c.Text.Contains("Reporte de Utilidades"));
                // Never left open: without its name box the dialog is cancelled (and the test fails on the file).
                if (nombre == null || f.AcceptButton == null) { f.DialogResult = DialogResult.Cancel; f.Close(); return; }
                // A full path typed into the name box chooses both the folder and the file, so the
                // export lands in the temp folder under a name of this test's own.
                nombre.Text = archivo;
                f.AcceptButton.PerformClick();
            };
        }

        /// <summary>The spreadsheet row (XML) that holds the given text.</summary>
        private static string Fila(string archivo, string texto)
        {
            // Splits the XML spreadsheet at each row start and returns the single piece that
            // contains texto. Single throws if no row or more than one row contains it, so the
            // search text must be unique in the file.
            return File.ReadAllText(archivo).Split(new[] { "<Row>" }, StringSplitOptions.None).Single(r => r.Contains(texto));
        }

        /// <summary>
        /// The branch's mail server for one test: takes one message on a port of its own and keeps
        /// its text (the shared receiver writes to the folder of the tree that started it).
        /// </summary>
        private sealed class ServidorCorreo : IDisposable
        {
            /// <summary>
            /// Port 0 lets the system pick a free loopback port, which is read back through Puerto
            /// after Start and stored in the branch's mail configuration.
            /// </summary>
            private readonly TcpListener oyente = new TcpListener(IPAddress.Loopback, 0);
            /// <summary>
            /// Written by the listener thread when the message ends; the test polls it until it is
            /// no longer null.
            /// </summary>
            public string Mensaje;
            public int Puerto { get { return ((IPEndPoint)oyente.LocalEndpoint).Port; } }

            /// <summary>
            /// The listener is started before the constructor returns, so a client may connect as
            /// soon as Puerto is known.
            /// </summary>
            public ServidorCorreo()
            {
                oyente.Start();
                // A background thread does not keep the test process alive if no client ever
                // connects.
                new Thread(Atender) { IsBackground = true }.Start();
            }

            /// <summary>
            /// Serves a single connection with just enough of SMTP for a client to send one
            /// message. It greets with 220, answers DATA with 354, and collects lines until a lone
            /// dot. It replies 221 to QUIT and 250 to every other command.
            /// </summary>
            private void Atender()
            {
                try
                {
                    using (TcpClient c = oyente.AcceptTcpClient())
                    using (var lector = new StreamReader(c.GetStream(), Encoding.ASCII))
                    using (var escritor = new StreamWriter(c.GetStream(), Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" })
                    {
                        // The greeting must come first; an SMTP client waits for it before sending
                        // anything.
                        escritor.WriteLine("220 listo");
                        var datos = new StringBuilder();
                        bool enDatos = false;
                        string linea;
                        // ReadLine returns null when the client closes the stream, which also ends
                        // the session if QUIT never arrives.
                        while ((linea = lector.ReadLine()) != null)
                        {
                            // The lone dot closes the data, and the text collected so far becomes
                            // Mensaje. Each stored line keeps a CRLF ending, so Adjunto can split
                            // on it again.
                            if (enDatos && linea == ".") { enDatos = false; Mensaje = datos.ToString(); escritor.WriteLine("250 ok"); }
                            else if (enDatos) datos.Append(linea).Append("\r\n");
                            else if (linea.StartsWith("DATA")) { enDatos = true; escritor.WriteLine("354 siga"); }
                            else if (linea.StartsWith("QUIT")) { escritor.WriteLine("221 adios"); break; }
                            else escritor.WriteLine("250 ok");
                        }
                    }
                }
                catch (Exception) { }
            }

            /// <summary>The text of the attached PDF (base64 after the attachment's headers).</summary>
            public string Adjunto()
            {
                // The message is split back into its lines, with headers and body parts alike.
                string[] lineas = Mensaje.Split(new[] { "\r\n" }, StringSplitOptions.None);
                // The search for the attachment header ignores case, since clients differ in how
                // they capitalise header names.
                int i = Array.FindIndex(lineas, l => l.StartsWith("content-disposition: attachment", StringComparison.OrdinalIgnoreCase));
                var b64 = new StringBuilder();
                // The base64 body starts after the first empty line following that header and runs
                // until the next MIME boundary line, which begins with two dashes.
                for (i = Array.IndexOf(lineas, "", i) + 1; i < lineas.Length && !lineas[i].StartsWith("--"); i++) b64.Append(lineas[i]);
                // The decoded bytes go through the same single-byte conversion as Texto, so the
                // same kind of text assertion works on the mailed PDF.
                return Encoding.GetEncoding(28591).GetString(Convert.FromBase64String(b64.ToString()));
            }

            /// <summary>
            /// Stopping the listener makes a pending AcceptTcpClient throw, which the thread's
            /// catch absorbs, so the thread ends even if nothing connected.
            /// </summary>
            public void Dispose() { oyente.Stop(); }
        }

        [Fact]
        public void UtilidadesKardex_ExportaLaUtilidadDeCadaLinea_YCancelarNoEscribe()
        {
            string u = U();
            int vehiculo;
            // Mechanic 0 is passed because the profit screens do not look at mechanics.
            int orden = Orden(u, "SERVICIO " + u, 0, out vehiculo);
            // Detail price 130 less 10 of discount, cost 70; the same product at fleet price: 300, cost 200.
            Factura("U" + u, orden, new object[] { "UT" + u, 1, 2, 130, 10, 70 }, new object[] { "UT" + u, 2, 1, 300, 0, 200 });
            // The expected path is fixed before the export, so the cancelled run can be checked
            // for writing nothing there.
            string archivo = Path.Combine(Path.GetTempPath(), "utilidades_" + u + ".xls");

            using (PgSqlConnection c = Program.Conexion())
            using (var frm = new frmConsultaUtilidadesEnKardex(c))
            {
                frm.Show();
                // The screen filters by product code, and the code is unique to this test, so only
                // the two invoice lines of this test are exported.
                Campo<Control>(frm, "txtCodigoProducto").Text = "UT" + u;
                // Cancelling the save dialog writes nothing and asks nothing more.
                using (var d = new Dialogos(DialogResult.Cancel))
                {
                    Llamar(frm, "cmdExportar_Click", frm, EventArgs.Empty);
                    // Only the save dialog is expected to appear, not the later question about
                    // opening the document.
                    Assert.Equal(1, d.Vistos.Count);
                    Assert.False(File.Exists(archivo));
                }
                // DialogResult.No answers the open-the-document question, so no external program
                // is started. Guardar answers the save dialog itself.
                using (var d = new Dialogos(DialogResult.No) { AlAbrir = Guardar(archivo) })
                {
                    Llamar(frm, "cmdExportar_Click", frm, EventArgs.Empty);
                    Assert.Contains(d.Vistos, v => v.Contains("Desea abrir el Documento?"));
                    Assert.Empty(d.Errores);
                }
                // The detail row is picked by its quantity 2.00. Its expected figures are 2 × (130
                // − 10) = 240 sold, 2 × 70 = 140 cost and 100 profit, alongside the order number
                // and branch 01.
                string fila = Fila(archivo, ">2.00<");
                Assert.Contains(">" + orden + "<", fila);
                Assert.Contains("\"String\">01<", fila);
                Assert.Contains(">240.00<", fila);
                Assert.Contains(">140.00<", fila);
                Assert.Contains(">100.00<", fila);
                // The totals row adds the two lines' profits: 100 from the detail line and 300 −
                // 200 = 100 from the fleet line.
                Assert.Contains(">200.00<", Fila(archivo, "Totales"));
            }

            // The other screen filters by price type: only the fleet line is exported.
            archivo = Path.Combine(Path.GetTempPath(), "utilidades2_" + u + ".xls");
            using (var d = new Dialogos(DialogResult.No) { AlAbrir = Guardar(archivo) })
            using (PgSqlConnection c = Program.Conexion())
            using (var frm = new frmConsultaUtilidadesSegunKardex2(c))
            {
                frm.Show();
                Campo<Control>(frm, "txtCodigoProducto").Text = "UT" + u;
                // The price type is chosen by its display value, FLOTA, which is expected to match
                // the lines inserted with price type 2.
                Campo<Infragistics.Win.UltraWinGrid.UltraCombo>(frm, "cmbTipoFacturacion").Value = "FLOTA";
                Llamar(frm, "cmdExportar_Click", frm, EventArgs.Empty);
                Assert.Empty(d.Errores);
            }
            // The 240 sale of the detail line must be absent from the filtered file. The single
            // fleet row is then found by its quantity 1.00.
            Assert.DoesNotContain(">240.00<", File.ReadAllText(archivo));
            Assert.Contains(">300.00<", Fila(archivo, ">1.00<"));
            Assert.Contains(">100.00<", Fila(archivo, ">1.00<"));
            File.Delete(archivo);
            // The first export's file is removed only now, after both screens have run.
            File.Delete(Path.Combine(Path.GetTempPath(), "utilidades_" + u + ".xls"));
        }

        [Fact]
        public void OrdenTrabajo_ImprimeServiciosRepuestosYObservaciones()
        {
            string u = U();
            int vehiculo;
            int orden = Orden(u, "ALINEAR " + u, 0, out vehiculo);
            // A parts line (servicio false) of three units is added next to the labour line, so
            // the printout must show both kinds of line and the quantity 3.00.
            Valor("INSERT INTO taller.ordentrabajodetalle (ordentrabajoid, codigoproducto, descripcion, cantidad, precio, servicio) VALUES (:p0, :p1, :p2, 3, 40, false)", orden, "RP" + u, "BUJIA " + u);
            Valor("UPDATE taller.ordentrabajo SET notas = :p0 WHERE ordentrabajoid = :p1", "NOTA " + u, orden);

            using (var d = new Dialogos())
            using (PgSqlConnection c = Program.Conexion())
            {
                // The report takes an open connection, the order and the branch, and builds its
                // document only when Run is called.
                var rpt = new rptOrdenTrabajo(c, orden, Program.Sucursal);
                rpt.Run();
                string texto = Texto(rpt);
                Assert.Contains("ALINEAR " + u, texto);
                Assert.Contains("BUJIA " + u, texto);
                Assert.Contains("3.00", texto);
                Assert.Contains("NOTA " + u, texto);
                // The expected text combines OT$$ and the order number, which the printed document
                // is expected to contain as a literal.
                Assert.Contains("OT$$" + orden, texto);
                // Printing shows no message box at all.
                Assert.Empty(d.Vistos);
            }
        }

        [Fact]
        public void EmailHistorial_EnviaElPdfDelHistorial_YRechazaUnaDireccionMala()
        {
            string u = U();
            int vehiculo;
            // Only the vehicle id is kept; the history is looked up by customer and vehicle, not
            // by order.
            Orden(u, "FRENOS " + u, 0, out vehiculo);
            using (var servidor = new ServidorCorreo())
            {
                // A branch of its own (inactive) whose sales mailbox goes to this test's server.
                string sucursal = "M" + u.Substring(0, 5);
                Valor("INSERT INTO public.localidades (sucursal, descripcion, activa, correo_ventas) VALUES (:p0, :p0, false, :p1)", sucursal, "taller" + u + "@taller.example");
                // The mail settings are keyed by the sender address stored on the branch, and
                // point the SMTP client at this test's listener on loopback.
                Valor("INSERT INTO funciones.configuracion_correos_galnelin (email, password, smtp_server, smtp_server_port) VALUES (:p0, 'x', '127.0.0.1', :p1)", "taller" + u + "@taller.example", servidor.Puerto);

                using (var d = new Dialogos())
                using (PgSqlConnection c = Program.Conexion())
                using (var frm = new frmRptHistorialVehiculo(c, sucursal))
                {
                    frm.Show();
                    Campo<Infragistics.Win.UltraWinEditors.UltraTextEditor>(frm, "txtCliente").Text = "CLI" + u;
                    // The vehicle list is loaded from the customer text before a vehicle can be
                    // chosen in the combo.
                    Llamar(frm, "CargarVinEncontrados");
                    Campo<Infragistics.Win.UltraWinGrid.UltraCombo>(frm, "cmbVinEncontrados").Value = vehiculo;
                    // The start date of yesterday keeps today's order inside the history's range.
                    Campo<Infragistics.Win.UltraWinSchedule.UltraCalendarCombo>(frm, "cmbDesde").Value = DateTime.Today.AddDays(-1);
                    Campo<Infragistics.Win.UltraWinEditors.UltraOptionSet>(frm, "Opcion2").Value = true;
                    Llamar(frm, "cmdEnviarEmail2_Click", frm, EventArgs.Empty);
                    // The send button opens the mail form as a separate window, so it is taken
                    // from the open forms list, the most recent one last.
                    var correo = Application.OpenForms.OfType<frmEmailHistorialVehiculo>().Last();
                    Campo<Control>(correo, "txtSUBJECT").Text = "HISTORIAL " + u;
                    Campo<Control>(correo, "txtbody").Text = "Adjunto el historial.";

                    // An address without @ is refused and the form stays open to mend it.
                    Campo<Control>(correo, "txtTO").Text = "cliente sin arroba";
                    // The refused address must not reach the server at all: Mensaje is still null
                    // afterwards.
                    Llamar(correo, "cmdsend_Click", correo, EventArgs.Empty);
                    Assert.Contains(d.Vistos, v => v.Contains("No se pudo enviar"));
                    Assert.False(correo.IsDisposed);
                    Assert.Null(servidor.Mensaje);

                    Campo<Control>(correo, "txtTO").Text = "cliente" + u + "@correo.example";
                    Llamar(correo, "cmdsend_Click", correo, EventArgs.Empty);
                    // A successful send closes and disposes the mail form.
                    Assert.True(correo.IsDisposed);
                }
                // The message arrives on the listener thread, so the test waits up to 100 × 50 ms,
                // five seconds, before checking it.
                for (int i = 0; i < 100 && servidor.Mensaje == null; i++) Thread.Sleep(50);
                Assert.Contains("Subject: HISTORIAL " + u, servidor.Mensaje);
                Assert.Contains("To: cliente" + u + "@correo.example", servidor.Mensaje);
                Assert.Contains("From: taller" + u + "@taller.example", servidor.Mensaje);
                string pdf = servidor.Adjunto();
                Assert.StartsWith("%PDF", pdf);
                Assert.Contains("FRENOS " + u, pdf);
                // The attached history shows the order's labour line and its 300 sale.
                Assert.Contains("300.00", pdf);
            }
        }

        [Fact]
        public void Estadisticas_VentasDelMecanicoYSuGrafico()
        {
            string u = U();
            // The mechanic is created in branch 01, the same branch as the order Orden makes, so
            // the sale counts toward that mechanic.
            int mecanico = Convert.ToInt32(Valor("INSERT INTO taller.mecanico (sucursal, nombre, apellido) VALUES ('01', :p0, 'EST') RETURNING mecanicoid", "MEC" + u));
            int vehiculo;
            Orden(u, "ALINEAMIENTO " + u, mecanico, out vehiculo);

            using (var d = new Dialogos())
            using (var frm = new frmEstadisticasTaller(Program.Conexion(), Program.Sucursal))
            {
                frm.Show();
                // The worker's DoWork handler is called directly on the test thread, so the tables
                // are filled before the next line reads them.
                Llamar(frm, "backgroundWorker1_DoWork", frm, new System.ComponentModel.DoWorkEventArgs(null));
                var ds = Campo<dsEstadisticasTaller>(frm, "dsEstadisticasTaller1");
                // The header row is matched on the mechanic's id as text; Single fails if the
                // mechanic appears twice.
                DataRow fila = ((DataSet)ds).Tables["encabezados"].Rows.Cast<DataRow>().Single(r => (string)r["codigomecanico"] == mecanico.ToString());
                // The order is dated today, so its 300 sale counts both in the yearly and in the
                // daily amount.
                Assert.Equal(300m, (decimal)fila["montoanual"]);
                Assert.Equal(300m, (decimal)fila["montodiario"]);

                var sel = new frmSeleccionarTipoGraficoEstadisticasTaller(Program.Conexion(), Program.Sucursal, 0, DateTime.Today);
                sel.Show();
                // Accepting the selector opens the chart window, found afterwards among the open
                // forms.
                sel.cmdAceptar.PerformClick();
                var grafico = Application.OpenForms.OfType<frmGraficosEstadisticasTaller>().Last();
                var tabla = (DataTable)Campo<Infragistics.Win.UltraWinChart.UltraChart>(grafico, "uChart").DataSource;
                // The chart's source table names the mechanic as first name, space, surname.
                Assert.Contains(tabla.Rows.Cast<DataRow>(), r => (string)r["Nombre"] == "MEC" + u + " EST" && (decimal)r["Monto Anual"] == 300m);
                grafico.Close();
                Assert.Empty(d.Errores);
            }
        }

        /// <summary>
        /// Ventas por bahía: the invoices made outside the system in their panel; the labour group opened shows its
        /// branch rows formatted as their footers (a branch of six mechanics with a 300 sale each: 1,800), and scrolled
        /// right to the end by the bar's arrow, the last Anual column whole beside the vertical bar of the branches.
        /// </summary>
        [Fact]
        public void VentasPorBahia_FacturasFueraDelSistemaYFilasDeSucursales()
        {
            string u = U();
            string sucursal = "B" + u.Substring(0, 5);
            // An invoice without an order, in a branch of its own, with total 75 after 5 off 80.
            // This is the row the out-of-system panel must show: one invoice for the day, 75.
            Valor("INSERT INTO public.facturas (numerofactura, sucursal, subtotal, descuento, total) VALUES (:p0, :p1, 80, 5, 75)", "F" + u, sucursal);
            // Six mechanics with a 300 sale each make the branch expected at 1,800 yearly, which
            // is 300 per man.
            string taller = SucursalConMecanicos(null, Enumerable.Range(0, 6).Select(m => "MEC" + U()).ToArray());
            // Three more branches of one mechanic each add rows, so the branch grid needs
            // scrolling.
            for (int i = 0; i < 3; i++) SucursalConMecanicos(null, "MEC" + U());

            using (var d = new Dialogos())
            using (var frm = new frmEstadisticasTallerxBahia(Program.Conexion()))
            {
                frm.Show();
                Campo<Infragistics.Win.UltraWinSchedule.UltraCalendarCombo>(frm, "cmdFecha").Value = DateTime.Today;
                Llamar(frm, "cmdCargarDatos_Click", frm, EventArgs.Empty);
                var panel = Campo<Galnelin.WorkShop.Estadisticas.Controles.cServiciosFacturasFueraSistemaTaller>(frm, "cServiciosFacturasFueraSistemaTaller1");
                DataRow fila = panel.Datos.Rows.Cast<DataRow>().Single(r => (string)r["sucursal"] == sucursal);
                Assert.Equal(1L, Convert.ToInt64(fila["facturas_dia"]));
                Assert.Equal(75m, Convert.ToDecimal(fila["monto_dia"]));
                var ds = Campo<dsEstadisticasTaller>(frm, "dsEstadisticasTaller1");
                Assert.Equal(2, ((DataSet)ds).Tables["encabezado_estadisticas_por_bahia"].Rows.Count);
                // The child rows grouped under labour are reached through the grid helper, which
                // is given the sucursal column to look for.
                DataGridView filas = GrillaUsuarioTests.Hijos(Campo<Infragistics.Win.UltraWinGrid.UltraGrid>(frm, "grdDetalleEstadisticas"), "sucursal");
                DataGridViewRow fila2 = filas.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["sucursal"].Value == taller);
                Assert.Equal("1,800", fila2.Cells["anual_monto_venta"].FormattedValue);
                Assert.Equal("300", fila2.Cells["anual_promedio_venta_por_hombre"].FormattedValue);
                HScrollBar barra = filas.Controls.OfType<HScrollBar>().Single();
                // Forty clicks near the bar's right end press its arrow, enough to reach the last
                // columns.
                for (int i = 0; i < 40; i++) GrillaUsuarioTests.Clic(barra, new System.Drawing.Point(barra.Width - 5, barra.Height / 2));
                VScrollBar vertical = filas.Controls.OfType<VScrollBar>().Single(b => b.Visible);
                System.Drawing.Rectangle celda = filas.GetCellDisplayRectangle(filas.Columns["anual_promedio_venta_por_bahia"].Index, -1, false);
                // A column is whole when its displayed header width equals the column width and
                // its right edge stays left of the visible vertical bar.
                Assert.True(celda.Width == filas.Columns["anual_promedio_venta_por_bahia"].Width && celda.Right <= filas.ClientSize.Width - vertical.Width, celda.ToString());
                Assert.Empty(d.Errores);
            }
        }

        [Fact]
        public void HistorialVehiculo_BuscaPorClienteEImprime()
        {
            string u = U();
            int vehiculo;
            int orden = Orden(u, "CAMBIO DE ACEITE " + u, 0, out vehiculo);

            using (var d = new Dialogos())
            using (var frm = new frmRptHistorialVehiculo(Program.Conexion(), Program.Sucursal))
            {
                frm.Show();
                // Without a vehicle the print button only warns.
                frm.cmdImprimir_Click(frm, EventArgs.Empty);
                Assert.Contains(d.Vistos, v => v.Contains("Por favor busque el vehiculo"));

                Campo<Infragistics.Win.UltraWinEditors.UltraTextEditor>(frm, "txtCliente").Text = "CLI" + u;
                Llamar(frm, "CargarVinEncontrados");
                var combo = Campo<Infragistics.Win.UltraWinGrid.UltraCombo>(frm, "cmbVinEncontrados");
                // The combo is set to the vehicle id of the order just made.
                combo.Value = vehiculo;
                Campo<Infragistics.Win.UltraWinSchedule.UltraCalendarCombo>(frm, "cmbDesde").Value = DateTime.Today.AddDays(-1);
                Campo<Infragistics.Win.UltraWinEditors.UltraOptionSet>(frm, "Opcion2").Value = true;
                // This print handler opens the report viewer window, whose report is read from its
                // rReporte field.
                Llamar(frm, "cmdImprimir2_Click", frm, EventArgs.Empty);

                var visor = Application.OpenForms.OfType<Galnelin.Reportes.frmReporteador>().Last();
                string texto = Texto(Campo<SectionReport>(visor, "rReporte"));
                // The viewer is closed before the assertions, so a failed check does not leave the
                // window open.
                visor.Close();
                Assert.Contains("CAMBIO DE ACEITE " + u, texto);
                // The history lists the order by its number along with the labour line's 300 sale.
                Assert.Contains(orden.ToString(), texto);
                Assert.Contains("300.00", texto);
            }
        }

        [Fact]
        public void Estimado_ImprimeLineasYVendedor()
        {
            string u = U();
            int vehiculo;
            int orden = Orden(u, "BALANCEO " + u, 0, out vehiculo);
            // Random.Next(99999) gives 0 to 99998, so the salesperson code falls between 700000
            // and 799998, lowering the chance of clashing with codes from other runs.
            int vendedor = 700000 + new Random().Next(99999);
            Valor("INSERT INTO public.vendedores (codigovendedor, nombre, sucursal) VALUES (:p0, :p1, '01')", vendedor, "VEND " + u);
            // The salesperson is attached to the order so the estimate can print the salesperson's
            // name.
            Valor("UPDATE taller.ordentrabajo SET vendedorid = :p0 WHERE ordentrabajoid = :p1", vendedor, orden);

            using (var d = new Dialogos())
            using (PgSqlConnection c = Program.Conexion())
            {
                var rpt = new rptEstimado(c, orden, Program.Sucursal, 4);
                rpt.Run();
                string texto = Texto(rpt);
                Assert.Contains("BALANCEO " + u, texto);
                Assert.Contains("VEND " + u, texto);

                // An order without salesperson still prints, with the name empty.
                Valor("UPDATE taller.ordentrabajo SET vendedorid = NULL WHERE ordentrabajoid = :p0", orden);
                // The same order is printed again after its salesperson is cleared, so both runs
                // share every other row.
                var sinVendedor = new rptEstimado(c, orden, Program.Sucursal, 4);
                sinVendedor.Run();
                Assert.Contains("BALANCEO " + u, Texto(sinVendedor));
                Assert.DoesNotContain("VEND " + u, Texto(sinVendedor));
            }
        }

        [Fact]
        public void FichaIngreso_CargaLosDatosDeLaFicha()
        {
            string u = U();
            int vehiculo;
            int orden = Orden(u, "FRENOS " + u, 0, out vehiculo);
            // The intake sheet is tied to the order and vehicle built above, with the observations
            // text unique to this test.
            int ficha = Convert.ToInt32(Valor("INSERT INTO area_servicio.ficha_ingreso (id_ordentrabajo, id_vehiculo, numero_llanta, sucursal, odometro, observaciones, nivel_combustible, id_tipo_vehiculo) VALUES (:p0, :p1, 'LL1', '01', 1000, :p2, '1/2', 2) RETURNING id_ficha_ingreso", orden, vehiculo, "RUIDO " + u));
            // The inspection row is inserted by column position; its text is the one the horn
            // table is expected to show.
            Valor("INSERT INTO area_servicio.ficha_ingreso_inspeccion_interna VALUES (:p0, 3, true, :p1)", ficha, "BOCINA DEBIL " + u);

            using (var d = new Dialogos())
            using (PgSqlConnection c = Program.Conexion())
            {
                var rpt = new SollaRel.Reportes.rpt_ficha_ingreso_cliente();
                // cargarDetalles fills the report's labels and tables from the database, with no
                // Run or export needed to read them.
                rpt.cargarDetalles(ficha, c);
                Assert.Empty(d.Vistos);
                // The name label only has to start with the first name, since the other name parts
                // follow it.
                Assert.StartsWith("CLI" + u, Campo<DevExpress.XtraReports.UI.XRLabel>(rpt, "lblNombreValue").Text);
                Assert.Equal("R" + u.Substring(0, 6), Campo<DevExpress.XtraReports.UI.XRLabel>(rpt, "lblPlacaValue").Text);
                var tabla = Campo<DevExpress.XtraReports.UI.XRTable>(rpt, "tbBocina");
                Assert.Contains(tabla.Rows.Cast<DevExpress.XtraReports.UI.XRTableRow>().SelectMany(r => r.Cells.Cast<DevExpress.XtraReports.UI.XRTableCell>()), c2 => c2.Text == "BOCINA DEBIL " + u);
                // The observations come back through the report's property, not a label.
                Assert.Equal("RUIDO " + u, rpt.Pro_observaciones);
            }
        }

        [Fact]
        public void Estadisticas_CargarDatosCuatroVeces_MuestraLasCifras()
        {
            string u = U();
            // The surname HILO gives the row a name of its own, MEC… HILO, to find in the grid.
            int mecanico = Convert.ToInt32(Valor("INSERT INTO taller.mecanico (sucursal, nombre, apellido) VALUES ('01', :p0, 'HILO') RETURNING mecanicoid", "MEC" + u));
            int vehiculo;
            Orden(u, "ALINEAMIENTO " + u, mecanico, out vehiculo);

            using (var d = new Dialogos())
            using (var frm = new frmEstadisticasTaller(Program.Conexion(), Program.Sucursal))
            {
                frm.Show();
                // The grid's rows are read from the DataGridView inside the UltraGrid control.
                var vista = Campo<Infragistics.Win.UltraWinGrid.UltraGrid>(frm, "grdEstadisticasOT").Controls.OfType<DataGridView>().First();
                var carga = Campo<System.ComponentModel.BackgroundWorker>(frm, "backgroundWorker1");
                // the worker changes no control itself (title, loading image, grid enabled): each change comes on the window's thread
                int hilo = Thread.CurrentThread.ManagedThreadId, ajenos = 0;
                // Counts each of these events raised on a thread other than the test's, which is
                // the window's.
                EventHandler cambio = (s, e) => { if (Thread.CurrentThread.ManagedThreadId != hilo) ajenos++; };
                frm.TextChanged += cambio;
                Campo<PictureBox>(frm, "imgLoading").VisibleChanged += cambio;
                Campo<Infragistics.Win.UltraWinGrid.UltraGrid>(frm, "grdEstadisticasOT").EnabledChanged += cambio;
                for (int vez = 1; vez <= 4; vez++)
                {
                    // Cargar Datos fills the tables in the form's worker, while the window takes its messages.
                    Campo<Infragistics.Win.Misc.UltraButton>(frm, "cmdCargar").PerformClick();
                    // Waits up to 400 × 25 ms, ten seconds, for the worker, pumping messages so
                    // its completion work runs on the window thread. The extra DoEvents afterwards
                    // handles what was posted last.
                    for (int i = 0; i < 400 && carga.IsBusy; i++) { Application.DoEvents(); Thread.Sleep(25); }
                    Application.DoEvents();
                    DataGridViewRow fila = vista.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["nombre"].FormattedValue) == "MEC" + u + " HILO");
                    // The yearly amount must read 300 on every one of the four loads, so repeated
                    // loads do not add the sale twice.
                    Assert.Equal("300", fila.Cells["montoanual"].FormattedValue);
                }
                // the mechanic's detail opened, closed and opened again (double clicks on its selector): each group once, the same figures
                DataGridViewRow filaMecanico = vista.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["nombre"].FormattedValue) == "MEC" + u + " HILO");
                for (int vez = 0; vez < 3; vez++)
                {
                    // the row found anew each time: the detail opened below narrows the grid
                    vista.FirstDisplayedScrollingRowIndex = filaMecanico.Index;
                    System.Drawing.Rectangle selector = vista.GetCellDisplayRectangle(-1, filaMecanico.Index, false);
                    // The true flag is passed as a double click on the row header. Three double
                    // clicks open, close and reopen the mechanic's detail.
                    GrillaUsuarioTests.Clic(vista, new System.Drawing.Point(selector.X + selector.Width / 2, selector.Y + selector.Height / 2), true);
                }
                // The detail is the first grid on the first tab page of the TabControl hosted
                // inside the UltraGrid.
                DataGridView detalle = Campo<Infragistics.Win.UltraWinGrid.UltraGrid>(frm, "grdEstadisticasOT").Controls.OfType<TabControl>().First().TabPages[0].Controls.OfType<DataGridView>().First();
                // The reopened detail holds one group per kind, labour 300 and parts 0, each
                // listed once.
                Assert.Equal("MANO DE OBRA 300,REPUESTOS 0", string.Join(",", detalle.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["descripcion"].Value + " " + Convert.ToDecimal(r.Cells["montoanual"].Value).ToString("0"))));
                Assert.Equal(0, ajenos);
                Assert.Empty(d.Vistos);
                Assert.Empty(d.Errores);
            }
        }

        /// <summary>
        /// Estadísticas de mecánicos → Ver Grafico → "Inspecciones por mecanico": an inactive mechanic
        /// with one sheet today gets one bar for each amount (four counts, four percentages) and none
        /// for the true/false column.
        /// </summary>
        [Fact]
        public void Estadisticas_GraficoSinBarraParaInactivo()
        {
            string u = U(), sucursal = "I" + u.Substring(0, 5);
            // The mechanic is inactive and alone in a branch of its own, so the chart holds only
            // its bars.
            int mecanico = Convert.ToInt32(Valor("INSERT INTO taller.mecanico (sucursal, nombre, apellido, inactivo) VALUES (:p0, :p1, 'BAJA', true) RETURNING mecanicoid", sucursal, "MEC" + u));
            Valor("INSERT INTO taller.hojainspeccion (mecanicoid, fecha) VALUES (:p0, now())", mecanico);
            using (var d = new Dialogos())
            using (var frm = new frmEstadisticasTaller(Program.Conexion(), sucursal))
            {
                frm.Show();
                Campo<Infragistics.Win.Misc.UltraButton>(frm, "cmdGraficoPorMecanico").PerformClick();
                var sel = Application.OpenForms.OfType<frmSeleccionarTipoGraficoEstadisticasTaller>().Last();
                Campo<RadioButton>(sel, "opInspeccionesMecanico").PerformClick();
                sel.cmdAceptar.PerformClick();
                var grafico = Application.OpenForms.OfType<frmGraficosEstadisticasTaller>().Last();
                var chart = Campo<Infragistics.Win.UltraWinChart.UltraChart>(grafico, "uChart");
                // The four colours the test expects the bars to be drawn in; any other pixel is
                // treated as background.
                var colores = new[] { System.Drawing.Color.SteelBlue, System.Drawing.Color.IndianRed, System.Drawing.Color.SeaGreen, System.Drawing.Color.Goldenrod }.Select(c => c.ToArgb()).ToList();
                int barras = 0;
                using (var bmp = new System.Drawing.Bitmap(chart.Width, chart.Height))
                {
                    chart.DrawToBitmap(bmp, new System.Drawing.Rectangle(0, 0, chart.Width, chart.Height));
                    // the bars standing side by side: the coloured runs along the row that crosses the most
                    for (int y = 0; y < bmp.Height; y++)
                    {
                        int n = 0;
                        for (int x = 0; x < bmp.Width; x++)
                            if (colores.Contains(bmp.GetPixel(x, y).ToArgb()) && (x == 0 || !colores.Contains(bmp.GetPixel(x - 1, y).ToArgb()))) n++;
                        barras = Math.Max(barras, n);
                    }
                }
                // Eight bars means four counts and four percentages, none for the true/false
                // column.
                Assert.Equal(8, barras);
                grafico.Close();
                Assert.Empty(d.Errores);
            }
        }

        [Fact]
        public void Estadisticas_CadaPeriodoMuestraSuTituloSobreSusColumnas()
        {
            // a branch of its own with 12 mechanics with a sale each: the grid shows its vertical bar too
            string sucursal = SucursalConMecanicos(null, Enumerable.Range(0, 12).Select(m => "MEC" + U()).ToArray());
            using (var d = new Dialogos())
            using (var frm = new frmEstadisticasTaller(Program.Conexion(), sucursal))
            {
                frm.Show();
                var grid = Campo<Infragistics.Win.UltraWinGrid.UltraGrid>(frm, "grdEstadisticasOT");
                var vista = grid.Controls.OfType<DataGridView>().First();
                var carga = Campo<System.ComponentModel.BackgroundWorker>(frm, "backgroundWorker1");
                Campo<Infragistics.Win.Misc.UltraButton>(frm, "cmdCargar").PerformClick();
                // Same wait as before: up to ten seconds of pumping while the worker is busy, then
                // one more pass.
                for (int i = 0; i < 400 && carga.IsBusy; i++) { Application.DoEvents(); Thread.Sleep(25); }
                Application.DoEvents();
                // the four "Monto" (and other) columns told apart by the period's caption right above their header
                var titulos = Todos(grid).OfType<Label>().Where(l => l.Visible).ToList();
                // Each pair is a column name and the caption expected over it; the daily and
                // yearly groups are checked through two columns each.
                foreach (var par in new[] { "nombre:Datos del Mecanico", "montodiario:Diario", "unidadesdiarias:Diario", "montosemanal:Semanal", "montomensual:Mensual", "montoanual:Anual", "porcentaje_unidades_anuales:Anual" })
                {
                    string[] p = par.Split(':');
                    System.Drawing.Rectangle celda = vista.RectangleToScreen(vista.GetCellDisplayRectangle(vista.Columns[p[0]].Index, -1, false));
                    Label titulo = titulos.Single(l =>
                    {
                        System.Drawing.Rectangle r = l.Parent.RectangleToScreen(l.Bounds);
                        // The caption must span the header cell and sit right above it, its bottom
                        // at most 2 pixels above the header's top, in screen coordinates.
                        return r.Left <= celda.Left && r.Right >= celda.Right && r.Bottom <= celda.Top && r.Bottom >= celda.Top - 2;
                    });
                    Assert.Equal(p[1], titulo.Text);
                }
                // the window narrowed, the grid's bar scrolls it sideways to its last columns, the Anual ones
                frm.Width = 600;
                Application.DoEvents();
                HScrollBar barra = vista.Controls.OfType<HScrollBar>().Single();
                // Thirty presses of the bar's right arrow, enough to reach the last columns.
                for (int i = 0; i < 30; i++) GrillaUsuarioTests.Clic(barra, new System.Drawing.Point(barra.Width - 5, barra.Height / 2));
                // The usable right edge is the client width less any visible vertical bar.
                int derecha = vista.ClientSize.Width - vista.Controls.OfType<VScrollBar>().Where(b => b.Visible).Sum(b => b.Width);
                foreach (string anual in new[] { "montoanual", "porcentaje_monto_anual", "unidadesanuales", "porcentaje_unidades_anuales" })
                {
                    System.Drawing.Rectangle celda = vista.GetCellDisplayRectangle(vista.Columns[anual].Index, -1, false);
                    Assert.True(celda.Width == vista.Columns[anual].Width && celda.Right <= derecha, anual + " " + celda);
                }
                Assert.Empty(d.Errores);
            }
        }

        /// <summary>
        /// Estadísticas de mecánicos of a branch with an active and an inactive mechanic, a sale each: a mechanic's detail
        /// opened while Mostrar Montos is NO shows its Monto columns once it is set to SI; Activos ticked
        /// stays through Cargar Datos (the active one shown, the footer its total); the inactive one's name then typed
        /// in the search leaves no row that passes: none shown, the footer 0. The name erased, Todos clicked where it
        /// shows in the option set and Cargar Datos: both shown again, the footer the total of both.
        /// </summary>
        [Fact]
        public void Estadisticas_ActivosSigueTrasCargarDatos()
        {
            string activo = "ACT" + U(), baja = "BAJ" + U();
            // Two mechanics in a new branch, the second inactive, each with a 300 sale.
            string sucursal = SucursalConMecanicos(baja, activo, baja);
            using (var d = new Dialogos())
            using (var frm = new frmEstadisticasTaller(Program.Conexion(), sucursal))
            {
                frm.Show();
                var grid = Campo<Infragistics.Win.UltraWinGrid.UltraGrid>(frm, "grdEstadisticasOT");
                var vista = grid.Controls.OfType<DataGridView>().First();
                var carga = Campo<System.ComponentModel.BackgroundWorker>(frm, "backgroundWorker1");
                Action cargar = () =>
                {
                    Campo<Infragistics.Win.Misc.UltraButton>(frm, "cmdCargar").PerformClick();
                    for (int i = 0; i < 400 && carga.IsBusy; i++) { Application.DoEvents(); Thread.Sleep(25); }
                    Application.DoEvents();
                };
                // the mechanics shown, and the footer's total right under Monto Anual
                Func<string> mostrados = () => string.Join(",", vista.Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => r.Cells["nombre"].Value));
                // The footer total is the visible label whose left edge lines up exactly with the
                // Monto Anual column and which sits below it.
                Func<string> total = () =>
                {
                    System.Drawing.Rectangle col = vista.RectangleToScreen(vista.GetColumnDisplayRectangle(vista.Columns["montoanual"].Index, false));
                    return Todos(grid).OfType<Label>().Single(l => l.Visible && l.Parent.RectangleToScreen(l.Bounds).Left == col.Left && l.Parent.RectangleToScreen(l.Bounds).Top >= col.Bottom).Text;
                };
                cargar();
                // Before any filter both mechanics count: 300 + 300 = 600.
                Assert.Equal("600", total());
                // Mostrar Montos NO, the first mechanic's detail opened, then SI: the open detail shows its Monto columns
                Func<string, RadioButton> montos = t => Todos(Campo<Control>(frm, "opOpcionMostrarMontos")).OfType<RadioButton>().Single(r => r.Text == t);
                montos("NO").PerformClick();
                // The grid helper is expected to open the first mechanic's detail and return it,
                // looked up by its montoanual column.
                DataGridView detalle = GrillaUsuarioTests.Hijos(grid, "montoanual");
                Assert.False(detalle.Columns["montoanual"].Visible);
                montos("SI").PerformClick();
                Application.DoEvents();
                Assert.True(detalle.Columns["montoanual"].Visible && detalle.Columns["montoanual"].Width > 2 && detalle.Columns["montodiario"].Visible);
                Todos(frm).OfType<RadioButton>().Single(r => r.Text == "Activos").PerformClick();
                cargar();
                Assert.Equal(activo + " EST", mostrados());
                // With Activos ticked only the active mechanic's 300 remains after reloading.
                Assert.Equal("300", total());
                Campo<Control>(frm, "txtNombreMecanico").Focus();
                // The typed name is the inactive mechanic's, who is hidden by Activos, so no row
                // passes both filters.
                GrillaUsuarioTests.Escribir(baja);
                Assert.Equal("", mostrados());
                Assert.Equal("0", total());
                // the name erased, then back to all: a click on Todos where it shows, within the option set's bounds
                GrillaUsuarioTests.Escribir(new string('\b', baja.Length));
                Control filtro = Campo<Control>(frm, "opActivos");
                System.Drawing.Rectangle visto = System.Drawing.Rectangle.Intersect(filtro.Controls.OfType<RadioButton>().Single(r => r.Text == "Todos").Bounds, filtro.ClientRectangle);
                Assert.False(visto.IsEmpty);
                var sitio = new System.Drawing.Point(visto.X + 6, visto.Y + visto.Height / 2);
                Control bajo = filtro.GetChildAtPoint(sitio);
                GrillaUsuarioTests.Clic(bajo, new System.Drawing.Point(sitio.X - bajo.Left, sitio.Y - bajo.Top));
                cargar();
                // The names are sorted before comparing, because the grid's row order is not
                // asserted.
                Assert.Equal(new[] { activo + " EST", baja + " EST" }, mostrados().Split(',').OrderBy(n => n));
                Assert.Equal("600", total());
                Assert.Empty(d.Errores);
            }
        }

        [Fact]
        public void EstimadoYOrden_ImprimenMontosConSeparadoresYFechaDiaPrimero()
        {
            string u = U();
            int vehiculo;
            int orden = Orden(u, "AFINADO " + u, 0, out vehiculo);
            // A parts line of 3447.25 added to the 300 labour line gives 3,747.25, which must
            // print with a thousands separator.
            Valor("INSERT INTO taller.ordentrabajodetalle (ordentrabajoid, codigoproducto, descripcion, cantidad, precio, servicio) VALUES (:p0, :p1, :p2, 1, 3447.25, false)", orden, "RP" + u, "MOTOR " + u);
            // The order's date is set with a day smaller than its month, so a day-first print can
            // be told apart from a month-first one.
            Valor("UPDATE taller.ordentrabajo SET fecha = :p0 WHERE ordentrabajoid = :p1", new DateTime(2026, 3, 5, 14, 30, 0), orden);

            using (PgSqlConnection c = Program.Conexion())
            {
                // This constructor takes a title string in place of the number passed by the other
                // estimate test.
                var estimado = new rptEstimado(c, orden, Program.Sucursal, "ESTIMADO O/T");
                estimado.Run();
                string texto = Texto(estimado);
                Assert.Contains("3,747.25", texto);
                Assert.Contains("05/03/2026", texto);

                var rpt = new rptOrdenTrabajo(c, orden, Program.Sucursal);
                rpt.Run();
                // The work order printout must use the same day-first date as the estimate.
                Assert.Contains("05/03/2026", Texto(rpt));
            }
        }
    }
}
