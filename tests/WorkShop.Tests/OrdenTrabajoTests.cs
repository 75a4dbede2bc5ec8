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
    /// The work-order screen and its order lines (issue 14): each job run through frmOrden_Trabajo
    /// and cOrdenTrabajo as the menu opens them, on a customer, vehicle and order made here.
    /// </summary>
    public class OrdenTrabajoTests
    {
        private const BindingFlags Todo = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        private static T Campo<T>(object o, string nombre)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(nombre, Todo);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new ArgumentException(nombre);
        }

        private static object Llamar(object o, string metodo, params object[] args)
        {
            return o.GetType().GetMethod(metodo, Todo).Invoke(o, args);
        }

        private static object Valor(string sql, params object[] nombresYValores)
        {
            using (PgSqlConnection c = new PgSqlConnection(Program.ConnectionString))
            {
                c.Open();
                PgSqlCommand cmd = new PgSqlCommand(sql, c);
                for (int i = 0; i < nombresYValores.Length; i += 2)
                    cmd.Parameters.AddWithValue((string)nombresYValores[i], nombresYValores[i + 1]);
                return cmd.ExecuteScalar();
            }
        }

        private static string Unico()
        {
            return Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
        }

        /// <summary>A customer with a vehicle and an open order (state 2: past the service-type questions).</summary>
        private static int NuevaOrden(string u, int estado = 2)
        {
            Valor("insert into taller.cliente (clienteid, saludo, nombre1, apellido1, sucursal) values (:id, 'Sr.', 'CLIENTE', :u, :suc)",
                  "id", "OT" + u, "u", u, "suc", Program.Sucursal);
            int especificacion = Convert.ToInt32(Valor("insert into taller.especificacion (descripcion, motor) values (:d, '2.0 L4') returning especificacionid", "d", "ESPECIFICACION " + u));
            int vehiculo = Convert.ToInt32(Valor("insert into taller.vehiculo (clienteid, especificacionid, placa, vin, kilometraje) values (:c, :e, :p, :v, 42000) returning vehiculoid",
                                                 "c", "OT" + u, "e", especificacion, "p", "P" + u, "v", "VIN" + u));
            return Convert.ToInt32(Valor("insert into taller.ordentrabajo (clienteid, vehiculoid, estado, sucursal, conito, kilometraje, mecanicoid, tipoorden) " +
                                         "values (:c, :v, :e, :suc, '9', 42000, 0, 'N') returning ordentrabajoid",
                                         "c", "OT" + u, "v", vehiculo, "e", estado, "suc", Program.Sucursal));
        }

        private static void NuevoProducto(string codigo, decimal precio)
        {
            Valor("insert into public.producto (codigoproducto, descripcion) values (:c, 'PRODUCTO ' || :c)", "c", codigo);
            Valor("insert into public.producto_precio (codigoproducto, tipoprecio, precio_detalle, precio_flota, precio_mayorista) values (:c, 1, :p, :p, :p)", "c", codigo, "p", precio);
            Valor("insert into public.inventario (codigoproducto, sucursal, existencia) values (:c, :s, 100)", "c", codigo, "s", Program.Sucursal);
        }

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
            using (var interior = new Dialogos(DialogResult.OK))
            {
                accion();
                d.Vistos.AddRange(interior.Vistos);
            }
        }

        /// <summary>The order screen as the menu opens it (frmAbrirOrdenTrabajo).</summary>
        private static frmOrden_Trabajo Abrir(frmPrincipal principal, int orden)
        {
            ToolStripMenuItem grupo = (ToolStripMenuItem)principal.Menus["Orden de trabajo"];
            grupo.DropDownItems["Abrir orden de trabajo"].PerformClick();
            frmAbrirOrdenTrabajo abrir = principal.MdiChildren.OfType<frmAbrirOrdenTrabajo>().Last();
            abrir.txtOrdenTrabajoID.Text = orden.ToString();
            abrir.cmdAbrir.PerformClick();
            Application.DoEvents();
            return principal.MdiChildren.OfType<frmOrden_Trabajo>().LastOrDefault();
        }

        private static cOrdenTrabajo Lineas(frmOrden_Trabajo frm)
        {
            frm.utTab.SelectedTab = frm.utTab.Tabs["ordentrabajo"];
            Application.DoEvents();
            return frm.cOrdenTrabajo2;
        }

        [Fact]
        public void AbrirOrden_MuestraEncabezado_YRechazaUnNumeroInexistente()
        {
            string u = Unico();
            int orden = NuevaOrden(u);
            using (var d = new Dialogos(DialogResult.OK))
            using (var principal = new frmPrincipal())
            {
                principal.Show();
                frmOrden_Trabajo frm = Abrir(principal, orden);
                Assert.NotNull(frm);
                Assert.Equal(orden.ToString(), Campo<Control>(frm, "txtOrdenTrabajoID").Text);
                Assert.Equal("P" + u, Campo<Control>(frm, "ultraTextEditor10").Text.Trim());
                Assert.Equal("VIN" + u, Campo<Control>(frm, "txtVIN").Text.Trim());

                int antes = principal.MdiChildren.OfType<frmOrden_Trabajo>().Count();
                Abrir(principal, -5);
                Assert.Equal(antes, principal.MdiChildren.OfType<frmOrden_Trabajo>().Count());
                Assert.Contains(d.Vistos, v => v.Contains("numero de la orden"));
                foreach (Form f in principal.MdiChildren) f.Close();
            }
        }

        [Fact]
        public void Lineas_AgregarProducto_GuardaLaLineaConElPrecioDeLista()
        {
            string u = Unico();
            int orden = NuevaOrden(u);
            NuevoProducto("A" + u, 250m);
            using (var d = new Dialogos(DialogResult.Yes))
            using (var principal = new frmPrincipal())
            {
                principal.Show();
                cOrdenTrabajo lineas = Lineas(Abrir(principal, orden));
                UltraGrid grid = Campo<UltraGrid>(lineas, "grdDetalle");
                UltraGridRow fila = grid.DisplayLayout.Bands[0].AddNew();
                fila.Cells["codigoproducto"].Value = "A" + u;
                fila.Cells["cantidad"].Value = 2;
                Llamar(lineas, "cmdGuardar_Click", null, EventArgs.Empty);

                Assert.Equal(2m, Convert.ToDecimal(Valor("select sum(cantidad) from taller.ordentrabajodetalle where ordentrabajoid = :o and codigoproducto = :c", "o", orden, "c", "A" + u)));
                Assert.Equal(250m, Convert.ToDecimal(Valor("select max(precio) from taller.ordentrabajodetalle where ordentrabajoid = :o", "o", orden)));

                foreach (Form f in principal.MdiChildren) f.Close();
            }
        }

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

        [Fact]
        public void AsignarEncargado_GuardaElMecanico_YAceptarSinElegirloNoLoBorra()
        {
            string u = Unico();
            int orden = NuevaOrden(u, 1);
            int mecanico = Convert.ToInt32(Valor("insert into taller.mecanico (sucursal, nombre, apellido) values (:s, 'MECANICO', :u) returning mecanicoid", "s", Program.Sucursal, "u", u));
            frmOrden_Trabajo frm = new frmOrden_Trabajo(Program.ConnectionString, Program.Sucursal, Program.Usuario, Program.UsuarioActual);
            frm.RecuperarOrdenTrabajo(orden);
            UltraExplorerBarItem encargado = frm.uExplorer.Groups["ordentrabajo"].Items["encargado"];
            using (var d = new Dialogos(DialogResult.OK))
            {
                d.AlAbrir = f => { if (f is frmAsignarEncargado) Campo<UltraCombo>(f, "cbxMecanico").Value = mecanico; };
                frm.uExplorer_ItemClick(frm.uExplorer, new ItemEventArgs(encargado));
            }
            Assert.Equal(mecanico, Convert.ToInt32(Valor("select mecanicoid from taller.ordentrabajo where ordentrabajoid = :o", "o", orden)));
            Assert.Equal(2, Convert.ToInt32(Valor("select estado from taller.ordentrabajo where ordentrabajoid = :o", "o", orden)));

            using (var d = new Dialogos(DialogResult.Cancel))
            {
                d.AlAbrir = f => { if (f is frmAsignarEncargado) Dentro(d, () => Campo<Button>(f, "cmdAceptar").PerformClick()); };
                frm.uExplorer_ItemClick(frm.uExplorer, new ItemEventArgs(encargado));
                Assert.Contains(d.Vistos, v => v.Contains("No ha seleccionado ningun mecanico"));
            }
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
            using (var tipo = new frmTipoServicio(Campo<Galnelin.WorkShop.DataSets.dsCliente>(frm, "dsCliente1")))
                Assert.False(Campo<Control>(tipo, "cmdServicioVIP").Enabled);

            Valor("insert into taller.club (clubid, descripcion) values (1, 'VIP') on conflict (clubid) do nothing");
            Valor("insert into taller.t_vehiculo_club (vehiculoid, clubid) select vehiculoid, 1 from taller.ordentrabajo where ordentrabajoid = :o", "o", orden);
            frm.RecuperarOrdenTrabajo(orden);
            using (var tipo = new frmTipoServicio(Campo<Galnelin.WorkShop.DataSets.dsCliente>(frm, "dsCliente1")))
                Assert.True(Campo<Control>(tipo, "cmdServicioVIP").Enabled);
            frm.Dispose();
        }

        [Fact]
        public void Pendientes_PasaLaLineaDeOtraOrdenDelCliente()
        {
            string u = Unico();
            int orden = NuevaOrden(u);
            NuevoProducto("C" + u, 60m);
            string cliente = "OT" + u;
            int vieja = Convert.ToInt32(Valor("insert into taller.ordentrabajo (clienteid, vehiculoid, estado, sucursal, mecanicoid) select clienteid, vehiculoid, 7, sucursal, 0 from taller.ordentrabajo where ordentrabajoid = :o returning ordentrabajoid", "o", orden));
            int linea = NuevaLinea(vieja, "C" + u, 3);
            using (var d = new Dialogos(DialogResult.OK))
            using (var principal = new frmPrincipal())
            {
                principal.Show();
                cOrdenTrabajo lineas = Lineas(Abrir(principal, orden));
                d.AlAbrir = f =>
                {
                    if (!(f is frmOrdenTrabajo_Pendientes)) return;
                    System.Data.DataTable detalle = Campo<System.Data.DataSet>(f, "dsOrdenTrabajo1").Tables["ordentrabajodetalle"];
                    Assert.Equal(1, detalle.Rows.Count);
                    detalle.Rows[0]["facturar"] = true;
                    Dentro(d, () => Llamar(f, "cmdAceptar_Click", null, EventArgs.Empty));
                };
                Llamar(lineas, "cmdImportar_Click", null, EventArgs.Empty);
                foreach (Form f in principal.MdiChildren) f.Close();
            }
            Assert.Equal(orden, Convert.ToInt32(Valor("select ordentrabajoid from taller.ordentrabajodetalle where ordentrabajodetalleid = :l", "l", linea)));
            Assert.Equal(cliente, Valor("select clienteid from taller.ordentrabajo where ordentrabajoid = :o", "o", orden));
        }

        [Fact]
        public void CanjePremio_AgregaElProductoDelPremio_YUnCanjeSinLiberarSeRechaza()
        {
            string u = Unico();
            int orden = NuevaOrden(u);
            NuevoProducto("D" + u, 120m);
            int clienteLealtad = Convert.ToInt32(Valor("insert into lealtad.clientes (nombres, apellido1) values ('LEAL', :u) returning cliente_id", "u", u));
            int canje = Convert.ToInt32(Valor("insert into lealtad_premios.canjes (cliente_id, procesado_en_caja, contiene_servicios) values (:c, true, true) returning canje_id", "c", clienteLealtad));
            Valor("insert into lealtad_premios.canjes_detalle (canje_id, codigoproducto, cantidad) values (:c, :p, 1)", "c", canje, "p", "D" + u);
            int sinLiberar = Convert.ToInt32(Valor("insert into lealtad_premios.canjes (cliente_id, procesado_en_caja, contiene_servicios) values (:c, false, true) returning canje_id", "c", clienteLealtad));
            using (var d = new Dialogos(DialogResult.OK))
            using (var principal = new frmPrincipal())
            {
                principal.Show();
                cOrdenTrabajo lineas = Lineas(Abrir(principal, orden));
                int numero = sinLiberar;
                d.AlAbrir = f =>
                {
                    if (!(f is Galnelin.WorkShop.CanjePremiosAsociadosOT.frmBuscarPremioAsociarAOTCanje_Id)) return;
                    Campo<Control>(f, "txtCanje_id").Text = numero.ToString();
                    Dentro(d, () => Llamar(f, "cargar_canje"));
                };
                d.Respuesta = DialogResult.Cancel;
                Llamar(lineas, "button1_Click", null, EventArgs.Empty);
                Assert.Contains(d.Vistos, v => v.Contains("No ha sido Liberado en Caja"));
                Assert.Equal(0L, Convert.ToInt64(Valor("select count(*) from taller.ordentrabajodetalle where ordentrabajoid = :o", "o", orden)));
                numero = canje;
                d.Respuesta = DialogResult.OK;
                Llamar(lineas, "button1_Click", null, EventArgs.Empty);
                foreach (Form f in principal.MdiChildren) f.Close();
            }
            Assert.Equal(canje, Convert.ToInt32(Valor("select canje_id from taller.ordentrabajodetalle where ordentrabajoid = :o and codigoproducto = :p", "o", orden, "p", "D" + u)));
            Assert.Equal(orden, Convert.ToInt32(Valor("select ordentrabajoid from lealtad_premios.canjes where canje_id = :c", "c", canje)));
        }

        [Fact]
        public void Imprimir_OrdenYEstimado_EscribenElDocumento()
        {
            string u = Unico();
            int orden = NuevaOrden(u);
            NuevoProducto("E" + u, 300m);
            NuevaLinea(orden, "E" + u, 1);
            string carpeta = Path.Combine(Path.GetTempPath(), "ot_impresiones_" + u);
            Environment.SetEnvironmentVariable("WORKSHOP_IMPRESIONES", carpeta);
            try
            {
                using (var d = new Dialogos(DialogResult.Yes))
                using (var principal = new frmPrincipal())
                {
                    principal.Show();
                    cOrdenTrabajo lineas = Lineas(Abrir(principal, orden));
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
    }
}
