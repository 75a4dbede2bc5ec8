using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Core;
using Galnelin.Core.Cache;
using Galnelin.Core.Users_Login;
using Galnelin.Bodega.V2.Busqueda;
using TipoFacturacion = Galnelin.Core.Tools.TipoFacturacion;

namespace Galnelin.Bodega.V2.Facturacion.Forms
{
    /// <summary>
    /// Crea (cmdCotizar) o modifica (cmdModificar, despues de RecuperarCotizacion) una cotizacion
    /// de una orden de trabajo en public.cotizaciones y public.cotizacionesdetalle. Con OK,
    /// NumeroCotizacion guarda el numero de la cotizacion grabada.
    /// </summary>
    public class frmFacturacion_Nuevo : Form
    {
        private PgSqlConnection pscConnection;
        private string sSucursal;
        private string sUsuario;
        private TipoFacturacion tTipoFacturacion;
        private int iTipoFactura;
        private string sNombreCliente;
        private int iOrdenTrabajoID;
        private string sConito;
        private string sOrdenCompra;
        private int iDiasCredito;
        private string sCuentaCredito;
        private int iCodigoListaPrecio;
        private UsersLogin ulUsuario;
        /// <summary>Dias que vale una cotizacion desde que se emite.</summary>
        private const int DIAS_VIGENCIA = 15;
        private dsCotizacion dsCotizacion1;
        private ProductosCache pCache;
        private InventariosCache iCache;
        private decimal dPorcentajeImpuesto;

        private Label lblEncabezado;
        private DataGridView grdDetalle;
        private Label lblTotales;
        public Button cmdCotizar;
        public Button cmdModificar;
        private Button cmdCancelar;

        /// <summary>True mientras la forma crea una cotizacion nueva; false al modificar una.</summary>
        public bool cotizacion = true;

        public int VehiculoID { get; set; }

        public string NumeroCotizacion { get; private set; }

        public frmFacturacion_Nuevo(PgSqlConnection pConnection, string pSucursal, string pUsuario, TipoFacturacion pTipoFacturacion, int pTipoFactura,
            string pNombreCliente, int pOrdenTrabajoID, string pConito, string pOrdenCompra, int pDiasCredito, string pCuentaCredito, int pCodigoListaPrecio, UsersLogin pUsuarioActual)
        {
            pscConnection = pConnection;
            sSucursal = pSucursal;
            sUsuario = pUsuario;
            tTipoFacturacion = pTipoFacturacion;
            iTipoFactura = pTipoFactura;
            sNombreCliente = pNombreCliente;
            iOrdenTrabajoID = pOrdenTrabajoID;
            sConito = pConito;
            sOrdenCompra = pOrdenCompra;
            iDiasCredito = pDiasCredito;
            sCuentaCredito = pCuentaCredito;
            iCodigoListaPrecio = pCodigoListaPrecio;
            ulUsuario = pUsuarioActual;
            dsCotizacion1 = new dsCotizacion();
            pCache = new ProductosCache(pscConnection);
            iCache = new InventariosCache(pscConnection, sSucursal);

            Sucursal lSucursal = new Sucursal(pscConnection);
            dPorcentajeImpuesto = lSucursal.RecuperarRegistro(sSucursal) ? lSucursal.Impuesto : decimal.Zero;

            InitializeComponent();
            MostrarEncabezado();
        }

