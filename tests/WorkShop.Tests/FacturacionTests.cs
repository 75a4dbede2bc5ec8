using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Core;
using Galnelin.WorkShop;
using Galnelin.WorkShop.DataSets;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace WorkShop.Tests
{
    /// <summary>
    /// Invoicing a work order, deliveries to mechanics, handing the vehicle back. The
    /// screens are opened as their openers do (cOrdenTrabajo.almacenes, frmOrden_Trabajo, the menu),
    /// with the order's DataSets filled from the database the way frmOrden_Trabajo fills them, for
    /// an order that each test makes in the test branch T16.
    /// </summary>
    public class FacturacionTests
    {
        private const string Sucursal = "T16";
        private static readonly Random Azar = new Random();

        private static int Unico()
        {
            return Azar.Next(100000, 999999);
        }

        private static object Valor(string pSql, params object[] pValores)
        {
            using (PgSqlConnection c = Program.Conexion())
            {
                PgSqlCommand cmd = new PgSqlCommand(pSql, c);
                for (int i = 0; i < pValores.Length; i++)
                    cmd.Parameters.AddWithValue("p" + i, pValores[i]);
                return cmd.ExecuteScalar();
            }
        }

        private static T C<T>(Control pPadre, string pNombre) where T : Control
        {
            return (T)pPadre.Controls.Find(pNombre, true).First();
        }

        /// <summary>Activates the grid's row whose column has the value, as a click on that cell does.</summary>
        private static void Activar(UltraGrid pGrid, string pColumna, int pValor)
        {
            UltraGridRow fila = pGrid.Rows.First(r => Convert.ToInt32(r.Cells[pColumna].Value) == pValor);
            pGrid.ActiveCell = null;
            pGrid.ActiveCell = fila.Cells[pColumna];
        }

        /// <summary>What a test order is made of.</summary>
        private class Orden
        {
            public int OT, Vehiculo, Mecanico, Vendedor, Linea;
            public string Producto;
        }

        /// <summary>
        /// The branch (15 % tax; seller commission 5 % on retail, 1 % on fleet sales), a customer
        /// with a vehicle, a mechanic, a seller and an order in state 5 with one line: 2 x 100 less
        /// 10 per unit, worked by the mechanic.
        /// </summary>
        private static Orden CrearOrden(bool pConMecanico = true, int pTipoFactura = 1, int pTipoCliente = 1)
        {
            Valor("INSERT INTO public.localidades (sucursal, descripcion, impuesto) VALUES ('T16', 'Pruebas T16', 15) ON CONFLICT (sucursal) DO NOTHING");
            Valor("INSERT INTO public.comision_vendedor_configuracion (sucursal, tipofacturacion, tipofactura, porcentaje) VALUES ('T16', 1, 1, 5), ('T16', 2, 1, 1) ON CONFLICT DO NOTHING");
            var o = new Orden();
            int n = Unico();
            string cliente = "C16-" + n;
            o.Producto = "P16-" + n;
            Valor("INSERT INTO taller.cliente (clienteid, nombre1, apellido1, sucursal) VALUES (:p0, 'Marta', 'Reyes', 'T16')", cliente);
            int esp = Convert.ToInt32(Valor("INSERT INTO taller.especificacion (descripcion, motor) VALUES ('Sedan', '1.6') RETURNING especificacionid"));
            o.Vehiculo = Convert.ToInt32(Valor("INSERT INTO taller.vehiculo (clienteid, especificacionid, placa) VALUES (:p0, :p1, :p2) RETURNING vehiculoid", cliente, esp, "PL" + n));
            o.Mecanico = Convert.ToInt32(Valor("INSERT INTO taller.mecanico (sucursal, nombre, apellido, alias_apodo) VALUES ('T16', 'Luis', 'Paz', :p0) RETURNING mecanicoid", "LP" + n));
            o.Vendedor = n;
            Valor("INSERT INTO public.vendedores (codigovendedor, nombre, sucursal) VALUES (:p0, 'Vendedor de prueba', 'T16')", n);
            Valor("INSERT INTO public.producto (codigoproducto, descripcion) VALUES (:p0, 'Cambio de aceite')", o.Producto);
            o.OT = Convert.ToInt32(Valor("INSERT INTO taller.ordentrabajo (clienteid, vehiculoid, estado, sucursal, conito, tipocliente, tipofactura, mecanicoid, vendedorid, nombreclientefactura) " +
                                         "VALUES (:p0, :p1, 5, 'T16', :p2, :p6, :p3, :p4, :p5, 'Marta Reyes') RETURNING ordentrabajoid",
                                         cliente, o.Vehiculo, "K" + n, pTipoFactura, pConMecanico ? o.Mecanico : 0, n, pTipoCliente));
            o.Linea = Convert.ToInt32(Valor("INSERT INTO taller.ordentrabajodetalle (ordentrabajoid, codigoproducto, descripcion, cantidad, precio, descuento, facturar, mecanicoid, sucursal) " +
                                            "VALUES (:p0, :p1, 'Cambio de aceite', 2, 100, 10, true, :p2, 'T16') RETURNING ordentrabajodetalleid", o.OT, o.Producto, o.Mecanico));
            return o;
        }

        /// <summary>The order, its lines (ticked to invoice, as the user ticks them), its customer, vehicle and specification, as frmOrden_Trabajo and cOrdenTrabajo load them.</summary>
        private static void Cargar(PgSqlConnection c, int pOT, dsOrdenTrabajo ds, dsCliente dsC, dsVehiculoEspecificacion dsV, dsEstado dsE)
        {
            var da = new PgSqlDataAdapter("SELECT * FROM taller.ordentrabajo WHERE ordentrabajoid = :codigo;", c);
            da.SelectCommand.Parameters.Add("codigo", PgSqlType.Int).Value = pOT;
            da.Fill(ds, "ordentrabajo");
            da.SelectCommand.CommandText = "SELECT otd.ordentrabajodetalleid, otd.ordentrabajoid, otd.cantidad, otd.precio, otd.descuento, otd.descripcion, otd.estado, " +
                "otd.servicio, otd.trabajosugeridoid, otd.codigoproducto, otd.es_facturado, otd.es_agregado, otd.tipo, otd.numerofactura, otd.mecanicoid, " +
                "otd.tipoprecioacordado, otd.permitir_cambio_precio, otd.permitir_cambio_descuento, otd.porcentaje_descuento_obligatorio, otd.canje_id, " +
                "otd.costo_producto_especial, taller.tools_sp_ordentrabajodetalle_cantidad_entregada(otd.ordentrabajodetalleid) AS cantidadentregada " +
                "FROM taller.ordentrabajodetalle otd JOIN public.producto p ON otd.codigoproducto = p.codigoproducto WHERE ordentrabajoid = :codigo ORDER BY ordentrabajodetalleid;";
            da.Fill(ds, "ordentrabajodetalle");
            foreach (DataRow r in ds.Tables["ordentrabajodetalle"].Rows)
            {
                r["subtotal"] = Convert.ToDecimal(r["cantidad"]) * (Convert.ToDecimal(r["precio"]) - Convert.ToDecimal(r["descuento"]));
                r["facturar"] = true;
            }
            if (dsC == null) return;
            da.SelectCommand.CommandText = "SELECT * FROM taller.cliente WHERE clienteid IN (SELECT clienteid FROM taller.ordentrabajo WHERE ordentrabajoid = :codigo);";
            da.Fill(dsC, "cliente");
            da.SelectCommand.CommandText = "SELECT * FROM taller.vehiculo WHERE vehiculoid IN (SELECT vehiculoid FROM taller.ordentrabajo WHERE ordentrabajoid = :codigo);";
            da.Fill(dsC, "vehiculo");
            da.SelectCommand.CommandText = "SELECT *, taller.tools_sp_especificacion(especificacionid) AS full_desc FROM taller.especificacion " +
                "WHERE especificacionid IN (SELECT especificacionid FROM taller.vehiculo WHERE vehiculoid IN (SELECT vehiculoid FROM taller.ordentrabajo WHERE ordentrabajoid = :codigo));";
            da.Fill(dsV, "especificacion");
            da.SelectCommand.CommandText = "SELECT * FROM taller.estado;";
            da.Fill(dsE, "estado");
        }

        /// <summary>As cOrdenTrabajo.almacenes does after the options: the ticked lines not yet invoiced go to the invoice table.</summary>
        private static void LineasAFacturar(dsOrdenTrabajo ds)
        {
            DataTable facturar = ds.Tables["OrdenTrabajoDetalleFacturar"];
            facturar.Clear();
            foreach (DataRow r in ds.Tables["ordentrabajodetalle"].Rows)
                if ((bool)r["facturar"] && !(bool)r["es_facturado"])
                    facturar.Rows.Add(r.ItemArray);
        }

        private static frmConfirmarFacturacion Confirmar(PgSqlConnection c, dsOrdenTrabajo ds, dsCliente dsC, frmOpcionesFacturar op)
        {
            LineasAFacturar(ds);
            return new frmConfirmarFacturacion(c, ds, dsC, Tools.TipoFacturacion.Normal, Tools.TiposFactura.Contado, op.TipoPago, op.Mecanico, op.Vendedor,
                null, null, Program.Usuario, op.nombrefactura, "", new ArrayList(), Program.UsuarioActual, 0, "", Factura.TipoIdentificacionCliente.RTN);
        }

        /// <summary>
        /// Options (seller, cash), then confirm at cash prices for a fleet customer: the
        /// invoice is saved as a fleet invoice in the order's customer name with its line, the seller's commission (the fleet
        /// 1 % of 180) and the mechanic's commission row, and the order line is marked invoiced
        /// with the invoice number.
        /// </summary>
        [Fact]
        public void FacturarOrdenEnEfectivo()
        {
            Orden o = CrearOrden(true, 1, 2);
            using (PgSqlConnection c = Program.Conexion())
            {
                var ds = new dsOrdenTrabajo(); var dsC = new dsCliente();
                Cargar(c, o.OT, ds, dsC, new dsVehiculoEspecificacion(), new dsEstado());
                using (var op = new frmOpcionesFacturar(c, Sucursal, ds))
                {
                    op.Show();
                    C<UltraCombo>(op, "cbxVendedor").Value = o.Vendedor;
                    C<UltraButton>(op, "cmdEfectivo").PerformClick();
                    Assert.Equal(DialogResult.OK, op.DialogResult);
                    Assert.Equal(Tools.TiposPago.Efectivo, op.TipoPago);

                    using (var frm = Confirmar(c, ds, dsC, op))
                    {
                        frm.Show();
                        using (var d = new Dialogos(DialogResult.Yes))
                        {
                            C<UltraButton>(frm, "cmdFacturaOriginal").PerformClick();
                            Assert.Contains(d.Vistos, v => v.Contains("Se ha creado la factura numero"));
                        }
                        Assert.True(frm.SeFacturo);
                    }
                }
            }
            string factura = Convert.ToString(Valor("SELECT numerofactura FROM public.facturas WHERE ordentrabajoid = :p0", o.OT));
            Assert.False(string.IsNullOrEmpty(factura));
            Assert.Equal(207m, Convert.ToDecimal(Valor("SELECT total FROM public.facturas WHERE numerofactura = :p0", factura)));
            Assert.Equal("MARTA REYES", Valor("SELECT nombrecliente FROM public.facturas WHERE numerofactura = :p0", factura));
            Assert.Equal(o.Vendedor.ToString(), Valor("SELECT codigovendedor FROM public.facturas WHERE numerofactura = :p0", factura));
            Assert.Equal(100m, Convert.ToDecimal(Valor("SELECT precioventa FROM public.facturasdetalle WHERE numerofactura = :p0 AND codigoproducto = :p1", factura, o.Producto)));
            Assert.Equal("Flota", Valor("SELECT tipofacturacion FROM public.facturas WHERE numerofactura = :p0", factura));
            Assert.Equal(1.80m, Convert.ToDecimal(Valor("SELECT comision FROM public.comisiones_vendedor WHERE numerofactura = :p0 AND confirmada", factura)));
            Assert.Equal(1L, Convert.ToInt64(Valor("SELECT count(*) FROM public.comisiones_mecanico WHERE numerofactura = :p0 AND mecanicoid = :p1", factura, o.Mecanico.ToString())));
            Assert.Equal(true, Valor("SELECT es_facturado FROM taller.ordentrabajodetalle WHERE ordentrabajodetalleid = :p0", o.Linea));
            Assert.Equal(factura, Valor("SELECT numerofactura FROM taller.ordentrabajodetalle WHERE ordentrabajodetalleid = :p0", o.Linea));
        }

        /// <summary>
        /// With extra financing: the options ask for the card issuer and term (the branch's
        /// plans), and the invoice confirmed at the financed prices keeps issuer, months and rate.
        /// </summary>
        [Fact]
        public void FacturarConExtraFinanciamiento()
        {
            Orden o = CrearOrden();
            Valor("INSERT INTO public.emisores_tarjeta (codigoemisor, descripcion) VALUES (916, 'Banco de pruebas') ON CONFLICT DO NOTHING");
            Valor("INSERT INTO public.extrafinanciamiento_planes (codigoemisor, sucursal, meses, tasa_interes) VALUES (916, 'T16', 6, 10) ON CONFLICT DO NOTHING");
            Valor("INSERT INTO public.producto_precio (codigoproducto, tipoprecio, precio_detalle, precio_flota, precio_mayorista) VALUES (:p0, 1, 100, 100, 100)", o.Producto);
            using (PgSqlConnection c = Program.Conexion())
            {
                var ds = new dsOrdenTrabajo(); var dsC = new dsCliente();
                Cargar(c, o.OT, ds, dsC, new dsVehiculoEspecificacion(), new dsEstado());
                using (var op = new frmOpcionesFacturar(c, Sucursal, ds))
                {
                    op.Show();
                    using (var d = new Dialogos(DialogResult.OK))
                    {
                        d.AlAbrir = f => C<Button>(f, "cmdAceptar").PerformClick();
                        C<UltraButton>(op, "cmdExtraFinanciamiento").PerformClick();
                    }
                    Assert.Equal(DialogResult.OK, op.DialogResult);
                    Assert.Equal(916, op.CodigoEmisor);
                    Assert.Equal(6, op.NumMesesExtraF);

                    frmConfirmarFacturacion confirmar;
                    using (var d = new Dialogos(DialogResult.OK))
                    {
                        confirmar = Confirmar(c, ds, dsC, op);
                        Assert.Empty(d.Vistos);
                    }
                    using (var frm = confirmar)
                    {
                        frm.CodigoEmisor = op.CodigoEmisor;
                        frm.TasaComisionEmisor = op.TasaComisionEmisor;
                        frm.NumMesesExtraF = op.NumMesesExtraF;
                        frm.Show();
                        using (var d = new Dialogos(DialogResult.Yes))
                            C<UltraButton>(frm, "cmdFacturaNueva").PerformClick();
                        Assert.True(frm.SeFacturo);
                    }
                }
            }
            Assert.Equal(916, Convert.ToInt32(Valor("SELECT codigo_emisor_extraf FROM public.facturas WHERE ordentrabajoid = :p0", o.OT)));
            Assert.Equal(6, Convert.ToInt32(Valor("SELECT num_meses_extraf FROM public.facturas WHERE ordentrabajoid = :p0", o.OT)));
            Assert.Equal(10m, Convert.ToDecimal(Valor("SELECT tasa_interes_extraf FROM public.facturas WHERE ordentrabajoid = :p0", o.OT)));
            Assert.Equal((int)Tools.TiposPago.ExtraFinanciamiento, Convert.ToInt32(Valor("SELECT formapago FROM public.facturas WHERE ordentrabajoid = :p0", o.OT)));
        }

        /// <summary>
        /// Tax-exempt: the exemption asks for its document (an exempt purchase order), the
        /// options refuse to go on while the purchase order number is empty, and the invoice
        /// confirmed as the opener passes the document on carries no tax, the document type and
        /// its number.
        /// </summary>
        [Fact]
        public void FacturarExentaDeImpuesto()
        {
            Orden o = CrearOrden();
            using (PgSqlConnection c = Program.Conexion())
            {
                var ds = new dsOrdenTrabajo(); var dsC = new dsCliente();
                Cargar(c, o.OT, ds, dsC, new dsVehiculoEspecificacion(), new dsEstado());
                using (var op = new frmOpcionesFacturar(c, Sucursal, ds))
                {
                    op.Show();
                    C<UltraCombo>(op, "cbxVendedor").Value = o.Vendedor;
                    using (var d = new Dialogos(DialogResult.OK))
                    {
                        d.AlAbrir = f =>
                        {
                            C<Control>(f, "txtOrden").Text = "OCE-" + o.OT;
                            C<Button>(f, "cmdAceptar").PerformClick();
                        };
                        C<Infragistics.Win.UltraWinEditors.UltraCheckEditor>(op, "chkExcenta").Checked = true;
                    }
                    Assert.Equal("OCE-" + o.OT, op.txtCarnet.Text);
                    using (var d = new Dialogos(DialogResult.OK))
                    {
                        C<UltraButton>(op, "cmdEfectivo").PerformClick();
                        Assert.Contains(d.Vistos, v => v.Contains("debe ingresar el numero de carnet o orden de compra"));
                    }
                    Assert.NotEqual(DialogResult.OK, op.DialogResult);
                    C<Control>(op, "txtOrdenCompra").Text = "OC-" + o.OT;
                    C<UltraButton>(op, "cmdEfectivo").PerformClick();
                    Assert.Equal(DialogResult.OK, op.DialogResult);

                    using (var frm = Confirmar(c, ds, dsC, op))
                    {
                        frm.TipoDocumentoExonerado = op.TipoDocumentoExoneracion;
                        frm.CarnetExoneracion = op.txtCarnet.Text.Trim();
                        frm.Show();
                        using (var d = new Dialogos(DialogResult.Yes))
                            C<UltraButton>(frm, "cmdFacturaOriginal").PerformClick();
                        Assert.True(frm.SeFacturo);
                    }
                }
            }
            Assert.Equal("0.00|180.00|2|OCE-" + o.OT, Valor("SELECT impuesto || '|' || total || '|' || tipo_documento_exonerado || '|' || carnetexoneracionimpuesto FROM public.facturas WHERE ordentrabajoid = :p0", o.OT));
        }

        /// <summary>
        /// The invoice, its lines, its commissions and the marking of the order lines are one
        /// transaction: when a step fails (the line's product left the catalogue after the order
        /// was loaded) nothing of the invoice stays and the line is not marked invoiced.
        /// </summary>
        [Fact]
        public void FacturaFallidaNoDejaNada()
        {
            Orden o = CrearOrden();
            using (PgSqlConnection c = Program.Conexion())
            {
                var ds = new dsOrdenTrabajo(); var dsC = new dsCliente();
                Cargar(c, o.OT, ds, dsC, new dsVehiculoEspecificacion(), new dsEstado());
                Valor("DELETE FROM public.producto WHERE codigoproducto = :p0", o.Producto);
                using (var op = new frmOpcionesFacturar(c, Sucursal, ds))
                {
                    op.Show();
                    C<UltraCombo>(op, "cbxVendedor").Value = o.Vendedor;
                    C<UltraButton>(op, "cmdEfectivo").PerformClick();
                    using (var frm = Confirmar(c, ds, dsC, op))
                    {
                        frm.Show();
                        using (var d = new Dialogos(DialogResult.Yes))
                        {
                            C<UltraButton>(frm, "cmdFacturaOriginal").PerformClick();
                            Assert.Contains(d.Vistos, v => v.Contains("Error al generar factura"));
                        }
                        Assert.False(frm.SeFacturo);
                    }
                }
            }
            Assert.Equal(0L, Convert.ToInt64(Valor("SELECT count(*) FROM public.facturas WHERE ordentrabajoid = :p0", o.OT)));
            Assert.Equal(0L, Convert.ToInt64(Valor("SELECT count(*) FROM public.facturasdetalle WHERE ordentrabajoid = :p0", o.OT)));
            Assert.Equal(0L, Convert.ToInt64(Valor("SELECT count(*) FROM public.comisiones_vendedor WHERE codigovendedor = :p0", o.Vendedor.ToString())));
            Assert.Equal(false, Valor("SELECT es_facturado FROM taller.ordentrabajodetalle WHERE ordentrabajodetalleid = :p0", o.Linea));
        }

        /// <summary>
        /// The options refuse to go on without a seller, and refuse a card payment for a credit
        /// invoice: the dialog stays open.
        /// </summary>
        [Fact]
        public void OpcionesRechazadas()
        {
            Orden o = CrearOrden(true, 2);
            using (PgSqlConnection c = Program.Conexion())
            {
                var ds = new dsOrdenTrabajo();
                Cargar(c, o.OT, ds, null, null, null);
                using (var op = new frmOpcionesFacturar(c, Sucursal, ds))
                {
                    op.Show();
                    C<UltraCombo>(op, "cbxVendedor").Value = null;
                    using (var d = new Dialogos(DialogResult.OK))
                    {
                        C<UltraButton>(op, "cmdEfectivo").PerformClick();
                        Assert.Contains(d.Vistos, v => v.Contains("Debe seleccionar un codigo de vendedor"));
                    }
                    Assert.NotEqual(DialogResult.OK, op.DialogResult);

                    C<UltraCombo>(op, "cbxVendedor").Value = o.Vendedor;
                    using (var d = new Dialogos(DialogResult.OK))
                    {
                        C<UltraButton>(op, "cmdTCredito").PerformClick();
                        Assert.Contains(d.Vistos, v => v.Contains("al credito con Tarjeta de Credito"));
                    }
                    Assert.NotEqual(DialogResult.OK, op.DialogResult);
                }
            }
        }

        /// <summary>The deliveries screen (as the menu opens it) lists the branch's order, and a delivery of one unit of its line to the mechanic is recorded.</summary>
        [Fact]
        public void RegistrarEntrega()
        {
            Orden o = CrearOrden();
            using (var frm = new frmEntregas(Program.ConnectionString, Sucursal, Program.Usuario))
            {
                frm.Show();
                Activar(C<UltraGrid>(frm, "grdOrdenes"), "ordentrabajoid", o.OT);
                LineaActiva(frm, o.Linea);
                NuevaEntrega(frm, o.Mecanico);
                using (var d = new Dialogos(DialogResult.OK))
                    C<UltraButton>(frm, "cmdGuardar").PerformClick();
            }
            Assert.Equal(1m, Convert.ToDecimal(Valor("SELECT sum(cantidad) FROM taller.entrega WHERE ordentrabajodetalleid = :p0 AND mecanicoid = :p1 AND tipo = '1'", o.Linea, o.Mecanico)));
        }

        /// <summary>No delivery can be started while the order has no responsible mechanic, and a user without the delivery permission cannot save one.</summary>
        [Fact]
        public void EntregaRechazada()
        {
            Orden sinEncargado = CrearOrden(false);
            Orden o = CrearOrden();
            Valor("INSERT INTO public.usuarios (usuario, nombre, sucursal, permisos) VALUES ('T16SINPERMISO', 'Sin permisos', 'T16', '00000000') ON CONFLICT DO NOTHING");
            using (var frm = new frmEntregas(Program.ConnectionString, Sucursal, "T16SINPERMISO"))
            {
                frm.Show();
                Activar(C<UltraGrid>(frm, "grdOrdenes"), "ordentrabajoid", sinEncargado.OT);
                LineaActiva(frm, sinEncargado.Linea);
                using (var d = new Dialogos(DialogResult.OK))
                {
                    C<UltraButton>(frm, "cmdNuevo").PerformClick();
                    Assert.Contains(d.Vistos, v => v.Contains("hasta que se asigne un Encargado"));
                }

                Activar(C<UltraGrid>(frm, "grdOrdenes"), "ordentrabajoid", o.OT);
                LineaActiva(frm, o.Linea);
                NuevaEntrega(frm, o.Mecanico);
                using (var d = new Dialogos(DialogResult.OK))
                {
                    C<UltraButton>(frm, "cmdGuardar").PerformClick();
                    Assert.Contains(d.Vistos, v => v.Contains("no tiene permisos"));
                }
            }
            Assert.Equal(0L, Convert.ToInt64(Valor("SELECT count(*) FROM taller.entrega WHERE ordentrabajodetalleid IN (:p0, :p1)", sinEncargado.Linea, o.Linea)));
        }

        /// <summary>The order's only line is the active one once the order is chosen; its deliveries are shown with the line's Recargar button.</summary>
        private static void LineaActiva(frmEntregas frm, int pLinea)
        {
            Assert.Equal(pLinea, Convert.ToInt32(C<UltraGrid>(frm, "grdDetalle").ActiveRow.Cells["ordentrabajodetalleid"].Value));
            C<UltraButton>(frm, "cmdRecargar").PerformClick();
        }

        /// <summary>New (F8): the quantity cell opens for editing and the user types 1, then picks the kind and the mechanic.</summary>
        private static void NuevaEntrega(frmEntregas frm, int pMecanico)
        {
            C<UltraButton>(frm, "cmdNuevo").PerformClick();
            UltraGrid entregas = C<UltraGrid>(frm, "grdEntregas");
            DataGridView vista = entregas.Controls.OfType<DataGridView>().First();
            Assert.True(vista.IsCurrentCellInEditMode);
            vista.EditingControl.Text = "1";
            vista.EndEdit();
            entregas.ActiveRow.Cells["tipo"].Value = "1";
            entregas.ActiveRow.Cells["mecanicoid"].Value = pMecanico;
            entregas.ActiveRow.Update();
        }

        private static frmEntregaVehiculo EntregaVehiculo(PgSqlConnection c, int pOT, string pUsuario = null)
        {
            var ds = new dsOrdenTrabajo(); var dsC = new dsCliente(); var dsV = new dsVehiculoEspecificacion(); var dsE = new dsEstado();
            Cargar(c, pOT, ds, dsC, dsV, dsE);
            return new frmEntregaVehiculo(c, ds, dsC, dsV, pUsuario ?? Program.Usuario, dsE);
        }

        /// <summary>An order whose line is invoiced and fully delivered is closed (state 7) when the vehicle is handed back.</summary>
        [Fact]
        public void EntregarVehiculoCierraLaOrden()
        {
            Orden o = CrearOrden();
            Valor("UPDATE taller.ordentrabajodetalle SET es_facturado = true WHERE ordentrabajodetalleid = :p0", o.Linea);
            Valor("INSERT INTO taller.entrega (ordentrabajodetalleid, mecanicoid, cantidad, tipo) VALUES (:p0, :p1, 2, '1')", o.Linea, o.Mecanico);
            using (PgSqlConnection c = Program.Conexion())
            using (var frm = EntregaVehiculo(c, o.OT))
            {
                frm.Show();
                C<UltraButton>(frm, "cmdEntregar").PerformClick();
            }
            Assert.Equal(7, Convert.ToInt32(Valor("SELECT estado FROM taller.ordentrabajo WHERE ordentrabajoid = :p0", o.OT)));
        }

        /// <summary>A line delivered but not invoiced blocks the hand-back: the error is shown and the order stays open.</summary>
        [Fact]
        public void EntregarVehiculoConLineaSinFacturar()
        {
            Orden o = CrearOrden();
            Valor("INSERT INTO taller.entrega (ordentrabajodetalleid, mecanicoid, cantidad, tipo) VALUES (:p0, :p1, 1, '1')", o.Linea, o.Mecanico);
            using (PgSqlConnection c = Program.Conexion())
            using (var d = new Dialogos(DialogResult.OK))
            using (var frm = EntregaVehiculo(c, o.OT))
            {
                Assert.Contains(d.Vistos, v => v.Contains("fue entregado y no ha sido facturado"));
                frm.Show();
                Assert.False(C<UltraButton>(frm, "cmdEntregar").Enabled);
            }
            Assert.Equal(5, Convert.ToInt32(Valor("SELECT estado FROM taller.ordentrabajo WHERE ordentrabajoid = :p0", o.OT)));
        }

        /// <summary>
        /// An invoiced line not fully delivered only warns, but then the hand-back asks for the
        /// permission: a user without it who declines the administrator's key leaves the order open.
        /// </summary>
        [Fact]
        public void EntregarVehiculoConEntregaPendienteSinPermiso()
        {
            Orden o = CrearOrden();
            Valor("UPDATE taller.ordentrabajodetalle SET es_facturado = true WHERE ordentrabajodetalleid = :p0", o.Linea);
            Valor("INSERT INTO public.usuarios (usuario, nombre, sucursal, permisos) VALUES ('T16SINPERMISO', 'Sin permisos', 'T16', '00000000') ON CONFLICT DO NOTHING");
            using (PgSqlConnection c = Program.Conexion())
            using (var d = new Dialogos(DialogResult.No))
            using (var frm = EntregaVehiculo(c, o.OT, "T16SINPERMISO"))
            {
                Assert.Contains(d.Vistos, v => v.Contains("no ha sido entregado totalmente"));
                frm.Show();
                C<UltraButton>(frm, "cmdEntregar").PerformClick();
                Assert.Contains(d.Vistos, v => v.Contains("Clave de Administrador"));
            }
            Assert.Equal(5, Convert.ToInt32(Valor("SELECT estado FROM taller.ordentrabajo WHERE ordentrabajoid = :p0", o.OT)));
        }

        private static void Esperar()
        {
            for (int i = 0; i < 10; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        private static readonly MethodInfo WndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>A left click (button down and up) at a point of a control, as the message loop hands it over.</summary>
        private static void Clic(Control c, Point p)
        {
            IntPtr lp = (IntPtr)((p.Y << 16) | (p.X & 0xFFFF));
            WndProc.Invoke(c, new object[] { Message.Create(c.Handle, 0x201, (IntPtr)1, lp) });
            WndProc.Invoke(c, new object[] { Message.Create(c.Handle, 0x202, IntPtr.Zero, lp) });
            Esperar();
        }

        private static void Clic(Control c)
        {
            Clic(c, new Point(c.Width / 2, c.Height / 2));
        }

        /// <summary>A key pressed (and its character typed) where the keyboard focus is.</summary>
        private static void Tecla(Keys k, char ch = '\0')
        {
            Control c = Application.OpenForms.Cast<Form>().SelectMany(Todos).FirstOrDefault(x => x.Focused);
            Assert.NotNull(c);
            Message m = Message.Create(c.Handle, 0x100, (IntPtr)k, IntPtr.Zero);
            if (!c.PreProcessMessage(ref m)) WndProc.Invoke(c, new object[] { m });
            if (ch != '\0') WndProc.Invoke(c, new object[] { Message.Create(c.Handle, 0x102, (IntPtr)ch, IntPtr.Zero) });
            Esperar();
        }

        private static System.Collections.Generic.IEnumerable<Control> Todos(Control c)
        {
            foreach (Control h in c.Controls) { yield return h; foreach (Control n in Todos(h)) yield return n; }
        }

        /// <summary>
        /// Entregas a mecánicos from the main window: the order typed in the cone filter and clicked, the line's Recargar,
        /// Nueva, then Guardar with nothing typed or picked: the empty quantity holds no value, so the row is skipped and the
        /// save answered; the keyboard still reaches the screen (F8 opens the next delivery, where 1 is typed).
        /// </summary>
        [Fact]
        public void GuardarEntregaVaciaDejaLaPantallaUsable()
        {
            Orden o = CrearOrden();
            string cono = Convert.ToString(Valor("SELECT conito FROM taller.ordentrabajo WHERE ordentrabajoid = :p0", o.OT));
            using (var d = new Dialogos(DialogResult.OK))
            using (var principal = new frmPrincipal())
            {
                principal.Show();
                var frm = new frmEntregas(Program.ConnectionString, Sucursal, Program.Usuario);
                principal.Abrir(frm);
                Esperar();
                Control filtro = C<Control>(frm, "txtFiltro");
                Clic(filtro);
                foreach (char ch in cono) Tecla((Keys)char.ToUpper(ch), ch);
                DataGridView ordenes = C<UltraGrid>(frm, "grdOrdenes").Controls.OfType<DataGridView>().First();
                Rectangle rc = ordenes.GetCellDisplayRectangle(ordenes.Columns["ordentrabajoid"].Index, ordenes.Rows.Cast<DataGridViewRow>().First(r => r.Visible).Index, false);
                Clic(ordenes, new Point(rc.X + rc.Width / 2, rc.Y + rc.Height / 2));
                Assert.Equal(o.OT, Convert.ToInt32(C<UltraGrid>(frm, "grdOrdenes").ActiveRow.Cells["ordentrabajoid"].Value));
                Clic(C<UltraButton>(frm, "cmdRecargar"));
                Clic(C<UltraButton>(frm, "cmdNuevo"));
                Clic(C<UltraButton>(frm, "cmdGuardar"));
                Assert.DoesNotContain(d.Vistos, v => v.Contains("not a valid value"));
                Assert.Contains(d.Vistos, v => v.Contains("Los datos se guardaron correctamente"));
                // after the message box the user clicks the screen again
                Clic(filtro);
                Tecla(Keys.F8);
                Tecla(Keys.D1, '1');
                DataGridView entregas = C<UltraGrid>(frm, "grdEntregas").Controls.OfType<DataGridView>().First();
                Assert.Equal("1", Convert.ToString(entregas.CurrentCell.EditedFormattedValue));
                Assert.Empty(d.Errores);
                frm.Close();
            }
            Assert.Equal(0L, Convert.ToInt64(Valor("SELECT count(*) FROM taller.entrega WHERE ordentrabajodetalleid = :p0", o.Linea)));
        }

        /// <summary>An order whose mechanic was never assigned (NULL): New is refused with the message, as for no mechanic.</summary>
        [Fact]
        public void EntregaConEncargadoSinAsignar()
        {
            Orden o = CrearOrden();
            Valor("UPDATE taller.ordentrabajo SET mecanicoid = NULL WHERE ordentrabajoid = :p0", o.OT);
            using (var frm = new frmEntregas(Program.ConnectionString, Sucursal, Program.Usuario))
            {
                frm.Show();
                Activar(C<UltraGrid>(frm, "grdOrdenes"), "ordentrabajoid", o.OT);
                LineaActiva(frm, o.Linea);
                using (var d = new Dialogos(DialogResult.OK))
                {
                    C<UltraButton>(frm, "cmdNuevo").PerformClick();
                    Assert.Contains(d.Vistos, v => v.Contains("hasta que se asigne un Encargado"));
                }
            }
        }
    }
}
