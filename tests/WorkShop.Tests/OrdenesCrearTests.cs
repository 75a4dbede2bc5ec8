using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galnelin.WorkShop;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace WorkShop.Tests
{
    public partial class OrdenesTests
    {
        /// <summary>A branch of its own with one free cone, a seller, and a customer with a vehicle; gives branch, cone, seller, customer, vehicle.</summary>
        private static object[] SucursalConClienteYVehiculo(string pPlaca)
        {
            string sucursal = Unico("S");
            string cono = Unico("K");
            string cliente = Unico("CO");
            Valor("INSERT INTO public.localidades (sucursal, descripcion) VALUES (:p0, 'Pruebas crear orden')", sucursal);
            Valor("INSERT INTO taller.cono (sucursal, conito, tipo, orden, en_uso) VALUES (:p0, :p1, 'S', 1, false)", sucursal, cono);
            int vendedor = Convert.ToInt32(Valor("SELECT coalesce(max(codigovendedor), 0) + 1 FROM public.vendedores"));
            Valor("INSERT INTO public.vendedores (codigovendedor, nombre, sucursal) VALUES (:p0, 'Ana Vendedora', :p1)", vendedor, sucursal);
            Valor("INSERT INTO taller.cliente (clienteid, saludo, nombre1, nombre2, apellido1, apellido2, sucursal) VALUES (:p0, 'Sr.', 'Jorge', '', :p1, '', :p2)", cliente, "Prueba" + cliente, sucursal);
            int especificacion = Convert.ToInt32(Valor("INSERT INTO taller.especificacion (motor) VALUES ('1.6') RETURNING especificacionid"));
            int vehiculo = Convert.ToInt32(Valor("INSERT INTO taller.vehiculo (clienteid, especificacionid, placa, tipo_odometro, kilometraje) VALUES (:p0, :p1, :p2, 'K', 45000) RETURNING vehiculoid", cliente, especificacion, pPlaca));
            return new object[] { sucursal, cono, vendedor, cliente, vehiculo };
        }

        /// <summary>Pumps the UI until pListo, at most 2 s. The card form hands over to frmCrearOT and closes
        /// itself from its worker thread once this pump takes the close; left open, the main window's close
        /// activates it again and its worker disposes it while the main window does.</summary>
        internal static void Esperar(Func<bool> pListo)
        {
            for (int i = 0; i < 100 && !pListo(); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Creating a work order with no loyalty card: frmCrearOrdenTrabajo hands over to the wizard
        /// frmCrearOT and closes; the wizard refuses to go on without a vehicle and without a
        /// seller, and saves nothing while the branch has no free cone; with the vehicle found by
        /// its plate it saves the order on the branch's free cone and opens it in frmOrden_Trabajo.
        /// </summary>
        [Fact]
        public void CrearOrdenDeTrabajo()
        {
            string placa = Unico("O");
            object[] c = SucursalConClienteYVehiculo(placa);
            string sucursal = (string)c[0];
            using (var d = new Dialogos(DialogResult.Cancel))
            using (var principal = new frmPrincipal())
            {
                principal.Show();
                // The card dialogs are cancelled; the wizard's questions are answered Yes, but
                // no new inspection sheet for the opened order.
                d.AlAbrir = f => d.Respuesta = f is Galnelin.Bodega.V2.Facturacion.Forms.frmDeslizarTarjeta ? DialogResult.Cancel
                                             : d.Vistos.Last().Contains("hojas de inspeccion") ? DialogResult.No : DialogResult.Yes;
                var crear = new frmCrearOrdenTrabajo(Program.ConnectionString, sucursal, Program.Usuario, Program.UsuarioActual);
                principal.Abrir(crear);
                frmCrearOT ot = principal.MdiChildren.OfType<frmCrearOT>().Last();
                Esperar(() => crear.IsDisposed);
                Assert.True(crear.IsDisposed);
                Assert.Equal(2, d.Vistos.Count(v => v.StartsWith("Tarjeta de Lealtad")));

                // Next twice with no vehicle searched: back to the search step.
                UltraButton siguiente = C<UltraButton>(ot, "cmdSiguiente");
                siguiente.PerformClick();
                siguiente.PerformClick();
                Assert.Contains(d.Vistos, v => v.Contains("Usted debe asignar o crear un vehiculo a esta orden!"));

                C<UltraTextEditor>(ot, "txtVehiculo").Text = placa;
                C<UltraButton>(ot, "cmdBuscarVehiculo").PerformClick();
                UltraGrid vehiculos = C<UltraGrid>(ot, "grdVehiculo");
                vehiculos.ActiveRow = vehiculos.Rows[0];
                siguiente.PerformClick();
                siguiente.PerformClick();
                // The header: the name on the invoice, then leaving the header (its Leave handler).
                cCrearOT encabezado = C<cCrearOT>(ot, "cCrearOT1");
                encabezado.cEncabezadoFactura1.txtNombreCliente.Text = "Jorge Factura";
                typeof(cCrearOT).GetMethod("cEncabezadoFactura1_Leave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(encabezado, new object[] { encabezado.cEncabezadoFactura1, EventArgs.Empty });
                C<UltraComboEditor>(ot, "cmbTipoOrden").Value = "S";

                // No seller: refused.
                siguiente.PerformClick();
                Assert.Contains(d.Vistos, v => v.Contains("El campo vendedor esta vacio"));
                Assert.Null(Valor("SELECT ordentrabajoid FROM taller.ordentrabajo WHERE sucursal = :p0", sucursal));

                C<UltraCombo>(ot, "cmbVendedor").Value = c[2];

                // The branch's only cone is taken: refused; once it is free again, saved.
                Valor("UPDATE taller.cono SET en_uso = true WHERE sucursal = :p0", sucursal);
                siguiente.PerformClick();
                Assert.Contains(d.Vistos, v => v.Contains("No hay conos libres"));
                Assert.Null(Valor("SELECT ordentrabajoid FROM taller.ordentrabajo WHERE sucursal = :p0", sucursal));
                Valor("UPDATE taller.cono SET en_uso = false WHERE sucursal = :p0", sucursal);
                siguiente.PerformClick();
                Assert.Empty(d.Errores);
                Assert.Contains(d.Vistos, v => v.Contains("Se ha creado la orden de trabajo") && v.Contains(c[1].ToString()));
                Assert.True(ot.IsDisposed);

                object id = Valor("SELECT ordentrabajoid FROM taller.ordentrabajo WHERE sucursal = :p0 AND conito = :p1 AND clienteid = :p2 AND vehiculoid = :p3 AND vendedorid = :p4 AND estado = 1 AND tipoorden = 'S' AND nombrecliente_enfactura = 'Jorge Factura'",
                                  sucursal, c[1], c[3], c[4], c[2]);
                Assert.NotNull(id);
                Assert.Equal(true, Valor("SELECT en_uso FROM taller.cono WHERE sucursal = :p0 AND conito = :p1", sucursal, c[1]));
                frmOrden_Trabajo abierta = principal.MdiChildren.OfType<frmOrden_Trabajo>().Last();
                Assert.Equal(id.ToString(), C<Control>(abierta, "txtOrdenTrabajoID").Text);
                abierta.Close();
            }
        }

        /// <summary>
        /// Searching work orders by plate: the open order of the vehicle is listed, a closed one
        /// (state 7) only when "Ordenes sin terminar" is unticked; Enter on the order opens it in
        /// frmOrden_Trabajo and closes the search.
        /// </summary>
        [Fact]
        public void BuscarYAbrirOrden()
        {
            string placa = Unico("B");
            object[] c = SucursalConClienteYVehiculo(placa);
            int abierta = Convert.ToInt32(Valor("INSERT INTO taller.ordentrabajo (estado, sucursal, conito, clienteid, vehiculoid, mecanicoid, tipoorden) VALUES (2, :p0, :p1, :p2, :p3, 0, 'S') RETURNING ordentrabajoid", c[0], c[1], c[3], c[4]));
            int cerrada = Convert.ToInt32(Valor("INSERT INTO taller.ordentrabajo (estado, sucursal, conito, clienteid, vehiculoid, mecanicoid, tipoorden) VALUES (7, :p0, :p1, :p2, :p3, 0, 'S') RETURNING ordentrabajoid", c[0], c[1], c[3], c[4]));
            using (var d = new Dialogos(DialogResult.OK))
            {
                d.AlAbrir = f => d.Respuesta = d.Vistos.Last().Contains("hojas de inspeccion") ? DialogResult.No : DialogResult.Yes;
                var frm = new frmBuscarOrdenTrabajo(Program.ConnectionString, Program.Sucursal, Program.Usuario, Program.UsuarioActual);
                frm.Show();
                C<UltraOptionSet>(frm, "osOptions").CheckedIndex = 5;
                C<UltraTextEditor>(frm, "txtBusqueda").Text = placa;
                C<UltraButton>(frm, "cmdBuscar").PerformClick();
                UltraGrid grid = C<UltraGrid>(frm, "grdOrdenes");
                Assert.Equal(new[] { abierta }, grid.Rows.Select(r => Convert.ToInt32(r.Cells["ordentrabajoid"].Value)).ToArray());

                C<UltraCheckEditor>(frm, "chkSin").Checked = false;
                C<UltraButton>(frm, "cmdBuscar").PerformClick();
                Assert.Equal(new[] { abierta, cerrada }, grid.Rows.Select(r => Convert.ToInt32(r.Cells["ordentrabajoid"].Value)).ToArray());

                // Enter on the order (the grid's KeyDown handler).
                grid.ActiveRow = grid.Rows[0];
                frm.GetType().GetMethod("grdOrdenes_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                   .Invoke(frm, new object[] { grid, new KeyEventArgs(Keys.Return) });
                Assert.Empty(d.Errores);
                Assert.True(frm.IsDisposed);
                frmOrden_Trabajo orden = Application.OpenForms.OfType<frmOrden_Trabajo>().Last();
                Assert.Equal(abierta.ToString(), C<Control>(orden, "txtOrdenTrabajoID").Text);
                orden.Close();
            }
        }

        /// <summary>
        /// Searching work orders by mechanic: the mechanic list offers the mechanics, and the
        /// mechanic chosen there finds the open order assigned to him, search after search.
        /// </summary>
        [Fact]
        public void BuscarOrdenesPorMecanico()
        {
            object[] c = SucursalConClienteYVehiculo(Unico("M"));
            string apellido = Unico("Prueba");
            int mecanico = Convert.ToInt32(Valor("INSERT INTO taller.mecanico (sucursal, nombre, apellido) VALUES (:p0, 'Mario', :p1) RETURNING mecanicoid", c[0], apellido));
            int orden = Convert.ToInt32(Valor("INSERT INTO taller.ordentrabajo (estado, sucursal, conito, clienteid, vehiculoid, mecanicoid, tipoorden) VALUES (2, :p0, :p1, :p2, :p3, :p4, 'S') RETURNING ordentrabajoid", c[0], c[1], c[3], c[4], mecanico));
            using (var d = new Dialogos(DialogResult.OK))
            using (var frm = new frmBuscarOrdenTrabajo(Program.ConnectionString, Program.Sucursal, Program.Usuario, Program.UsuarioActual))
            {
                frm.Show();
                C<UltraOptionSet>(frm, "osOptions").CheckedIndex = 3;
                UltraCombo mecanicos = C<UltraCombo>(frm, "cbxMecanico");
                UltraGrid grid = C<UltraGrid>(frm, "grdOrdenes");
                for (int i = 0; i < 2; i++)
                {
                    Assert.Contains(mecanicos.Rows, r => Convert.ToString(r.Cells["nombre_completo"].Value) == "Mario " + apellido);
                    mecanicos.Value = mecanico;
                    C<UltraButton>(frm, "cmdBuscar").PerformClick();
                    Assert.Equal(new[] { orden }, grid.Rows.Select(r => Convert.ToInt32(r.Cells["ordentrabajoid"].Value)).ToArray());
                }
                Assert.Empty(d.Errores);
            }
        }

        /// <summary>
        /// A save of the wizard that fails part-way (the hand-picked cone has no "used" stamp, so
        /// its date cannot be read) leaves nothing behind: the order is not saved, and the next
        /// try, with the cone given out by the branch, saves the order.
        /// </summary>
        [Fact]
        public void CrearOrdenTrasUnGuardadoFallido()
        {
            string placa = Unico("O");
            object[] c = SucursalConClienteYVehiculo(placa);
            string sucursal = (string)c[0];
            Valor("UPDATE taller.cono SET en_uso = true WHERE sucursal = :p0", sucursal);
            using (var d = new Dialogos(DialogResult.Cancel))
            using (var principal = new frmPrincipal())
            {
                principal.Show();
                // The card dialogs are cancelled; the cone list is answered with the branch's
                // cone; the wizard's questions are answered Yes, but no new inspection sheet.
                d.AlAbrir = f =>
                {
                    if (f is frmListaConosAsignables)
                    {
                        C<UltraCombo>(f, "cmbConos").Text = c[1].ToString();
                        C<UltraButton>(f, "cmdAceptar").PerformClick();
                        d.Respuesta = DialogResult.OK;
                    }
                    else
                        d.Respuesta = f is Galnelin.Bodega.V2.Facturacion.Forms.frmDeslizarTarjeta ? DialogResult.Cancel
                                    : d.Vistos.Last().Contains("hojas de inspeccion") ? DialogResult.No : DialogResult.Yes;
                };
                var crear = new frmCrearOrdenTrabajo(Program.ConnectionString, sucursal, Program.Usuario, Program.UsuarioActual);
                principal.Abrir(crear);
                frmCrearOT ot = principal.MdiChildren.OfType<frmCrearOT>().Last();
                Esperar(() => crear.IsDisposed);

                UltraButton siguiente = C<UltraButton>(ot, "cmdSiguiente");
                C<UltraTextEditor>(ot, "txtVehiculo").Text = placa;
                C<UltraButton>(ot, "cmdBuscarVehiculo").PerformClick();
                UltraGrid vehiculos = C<UltraGrid>(ot, "grdVehiculo");
                vehiculos.ActiveRow = vehiculos.Rows[0];
                siguiente.PerformClick();
                siguiente.PerformClick();
                cCrearOT encabezado = C<cCrearOT>(ot, "cCrearOT1");
                encabezado.cEncabezadoFactura1.txtNombreCliente.Text = "Jorge Factura";
                typeof(cCrearOT).GetMethod("cEncabezadoFactura1_Leave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(encabezado, new object[] { encabezado.cEncabezadoFactura1, EventArgs.Empty });
                C<UltraComboEditor>(ot, "cmbTipoOrden").Value = "S";
                C<UltraCombo>(ot, "cmbVendedor").Value = c[2];

                // The hand-picked cone: the save fails and nothing of it stays.
                encabezado.chkConoManual.Checked = true;
                siguiente.PerformClick();
                Assert.DoesNotContain(d.Vistos, v => v.Contains("Se ha creado la orden de trabajo"));
                Assert.False(ot.IsDisposed);
                Assert.Null(Valor("SELECT ordentrabajoid FROM taller.ordentrabajo WHERE sucursal = :p0", sucursal));

                // The cone given out by the branch: saved.
                Valor("UPDATE taller.cono SET en_uso = false WHERE sucursal = :p0", sucursal);
                encabezado.chkConoManual.Checked = false;
                siguiente.PerformClick();
                Assert.Empty(d.Errores);
                Assert.Contains(d.Vistos, v => v.Contains("Se ha creado la orden de trabajo") && v.Contains(c[1].ToString()));
                Assert.True(ot.IsDisposed);
                Assert.NotNull(Valor("SELECT ordentrabajoid FROM taller.ordentrabajo WHERE sucursal = :p0 AND conito = :p1 AND vehiculoid = :p2 AND estado = 1", sucursal, c[1], c[4]));
                foreach (Form f in principal.MdiChildren) f.Close();
            }
        }

        /// <summary>
        /// The wizard for a customer with no second name nor second surname (both empty in the
        /// database): the order step opens and shows the owner by the names he has.
        /// </summary>
        [Fact]
        public void CrearOrdenClienteSinSegundoNombre()
        {
            string placa = Unico("O");
            object[] c = SucursalConClienteYVehiculo(placa);
            Valor("UPDATE taller.cliente SET nombre2 = NULL, apellido2 = NULL WHERE clienteid = :p0", c[3]);
            using (var d = new Dialogos(DialogResult.Cancel))
            using (var principal = new frmPrincipal())
            {
                principal.Show();
                d.AlAbrir = f => d.Respuesta = f is Galnelin.Bodega.V2.Facturacion.Forms.frmDeslizarTarjeta ? DialogResult.Cancel : DialogResult.Yes;
                var crear = new frmCrearOrdenTrabajo(Program.ConnectionString, (string)c[0], Program.Usuario, Program.UsuarioActual);
                principal.Abrir(crear);
                frmCrearOT ot = principal.MdiChildren.OfType<frmCrearOT>().Last();
                Esperar(() => crear.IsDisposed);

                UltraButton siguiente = C<UltraButton>(ot, "cmdSiguiente");
                C<UltraTextEditor>(ot, "txtVehiculo").Text = placa;
                C<UltraButton>(ot, "cmdBuscarVehiculo").PerformClick();
                UltraGrid vehiculos = C<UltraGrid>(ot, "grdVehiculo");
                vehiculos.ActiveRow = vehiculos.Rows[0];
                siguiente.PerformClick();
                siguiente.PerformClick();
                Assert.Empty(d.Errores);
                Assert.Equal("Sr. Jorge  Prueba" + c[3], C<UltraTextEditor>(ot, "txtDueñoVehiculo").Text);
                Assert.Equal(placa, C<UltraTextEditor>(ot, "txtPlaca").Text);
                ot.Close();
            }
        }

        /// <summary>
        /// Back from the order step throws its order row away: the side tree then no longer jumps
        /// straight to that step, and Next from the confirmation opens it again with a new row, so
        /// the order is saved.
        /// </summary>
        [Fact]
        public void CrearOrdenTrasVolverAtrasDelPasoDeLaOrden()
        {
            string placa = Unico("O");
            object[] c = SucursalConClienteYVehiculo(placa);
            string sucursal = (string)c[0];
            using (var d = new Dialogos(DialogResult.Cancel))
            using (var principal = new frmPrincipal())
            {
                principal.Show();
                d.AlAbrir = f => d.Respuesta = f is Galnelin.Bodega.V2.Facturacion.Forms.frmDeslizarTarjeta ? DialogResult.Cancel
                                             : d.Vistos.Last().Contains("hojas de inspeccion") ? DialogResult.No : DialogResult.Yes;
                var crear = new frmCrearOrdenTrabajo(Program.ConnectionString, sucursal, Program.Usuario, Program.UsuarioActual);
                principal.Abrir(crear);
                frmCrearOT ot = principal.MdiChildren.OfType<frmCrearOT>().Last();
                Esperar(() => crear.IsDisposed);

                UltraButton siguiente = C<UltraButton>(ot, "cmdSiguiente");
                C<UltraTextEditor>(ot, "txtVehiculo").Text = placa;
                C<UltraButton>(ot, "cmdBuscarVehiculo").PerformClick();
                UltraGrid vehiculos = C<UltraGrid>(ot, "grdVehiculo");
                vehiculos.ActiveRow = vehiculos.Rows[0];
                siguiente.PerformClick();
                siguiente.PerformClick();
                C<UltraCombo>(ot, "cmbVendedor").Value = c[2];

                // Back to the confirmation, then the tree's order step, then Next.
                C<UltraButton>(ot, "cmdAtras").PerformClick();
                Infragistics.Win.UltraWinTree.UltraTree arbol = C<Infragistics.Win.UltraWinTree.UltraTree>(ot, "uTree");
                arbol.ActiveNode = arbol.GetNodeByKey("crear");
                siguiente.PerformClick();

                cCrearOT encabezado = C<cCrearOT>(ot, "cCrearOT1");
                encabezado.cEncabezadoFactura1.txtNombreCliente.Text = "Jorge Factura";
                typeof(cCrearOT).GetMethod("cEncabezadoFactura1_Leave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(encabezado, new object[] { encabezado.cEncabezadoFactura1, EventArgs.Empty });
                C<UltraComboEditor>(ot, "cmbTipoOrden").Value = "S";
                C<UltraCombo>(ot, "cmbVendedor").Value = c[2];
                siguiente.PerformClick();
                Assert.Empty(d.Errores);
                Assert.Contains(d.Vistos, v => v.Contains("Se ha creado la orden de trabajo"));
                Assert.NotNull(Valor("SELECT ordentrabajoid FROM taller.ordentrabajo WHERE sucursal = :p0 AND vehiculoid = :p1 AND vendedorid = :p2 AND estado = 1", sucursal, c[4], c[2]));
                foreach (Form f in principal.MdiChildren) f.Close();
            }
        }

        /// <summary>
        /// From the order step the side tree leads back to the search, where the user takes
        /// another vehicle of the customer and comes to the order step again with Next: the order
        /// is saved for the vehicle chosen last.
        /// </summary>
        [Fact]
        public void CrearOrdenConOtroVehiculoElegidoDesdeElArbol()
        {
            string placa = Unico("O");
            object[] c = SucursalConClienteYVehiculo(placa);
            string sucursal = (string)c[0];
            string otraPlaca = Unico("P");
            int especificacion = Convert.ToInt32(Valor("INSERT INTO taller.especificacion (motor) VALUES ('2.0') RETURNING especificacionid"));
            int otroVehiculo = Convert.ToInt32(Valor("INSERT INTO taller.vehiculo (clienteid, especificacionid, placa, tipo_odometro, kilometraje) VALUES (:p0, :p1, :p2, 'K', 12000) RETURNING vehiculoid", c[3], especificacion, otraPlaca));
            using (var d = new Dialogos(DialogResult.Cancel))
            using (var principal = new frmPrincipal())
            {
                principal.Show();
                d.AlAbrir = f => d.Respuesta = f is Galnelin.Bodega.V2.Facturacion.Forms.frmDeslizarTarjeta ? DialogResult.Cancel
                                             : d.Vistos.Last().Contains("hojas de inspeccion") ? DialogResult.No : DialogResult.Yes;
                var crear = new frmCrearOrdenTrabajo(Program.ConnectionString, sucursal, Program.Usuario, Program.UsuarioActual);
                principal.Abrir(crear);
                frmCrearOT ot = principal.MdiChildren.OfType<frmCrearOT>().Last();
                Esperar(() => crear.IsDisposed);

                UltraButton siguiente = C<UltraButton>(ot, "cmdSiguiente");
                UltraGrid vehiculos = C<UltraGrid>(ot, "grdVehiculo");
                C<UltraTextEditor>(ot, "txtVehiculo").Text = placa;
                C<UltraButton>(ot, "cmdBuscarVehiculo").PerformClick();
                vehiculos.ActiveRow = vehiculos.Rows[0];
                siguiente.PerformClick();
                siguiente.PerformClick();

                // The tree's search step, the other vehicle, then Next to the order step again.
                Infragistics.Win.UltraWinTree.UltraTree arbol = C<Infragistics.Win.UltraWinTree.UltraTree>(ot, "uTree");
                arbol.ActiveNode = arbol.GetNodeByKey("busqueda");
                C<UltraTextEditor>(ot, "txtVehiculo").Text = otraPlaca;
                C<UltraButton>(ot, "cmdBuscarVehiculo").PerformClick();
                vehiculos.ActiveRow = vehiculos.Rows[0];
                siguiente.PerformClick();
                siguiente.PerformClick();

                cCrearOT encabezado = C<cCrearOT>(ot, "cCrearOT1");
                encabezado.cEncabezadoFactura1.txtNombreCliente.Text = "Jorge Factura";
                typeof(cCrearOT).GetMethod("cEncabezadoFactura1_Leave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(encabezado, new object[] { encabezado.cEncabezadoFactura1, EventArgs.Empty });
                C<UltraComboEditor>(ot, "cmbTipoOrden").Value = "S";
                C<UltraCombo>(ot, "cmbVendedor").Value = c[2];
                siguiente.PerformClick();
                Assert.Empty(d.Errores);
                Assert.Contains(d.Vistos, v => v.Contains("Se ha creado la orden de trabajo"));
                Assert.Equal(otroVehiculo.ToString(), Convert.ToString(Valor("SELECT string_agg(vehiculoid::text, ',') FROM taller.ordentrabajo WHERE sucursal = :p0", sucursal)));
                foreach (Form f in principal.MdiChildren) f.Close();
            }
        }
    }
}