        private void InitializeComponent()
        {
            lblEncabezado = new Label { Name = "lblEncabezado", Location = new Point(12, 9), Size = new Size(700, 40), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
            grdDetalle = new DataGridView
            {
                Name = "grdDetalle",
                Location = new Point(12, 52),
                Size = new Size(700, 300),
                AutoGenerateColumns = false,
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
            };
            grdDetalle.Columns.Add(new DataGridViewTextBoxColumn { Name = "codigoproducto", DataPropertyName = "codigoproducto", HeaderText = "Código", Width = 110 });
            grdDetalle.Columns.Add(new DataGridViewTextBoxColumn { Name = "descripcion", DataPropertyName = "descripcion", HeaderText = "Descripción", Width = 270, ReadOnly = true });
            grdDetalle.Columns.Add(new DataGridViewTextBoxColumn { Name = "cantidad", DataPropertyName = "cantidad", HeaderText = "Cantidad", Width = 70 });
            grdDetalle.Columns.Add(new DataGridViewTextBoxColumn { Name = "precioventa", DataPropertyName = "precioventa", HeaderText = "Precio", Width = 100 });
            grdDetalle.Columns.Add(new DataGridViewTextBoxColumn { Name = "descuento", DataPropertyName = "descuento", HeaderText = "Descuento", Width = 100 });
            grdDetalle.DataSource = dsCotizacion1.cotizacionesdetalle;
            lblTotales = new Label { Name = "lblTotales", Location = new Point(12, 360), Size = new Size(450, 20), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            cmdCotizar = new Button { Name = "cmdCotizar", Text = "Cotizar", Location = new Point(475, 357), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            cmdModificar = new Button { Name = "cmdModificar", Text = "Modificar", Location = new Point(556, 357), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, Visible = false };
            cmdCancelar = new Button { Name = "cmdCancelar", Text = "Cancelar", Location = new Point(637, 357), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };

            grdDetalle.CellEndEdit += new DataGridViewCellEventHandler(grdDetalle_CellEndEdit);
            grdDetalle.KeyDown += new KeyEventHandler(grdDetalle_KeyDown);
            grdDetalle.DataError += delegate(object sender, DataGridViewDataErrorEventArgs e) { AlertasSistema.Warning("Valor no válido: " + e.Exception.Message); };
            grdDetalle.RowsRemoved += delegate { MostrarTotales(); };
            cmdCotizar.Click += delegate { Grabar(false); };
            cmdModificar.Click += delegate { Grabar(true); };

            // The size is set before the anchored controls are added: their anchors keep the distances to the edges they are added with.
            ClientSize = new Size(724, 392);
            Controls.AddRange(new Control[] { lblEncabezado, grdDetalle, lblTotales, cmdCotizar, cmdModificar, cmdCancelar });
            CancelButton = cmdCancelar;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Cotización";
        }

        private void MostrarEncabezado()
        {
            lblEncabezado.Text = "Cliente: " + sNombreCliente + "    Orden de trabajo: " + iOrdenTrabajoID + "    Cono: " + sConito + "\n" +
                                 (string.IsNullOrEmpty(sCuentaCredito) ? "Contado" : "Crédito: " + sCuentaCredito + " (" + iDiasCredito + " días)    Orden de compra: " + sOrdenCompra) +
                                 (string.IsNullOrEmpty(NumeroCotizacion) ? "" : "    Cotización: " + NumeroCotizacion);
            MostrarTotales();
        }

        /// <summary>
        /// Carga una cotizacion ya grabada para modificarla.
        /// </summary>
        public void RecuperarCotizacion(string pNumeroCotizacion)
        {
            dsCotizacion1.Clear();
            PgSqlDataAdapter daCotizacion = new PgSqlDataAdapter("SELECT * FROM public.cotizaciones WHERE numerocotizacion = :numerocotizacion AND sucursal = :sucursal;", pscConnection);
            daCotizacion.SelectCommand.Parameters.Add("numerocotizacion", PgSqlType.VarChar).Value = pNumeroCotizacion;
            daCotizacion.SelectCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
            daCotizacion.Fill(dsCotizacion1, "cotizaciones");
            daCotizacion.SelectCommand.CommandText = "SELECT * FROM public.cotizacionesdetalle WHERE numerocotizacion = :numerocotizacion AND sucursal = :sucursal ORDER BY numerotransaccion;";
            daCotizacion.Fill(dsCotizacion1, "cotizacionesdetalle");
            NumeroCotizacion = pNumeroCotizacion;
            MostrarEncabezado();
        }

        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && grdDetalle.CurrentRow != null && !grdDetalle.CurrentRow.IsNewRow && !grdDetalle.IsCurrentCellInEditMode)
            {
                grdDetalle.Rows.Remove(grdDetalle.CurrentRow);
                e.Handled = true;
                return;
            }
            if (e.KeyCode != Keys.F2)
                return;
            e.Handled = true;
            frmConsultaProducto frmConsulta = new frmConsultaProducto(pscConnection, sSucursal, tTipoFacturacion, sUsuario, iCodigoListaPrecio);
            frmConsulta.ulUserLogin = ulUsuario;
            frmConsulta.CuentaCredito = sCuentaCredito;
            frmConsulta.VehiculoID = VehiculoID;
            frmConsulta.OrdenTrabajoID = iOrdenTrabajoID;
            DialogResult lResultado = frmConsulta.ShowDialog(this);
            if (lResultado == DialogResult.OK || lResultado == DialogResult.Yes)
                AgregarProducto(frmConsulta.CodigoProducto, lResultado == DialogResult.Yes ? frmConsulta.Cantidad : 1);
        }

        private void grdDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (grdDetalle.Columns[e.ColumnIndex].Name == "codigoproducto")
            {
                DataRowView lVista = grdDetalle.Rows[e.RowIndex].DataBoundItem as DataRowView;
                if (lVista != null && lVista.Row["codigoproducto"] != DBNull.Value)
                    LlenarProducto((dsCotizacion.cotizacionesdetalleRow)lVista.Row, lVista.Row["codigoproducto"].ToString().Trim());
            }
            MostrarTotales();
        }

