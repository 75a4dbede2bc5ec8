using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.WorkShop;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace WorkShop.Tests
{
    /// <summary>Error paths, editors and disposal of the stand-ins, run through the screens as a user does.</summary>
    public class ErroresEdicionTests
    {
        private static T C<T>(object pantalla, string nombre)
        {
            FieldInfo campo = pantalla.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return (T)campo.GetValue(pantalla);
        }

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

        private static DataGridView Vista(UltraGrid grid) => grid.Controls.OfType<DataGridView>().First();

        /// <summary>A key pressed on a control, as its window gets it: a key the control does not take as input goes to
        /// the dialog-key step first; unless that handles it, the control's KeyDown handling gets it.</summary>
        private static void Tecla(Control control, Keys tecla)
        {
            Func<string, object, object> llamar = (metodo, arg) =>
            {
                MethodInfo m = null;
                for (Type t = control.GetType(); m == null && t != null; t = t.BaseType)
                    m = t.GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, new[] { arg.GetType() }, null);
                return m.Invoke(control, new[] { arg });
            };
            if ((bool)llamar("IsInputKey", tecla) || !(bool)llamar("ProcessDialogKey", tecla)) llamar("OnKeyDown", new KeyEventArgs(tecla));
            Application.DoEvents();
        }

        /// <summary>Opens the list of the current cell (F4) and clicks its item number <paramref name="n"/> (from 0).</summary>
        private static void Elegir(UltraGrid grid, int n)
        {
            Tecla(Vista(grid), Keys.F4);
            ListBox lista = Vista(grid).Controls.OfType<ListBox>().First(l => l.Visible);
            lista.SelectedIndex = n;
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(lista, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
            Application.DoEvents();
        }

        // ---- 1. A new row whose commit fails is reported and keeps the user on it

        [Fact]
        public void TipoDeSuspensionRepetidoSeAvisaYSeCorrige()
        {
            int modeloMotor = new Random().Next(900000, 999999);
            using (var frm = new Galnelin.WorkShop.TipoSuspenciones.frmMantenimientoTipoSuspencionesModeloMotor(Program.Conexion(), modeloMotor))
            using (var d = new Dialogos(DialogResult.Yes))
            {
                frm.Show();
                Application.DoEvents();
                UltraGrid grid = C<UltraGrid>(frm, "grdDetalle");
                DataGridView vista = Vista(grid);
                vista.Focus();
                // a click below the rows opens a new row; BAJA picked, Down opens the next one, BAJA again
                var clic = typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic);
                clic.Invoke(vista, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 50, vista.Height - 5, 0) });
                Application.DoEvents();
                Elegir(grid, 0);
                Tecla(vista, Keys.Down);
                Elegir(grid, 0);
                Tecla(vista, Keys.Down);
                Assert.Empty(d.Errores);
                Assert.Contains(d.Vistos, v => v.Contains("unique"));
                // still on the refused row: ALTA instead, and saved
                Assert.Equal(2, grid.Rows.Count);
                Elegir(grid, 1);
                C<Button>(frm, "cmdAceptar").PerformClick();
                Assert.Empty(d.Errores);
            }
            Assert.Equal("1 2", Valor("select string_agg(tipo_suspencion::text, ' ' order by tipo_suspencion) from taller.tipos_suspenciones where modelomotorid = :p0", modeloMotor));
        }

        // ---- 2. A cell whose text can't be read lets the user correct it or undo it

        /// <summary>Starts editing the row's cell of a column (F2) and types the text into it, as a user does.</summary>
        private static TextBox Teclear(UltraGrid grid, string columna, string texto)
        {
            DataGridView vista = Vista(grid);
            vista.CurrentCell = vista.CurrentRow.Cells[columna];
            Tecla(vista, Keys.F2);
            var editor = (TextBox)vista.EditingControl;
            editor.Text = texto;
            return editor;
        }

        [Fact]
        public void FechaIlegibleSeCorrigeOSeDeshace()
        {
            string descripcion = "Promo " + Guid.NewGuid().ToString("N").Substring(0, 10);
            using (var d = new Dialogos(DialogResult.Yes))
            using (var frm = new frmMantenimientoPromociones(Program.Conexion(), Program.Sucursal, Program.Usuario))
            {
                frm.Show();
                Application.DoEvents();
                UltraGrid grid = C<UltraGrid>(frm, "grdPromociones");
                DataGridView vista = Vista(grid);
                vista.Focus();
                Application.DoEvents();
                Tecla(Teclear(grid, "descripcion", descripcion), Keys.Tab);
                // a date that can't be read: refused once, the user still in the cell; Escape undoes it
                Tecla(Teclear(grid, "fechainicio", "45/13/2026"), Keys.Tab);
                Assert.Single(d.Vistos, v => v.StartsWith("Data Error"));
                Assert.True(vista.IsCurrentCellInEditMode);
                Tecla(vista.EditingControl, Keys.Escape);
                Assert.Equal(DBNull.Value, grid.ActiveRow.Cells["fechainicio"].Value);
                // typed wrong again and corrected in place, the row is posted
                TextBox editor = Teclear(grid, "fechainicio", "13/13/2026");
                Tecla(editor, Keys.Tab);
                editor.Text = DateTime.Today.ToString("d");
                Tecla(editor, Keys.Tab);
                Tecla(Teclear(grid, "fechafin", DateTime.Today.AddDays(10).ToString("d")), Keys.Enter);
                Assert.Contains(d.Vistos, v => v.Contains("Guardado Satisfactoriamente"));
                Assert.Empty(d.Errores);
            }
            Assert.Equal(DateTime.Today, Valor("select fechainicio from taller.promociones where descripcion = :p0", descripcion));
        }

        // ---- 3. Typing into an auto-completing combo

        [Fact]
        public void AnioTecleadoEnElSelectorDeEspecificacion()
        {
            string u = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            int marca = Convert.ToInt32(Valor("insert into taller.marca (marca, version) values (:p0, 'V') returning marcaid", "MARCA " + u));
            Valor("insert into taller.modelo (marcaid, modelo, anio, estilo) values (:p0, :p1, 2015, 'SEDAN'), (:p0, :p2, 2026, 'SEDAN')", marca, "VIEJO " + u, "NUEVO " + u);
            using (PgSqlConnection c = Program.Conexion())
            using (var d = new Dialogos(DialogResult.OK))
            using (var f = new frmVehiculoBase(c, true, Program.Usuario, Program.Sucursal))
            {
                f.Show();
                Application.DoEvents();
                var sel = C<Galnelin.WorkShop.CVehiculo.cEspecificacionSeleccion>(f, "cEspecificacionSeleccion1");
                C<UltraCombo>(sel, "cbxMarca").Value = "MARCA " + u;
                C<Infragistics.Win.UltraWinEditors.UltraComboEditor>(sel, "cbxVersion").Value = "V";
                var anio = C<Infragistics.Win.UltraWinEditors.UltraComboEditor>(sel, "cbxAnio");
                ComboBox caja = anio.Controls.OfType<ComboBox>().First();
                caja.Focus();
                // typed key by key: each key goes to the combo, then into its text where the selection was
                foreach (char ch in "2015")
                {
                    var tecla = new KeyPressEventArgs(ch);
                    typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(caja, new object[] { tecla });
                    if (!tecla.Handled) caja.SelectedText = ch.ToString();
                    Application.DoEvents();
                }
                Assert.Empty(d.Errores);
                Assert.Equal(2015, anio.Value);
                Assert.Equal("2015", anio.Text);
                Assert.Contains("VIEJO " + u, C<UltraCombo>(sel, "cbxModelo").Rows.Select(r => Convert.ToString(r.Cells["modelo"].Value)));
            }
        }

        // ---- 4. The card number path of the order creation reaches the loyalty page

        [Fact]
        public void TarjetaDeLealtadLlevaALaPaginaDeLealtad()
        {
            string tarjeta = "T" + Guid.NewGuid().ToString("N").Substring(0, 12);
            int cliente = Convert.ToInt32(Valor("insert into lealtad.clientes (tipo_cliente, nombres, apellido1) values (3, 'ANA', 'LEAL') returning cliente_id"));
            Valor("insert into lealtad.tarjetas (numero_tarjeta, cliente_id) values (:p0, :p1)", tarjeta, cliente);
            using (var d = new Dialogos(DialogResult.OK))
            using (var principal = new frmPrincipal())
            {
                principal.Show();
                // the card dialog: the number typed and Enter
                d.AlAbrir = f =>
                {
                    if (!(f is Galnelin.Bodega.V2.Facturacion.Forms.frmDeslizarTarjeta)) return;
                    TextBox caja = C<TextBox>(f, "txtTarjeta");
                    caja.Text = tarjeta;
                    typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(caja, new object[] { new KeyEventArgs(Keys.Return) });
                    d.Respuesta = f.DialogResult;
                };
                var crear = new frmCrearOrdenTrabajo(Program.ConnectionString, Program.Sucursal, Program.Usuario, Program.UsuarioActual);
                principal.Abrir(crear);
                Application.DoEvents();
                Assert.Empty(d.Errores);
                Assert.False(crear.IsDisposed);
                Assert.True(C<Control>(crear, "cmdSiguiente").Enabled);
                // sent to the loyalty page for the card's customer (Mono's browser has no engine: the pane stays blank)
                Assert.Equal(cliente, C<int>(crear, "lealtadClienteId"));
                crear.Close();
            }
        }

        // ---- 5. Borrar deletes the row the user chose, after a No on another

        [Fact]
        public void BorrarTrasUnNoBorraLaFilaElegida()
        {
            string u = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            int a = Convert.ToInt32(Valor("insert into taller.marca (marca, version) values (:p0, 'V') returning marcaid", "A " + u));
            int b = Convert.ToInt32(Valor("insert into taller.marca (marca, version) values (:p0, 'V') returning marcaid", "B " + u));
            using (var frm = new frmMarcaMantenimiento(Program.ConnectionString))
            using (var d = new Dialogos(DialogResult.No))
            {
                frm.Show();
                Application.DoEvents();
                DataGridView vista = Vista(C<UltraGrid>(frm, "grdMarcas"));
                Action<int> elegir = id =>
                {
                    DataGridViewRow fila = vista.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["marcaid"].Value) == id);
                    vista.CurrentCell = fila.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    Application.DoEvents();
                };
                elegir(a);
                C<Button>(frm, "cmdBorrar").PerformClick();
                d.Respuesta = DialogResult.Yes;
                elegir(b);
                C<Button>(frm, "cmdBorrar").PerformClick();
                Assert.Empty(d.Errores);
                Assert.Equal(2, d.Vistos.Count(v => v.Contains("esta seguro que desea borralo")));
            }
            Assert.Equal("A " + u, Valor("select string_agg(marca, ',') from taller.marca where marca like :p0", "% " + u));
        }

        // ---- 6. The mechanic dialog is given back once closed, not left to the collector

        [Fact]
        public void EncargadoTrasAvisoDejaElDialogoLiberado()
        {
            // an order and a mechanic of a branch of their own (an open order without seller would spoil the cone screens of the test branch)
            string u = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            string sucursal = "G" + u.Substring(0, 6);
            Valor("insert into public.localidades (sucursal, descripcion) values (:p0, 'Pruebas encargado')", sucursal);
            Valor("insert into taller.cliente (clienteid, saludo, nombre1, apellido1, sucursal) values (:p0, 'Sr.', 'CLIENTE', :p1, :p2)", "GC" + u, u, sucursal);
            int vehiculo = Convert.ToInt32(Valor("insert into taller.vehiculo (clienteid, placa, kilometraje) values (:p0, :p1, 42000) returning vehiculoid", "GC" + u, "G" + u));
            int orden = Convert.ToInt32(Valor("insert into taller.ordentrabajo (clienteid, vehiculoid, estado, sucursal, conito, kilometraje, mecanicoid, tipoorden) values (:p0, :p1, 1, :p2, '9', 42000, 0, 'N') returning ordentrabajoid", "GC" + u, vehiculo, sucursal));
            int mecanico = Convert.ToInt32(Valor("insert into taller.mecanico (sucursal, nombre, apellido) values (:p0, 'MECANICO', :p1) returning mecanicoid", sucursal, u));
            Form dialogo = null;
            string visto = null;
            using (var principal = new frmPrincipal())
            using (var d = new Dialogos(DialogResult.OK))
            {
                principal.Show();
                var frm = new frmOrden_Trabajo(Program.ConnectionString, Program.Sucursal, Program.Usuario, Program.UsuarioActual);
                frm.RecuperarOrdenTrabajo(orden);
                principal.Abrir(frm);
                Application.DoEvents();
                d.AlAbrir = f =>
                {
                    if (!(f is frmAsignarEncargado)) return;
                    dialogo = f;
                    f.Refresh();
                    // Aceptar with no mechanic: the warning (a message box Mono keeps owned by the dialog) answered by a timer of
                    // its own, as this one waits in the dialog; then the mechanic picked
                    var aviso = new Timer { Interval = 50 };
                    aviso.Tick += delegate
                    {
                        Form m = f.OwnedForms.FirstOrDefault(o => o.Visible);
                        if (m == null) return;
                        aviso.Stop();
                        visto = Convert.ToString(m.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(m));
                        m.Close();
                    };
                    aviso.Start();
                    C<Button>(f, "cmdAceptar").PerformClick();
                    aviso.Dispose();
                    C<UltraCombo>(f, "cbxMecanico").Value = mecanico;
                    C<Button>(f, "cmdAceptar").PerformClick();
                };
                frm.uExplorer_ItemClick(frm.uExplorer, new Infragistics.Win.UltraWinExplorerBar.ItemEventArgs(frm.uExplorer.Groups["ordentrabajo"].Items["encargado"]));
                Assert.Empty(d.Errores);
                Assert.StartsWith("No ha seleccionado ningun mecanico", visto);
                frm.Close();
            }
            Assert.Equal(mecanico, Convert.ToInt32(Valor("select mecanicoid from taller.ordentrabajo where ordentrabajoid = :p0", orden)));
            // Left undisposed, Mono's finalizer of the dialog (or of its message box) lays the dialog out again on the
            // collector's thread with fonts already freed: GDI+ InvalidParameter, and the program ends.
            Assert.True(dialogo.IsDisposed);
        }
    }
}
