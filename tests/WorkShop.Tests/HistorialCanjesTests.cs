/*
 * These tests drive the workshop's WinForms screens against the live PostgreSQL database. Each
 * test inserts its own rows through Valor, with keys made distinct by Unico, then opens a screen
 * and works its controls, reaching private fields and handlers by reflection through C and H.
 * Afterwards it checks the screen, or reads the database again. A Dialogos instance stays in scope
 * while each screen is open: its Vistos and Errores lists are asserted on, and its AlAbrir hook
 * acts inside a window that opens during a click.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.WorkShop;
using Galnelin.WorkShop.CanjePremiosAsociadosOT;
using Galnelin.WorkShop.Historial_de_Vehiculos.Controles;
using Galnelin.WorkShop.Historial_de_Vehiculos.Pantallas;
using Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.inpecciones;
using Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Ventanas;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace WorkShop.Tests
{
    /// <summary>
    /// The vehicle history's visit detail opened twice, its VIN tab, a system's
    /// icon in the inspection hub, and pending redemptions added to a work order from the menu entry.
    /// </summary>
    public class HistorialCanjesTests
    {
        /// <summary>
        /// Finds the named instance field, public or not, on the object's runtime type or any base
        /// type, and casts its value to T. The base types are walked because GetField does not
        /// return private fields declared on a base class. Throws ArgumentException carrying the
        /// name when no type in the chain declares it.
        /// </summary>
        private static T C<T>(object pantalla, string nombre)
        {
            for (Type t = pantalla.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(pantalla);
            }
            throw new ArgumentException(nombre);
        }

        /// <summary>
        /// Looks up the method on the runtime type only and invokes it. The tests use it to call
        /// event handlers directly, passing the control as sender and EventArgs.Empty. An exception
        /// thrown inside the handler arrives wrapped in a TargetInvocationException.
        /// </summary>
        private static void H(object pantalla, string metodo, params object[] argumentos)
        {
            pantalla.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(pantalla, argumentos);
        }

        /// <summary>
        /// Each call opens its own connection and disposes it afterwards. Arguments are bound as
        /// p0, p1, … in order, to match the :p0, :p1 placeholders in the SQL. ExecuteScalar returns
        /// the first column of the first row, so a RETURNING clause yields the new id.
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
        /// Gives eight uppercase hex characters, for example "3F9A0C1B". Prefixed to keys and
        /// names, they keep rows from one run apart from rows left by earlier runs.
        /// </summary>
        private static string Unico()
        {
            return Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
        }

        /// <summary>
        /// A vehicle with one visit as the service area writes it (its customer, advisor and quoter),
        /// and two VIN rows that differ in the last position.
        /// </summary>
        private static string Visita(out string pNombreCliente)
        {
            string u = Unico();
            string cliente = "HC" + u;
            // The expected header text pairs nombre1 'ANA' with apellido1 "HIST"+u, as inserted on
            // the next line.
            pNombreCliente = "ANA HIST" + u;
            Valor("INSERT INTO taller.cliente (clienteid, nombre1, apellido1) VALUES (:p0, 'ANA', :p1)", cliente, "HIST" + u);
            // ficha_ingreso refers to this generated id_cliente_taller, not to the text clienteid.
            int idCliente = Convert.ToInt32(Valor("INSERT INTO area_servicio.clientes_taller (clienteid) VALUES (:p0) RETURNING id_cliente_taller", cliente));
            int vehiculo = Convert.ToInt32(Valor("INSERT INTO taller.vehiculo (clienteid, placa, vin, kilometraje) VALUES (:p0, :p1, '2HGCM82633A00111', 30000) RETURNING vehiculoid", cliente, "P" + u));
            int orden = Convert.ToInt32(Valor("INSERT INTO taller.ordentrabajo (clienteid, vehiculoid, sucursal, kilometraje) VALUES (:p0, :p1, '01', 30000) RETURNING ordentrabajoid", cliente, vehiculo));
            Valor("INSERT INTO area_servicio.asesores (codigo_empleado, nombre, apellidos) VALUES (:p0, 'PEDRO', 'LOPEZ')", "A" + u);
            Valor("INSERT INTO public.empleados (codigoempleado, sucursal, primernombre, primerapellido) VALUES (:p0, '01', 'JUAN', 'PAZ')", "E" + u);
            // The insert has no column list, so the advisor code and the employee code fill the
            // table's columns in their declared order.
            Valor("INSERT INTO taller_conf.asesor_cotizador VALUES (:p0, :p1)", "A" + u, "E" + u);
            Valor("INSERT INTO area_servicio.ficha_ingreso (id_ordentrabajo, id_vehiculo, id_cliente, numero_llanta, fecha_promesa_real, fecha_promesa_espectativa_final, sucursal, odometro, codigo_empleado_asesor) VALUES (:p0, :p1, :p2, '', now(), now(), '01', 30000, :p3)", orden, vehiculo, idCliente, "A" + u);
            // :p0 appears twice but is bound once. The two VINs are equal up to the 17th
            // character, '7' against '8', which the VIN tab test relies on.
            Valor("INSERT INTO taller_conf.validacion_vin (id_vehiculo, empleado, vin) VALUES (:p0, 'ASESOR', '2HGCM82633A001117'), (:p0, 'TECNICO', '2HGCM82633A001118')", vehiculo);
            return "P" + u;
        }

        /// <summary>The history window as the menu opens it, with the vehicle of the plate typed and searched.</summary>
        private static frmHistorialVehiculos Historial(string pPlaca)
        {
            // The form is shown before clicking because Button.PerformClick does nothing unless
            // the button can be selected, which needs it visible.
            var frm = new frmHistorialVehiculos(Program.Conexion(), Program.Sucursal, "E001");
            frm.Show();
            frm.txtPlacaVin.Text = pPlaca;
            frm.cmdBuscar.PerformClick();
            // Lets queued window messages run before the caller inspects what the search filled
            // in.
            Application.DoEvents();
            return frm;
        }

        private static void Ver(frmHistorialVehiculos frm)
        {
            // Presses Ver in the visits list inside the container that the search filled.
            C<ctlHistorialVisitas>(frm.ctlContenedor1, "ctlHistorialVisitas1").cmdVer.PerformClick();
            Application.DoEvents();
        }

        [Fact]
        public void DetalleDeLaVisitaNombraAlClienteYSeAbreOtraVezTrasAtras()
        {
            string placa = Visita(out string nombre);
            using (var d = new Dialogos())
            using (var frm = Historial(placa))
            {
                Ver(frm);
                // The same instance is read again after the second Ver, so the test expects the
                // screen to refill this control rather than replace it.
                var detalle = C<ctlPrincipal>(frm.ctlContenedor1, "ctlPrincipal1");
                Assert.Equal(nombre, C<Control>(detalle.ctlEncabezado1, "lblDescripcionCliente").Text);
                C<Button>(C<ctlEncabezadoVehiculo>(detalle.ctlEncabezado1, "ctlEncabezadoVehiculo1"), "cmdAtras").PerformClick();
                Application.DoEvents();
                Ver(frm);
                Assert.Equal(nombre, C<Control>(detalle.ctlEncabezado1, "lblDescripcionCliente").Text);
                Assert.Empty(d.Vistos);
                Assert.Empty(d.Errores);
            }
        }

        [Fact]
        public void PestanaVinSeMuestraYSenalaLaPosicionEnQueDifierenDosVin()
        {
            string placa = Visita(out _);
            using (var d = new Dialogos())
            using (var frm = Historial(placa))
            {
                // The visit is opened, left with Atrás and opened again before its VIN tab is first shown.
                Ver(frm);
                var detalle = C<ctlPrincipal>(frm.ctlContenedor1, "ctlPrincipal1");
                C<Button>(C<ctlEncabezadoVehiculo>(detalle.ctlEncabezado1, "ctlEncabezadoVehiculo1"), "cmdAtras").PerformClick();
                Ver(frm);
                // Selecting the tab is what brings the comparer into view for the first time.
                detalle.tabDetalle.SelectedTab = detalle.pageVin;
                Application.DoEvents();
                Assert.Empty(d.Errores);

                var rejilla = detalle.ctlComparadorVin1.Controls.Find("rejilla", true).OfType<DataGridView>().First();
                // One row for each validacion_vin row inserted by Visita.
                Assert.Equal(2, rejilla.Rows.Count);
                using (var imagen = new Bitmap(rejilla.Width, rejilla.Height))
                {
                    // Renders the grid to a bitmap so that cell backgrounds can be sampled as
                    // painted.
                    rejilla.DrawToBitmap(imagen, new Rectangle(Point.Empty, rejilla.Size));
                    Func<string, Color> fondo = campo =>
                    {
                        // Row index 1 is the second VIN row. The pixel two points inside the
                        // cell's corner avoids its border.
                        var r = rejilla.GetCellDisplayRectangle(rejilla.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == campo).Index, 1, false);
                        return imagen.GetPixel(r.X + 2, r.Y + 2);
                    };
                    // Position 17, where '7' and '8' differ, is painted yellow; position 16, where
                    // both VINs have '1', is not.
                    Assert.Equal(Color.Yellow.ToArgb(), fondo("v17").ToArgb());
                    Assert.NotEqual(Color.Yellow.ToArgb(), fondo("v16").ToArgb());
                }
            }
        }

        [Fact]
        public void IconoElegidoParaUnSistemaSeGuardaEnLaCarpetaYSeMuestra()
        {
            string carpeta = Path.Combine(Convert.ToString(Valor("SELECT area_servicio.ft_directorio_fotos_insp_visual('04')")), "Taller_Mantenimiento_Sistemas");
            // CreateDirectory does nothing if the folder already exists, so reruns are fine.
            Directory.CreateDirectory(carpeta);
            string nombre = "ICO" + Unico();
            int sistema = Convert.ToInt32(Valor("select taller_conf.ft_mant_insert_sistema(:p0, :p1, 'T1', '', '01:00'::interval, 1)", "SISTEMA " + nombre, nombre));
            string elegido = Path.Combine(Path.GetTempPath(), nombre + ".png");
            // A blank 16×16 PNG serves as the file the user picks.
            using (var bmp = new Bitmap(16, 16)) bmp.Save(elegido, System.Drawing.Imaging.ImageFormat.Png);

            // Kept in a variable so it can be closed once the hub is disposed.
            PgSqlConnection conexion = Program.Conexion();
            using (var d = new Dialogos())
            using (var hub = new frmMantenimientoSistemaNuevo(conexion, Program.UsuarioActual, Program.Sucursal))
            {
                hub.Show();
                Application.DoEvents();
                // Single throws unless exactly one card carries the new system's id.
                var tarjeta = C<FlowLayoutPanel>(C<ctl_Creacion_inspecciones>(hub, "ctl_Creacion_inspecciones1"), "FlowLayoutSistemas")
                    .Controls.OfType<ctl_item_sistema>().Single(t => t.pro_id_sistema == sistema);
                // The user types the picked file's name in the file dialog and presses its Open button.
                d.AlAbrir = f =>
                {
                    // The file name box is the editable combo box; if the window has none, the
                    // hook leaves it untouched.
                    var archivo = f.Controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (archivo == null) return;
                    archivo.Text = elegido;
                    // The mnemonic '&' is removed before matching the button caption.
                    f.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
                };
                H(tarjeta, "picEditarIcono_Click", tarjeta, EventArgs.Empty);
                Assert.DoesNotContain(d.Vistos, v => v.Contains("desconectado"));
            }
            conexion.Close();
            // The stored icon path must lie in the systems folder, start with "sis_" plus the
            // system's name, and the file must exist there.
            string icono = Convert.ToString(Valor("select icono from taller_conf.sistemas where id_sistema = :p0", sistema));
            Assert.StartsWith(carpeta + Path.DirectorySeparatorChar + "sis_" + nombre, icono);
            Assert.True(File.Exists(icono), icono);
        }

        [Fact]
        public void DosCanjesElegidosSeAgreganALaOrdenIndicada()
        {
            string u = Unico();
            string cliente = "CJ" + u;
            Valor("insert into taller.cliente (clienteid, nombre1, apellido1) values (:p0, 'CLIENTE', :p1)", cliente, u);
            int vehiculo = Convert.ToInt32(Valor("insert into taller.vehiculo (clienteid, placa) values (:p0, :p1) returning vehiculoid", cliente, "C" + u));
            int orden = Convert.ToInt32(Valor("insert into taller.ordentrabajo (clienteid, vehiculoid, sucursal, kilometraje) values (:p0, :p1, :p2, 1000) returning ordentrabajoid", cliente, vehiculo, Program.Sucursal));
            int leal = Convert.ToInt32(Valor("insert into lealtad.clientes (nombres, apellido1) values ('LEAL', :p0) returning cliente_id", u));
            // Each redemption is processed at the cashier, contains services, and has one detail
            // line for its own product.
            int[] canjes = new int[2];
            for (int i = 0; i < 2; i++)
            {
                Valor("insert into public.producto (codigoproducto, descripcion) values (:p0, 'PREMIO ' || :p0)", "P" + i + u);
                canjes[i] = Convert.ToInt32(Valor("insert into lealtad_premios.canjes (cliente_id, procesado_en_caja, contiene_servicios) values (:p0, true, true) returning canje_id", leal));
                Valor("insert into lealtad_premios.canjes_detalle (canje_id, codigoproducto, cantidad) values (:p0, :p1, 1)", canjes[i], "P" + i + u);
            }

            using (var d = new Dialogos())
            using (var frm = new frmAbrirCanjesPendientes(Program.Conexion(), Program.Sucursal))
            {
                frm.Show();
                // The loyalty customer and the target order are typed as the user would before
                // pressing Abrir.
                frm.txtClienteLealtad.Text = leal.ToString();
                frm.txtOrdenTrabajo.Text = orden.ToString();
                // In the redemptions dialog the user ticks both boxes and presses Efectuar Canje.
                d.AlAbrir = f =>
                {
                    if (!(f is frmBuscarPremioAsociarAOT)) return;
                    UltraGrid grid = C<UltraGrid>(f, "grCanjesPendientes");
                    DataGridView vista = grid.Controls.OfType<DataGridView>().First();
                    var columna = vista.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == "seleccionar");
                    // Each checkbox is edited the way a click would change it. BeginEdit, setting
                    // the editing value, marking the cell dirty and EndEdit commit the tick to the
                    // row.
                    for (int i = 0; i < vista.Rows.Count; i++)
                    {
                        vista.CurrentCell = vista[columna.Index, i];
                        vista.BeginEdit(true);
                        ((IDataGridViewEditingCell)vista.CurrentCell).EditingCellFormattedValue = true;
                        vista.NotifyCurrentCellDirty(true);
                        vista.EndEdit();
                    }
                    // Messages recorded by the inner Dialogos while the handler runs are appended
                    // to d.Vistos so that the outer assertion can see them.
                    using (var d2 = new Dialogos()) { H(f, "cmdEfectuarCanje_Click", f, EventArgs.Empty); d.Vistos.AddRange(d2.Vistos); }
                };
                frm.cmdAbrir.PerformClick();
                Assert.Contains(d.Vistos, v => v.Contains("Canjes agregados a la orden de trabajo " + orden));
            }
            // count(*) comes back as a 64-bit integer, hence 2L. Both redemptions must appear as
            // order lines at price 0.
            Assert.Equal(2L, Valor("select count(*) from taller.ordentrabajodetalle where ordentrabajoid = :p0 and canje_id in (:p1, :p2) and precio = 0", orden, canjes[0], canjes[1]));
            // Each redemption row must now point to the order.
            Assert.Equal(2L, Valor("select count(*) from lealtad_premios.canjes where ordentrabajoid = :p0", orden));
        }
    }
}