        private void AgregarProducto(string pCodigoProducto, int pCantidad)
        {
            dsCotizacion.cotizacionesdetalleRow lFila = dsCotizacion1.cotizacionesdetalle.NewcotizacionesdetalleRow();
            lFila.cantidad = pCantidad;
            if (LlenarProducto(lFila, pCodigoProducto))
                dsCotizacion1.cotizacionesdetalle.AddcotizacionesdetalleRow(lFila);
            MostrarTotales();
        }

        /// <summary>
        /// Pone en la linea la descripcion y el precio del producto para el tipo de facturacion.
        /// </summary>
        private bool LlenarProducto(dsCotizacion.cotizacionesdetalleRow pFila, string pCodigoProducto)
        {
            try
            {
                Producto lProducto = pCache.Get(pCodigoProducto, true);
                Inventario lInventario = iCache.Get(pCodigoProducto, false);
                pFila.codigoproducto = lProducto.CodigoProducto.Trim();
                pFila.descripcion = lProducto.Descripcion;
                pFila.precioventa = ValidacionesFacturacion.PrecioProducto(lProducto, lInventario, iCodigoListaPrecio, tTipoFacturacion);
                pFila.descuento = decimal.Zero;
                if (pFila.IsNull("cantidad"))
                    pFila.cantidad = 1;
                return true;
            }
            catch (Exception ex)
            {
                AlertasSistema.Warning("El producto " + pCodigoProducto + " no pudo ser recuperado.\n" + ex.Message);
                return false;
            }
        }

        private void Totales(out decimal pSubtotal, out decimal pDescuento, out decimal pImpuesto)
        {
            pSubtotal = decimal.Zero;
            pDescuento = decimal.Zero;
            foreach (dsCotizacion.cotizacionesdetalleRow lFila in dsCotizacion1.cotizacionesdetalle.Rows)
            {
                if (lFila.RowState == DataRowState.Deleted || lFila.IsNull("codigoproducto") || lFila.IsNull("cantidad") || lFila.IsNull("precioventa"))
                    continue;
                pSubtotal += lFila.cantidad * lFila.precioventa;
                pDescuento += lFila.cantidad * lFila.descuento;
            }
            pImpuesto = Math.Round((pSubtotal - pDescuento) * dPorcentajeImpuesto / 100, 2);
        }

        private void MostrarTotales()
        {
            decimal lSubtotal, lDescuento, lImpuesto;
            Totales(out lSubtotal, out lDescuento, out lImpuesto);
            lblTotales.Text = "Subtotal: " + lSubtotal.ToString("N2") + "   Descuento: " + lDescuento.ToString("N2") +
                              "   Impuesto: " + lImpuesto.ToString("N2") + "   Total: " + (lSubtotal - lDescuento + lImpuesto).ToString("N2");
        }

        /// <summary>
        /// Graba la cotizacion. Una nueva la guarda Galnelin.Core.Cotizacion, que le da el siguiente
        /// numero; una modificada reemplaza su encabezado y todas sus lineas. Todo va en una
        /// transaccion.
        /// </summary>
        private void Grabar(bool pModificar)
        {
            grdDetalle.EndEdit();
            // A line typed in the grid's new row stays out of the table until its edit is ended.
            BindingContext[dsCotizacion1.cotizacionesdetalle].EndCurrentEdit();
            int lLineas = 0;
            foreach (dsCotizacion.cotizacionesdetalleRow lFila in dsCotizacion1.cotizacionesdetalle.Rows)
            {
                if (lFila.RowState == DataRowState.Deleted || lFila.IsNull("codigoproducto"))
                    continue;
                if (lFila.IsNull("cantidad") || lFila.cantidad <= 0)
                {
                    AlertasSistema.Error("Debe ingresar una cantidad.");
                    return;
                }
                lLineas++;
            }
            if (lLineas == 0)
            {
                AlertasSistema.Warning("La cotización no tiene productos.");
                return;
            }

            decimal lSubtotal, lDescuento, lImpuesto;
            Totales(out lSubtotal, out lDescuento, out lImpuesto);

            if (pscConnection.State != ConnectionState.Open)
                pscConnection.Open();
            PgSqlTransaction lTransaccion = pscConnection.BeginTransaction();
            try
            {
                string lNumero;
                if (!pModificar || string.IsNullOrEmpty(NumeroCotizacion))
                    lNumero = CrearCotizacion(lSubtotal, lDescuento, lImpuesto);
                else
                {
                    lNumero = NumeroCotizacion;
                    ModificarCotizacion(lSubtotal, lDescuento, lImpuesto);
                }

                lTransaccion.Commit();
                NumeroCotizacion = lNumero;
                AlertasSistema.Saved();
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                lTransaccion.Rollback();
                AlertasSistema.NotSaved(ex.Message);
            }
        }

        private string CrearCotizacion(decimal pSubtotal, decimal pDescuento, decimal pImpuesto)
        {
            CotizacionDetalleCollection lDetalle = new CotizacionDetalleCollection(pscConnection);
            foreach (dsCotizacion.cotizacionesdetalleRow lFila in dsCotizacion1.cotizacionesdetalle.Rows)
            {
                if (lFila.RowState == DataRowState.Deleted || lFila.IsNull("codigoproducto"))
                    continue;
                CotizacionDetalle lLinea = new CotizacionDetalle(pscConnection);
                lLinea.AgregarRegistro("", sSucursal, pCache.Get(lFila.codigoproducto.Trim(), true), lFila.cantidad, lFila.descuento,
                    lFila.precioventa, lFila.descripcion, (int)tTipoFacturacion, decimal.Zero);
                lDetalle.Add(lLinea);
            }

            ClienteCredito lCuentaCredito = null;
            if (!string.IsNullOrEmpty(sCuentaCredito))
            {
                lCuentaCredito = new ClienteCredito(pscConnection);
                lCuentaCredito.RecuperarRegistro(sCuentaCredito);
            }

            DateTime lFecha = Tools.Now(pscConnection);
            Cotizacion lCotizacion = new Cotizacion(ref pscConnection);
            lCotizacion.AgregarRegistro("", sSucursal, null, lCuentaCredito, sNombreCliente, 0, "", lFecha, lFecha.AddDays(DIAS_VIGENCIA),
                pSubtotal, pDescuento, pImpuesto, pSubtotal - pDescuento + pImpuesto, "", "", "", lDetalle, true, iTipoFactura,
                tTipoFacturacion.ToString(), "", "", "", sUsuario, true);
            if (!lCotizacion.SalvarBaseDatos())
                throw new GalnelinException(lCotizacion.Message);

            // Lo que la cotizacion de la orden de trabajo lleva ademas del encabezado comun.
            PgSqlCommand cmdOrden = new PgSqlCommand(
                "UPDATE public.cotizaciones SET codigovendedor = :codigovendedor, diascredito = :diascredito, ordencompra = :ordencompra, ordentrabajoid = :ordentrabajoid, " +
                "conito = :conito, vehiculoid = :vehiculoid, codigolistaprecio = :codigolistaprecio WHERE numerocotizacion = :numerocotizacion AND sucursal = :sucursal;", pscConnection);
            cmdOrden.Parameters.Add("codigovendedor", PgSqlType.VarChar).Value = sUsuario;
            cmdOrden.Parameters.Add("diascredito", PgSqlType.Int).Value = iDiasCredito;
            cmdOrden.Parameters.Add("ordencompra", PgSqlType.VarChar).Value = sOrdenCompra;
            cmdOrden.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = iOrdenTrabajoID;
            cmdOrden.Parameters.Add("conito", PgSqlType.VarChar).Value = sConito;
            cmdOrden.Parameters.Add("vehiculoid", PgSqlType.Int).Value = VehiculoID;
            cmdOrden.Parameters.Add("codigolistaprecio", PgSqlType.Int).Value = iCodigoListaPrecio;
            cmdOrden.Parameters.Add("numerocotizacion", PgSqlType.VarChar).Value = lCotizacion.NumeroCotizacion;
            cmdOrden.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
            cmdOrden.ExecuteNonQuery();
            return lCotizacion.NumeroCotizacion;
        }

        private void ModificarCotizacion(decimal pSubtotal, decimal pDescuento, decimal pImpuesto)
        {
            PgSqlCommand cmdActualizar = new PgSqlCommand(
                "UPDATE public.cotizaciones SET cuentacredito = :cuentacredito, nombrecliente = :nombrecliente, tipocotizacion = :tipocotizacion, " +
                "subtotal = :subtotal, descuento = :descuento, impuesto = :impuesto, total = :total, codigovendedor = :codigovendedor, tipofacturacion = :tipofacturacion, " +
                "diascredito = :diascredito, ordencompra = :ordencompra, ordentrabajoid = :ordentrabajoid, conito = :conito, vehiculoid = :vehiculoid, codigolistaprecio = :codigolistaprecio " +
                "WHERE numerocotizacion = :numerocotizacion AND sucursal = :sucursal;", pscConnection);
            ParametrosEncabezado(cmdActualizar, NumeroCotizacion, pSubtotal, pDescuento, pImpuesto);
            cmdActualizar.ExecuteNonQuery();

            PgSqlCommand cmdBorrar = new PgSqlCommand("DELETE FROM public.cotizacionesdetalle WHERE numerocotizacion = :numerocotizacion AND sucursal = :sucursal;", pscConnection);
            cmdBorrar.Parameters.Add("numerocotizacion", PgSqlType.VarChar).Value = NumeroCotizacion;
            cmdBorrar.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
            cmdBorrar.ExecuteNonQuery();

            foreach (dsCotizacion.cotizacionesdetalleRow lFila in dsCotizacion1.cotizacionesdetalle.Rows)
            {
                if (lFila.RowState == DataRowState.Deleted || lFila.IsNull("codigoproducto"))
                    continue;
                PgSqlCommand cmdDetalle = new PgSqlCommand(
                    "INSERT INTO public.cotizacionesdetalle (numerocotizacion, sucursal, codigoproducto, descripcion, cantidad, precioventa, descuento, impuesto, es_producto_promocional) " +
                    "VALUES (:numerocotizacion, :sucursal, :codigoproducto, :descripcion, :cantidad, :precioventa, :descuento, 0, false);", pscConnection);
                cmdDetalle.Parameters.Add("numerocotizacion", PgSqlType.VarChar).Value = NumeroCotizacion;
                cmdDetalle.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
                cmdDetalle.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = lFila.codigoproducto.Trim();
                cmdDetalle.Parameters.Add("descripcion", PgSqlType.VarChar).Value = lFila.descripcion;
                cmdDetalle.Parameters.Add("cantidad", PgSqlType.Int).Value = lFila.cantidad;
                cmdDetalle.Parameters.Add("precioventa", PgSqlType.Numeric).Value = lFila.precioventa;
                cmdDetalle.Parameters.Add("descuento", PgSqlType.Numeric).Value = lFila.descuento;
                cmdDetalle.ExecuteNonQuery();
            }
        }

        private void ParametrosEncabezado(PgSqlCommand pComando, string pNumero, decimal pSubtotal, decimal pDescuento, decimal pImpuesto)
        {
            pComando.Parameters.Add("numerocotizacion", PgSqlType.VarChar).Value = pNumero;
            pComando.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
            pComando.Parameters.Add("cuentacredito", PgSqlType.VarChar).Value = string.IsNullOrEmpty(sCuentaCredito) ? (object)DBNull.Value : sCuentaCredito;
            pComando.Parameters.Add("nombrecliente", PgSqlType.VarChar).Value = sNombreCliente;
            pComando.Parameters.Add("tipocotizacion", PgSqlType.Int).Value = iTipoFactura;
            pComando.Parameters.Add("subtotal", PgSqlType.Numeric).Value = pSubtotal;
            pComando.Parameters.Add("descuento", PgSqlType.Numeric).Value = pDescuento;
            pComando.Parameters.Add("impuesto", PgSqlType.Numeric).Value = pImpuesto;
            pComando.Parameters.Add("total", PgSqlType.Numeric).Value = pSubtotal - pDescuento + pImpuesto;
            pComando.Parameters.Add("codigovendedor", PgSqlType.VarChar).Value = sUsuario;
            pComando.Parameters.Add("tipofacturacion", PgSqlType.VarChar).Value = tTipoFacturacion.ToString();
            pComando.Parameters.Add("diascredito", PgSqlType.Int).Value = iDiasCredito;
            pComando.Parameters.Add("ordencompra", PgSqlType.VarChar).Value = sOrdenCompra;
            pComando.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = iOrdenTrabajoID;
            pComando.Parameters.Add("conito", PgSqlType.VarChar).Value = sConito;
            pComando.Parameters.Add("vehiculoid", PgSqlType.Int).Value = VehiculoID;
            pComando.Parameters.Add("codigolistaprecio", PgSqlType.Int).Value = iCodigoListaPrecio;
        }
    }
}
