/*
 * Shows a work order's billable lines side by side as a cash invoice and, for other payment types,
 * as a second invoice built for the chosen payment form, then saves whichever one the user
 * confirms. The constructor binds the caller's order dataset to the left grid and builds the
 * right-hand data through CalcularCambios. For card and extra financing it reprices a copy of each
 * line using the product price lists, validation rules, offers and loyalty promotions. It then
 * fills both subtotal panels. Each billing button checks the customer's credit account and fiscal
 * data, opens a transaction on the shared connection, builds the invoice through the hidden
 * cFacturarOT1 control and calls Facturar, which saves the invoice and commissions and marks the
 * order lines billed. On success FacturaCreada holds the invoice number and SeFacturo is true for
 * the caller to read.
 */
#region

using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galnelin.Bodega;
using Galnelin.Core;
using Galnelin.Core.Cache;
using Galnelin.Core.Custom_classes;
using Galnelin.Core.Emisor_TC;
using Galnelin.Core.Taller;
using Galnelin.Core.Televentas;
using Galnelin.Core.Users_Login;
using Galnelin.Core.Utilidades;
using Galnelin.Core.Utilidades.Caja;
using Galnelin.WorkShop.DataSets;
using Devart.Data.PostgreSql;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using static Galnelin.Core.Tools;

#endregion

namespace Galnelin.WorkShop
{
    public class frmConfirmarFacturacion : Form
    {
        /// <summary>
        /// Customer name exactly as passed in the constructor's clie argument; the name box shows
        /// the same text in upper case.
        /// </summary>
        private string cliente;
        private IContainer components;
        /// <summary>
        /// Set by the caller before the second button is used; when not empty, cmdFacturar2_Click
        /// looks up the televentas ticket for this quotation number and links it to the new
        /// invoice.
        /// </summary>
        public string NumeroCotizacionD4;
        public int CambiosFiscales_TipoDocumentoIdentificacionCliente;
        public string CambiosFiscales_Nombre_y_Apellido;
        public string CambiosFiscales_Numero_documento;
        public bool LlegoATopeParaPedirDatosExtras;
        private Galnelin.Core.ConnectionPool cpPool;
        /// <summary>
        /// The inventory and product caches may arrive null; both repricing methods then create
        /// them with the shared connection, and the inventory cache also needs the branch number,
        /// so soSucursal must be loaded before those methods run.
        /// </summary>
        private Galnelin.Core.Cache.InventariosCache iCache;
        /// <summary>
        /// The one connection used for every lookup, stored function and transaction in the form.
        /// cmdFacturar2_Click opens it if it is not open, while cmdFacturar1_Click begins its
        /// transaction on it as it is.
        /// </summary>
        private PgSqlConnection pscConnection;
        private Galnelin.Core.Cache.ProductosCache pCache;
        /// <summary>
        /// Branch of the order's first header row, loaded in the constructor. Its tax rate, card
        /// percentage and extra financing retention drive the totals, the vendor commission and the
        /// repriced discounts.
        /// </summary>
        private Galnelin.Core.Sucursal soSucursal;
        /// <summary>
        /// Payment type chosen by the caller. It decides how the second dataset is built, whether
        /// the second grid, subtotals and button appear, and which extra financing labels stay
        /// visible.
        /// </summary>
        private TiposPago tTipoPago;
        private TipoFacturacion tFacturacion;
        /// <summary>
        /// Invoice type from the caller; the offer and promotion discounts in both repricing
        /// methods are applied only when it is TiposFactura.Efectivo.
        /// </summary>
        private TiposFactura tFactura;
        /// <summary>
        /// Vendor code written on each invoice and, trimmed, the key of the vendor commission
        /// record created in Facturar.
        /// </summary>
        private string sVendedor;
        private string sMecanico;
        private string sUser;
        private Galnelin.Core.Users_Login.UsersLogin UserActual;
        private bool usaPool;
        /// <summary>
        /// Remarks copied into cFacturarOT1 before each invoice is built, in both click handlers.
        /// </summary>
        private string sObservacionesEnFactura;
        /// <summary>
        /// Backing field for NumMesesExtraF; both click handlers copy it onto the new invoice.
        /// </summary>
        private int vNumMesesExtraF;

        /// <summary>
        /// Backing field for CodigoEmisor; it stays zero until the caller sets the property, and
        /// that value is still copied onto every invoice.
        /// </summary>
        private int vCodigoEmisor;
        /// <summary>
        /// Loyalty client id from the constructor, passed to each product promotion lookup. The
        /// promotion bag itself is scoped by the order's ClienteExclusivoID instead.
        /// </summary>
        private int pClienteLealtadID;
        private decimal vTasaComisionEmisor;

        private ArrayList ListaObjetosFacturar = new ArrayList();
        /// <summary>
        /// Number of the saved invoice. Facturar sets it only after every save has succeeded, and a
        /// click handler clears it to empty when it rolls back; callers read it after the dialog
        /// closes.
        /// </summary>
        public string FacturaCreada = "";
        /// <summary>
        /// True once an invoice has been committed. Each click handler closes the form when it is
        /// true and resets it to false on any exception.
        /// </summary>
        public bool SeFacturo;
        private Galnelin.Core.Factura.DestinoFactura DestinoFactura;
        /// <summary>
        /// When it is not the enum's zero value, both click handlers copy it and CarnetExoneracion
        /// onto the new invoice; at zero no exemption data is sent.
        /// </summary>
        public TipoDocumentosExonerados TipoDocumentoExonerado;
        public string CarnetExoneracion = "";

        private UltraGroupBox ultraGroupBox1;
        private UltraTextEditor txtFecha;
        private UltraTextEditor txtTipoFacturacion;
        private UltraTextEditor txtNombre;
        private UltraLabel ultraLabel5;
        private UltraTextEditor txtCono;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel1;
        private UltraTextEditor txtNumeroOrden;
        private UltraLabel ultraLabel4;
        /// <summary>
        /// Replaced in the constructor by the caller's own dataset. The left grid, the cash invoice
        /// and MarcarFacturados therefore all work on the caller's rows, and changes made here,
        /// such as the forced tipopago, stay visible to the caller.
        /// </summary>
        private dsOrdenTrabajo dsOrdenTrabajo1;
        private dsCliente dsCliente1;
        private UltraGrid grdDetalle1;
        /// <summary>
        /// Data for the second invoice. For Contado and Cheque it is the same object as
        /// dsOrdenTrabajo1, and for card and extra financing it is a repriced Copy. When the
        /// payment is Efectivo or a credit order was refused, it stays the designer's empty
        /// instance.
        /// </summary>
        private dsOrdenTrabajo dsOrdenTrabajo2;
        private UltraGroupBox ultraGroupBox2;
        private UltraCurrencyEditor txtTotal1;
        private UltraCurrencyEditor txtImpuesto1;
        private UltraCurrencyEditor txtDescuento1;
        private UltraCurrencyEditor txtSubTotal1;
        private UltraLabel ultraLabel8;
        private UltraLabel ultraLabel9;
        private UltraLabel ultraLabel6;
        private UltraLabel ultraLabel7;
        private UltraPanel ultraPanel1;
        private UltraGrid grdDetalle2;
        private UltraSplitter ultraSplitter1;
        private UltraGroupBox PANELSUBTOTAL2;
        private UltraCurrencyEditor txtTotal2;
        private UltraCurrencyEditor txtImpuesto2;
        private UltraCurrencyEditor txtDescuento2;
        private UltraCurrencyEditor txtSubTotal2;
        private UltraLabel ultraLabel10;
        private UltraLabel ultraLabel11;
        private UltraLabel ultraLabel12;
        private UltraLabel ultraLabel13;
        private UltraButton cmdFacturaOriginal;
        private UltraButton cmdFacturaNueva;
        private cFacturarOT cFacturarOT2;
        /// <summary>
        /// Hidden control that turns an order and customer dataset into a Factura object. Both
        /// buttons use this one instance and switch its OrdenTrabajo between the two datasets.
        /// </summary>
        private cFacturarOT cFacturarOT1;
        /// <summary>
        /// Picture shown in place of the second grid, subtotal panel and button when the payment
        /// type is Efectivo.
        /// </summary>
        private UltraPictureBox IMAGEN2;
        private UltraLabel lblPlazosExtraF;
        private UltraLabel lblBancoEmisorExtraF;
        private UltraLabel lblFormaPago;
        /// <summary>
        /// Public so the caller can read or preset the fiscal id; its trimmed text goes to
        /// ValidarRequisitosDEI in both click handlers and its raw text onto the invoice.
        /// </summary>
        public UltraTextEditor txtRTNCliente;
        /// <summary>
        /// Bound in CargarTiposDocumentos to public.tipo_documento_cliente, with the id column as
        /// value. The selected value goes to ValidarRequisitosDEI together with the RTN text.
        /// </summary>
        public UltraComboEditor cmbIdentificacion;

        /// <summary>
        /// Setting it also rewrites the plazos label, so 12 shows "A 12 Meses."; the constructor
        /// hides that label for Contado, Cheque and card payments.
        /// </summary>
        public int NumMesesExtraF
        {
            get { return vNumMesesExtraF; }
            set
            {
                vNumMesesExtraF = value;
                lblPlazosExtraF.Text = "A " + vNumMesesExtraF + " Meses.";
            }
        }

        /// <summary>
        /// The setter reads the issuer record through pscConnection, so it can only run after
        /// construction. When the record is found, the bank label shows its description; otherwise
        /// the label keeps its old text. The code is stored either way and goes onto the invoice.
        /// </summary>
        public int CodigoEmisor
        {
            get { return vCodigoEmisor; }
            set
            {
                vCodigoEmisor = value;
                var lEmisor = new EmisorTC(pscConnection);
                lEmisor.RecuperarRegistro(vCodigoEmisor);
                if (lEmisor.Recuperado)
                {
                    lblBancoEmisorExtraF.Text = lEmisor.Descripcion;
                }
            }
        }

        /// <summary>
        /// Plain pass-through; both click handlers copy it onto the invoice as the extra financing
        /// commission rate.
        /// </summary>
        public decimal TasaComisionEmisor
        {
            get { return vTasaComisionEmisor; }
            set { vTasaComisionEmisor = value; }
        }

        /// <summary>
        /// The order of steps matters here. The datasets are bound and the branch loaded before
        /// CalcularCambios, which reads soSucursal. CalcularTotal2 runs after it because
        /// grdDetalle2 is rebound there. pOrden must have a first ordentrabajo row, since it is
        /// indexed directly, and clie must not be null, because it is upper-cased.
        /// </summary>
        public frmConfirmarFacturacion(PgSqlConnection pConnection, dsOrdenTrabajo pOrden, dsCliente pCliente,
            TipoFacturacion pTipoFacturacion, TiposFactura pTipoFactura, TiposPago pPago, string pMecanico,
            string pVendedor, Galnelin.Core.Cache.ProductosCache ppCache, Galnelin.Core.Cache.InventariosCache piCache,
            string pUser, string clie, string observacionesfactura, ArrayList pListaObjetosFacturar,
            Galnelin.Core.Users_Login.UsersLogin pUserActual,int pClienteLealtad,String pNumeroDocumentoIdentifiacion,Galnelin.Core.Factura.TipoIdentificacionCliente pTipoIdentificacion)
        {
            InitializeComponent();
            UserActual = pUserActual;
            pClienteLealtadID = pClienteLealtad;
            pscConnection = pConnection;
            usaPool = false;
            tTipoPago = pPago;
            tFacturacion = pTipoFacturacion;
            tFactura = pTipoFactura;
            this.sUser = pUser;
            this.sObservacionesEnFactura = observacionesfactura;
            this.ListaObjetosFacturar = pListaObjetosFacturar;

            dsOrdenTrabajo1 = pOrden;
            dsCliente1 = pCliente;
            // Written into the caller's dataset itself, so the left invoice always bills as cash.
            // The repricing methods copy the dataset after this line and then overwrite tipopago
            // only in the copy.
            dsOrdenTrabajo1.ordentrabajo.Rows[0]["tipopago"] = (int) TiposPago.Efectivo;
            grdDetalle1.DataSource = dsOrdenTrabajo1;
            sMecanico = pMecanico;
            sVendedor = pVendedor;

            // The branch comes from the order's first row; CalcularCambios and both totals read
            // its rates, so this lookup must stay above them.
            soSucursal = new Galnelin.Core.Sucursal(pscConnection);
            soSucursal.RecuperarRegistro(dsOrdenTrabajo1.ordentrabajo[0].sucursal);
            // Loads the identification combo now so that the Value set further down, when a
            // document number is passed in, has items to match; the Load handler loads the list
            // again.
            CargarTiposDocumentos();

            // Builds dsOrdenTrabajo2 for the chosen payment type; for a refused credit order it
            // also schedules the form to close once shown.
            CalcularCambios();
            CalcularTotal1();
            CalcularTotal2();
            // Cash payments need only the left invoice, so the second grid, subtotal panel and
            // button give way to the picture.
            if (tTipoPago == TiposPago.Efectivo)
            {
                grdDetalle2.Visible = false;
                IMAGEN2.Visible = true;
                PANELSUBTOTAL2.Visible = false;
                cmdFacturaNueva.Visible = false;
            }
            else
            {
                IMAGEN2.Visible = false;
            }
            grdDetalle1.Text = "Factura en Efectivo";
            // Shows the enum name of the payment type in the grid caption, for example
            // TarjetaCredito.
            grdDetalle2.Text = "Factura con " + tTipoPago;
            txtNumeroOrden.Value = dsOrdenTrabajo1.ordentrabajo[0].ordentrabajoid;
            txtFecha.Value = dsOrdenTrabajo1.ordentrabajo[0].fecha;
            txtNombre.Text = clie.ToUpper();
            txtCono.Value = dsOrdenTrabajo1.ordentrabajo[0].conito;
            txtTipoFacturacion.Value = pTipoFacturacion.ToString();
            iCache = piCache;
            pCache = ppCache;

            Galnelin.Core.Taller.OrdenTrabajo lOrden = new Galnelin.Core.Taller.OrdenTrabajo(pscConnection);

            // With no document number from the caller, the RTN is taken from the loyalty client
            // tied to the order, when both the order and that client can be read. Any exception
            // here is swallowed, and the box then stays empty for the user to fill.
            if (String.IsNullOrEmpty(pNumeroDocumentoIdentifiacion))
            {
                try
                {
                    if (lOrden.RecuperarRegistro(Convert.ToInt32(txtNumeroOrden.Value)))
                    {
                        
                        global::Core.Lealtad.Clases.ClienteLealtad lClienteLealtad = new global::Core.Lealtad.Clases.ClienteLealtad(pscConnection);
                        if (lClienteLealtad.RecuperarRegistro(lOrden.ClienteExclusivoID))
                        {
                            txtRTNCliente.Text = lClienteLealtad.RTN_Cliente;
                        }
                    }
                }
                catch
                {
                }
            }
            else
            {
                txtRTNCliente.Text = pNumeroDocumentoIdentifiacion;
                // The combo value is the identification enum converted to its integer, which must
                // match a tipo_documento_id loaded by CargarTiposDocumentos.
                cmbIdentificacion.Value = Convert.ToInt32(pTipoIdentificacion);
            }




            cliente = clie;

            // Contado, Cheque and card payments hide the extra financing labels; extra financing
            // shows its title. Efectivo and any other value leave the labels as the designer set
            // them.
            switch (tTipoPago)
            {
                case TiposPago.Contado:
                case TiposPago.Cheque:
                case TiposPago.TarjetaCredito:
                    lblFormaPago.Text = "";
                    lblFormaPago.Visible = false;
                    lblBancoEmisorExtraF.Visible = false;
                    lblPlazosExtraF.Visible = false;
                    break;
                case TiposPago.ExtraFinanciamiento:
                    lblFormaPago.Text = "EXTRA FINANCIAMIENTO";
                    break;
            }
        }

        /// <summary>
        /// Adds filters so each grid lists only lines marked to bill and not yet billed. Both
        /// totals skip rows the grid reports as IsFilteredOut, so these filters also decide which
        /// lines are summed.
        /// </summary>
        private void SetColumnFilters()
        {
            grdDetalle1.DisplayLayout.Bands[0].ColumnFilters["facturar"].FilterConditions.Add(
                FilterComparisionOperator.Equals, "true");
            grdDetalle2.DisplayLayout.Bands[0].ColumnFilters["facturar"].FilterConditions.Add(
                FilterComparisionOperator.Equals, "true");
            grdDetalle1.DisplayLayout.Bands[0].ColumnFilters["es_facturado"].FilterConditions.Add(
                FilterComparisionOperator.Equals, "false");
            grdDetalle2.DisplayLayout.Bands[0].ColumnFilters["es_facturado"].FilterConditions.Add(
                FilterComparisionOperator.Equals, "false");
        }

        /// <summary>
        /// Contado and Cheque bill at the same prices, so the second grid shares dsOrdenTrabajo1
        /// and both totals come out equal; card and extra financing reprice a copy. Efectivo and
        /// any other value match no case, which leaves dsOrdenTrabajo2 as the designer's empty
        /// dataset.
        /// </summary>
        private void CalcularCambios()
        {
            switch (tTipoPago)
            {
                    
                case TiposPago.Contado:
                case TiposPago.Cheque:
                    dsOrdenTrabajo2 = dsOrdenTrabajo1;
                    grdDetalle2.DataSource = dsOrdenTrabajo2;
                    break;
                case TiposPago.TarjetaCredito:
                    CambiarTarjetaCredito();
                    break;
                case TiposPago.ExtraFinanciamiento:
                    CambiarExtraFinanciamiento();
                    break;
            }
        }

        /// <summary>
        /// Reprices every billable line of a copy of the order for extra financing. For each line
        /// it recomputes the list price for the agreed price type and runs ValidarRecuperar to set
        /// the allowed price and discount. It then revalidates any discount, and on cash-type
        /// invoices replaces it with an offer or promotion rate. A GalnelinException stops the
        /// loop, disables the second button and returns before grdDetalle2 is rebound, so the grid
        /// keeps its earlier source.
        /// </summary>
        private void CambiarExtraFinanciamiento()
        {
            var lFila = (dsOrdenTrabajo.ordentrabajoRow) dsOrdenTrabajo1.ordentrabajo.Rows[0];
            var lValidar = new ValidarFacturacion(pscConnection, sUser, tFacturacion, tTipoPago, tFactura,UserActual);
            bool lDescuento = false;
            if (pCache == null)
                pCache = new Galnelin.Core.Cache.ProductosCache(pscConnection);
            if (iCache == null)
                iCache = new Galnelin.Core.Cache.InventariosCache(pscConnection, soSucursal.NumSucursal);
            // A header tipofactura of 2, which the message names as credit, is refused. The form
            // is still being constructed, so closing waits for the Shown event; dsOrdenTrabajo2 is
            // left as it was.
            if (lFila.tipofactura == 2)
            {
                AlertasSistema.Error(
                    "No puede pagarse una factura al credito con Extra Financiamiento, no esta permitido por la gerencia.");
                Shown += (s, e) => Close();
                return;
            }
            // Copy duplicates both schema and rows, so repricing never touches the caller's rows
            // shown on the left grid.
            dsOrdenTrabajo2 = (dsOrdenTrabajo) dsOrdenTrabajo1.Copy();
            dsOrdenTrabajo2.ordentrabajo.Rows[0]["tipopago"] = (int) TiposPago.ExtraFinanciamiento;
            dsOrdenTrabajo2.ordentrabajodetalle.Select("facturar = true");
            try
            {
                Galnelin.Core.CotizacionDetalle lCotizacionDetalle;

                SistemaLealtad.Clases.BolsonProductoEnPromocion lBolsonPromocion = null;

                Galnelin.Core.Taller.OrdenTrabajo lOrden = new Galnelin.Core.Taller.OrdenTrabajo(pscConnection);
                // The promotion bag is built only when the order record can be read. With a
                // ClienteExclusivoID above zero it is scoped to that client, otherwise to the
                // branch alone. If the order cannot be read, the bag stays null and only the plain
                // offer rule runs below.
                if (dsOrdenTrabajo1.ordentrabajo != null)
                {
                    lOrden.RecuperarRegistro(Convert.ToInt32(dsOrdenTrabajo1.ordentrabajo[0].ordentrabajoid));
                    if (lOrden.Recuperado)
                    {
                        if (lOrden.ClienteExclusivoID>0)
                        {
                            lBolsonPromocion = new SistemaLealtad.Clases.BolsonProductoEnPromocion(pscConnection,
                                soSucursal.NumSucursal, lOrden.ClienteExclusivoID);
                        }
                        else
                        {
                            lBolsonPromocion = new SistemaLealtad.Clases.BolsonProductoEnPromocion(pscConnection,
                                soSucursal.NumSucursal);
                        }
                    }
                }


                foreach (
                    dsOrdenTrabajo.OrdenTrabajoDetalleFacturarRow lFilaOTD in dsOrdenTrabajo2.OrdenTrabajoDetalleFacturar.Rows
                    )
                {
                    // A new validator for each line, because the price type agreed on each line
                    // (tipoprecioacordado) may differ from the order's billing type.
                    lValidar = new ValidarFacturacion(pscConnection, sUser, (TipoFacturacion) lFilaOTD.tipoprecioacordado, tTipoPago, tFactura,UserActual);
                    lCotizacionDetalle = new Galnelin.Core.CotizacionDetalle(pscConnection);
                    lCotizacionDetalle.Cantidad = lFilaOTD.cantidad;
                    lCotizacionDetalle.PrecioVenta = lFilaOTD.precio;
                    lCotizacionDetalle.Descuento = lFilaOTD.descuento;
                    lCotizacionDetalle.Producto = pCache.Get(lFilaOTD.codigoproducto, false);
                    lCotizacionDetalle.Sucursal = soSucursal.NumSucursal;
                    // Agreed price type 1 uses the regular price, 2 the fleet price and any other
                    // value the wholesale price, each at the Contado price level; the result is
                    // kept as the detail's PrecioVentaOriginal.
                    if (lFilaOTD.tipoprecioacordado == 1)
                    {
                        lCotizacionDetalle.PrecioVentaOriginal =
                            lCotizacionDetalle.Producto.CalcularPrecio(
                                iCache.Get(lCotizacionDetalle.Producto.CodigoProducto, false), ref lDescuento, 0,
                                (int) TipoPrecio.Contado);
                    }
                    else if (lFilaOTD.tipoprecioacordado == 2)
                    {
                        lCotizacionDetalle.PrecioVentaOriginal =
                            lCotizacionDetalle.Producto.CalcularPrecioFlota(
                                iCache.Get(lCotizacionDetalle.Producto.CodigoProducto, false), ref lDescuento, 0,
                                (int) TipoPrecio.Contado);
                    }
                    else
                    {
                        lCotizacionDetalle.PrecioVentaOriginal =
                            lCotizacionDetalle.Producto.CalcularPrecioMayorista(
                                iCache.Get(lCotizacionDetalle.Producto.CodigoProducto, false), ref lDescuento, 0,
                                (int) TipoPrecio.Contado);
                    }

                    // ValidarRecuperar works on lCotizacionDetalle for extra financing terms; the
                    // row then takes back whatever price and discount it leaves there.
                    lValidar.ValidarRecuperar((TipoFacturacion) lFilaOTD.tipoprecioacordado, tTipoPago, tFactura, lCotizacionDetalle,
                        iCache.Get(lCotizacionDetalle.Producto.CodigoProducto, false), 0, lOrden.ClienteExclusivoID);

                    lFilaOTD.precio = lCotizacionDetalle.PrecioVenta;
                    if (lCotizacionDetalle.Descuento > 0)
                    {
                        lFilaOTD.descuento = lCotizacionDetalle.Descuento;
                    }
                    else
                    {
                        lFilaOTD.descuento = 0;
                    }
                    // Quantity times price less discount: quantity 2, price 500 and discount 50
                    // give 900. The subtotal is recomputed at the end of the loop after any
                    // promotion has changed the discount.
                    lFilaOTD.subtotal = lCotizacionDetalle.Cantidad*(lCotizacionDetalle.PrecioVenta - lCotizacionDetalle.Descuento);
                    // Only a positive discount that is not a mandatory one is revalidated; when
                    // ValidarDescuento refuses it, the row falls back to the discount left on
                    // lCotizacionDetalle.
                    if (lFilaOTD.descuento > 0 &&
                        tTipoPago == TiposPago.ExtraFinanciamiento && lFilaOTD.porcentaje_descuento_obligatorio <= 0)
                    {
                        var lDescuentoAutorizado = lFilaOTD.descuento;

                        if (lFilaOTD.descuento > 0)
                        {
                            if (
                                !lValidar.ValidacionesFacturacion.ValidarDescuento(lCotizacionDetalle,
                                    iCache.Get(lCotizacionDetalle.Producto.CodigoProducto, false), true, 0, tTipoPago,
                                    lFilaOTD.descuento, 0,lOrden.ClienteExclusivoID))
                            {
                                lFilaOTD.descuento = lCotizacionDetalle.Descuento;
                            }
                        }
                    }

                    // Offer and promotion discounts apply only to cash-type invoices; other
                    // invoice types keep the validated discount.
                    if (tFactura == TiposFactura.Efectivo)
                    {
                        switch (tTipoPago)
                        {
                            case TiposPago.ExtraFinanciamiento:
                                if (lBolsonPromocion != null)
                                {
                                    // Starts true and turns false only when a PagReqPag656Desc
                                    // promotion for this product also applies to any payment form.
                                    // Each such promotion overwrites lPorcentajeDescuento, so the
                                    // last one in PromocionesAsociadas sets the rate.
                                    bool lEncontroPromocion = true;

                                    decimal lPorcentajeDescuento = 0;

                                    var temporalPromocionEncontroPorDescuento =
                                        lBolsonPromocion.ProductoTienePromocion(lFilaOTD.codigoproducto.Trim(),
                                            pClienteLealtadID, soSucursal.NumSucursal);

                                    if (temporalPromocionEncontroPorDescuento != null)
                                    {
                                        foreach (var prom in temporalPromocionEncontroPorDescuento.PromocionesAsociadas)
                                        {
                                            switch (prom.Tipo_Promocion)
                                            {
                                                case SistemaLealtad.Clases.Promocion.Tipo_Promocion_Enum
                                                    .PagReqPag656Desc:
                                                    lPorcentajeDescuento =
                                                        prom.Porcentaje_Descuento_Promocion_Por_Descuento;
                                                    if (prom.AplicaACualquierFormaDePago)
                                                    {
                                                        lEncontroPromocion = false;
                                                    }
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                    // No promotion for every payment form: a product on offer gets
                                    // the offer's maximum percentage minus the branch's extra
                                    // financing retention. For example, price 500, maximum 20 and
                                    // retention 5 give round(500 × 0.15, 2) = 75.00. Products not
                                    // on offer keep the validated discount.
                                    if (lEncontroPromocion)
                                    {

                                        if (lCotizacionDetalle.Producto.Configuracion_Precio_de_Producto
                                            .Precio_esta_en_oferta)
                                        {
                                            lFilaOTD.descuento =
                                                Math.Round(lCotizacionDetalle.PrecioVenta*
                                                    ((lCotizacionDetalle.Producto.Configuracion_Precio_de_Producto.
                                                        Porcentaje_Maximo_Descuento_En_Oferta -
                                                      soSucursal.PorcentajeRetencionTarjetaExtraF)/Convert.ToDecimal(
                                                          100)), 2);
                                        }
                                    }
                                    else
                                    {
                                        // A promotion for every payment form: its percentage
                                        // applies to the full price with no retention, so price
                                        // 500 at 12 percent gives 60.00.
                                        lFilaOTD.descuento =
                                            Math.Round(lCotizacionDetalle.PrecioVenta*(lPorcentajeDescuento/Convert.ToDecimal(100)), 2);
                                    }
                                }
                                else
                                {
                                    // With no promotion bag only the offer rule runs, with the
                                    // same branch retention as above.
                                    if (lCotizacionDetalle.Producto.Configuracion_Precio_de_Producto.
                                        Precio_esta_en_oferta)
                                    {
                                        lFilaOTD.descuento =
                                            Math.Round(lCotizacionDetalle.PrecioVenta*
                                                ((lCotizacionDetalle.Producto.Configuracion_Precio_de_Producto.
                                                    Porcentaje_Maximo_Descuento_En_Oferta -
                                                  soSucursal.PorcentajeRetencionTarjetaExtraF)/Convert.ToDecimal(100)),
                                                2);
                                    }
                                }
                                break;
                        }
                    }
                    // Final subtotal from the row's own quantity, price and whatever discount the
                    // rules above left.
                    lFilaOTD.subtotal = lFilaOTD.cantidad*(lFilaOTD.precio - lFilaOTD.descuento);
                }
            }
            catch (GalnelinException ex)
            {
                // Validation errors raised as GalnelinException show their message, disable the
                // second button and skip binding the copy; other exception types propagate to the
                // constructor's caller.
                AlertasSistema.Error(ex.Message);
                cmdFacturaNueva.Enabled = false;
                return;
            }
            grdDetalle2.DataSource = dsOrdenTrabajo2;
        }

        /// <summary>
        /// Card counterpart of CambiarExtraFinanciamiento, with the same copy, validation and
        /// promotion-bag steps but no ValidarRecuperar call. Each row takes back the price and
        /// discount already set on lCotizacionDetalle, and its subtotal is recomputed before the
        /// discount is revalidated. Offer and promotion discounts here subtract the product's own
        /// card retention percentage instead of the branch's extra financing retention. A CantPorc
        /// promotion turns the row's starting discount into a percentage.
        /// </summary>
        private void CambiarTarjetaCredito()
        {
            var lFila = (dsOrdenTrabajo.ordentrabajoRow) dsOrdenTrabajo1.ordentrabajo.Rows[0];
            var lValidar = new ValidarFacturacion(pscConnection, sUser, tFacturacion, tTipoPago, tFactura,UserActual);
            bool lDescuento = false;
            if (pCache == null)
                pCache = new Galnelin.Core.Cache.ProductosCache(pscConnection);
            if (iCache == null)
                iCache = new Galnelin.Core.Cache.InventariosCache(pscConnection, soSucursal.NumSucursal);
            // Same refusal as for extra financing; the Shown handler closes the form as soon as it
            // appears.
            if (lFila.tipofactura == 2)
            {
                AlertasSistema.Error(
                    "No puede pagarse una factura al credito con tarjeta de credito, no esta permitido por la gerencia.");
                Shown += (s, e) => Close();
                return;
            }
            dsOrdenTrabajo2 = (dsOrdenTrabajo) dsOrdenTrabajo1.Copy();
            dsOrdenTrabajo2.ordentrabajo.Rows[0]["tipopago"] = (int) TiposPago.TarjetaCredito;
            dsOrdenTrabajo2.ordentrabajodetalle.Select("facturar = true");
            try
            {
                Galnelin.Core.CotizacionDetalle lCotizacionDetalle;

                SistemaLealtad.Clases.BolsonProductoEnPromocion lBolsonPromocion = null;

                Galnelin.Core.Taller.OrdenTrabajo lOrden = new Galnelin.Core.Taller.OrdenTrabajo(pscConnection);
                if (dsOrdenTrabajo1.ordentrabajo != null)
                {
                    lOrden.RecuperarRegistro(Convert.ToInt32(dsOrdenTrabajo1.ordentrabajo[0].ordentrabajoid));
                    if (lOrden.Recuperado)
                    {
                        if (lOrden.ClienteExclusivoID > 0)
                        {
                            lBolsonPromocion = new SistemaLealtad.Clases.BolsonProductoEnPromocion(pscConnection,
                              soSucursal.NumSucursal, lOrden.ClienteExclusivoID);
                        }
                        else
                        {
                            lBolsonPromocion = new SistemaLealtad.Clases.BolsonProductoEnPromocion(pscConnection,
                                soSucursal.NumSucursal);
                        }
                    }
                }

                foreach (
                    dsOrdenTrabajo.OrdenTrabajoDetalleFacturarRow lFilaOTD in dsOrdenTrabajo2.OrdenTrabajoDetalleFacturar.Rows
                    )
                {
                    lValidar = new ValidarFacturacion(pscConnection, sUser, (TipoFacturacion) lFilaOTD.tipoprecioacordado, tTipoPago,
                        tFactura,UserActual);
                    lCotizacionDetalle = new Galnelin.Core.CotizacionDetalle(pscConnection);
                    lCotizacionDetalle.Cantidad = lFilaOTD.cantidad;
                    lCotizacionDetalle.PrecioVenta = lFilaOTD.precio;
                    lCotizacionDetalle.Descuento = lFilaOTD.descuento;
                    lCotizacionDetalle.Producto = pCache.Get(lFilaOTD.codigoproducto, false);
                    lCotizacionDetalle.Sucursal = soSucursal.NumSucursal;
                    // This is the row's discount before any promotion rewrites it. The CantPorc
                    // rule converts it to a percentage of the sale price; for example, a discount
                    // of 25 on a price of 250 gives 10. A PrecioVenta of zero gives 0.
                    decimal lDescuentoInicial = lFilaOTD.descuento;
                    if (lFilaOTD.tipoprecioacordado == 1)
                    {
                        lCotizacionDetalle.PrecioVentaOriginal =
                            lCotizacionDetalle.Producto.CalcularPrecio(
                                iCache.Get(lCotizacionDetalle.Producto.CodigoProducto, false), ref lDescuento, 0,
                                (int) TipoPrecio.Contado);
                    }
                    else if (lFilaOTD.tipoprecioacordado == 2)
                    {
                        lCotizacionDetalle.PrecioVentaOriginal =
                            lCotizacionDetalle.Producto.CalcularPrecioFlota(
                                iCache.Get(lCotizacionDetalle.Producto.CodigoProducto, false), ref lDescuento, 0,
                                (int) TipoPrecio.Contado);
                    }
                    else
                    {
                        lCotizacionDetalle.PrecioVentaOriginal =
                            lCotizacionDetalle.Producto.CalcularPrecioMayorista(
                                iCache.Get(lCotizacionDetalle.Producto.CodigoProducto, false), ref lDescuento, 0,
                                (int) TipoPrecio.Contado);
                    }
                    // These take back the price and discount assigned to the detail a few lines
                    // above, so the first subtotal is the row's starting figure: quantity 3, price
                    // 250 and discount 25 give 675.
                    lFilaOTD.precio = lCotizacionDetalle.PrecioVenta;
                    lFilaOTD.descuento = lCotizacionDetalle.Descuento;
                    lFilaOTD.subtotal = lFilaOTD.cantidad*(lFilaOTD.precio - lFilaOTD.descuento);
                    if (lFilaOTD.descuento > 0 &&
                        tTipoPago == TiposPago.TarjetaCredito && lFilaOTD.porcentaje_descuento_obligatorio <= 0)
                    {
                        var lDescuentoAutorizado = lFilaOTD.descuento;

                        if (lFilaOTD.descuento > 0)
                        {
                            if (
                                !lValidar.ValidacionesFacturacion.ValidarDescuento(lCotizacionDetalle,
                                    iCache.Get(lCotizacionDetalle.Producto.CodigoProducto, false), true, 0, tTipoPago,
                                    lFilaOTD.descuento, 0,lOrden.ClienteExclusivoID))
                            {
                                lFilaOTD.descuento = lCotizacionDetalle.Descuento;
                            }
                        }
                    }

                    if (tFactura == TiposFactura.Efectivo)
                    {
                        // The Contado and Cheque case here applies the full offer percentage with
                        // no retention, unlike the card case below.
                        switch (tTipoPago)
                        {
                            case TiposPago.Contado:
                            case TiposPago.Cheque:
                                if (lCotizacionDetalle.Producto.Configuracion_Precio_de_Producto.Precio_esta_en_oferta)
                                {
                                    lFilaOTD.descuento =
                                        Math.Round(lCotizacionDetalle.PrecioVenta*
                                            (lCotizacionDetalle.Producto.Configuracion_Precio_de_Producto.
                                                Porcentaje_Maximo_Descuento_En_Oferta/Convert.ToDecimal(100)), 2);
                                }
                                break;
                            case TiposPago.TarjetaCredito:
                                if (lBolsonPromocion != null)
                                {
                                    // PagReqPag656Desc and CantPorc promotions both set
                                    // lPorcentajeDescuento, and the last match in the list wins.
                                    // Either one turns lEncontroPromocion false when it applies to
                                    // any payment form.
                                    bool lEncontroPromocion = true;

                                    decimal lPorcentajeDescuento = 0;

                                    var temporalPromocionEncontroPorDescuento =
                                        lBolsonPromocion.ProductoTienePromocion(lFilaOTD.codigoproducto.Trim(),
                                            pClienteLealtadID, soSucursal.NumSucursal);

                                    if (temporalPromocionEncontroPorDescuento != null)
                                    {
                                        foreach (var prom in temporalPromocionEncontroPorDescuento.PromocionesAsociadas)
                                        {
                                            switch (prom.Tipo_Promocion)
                                            {
                                                case SistemaLealtad.Clases.Promocion.Tipo_Promocion_Enum
                                                    .PagReqPag656Desc:
                                                    lPorcentajeDescuento =
                                                        prom.Porcentaje_Descuento_Promocion_Por_Descuento;
                                                    if (prom.AplicaACualquierFormaDePago)
                                                    {
                                                        lEncontroPromocion = false;
                                                    }
                                                    break;
                                                // CantPorc derives its rate from the row's discount
                                                // before this loop, not from a percentage stored on
                                                // the promotion.
                                                case SistemaLealtad.Clases.Promocion.Tipo_Promocion_Enum.CantPorc:
                                                    lPorcentajeDescuento = lCotizacionDetalle.PrecioVenta != 0
                                                        ? lDescuentoInicial/lCotizacionDetalle.PrecioVenta*100
                                                        : 0;
                                                    if (prom.AplicaACualquierFormaDePago)
                                                    {
                                                        lEncontroPromocion = false;
                                                    }
                                                    break;
                                                default:
                                                    break;
                                            }
                                           
                                           
                                        }
                                    }
                                    if (lEncontroPromocion)
                                    {

                                        // Product on offer: offer maximum minus the product's card
                                        // retention, so price 400, maximum 15 and retention 3 give
                                        // round(400 × 0.12, 2) = 48.00.
                                        if (lCotizacionDetalle.Producto.Configuracion_Precio_de_Producto
                                            .Precio_esta_en_oferta)
                                        {
                                            lFilaOTD.descuento =
                                                Math.Round(lCotizacionDetalle.PrecioVenta*
                                                    ((lCotizacionDetalle.Producto.Configuracion_Precio_de_Producto.
                                                        Porcentaje_Maximo_Descuento_En_Oferta -
                                                      lCotizacionDetalle.Producto.Configuracion_Precio_de_Producto.
                                                          Porcentaje_Retencion_Tarjeta_Credito)/Convert.ToDecimal(100)),
                                                    2);
                                        }
                                        else
                                        {
                                            // A positive rate can only come from a promotion found
                                            // above, so the promotion list is not null here. The
                                            // loop resets the flag on every promotion, so only the
                                            // last one decides. When it applies neither to any
                                            // payment form nor to any client type, the discount is
                                            // the rate minus card retention: price 400, 10 percent
                                            // and retention 3 give 28.00. Otherwise the validated
                                            // discount stays.
                                            if (lPorcentajeDescuento > 0)
                                            {
                                                bool lDocumentoProductoEncontrado = false;

                                                bool lEncontradoQueLaPromocionNoAplicaACualquierTipoDeCliente = true;

                                                foreach (var prom in temporalPromocionEncontroPorDescuento.PromocionesAsociadas)
                                                {
                                                    lDocumentoProductoEncontrado = true;

                                                    lEncontradoQueLaPromocionNoAplicaACualquierTipoDeCliente = true;
                                                    if (prom.AplicaACualquierFormaDePago || prom.Aplicar_Cualquier_Tipo_Cliente)
                                                    {
                                                        lEncontradoQueLaPromocionNoAplicaACualquierTipoDeCliente = false;

                                                    }

                                                }

                                                if (lDocumentoProductoEncontrado)
                                                {
                                                    if (lEncontradoQueLaPromocionNoAplicaACualquierTipoDeCliente)
                                                    {
                                                        decimal lDescuento_Por_Promocion2 =
                                                            Math.Round(lCotizacionDetalle.PrecioVenta*
                                                                ((lPorcentajeDescuento -
                                                                  lCotizacionDetalle.Producto.
                                                                      Configuracion_Precio_de_Producto.
                                                                      Porcentaje_Retencion_Tarjeta_Credito)/
                                                                 Convert.ToDecimal(100)), 2);

                                                        lFilaOTD.descuento = lDescuento_Por_Promocion2;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A promotion for any payment form: full promotion rate on
                                        // the price with no retention.
                                        lFilaOTD.descuento =
                                            Math.Round(lCotizacionDetalle.PrecioVenta*
                                                (lPorcentajeDescuento/Convert.ToDecimal(100)), 2);
                                    }
                                    

                                }
                                else
                                {
                                    // With no promotion bag only the offer rule runs, again minus
                                    // the product's card retention.
                                    if (lCotizacionDetalle.Producto.Configuracion_Precio_de_Producto.
                                        Precio_esta_en_oferta)
                                    {
                                        lFilaOTD.descuento =
                                            Math.Round(lCotizacionDetalle.PrecioVenta*
                                                ((lCotizacionDetalle.Producto.Configuracion_Precio_de_Producto.
                                                    Porcentaje_Maximo_Descuento_En_Oferta -
                                                  lCotizacionDetalle.Producto.Configuracion_Precio_de_Producto.
                                                      Porcentaje_Retencion_Tarjeta_Credito)/Convert.ToDecimal(100)), 2);
                                    }
                                }

                                break;
                        }
                    }
                    // Final subtotal from quantity, price and the discount left by the rules
                    // above.
                    lFilaOTD.subtotal = lFilaOTD.cantidad*(lFilaOTD.precio - lFilaOTD.descuento);
                }
            }
            catch (GalnelinException ex)
            {
                // Same GalnelinException handling as in CambiarExtraFinanciamiento: message,
                // disabled second button and no rebinding.
                AlertasSistema.Error(ex.Message);
                cmdFacturaNueva.Enabled = false;
                return;
            }
            grdDetalle2.DataSource = dsOrdenTrabajo2;
        }

        /// <summary>
        /// Sums quantity × price and quantity × discount over the left grid's visible rows, then
        /// taxes the net unless the order header is exonerated. For example, subtotal 1000 and
        /// discount 100 at a 15 percent branch rate give tax 135 and total 1035. The cantidad cell
        /// must hold a boxed int, since it is unboxed with an int cast.
        /// </summary>
        private void CalcularTotal1()
        {
            decimal lSubTotal = 0, lDescuento = 0, lImpuesto = 0;

            if (grdDetalle1.Rows != null)
            {
                foreach (UltraGridRow iFila in grdDetalle1.Rows)
                {
                    if (!iFila.IsFilteredOut)
                    {
                        lSubTotal += (int) iFila.Cells["cantidad"].Value*Convert.ToDecimal(iFila.Cells["precio"].Value);
                        lDescuento += (int) iFila.Cells["cantidad"].Value*
                                      Convert.ToDecimal(iFila.Cells["descuento"].Value);
                    }
                }
            }
            txtSubTotal1.Value = lSubTotal;
            txtDescuento1.Value = lDescuento;
            if (!dsOrdenTrabajo1.ordentrabajo[0].es_exonerada)
            {
                lImpuesto = (lSubTotal - lDescuento)*(soSucursal.Impuesto/100);
            }
            txtImpuesto1.Value = lImpuesto;
            txtTotal1.Value = lSubTotal - lDescuento + lImpuesto;
        }

        /// <summary>
        /// Same calculation as CalcularTotal1 over grdDetalle2. When the second grid is bound to an
        /// empty dataset, all sums are zero and so is the tax.
        /// </summary>
        private void CalcularTotal2()
        {
            decimal lSubTotal = 0, lDescuento = 0, lImpuesto = 0;

            foreach (UltraGridRow iFila in grdDetalle2.Rows)
            {
                if (!iFila.IsFilteredOut)
                {
                    lSubTotal += (int) iFila.Cells["cantidad"].Value*Convert.ToDecimal(iFila.Cells["precio"].Value);
                    lDescuento += (int) iFila.Cells["cantidad"].Value*
                                  Convert.ToDecimal(iFila.Cells["descuento"].Value);
                }
            }
            txtSubTotal2.Value = lSubTotal;
            txtDescuento2.Value = lDescuento;
            // Exoneration is read from dsOrdenTrabajo1's header even for the second total; a Copy
            // carries the same flag.
            if (!dsOrdenTrabajo1.ordentrabajo[0].es_exonerada)
            {
                lImpuesto = (lSubTotal - lDescuento)*(soSucursal.Impuesto/100);
            }
            txtImpuesto2.Value = lImpuesto;
            txtTotal2.Value = lSubTotal - lDescuento + lImpuesto;
        }

        /// <summary>
        /// Calls taller.sp_devuelve_ticket_id_cotizacion with the quotation number and converts the
        /// first column of the first row. With no row the scalar is null, which Convert.ToInt32
        /// turns into 0, the value the caller treats as no ticket.
        /// </summary>
        int NumeroTicketEnCotizacion(String Numero_Cotizacion)
        {
            PgSqlCommand lCommand = new PgSqlCommand("select * from taller.sp_devuelve_ticket_id_cotizacion(:p_numero_cotizacion);", pscConnection);
            lCommand.Parameters.Add("p_numero_cotizacion", PgSqlType.VarChar).Value = Numero_Cotizacion;

            return Convert.ToInt32(lCommand.ExecuteScalar());
        }

        /// <summary>
        /// Bills the left cash invoice after confirmation. Every check runs before the transaction
        /// begins, so an early return leaves nothing to roll back. Inside the transaction it builds
        /// the invoice from dsOrdenTrabajo1 and copies the fiscal data onto it. It then saves
        /// through Facturar, stamps the invoice number and mechanic on each billable order line,
        /// updates loyalty points and commits. Any exception rolls back, clears the result fields
        /// and closes the form.
        /// </summary>
        private void cmdFacturar1_Click(object sender, EventArgs e)
        {
            if (AlertasSistema.Question(
                "Este procedimiento facturara los productos listados en Efectivo, ¿Esta seguro que desea continuar?") ==
                DialogResult.Yes)
            {
                // A Factura used to check the fiscal requirements; its customer name, RTN and
                // fiscal fields are later copied onto the invoice built from the order.
                var notaCredito = new Galnelin.Core.Factura(ref pscConnection);


                Galnelin.Core.ClienteCredito lcuentacredito_tmp = null;
                var lOTRow = (dsOrdenTrabajo.ordentrabajoRow) dsOrdenTrabajo1.ordentrabajo.Rows[0];
                // An order with a credit account needs credit days above zero and, where the
                // account requires it, a vehicle unit number, before billing may go on.
                if (!lOTRow.IscuentacreditoNull())
                {
                    lcuentacredito_tmp = new Galnelin.Core.ClienteCredito(pscConnection);
                    lcuentacredito_tmp.RecuperarRegistro(lOTRow.cuentacredito);
                    if (lcuentacredito_tmp.DiasPlazo <= 0)
                    {
                        global::Core.Clases.CajaDialogo.CajaDialogo.Error(
                            "Esta cuenta No tiene configurado los dias de credito...Consulte departamento de credito.");
                        return;
                    }
                    if (!ValidarNumeroUnidad(lOTRow, lcuentacredito_tmp))
                    {
                        return;
                    }
                }

                notaCredito.CuentaCredito = lcuentacredito_tmp;

                // The amount checked is subtotal minus discount before tax, together with the
                // trimmed RTN text, the selected document type and the customer name.
                if (!notaCredito.ValidarRequisitosDEI((Convert.ToDecimal(txtSubTotal1.Value) - Convert.ToDecimal(txtDescuento1.Value)),this.txtRTNCliente.Text.Trim(),this.cmbIdentificacion.Value,this.txtNombre.Text.Trim()))
                {
                    return;
                }


                PgSqlTransaction lTransaction = pscConnection.BeginTransaction();

                try
                {
                    // Billing date for the order's branch, read through the connection before the
                    // invoice is built.
                    cFacturarOT1.Fecha = Tools.FacturacionDate(ref pscConnection, soSucursal.NumSucursal);
                    cFacturarOT1.Connection = pscConnection;
                    cFacturarOT1.OrdenTrabajo = dsOrdenTrabajo1;
                    cFacturarOT1.Cliente = dsCliente1;
                    cFacturarOT1.ObservacionesFactura = sObservacionesEnFactura;

                    // The invoice object returned here is persisted later by this form's Facturar
                    // method, inside the open transaction.
                    var NuevaFactura = cFacturarOT1.Facturar();
                    NuevaFactura.Origen_Facturacion = Factura.ORIGEN_FACTURACION.ORIGEN_FACTURACION_OT;
                    NuevaFactura.CodigoVendedor = sVendedor;

                    NuevaFactura.CodigoEmisorExtraFinanciamiento = CodigoEmisor;
                    NuevaFactura.TasaInteresExtraFinanciamientoComision = TasaComisionEmisor;
                    NuevaFactura.NumMesesExtraF = vNumMesesExtraF;
                    // RTN_Cliente is set from the text box and then again from notaCredito, so
                    // notaCredito's value is the one the invoice keeps.
                    NuevaFactura.RTN_Cliente = txtRTNCliente.Text;
                    NuevaFactura.NombreCliente = notaCredito.NombreCliente;
                    NuevaFactura.RTN_Cliente = notaCredito.RTN_Cliente;
                    NuevaFactura.CambiosFiscales_NombreyApellidoCliente =
                        notaCredito.CambiosFiscales_NombreyApellidoCliente;
                    NuevaFactura.CambiosFiscales_NumeroIdentificacionCliente =
                        notaCredito.CambiosFiscales_NumeroIdentificacionCliente;
                    NuevaFactura.CambiosFiscales_TipoDocumentoCliente = notaCredito.CambiosFiscales_TipoDocumentoCliente;
                    NuevaFactura.DestinoFiscal = notaCredito.DestinoFiscal;
                    if (this.TipoDocumentoExonerado != 0)
                    {
                        NuevaFactura.CarnetExoneracionImpuesto = this.CarnetExoneracion;
                        NuevaFactura.Tipo_Documento_Exonerado = this.TipoDocumentoExonerado;
                    }

                    // Facturar either returns true or throws, so SeFacturo becomes true only when
                    // every save has succeeded.
                    Facturar(NuevaFactura, lTransaction);
                    SeFacturo = true;

                    // Marcar como Facturados en la tabla de ot

                    foreach (
                        dsOrdenTrabajo.OrdenTrabajoDetalleFacturarRow lFilaOTD in dsOrdenTrabajo1.OrdenTrabajoDetalleFacturar.Rows)
                    {
                        // Stamps the new invoice number and each line's mechanic on the order
                        // detail, matched by order id and detail id, for every row of
                        // OrdenTrabajoDetalleFacturar.
                        PgSqlCommand lCommand = new PgSqlCommand("update taller.ordentrabajodetalle set numerofactura = :numfac, mecanicoid = :mecanicoid " +
                                                                 " where ordentrabajoid = :otid and ordentrabajodetalleid = :otdetid", pscConnection);
                        int lCodigoOT = lFilaOTD.ordentrabajoid;
                        int lCodigoDetalleOT = lFilaOTD.ordentrabajodetalleid;
                        lCommand.Parameters.Add("otid", PgSqlType.BigInt).Value = lCodigoOT;
                        lCommand.Parameters.Add("otdetid", PgSqlType.Int).Value = lCodigoDetalleOT;
                        lCommand.Parameters.Add("numfac", PgSqlType.VarChar).Value = NuevaFactura.NumeroFactura;
                        lCommand.Parameters.Add("mecanicoid", PgSqlType.VarChar).Value = lFilaOTD.mecanicoid;
                        lCommand.ExecuteNonQuery();
                    }

                    // Loyalty points are updated before Commit, so a failure there rolls the whole
                    // invoice back too.
                    NuevaFactura.Revisar_Actualiza_Puntos_Lealtad_Factura_Credito_Cuenta_Acumula_Puntos(0, ref pscConnection);
                    lTransaction.Commit();


                    AlertasSistema.Info("Se ha creado la factura numero: " + NuevaFactura.NumeroFactura);
                }
                catch (Exception ex)
                {
                    // Any failure undoes everything done in this transaction, clears SeFacturo and
                    // FacturaCreada, reports the error and closes the form without an invoice.
                    lTransaction.Rollback();
                    SeFacturo = false;
                    FacturaCreada = "";
                    AlertasSistema.Error("Error al generar factura desde orden de trabajo.\n" + ex.Message);
                    Close();
                }

                // Closing only on success returns control to the caller, which can read
                // FacturaCreada.
                if (SeFacturo)
                {
                    Close();
                }
            }
        }

        /// <summary>
        /// Prints an original and a copy of a workshop invoice, but only when
        /// IncrementarCantidadImpresiones allows it; its first argument says whether the invoice
        /// already has successful prints. The printer comes from the impresora_inyeccion_caja app
        /// setting. When reading that key throws, for example because it is missing and ToString is
        /// called on null, laser_printer1 is used instead. Any printing error ends in a warning,
        /// not an exception.
        /// </summary>
        private void ImprimirFacturaTaller(string pNumeroFactura, string pSucursal)
        {
            try
            {
                string lImpresoraSegunEmpresa = "";
                Core.Facturacion.Base.Documento_Contables lDS_Documento = new Core.Facturacion.Base.Documento_Contables(pscConnection, pNumeroFactura, soSucursal.NumSucursal, Core.Facturacion.Base.Documento_Contables.Enumerador_Documentos_Contables.Factura);
                Core.Factura lFacturaRecuperada = new Core.Factura(ref pscConnection);
                lFacturaRecuperada.RecuperarRegistro(pNumeroFactura);
                if (lDS_Documento.IncrementarCantidadImpresiones(lFacturaRecuperada.Cantidad_Impresiones_Con_Exito>0,UserActual))
                {
                    try
                    {
                        lImpresoraSegunEmpresa = System.Configuration.ConfigurationSettings.AppSettings["impresora_inyeccion_caja"].ToString();
                    }
                    catch (Exception)
                    {
                        lImpresoraSegunEmpresa = System.Configuration.ConfigurationSettings.AppSettings["laser_printer1"].ToString();
                    }
                    var lReporte = new rptFacturaTaller(pscConnection, pNumeroFactura, Core.Utilidades.Caja.Original_Copia_Documento_Caja.Original);
                    var lReporteCopia = new rptFacturaTaller(pscConnection, pNumeroFactura, Core.Utilidades.Caja.Original_Copia_Documento_Caja.Copia);
                    // Both reports are named after the invoice number and sent without a print
                    // dialog; Run must finish before each Document is printed.
                    lReporte.Document.Printer.PrinterName = "";
                    lReporteCopia.Document.Printer.PrinterName = "";
                    lReporte.Document.Printer.PrinterName = lImpresoraSegunEmpresa;
                    lReporteCopia.Document.Printer.PrinterName = lImpresoraSegunEmpresa;
                    lReporteCopia.Document.Name = pNumeroFactura;
                    lReporte.Document.Name = pNumeroFactura;
                    lReporte.Run();
                    lReporteCopia.Run();
                    GrapeCity.ActiveReports.PrintExtension.Print(lReporte.Document, false, false);
                    GrapeCity.ActiveReports.PrintExtension.Print(lReporteCopia.Document, false, false);
                }

            }
            catch (Exception Ex )
            {
                global::Core.Clases.CajaDialogo.CajaDialogo.Warning("Error de impresión. " + Ex.Message);
            }
          
        }

        /// <summary>
        /// Bills the right-hand invoice from dsOrdenTrabajo2 much like cmdFacturar1_Click. Here it
        /// opens the connection when needed, skips the credit-days check, links a televentas ticket
        /// when NumeroCotizacionD4 is set, and writes each line's repriced discount back to the
        /// order detail. On failure it rolls back and shows the message, but the form stays open so
        /// the user can try again or close it.
        /// </summary>
        private void cmdFacturar2_Click(object sender, EventArgs e)
        {
            if (
                AlertasSistema.Question("Este procedimiento facturara los productos listados con " + tTipoPago +
                                        " , ¿Esta seguro que desea continuar?") ==
                DialogResult.Yes)
            {
                if (pscConnection.State != ConnectionState.Open)
                {
                    pscConnection.Open();
                }
                var notaCredito = new Galnelin.Core.Factura(ref pscConnection);


                Galnelin.Core.ClienteCredito lcuentacredito_tmp = null;
                var lOTRow = (dsOrdenTrabajo.ordentrabajoRow) dsOrdenTrabajo1.ordentrabajo.Rows[0];
                if (!lOTRow.IscuentacreditoNull())
                {
                    lcuentacredito_tmp = new Galnelin.Core.ClienteCredito(pscConnection);
                    lcuentacredito_tmp.RecuperarRegistro(lOTRow.cuentacredito);
                    if (!ValidarNumeroUnidad(lOTRow, lcuentacredito_tmp))
                    {
                        return;
                    }
                }

                notaCredito.CuentaCredito = lcuentacredito_tmp;

                if (!notaCredito.ValidarRequisitosDEI((Convert.ToDecimal(txtSubTotal2.Value) - Convert.ToDecimal(txtDescuento2.Value)), this.txtRTNCliente.Text.Trim(), this.cmbIdentificacion.Value, this.txtNombre.Text.Trim()))
                {
                    return;
                }



                PgSqlTransaction lTransaction = pscConnection.BeginTransaction();
                try
                {
                    cFacturarOT1.Fecha = Tools.FacturacionDate(ref pscConnection, soSucursal.NumSucursal);
                    cFacturarOT1.Connection = pscConnection;
                    // Uses the repriced copy, so the invoice carries the card or extra financing
                    // prices and discounts shown in the right grid.
                    cFacturarOT1.OrdenTrabajo = dsOrdenTrabajo2;
                    cFacturarOT1.Cliente = dsCliente1;
                    cFacturarOT1.ObservacionesFactura = sObservacionesEnFactura;


                    Galnelin.Core.Factura NuevaFactura = cFacturarOT1.Facturar();
                    NuevaFactura.Origen_Facturacion = Factura.ORIGEN_FACTURACION.ORIGEN_FACTURACION_OT;

                    NuevaFactura.CodigoVendedor = sVendedor;

                    NuevaFactura.CodigoEmisorExtraFinanciamiento = CodigoEmisor;
                    NuevaFactura.TasaInteresExtraFinanciamientoComision = TasaComisionEmisor;
                    NuevaFactura.NumMesesExtraF = vNumMesesExtraF;
                    NuevaFactura.RTN_Cliente = txtRTNCliente.Text;
                    NuevaFactura.NombreCliente = notaCredito.NombreCliente;
                    NuevaFactura.RTN_Cliente = notaCredito.RTN_Cliente;
                    NuevaFactura.CambiosFiscales_NombreyApellidoCliente =
                        notaCredito.CambiosFiscales_NombreyApellidoCliente;
                    NuevaFactura.CambiosFiscales_NumeroIdentificacionCliente =
                        notaCredito.CambiosFiscales_NumeroIdentificacionCliente;
                    NuevaFactura.CambiosFiscales_TipoDocumentoCliente = notaCredito.CambiosFiscales_TipoDocumentoCliente;
                    NuevaFactura.DestinoFiscal = notaCredito.DestinoFiscal;

                    if (this.TipoDocumentoExonerado != 0)
                    {
                        NuevaFactura.CarnetExoneracionImpuesto = this.CarnetExoneracion;
                        NuevaFactura.Tipo_Documento_Exonerado = this.TipoDocumentoExonerado;
                    }

                    Galnelin.Core.Televentas.Ticket lTicket = new Galnelin.Core.Televentas.Ticket(pscConnection);

                    // A ticket is linked only when the quotation maps to a non-zero ticket id.
                    if (!String.IsNullOrEmpty(NumeroCotizacionD4))
                    {
                        //Vincular ticket a la factura
                        int lTicketID = NumeroTicketEnCotizacion(NumeroCotizacionD4);
                        if (lTicketID != 0)
                        {
                            lTicket.RecuperarRegistro(lTicketID);

                            NuevaFactura.TicketTeleventasAsociado = lTicket;
                        }
                    }

                    // Facturar marks billed the unbilled rows of dsOrdenTrabajo1 through
                    // MarcarFacturados; the copy's rows share the same detail ids, so the same
                    // order lines are marked.
                    SeFacturo = Facturar(NuevaFactura, lTransaction);
                    // Marcar como Facturados en la tabla de ot

                    foreach (
                        dsOrdenTrabajo.OrdenTrabajoDetalleFacturarRow lFilaOTD in dsOrdenTrabajo2.OrdenTrabajoDetalleFacturar.Rows)
                    {
                        // Besides the invoice number and mechanic, this update also stores the
                        // discount, so the order detail matches the repriced invoice.
                        PgSqlCommand lCommand = new PgSqlCommand("update taller.ordentrabajodetalle set descuento= :descuento, numerofactura = :numfac, " +
                                                                 "mecanicoid = :mecanicoid where ordentrabajoid = :otid and ordentrabajodetalleid = :otdetid", pscConnection);
                        int lCodigoOT = lFilaOTD.ordentrabajoid;
                        int lCodigoDetalleOT = lFilaOTD.ordentrabajodetalleid;
                        lCommand.Parameters.Add("otid", PgSqlType.BigInt).Value = lCodigoOT;
                        lCommand.Parameters.Add("otdetid", PgSqlType.Int).Value = lCodigoDetalleOT;
                        lCommand.Parameters.Add("descuento", PgSqlType.Numeric).Value = lFilaOTD.descuento;
                        lCommand.Parameters.Add("numfac", PgSqlType.VarChar).Value = NuevaFactura.NumeroFactura;
                        lCommand.Parameters.Add("mecanicoid", PgSqlType.VarChar).Value = lFilaOTD.mecanicoid;
                        lCommand.ExecuteNonQuery();
                    }

                    NuevaFactura.Revisar_Actualiza_Puntos_Lealtad_Factura_Credito_Cuenta_Acumula_Puntos(0, ref pscConnection);

                    lTransaction.Commit();
                    AlertasSistema.Exclamation("Se ha creado la factura numero: " + NuevaFactura.NumeroFactura);
                }
                catch (Exception ex)
                {
                    // Rolls back the invoice, commissions and line updates and clears the result
                    // fields; the form remains open.
                    lTransaction.Rollback();
                    SeFacturo = false;
                    FacturaCreada = "";
                    MessageBox.Show("Error al generar factura desde orden de trabajo.\n" + ex.Message);
                }
                if (SeFacturo)
                {
                    Close();
                }
            }
        }

        /// <summary>
        /// Returns true at once unless the credit account requires a unit number on workshop
        /// invoices. If it does and the order's vehicle has no unit number (null, empty or only
        /// whitespace), it asks for one and saves it through
        /// area_servicio.ft_proc_update_numero_unidad_flota_vehiculo. Cancelling the dialog, or a
        /// database error, shows a message and returns false, which makes the caller stop before
        /// any transaction is opened.
        /// </summary>
        private bool ValidarNumeroUnidad(dsOrdenTrabajo.ordentrabajoRow poRow,
            Galnelin.Core.ClienteCredito pccCredito_tmp)
        {
            if (pccCredito_tmp.Validar_numero_unidad_en_facturas_taller)
            {
                Vehiculo lcVehiculo = new Vehiculo(pscConnection);
                lcVehiculo.RecuperarRegistro(poRow.vehiculoid);
                bool lscanear = false;
                if (String.IsNullOrEmpty(lcVehiculo.Numero_Unidad))
                {
                    lscanear = true;
                }
                else if (lcVehiculo.Numero_Unidad.Trim() == "")
                {
                    lscanear = true;
                }

                if (lscanear)
                {
                    frmIngreseNumeroUnidad lfrmIngreseNumeroUnidad = new frmIngreseNumeroUnidad();
                    if (lfrmIngreseNumeroUnidad.ShowDialog() != DialogResult.OK)
                    {
                        global::Core.Clases.CajaDialogo.CajaDialogo.Error(
                            "No puede continuar..es obligatorio registrar el Numero de Unidad de este vehiculo.");
                        return false;
                    }
                    try
                    {
                        PgSqlCommand lCommand =
                            new PgSqlCommand(
                                "select * from area_servicio.ft_proc_update_numero_unidad_flota_vehiculo (:p_numero_unidad, :p_vehiculoid);",
                                pscConnection);
                        lCommand.Parameters.Add("p_numero_unidad", PgSqlType.VarChar).Value =
                            lfrmIngreseNumeroUnidad.txtUnidad.Text.Trim();
                        lCommand.Parameters.Add("p_vehiculoid", PgSqlType.Int).Value = poRow.vehiculoid;
                        lCommand.ExecuteNonQuery();
                        return true;
                    }
                    catch (Exception e)
                    {
                        global::Core.Clases.CajaDialogo.CajaDialogo.Error(e.Message);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Sets es_facturado on each detail row of dsOrdenTrabajo1 that is still unbilled and
        /// marked to bill. It reuses one command inside the caller's transaction and changes only
        /// its parameter. It returns false on the first PgSqlException, with earlier rows already
        /// updated in that transaction; other exception types propagate. With no matching rows it
        /// returns true without touching the database.
        /// </summary>
        private bool MarcarFacturados(PgSqlTransaction pstTrans)
        {
            DataRow[] vFilas = dsOrdenTrabajo1.ordentrabajodetalle.Select("es_facturado = false AND facturar = true");

            PgSqlCommand lCommand =
                new PgSqlCommand(
                    "UPDATE taller.ordentrabajodetalle SET es_facturado = TRUE WHERE ordentrabajodetalleid = :value"
                    , pscConnection, pstTrans);
            lCommand.Parameters.Add("value", PgSqlType.Int);
            try
            {
                foreach (dsOrdenTrabajo.ordentrabajodetalleRow lFila in vFilas)
                {
                    lCommand.Parameters["value"].Value = lFila.ordentrabajodetalleid;
                    lCommand.ExecuteNonQuery();
                }
                return true;
            }
            catch (PgSqlException)
            {
                return false;
            }
        }

        /// <summary>
        /// Saves an invoice built by a click handler together with its commissions and returns
        /// true; every failure throws, so the callers' catch blocks do the rollback. In order, it
        /// rejects non-positive totals, picks the commission billing type, ties the loyalty client
        /// to the invoice and computes the vendor commission. It then saves the invoice, the
        /// mechanic commission and the vendor commission, marks the lines billed, fetches the final
        /// vendor commission and calls Commit on the three objects.
        /// </summary>
        private bool Facturar(Galnelin.Core.Factura fNuevaFactura, PgSqlTransaction pstTrans)
        {
            // A total of zero, for example when every line is fully discounted, is refused before
            // anything is saved.
            if (fNuevaFactura.Total <= 0)
            {
                throw new Exception("No se puede Facturar!!....El total de la Factura debe ser mayor a 0");
            }
            bool lCreaComision;

            TipoFacturacion lTipoFacturacion;
            // Client type (the order's DETALLE 1 / FLOTA 2 / MAYORISTA 3) 2 bills as fleet, 3 as
            // wholesale, and anything else as normal. This type only drives the vendor commission
            // calculation.
            if (((dsOrdenTrabajo.ordentrabajoRow) dsOrdenTrabajo1.ordentrabajo.Rows[0]).tipocliente == 2)
            {
                lTipoFacturacion = TipoFacturacion.Flota;
            }
            else if (((dsOrdenTrabajo.ordentrabajoRow) dsOrdenTrabajo1.ordentrabajo.Rows[0]).tipocliente == 3)
            {
                lTipoFacturacion = TipoFacturacion.Mayorista;
            }
            else
            {
                lTipoFacturacion = TipoFacturacion.Normal;
            }

            // ImpuestoSobreComisiones is read from the Utilitarios record and passed to the vendor
            // commission calculation below.
            var lUtilitarios = new Galnelin.Core.Utilitarios(pscConnection);
            lUtilitarios.RecuperarRegistro();

            var lImpuestoSobreComisiones = lUtilitarios.ImpuestoSobreComisiones;

            #region Comision mecanico

            // Loyalty client of the order; if the order cannot be read, the exception is ignored
            // and the invoice keeps its current Cliente_Exclusivo_ID.
            try
            {
                var lOrden = new Galnelin.Core.Taller.OrdenTrabajo(pscConnection);
                lOrden.RecuperarRegistro(((dsOrdenTrabajo.ordentrabajoRow) dsOrdenTrabajo1.ordentrabajo.Rows[0]).ordentrabajoid);
                fNuevaFactura.Cliente_Exclusivo_ID = lOrden.ClienteExclusivoID;
            }
            catch (Exception)
            {
                
            }

            lCreaComision = false;

            DateTime vFechaActual = Tools.FacturacionDate(ref pscConnection, soSucursal.NumSucursal);

            // Credit invoices create the vendor commission with lCreaComision true and dated 1000
            // years after the billing date; other invoices use the billing date and false.
            if (fNuevaFactura.TipoFactura == (int) TiposFactura.Credito)
            {
                lCreaComision = true;
                vFechaActual = vFechaActual.AddYears(1000);
            }

            decimal vTarjeta;
            // Card payments pass the branch's card percentage as a fraction, so a rate of 5
            // becomes 0.05, to the commission calculation; any other payment form passes 0.
            if (fNuevaFactura.FormaPago == (int) FormasPago.TarjetaCredito)
            {
                vTarjeta = soSucursal.Tarjeta/100;
            }
            else
            {
                vTarjeta = 0;
            }


            var lComisionMecanico = new Galnelin.Core.ComisionMecanico(ref pscConnection);
            var lComisionVendedor = new Galnelin.Core.ComisionVendedor(ref pscConnection);

            var lComisionVendedorMonto =
                fNuevaFactura.Detalle.CalcularComisionVendedor(soSucursal.NumSucursal,
                    lTipoFacturacion, lImpuestoSobreComisiones, vTarjeta, fNuevaFactura.TipoFactura);


            // Vendor commission record keyed by the trimmed vendor code with the amount computed
            // above; its invoice number is filled in only after the invoice is saved.
            lComisionVendedor.AgregarRegistro("", sVendedor.Trim(), lComisionVendedorMonto, vFechaActual, lCreaComision);

            #endregion

            // Each save depends on the previous one, and each failure throws its own message for
            // the caller to show.
            if (fNuevaFactura.SalvarBaseDatos(null))
            {
                #region Comision mecanico

                lComisionMecanico.NumeroFactura = fNuevaFactura.NumeroFactura;
                if (lComisionMecanico.SalvarBaseDatos())
                {
                    lComisionVendedor.NumeroFactura = fNuevaFactura.NumeroFactura;
                    if (lComisionVendedor.SalvarBaseDatos())
                    {
                        #endregion

                        if (MarcarFacturados(pstTrans))
                        {
                            decimal vComisionVendedor = 0;

                            // Final vendor commission from funciones.generar_comisiones, given the
                            // invoice number as both first and second argument plus the branch. It
                            // replaces the computed amount on lComisionVendedor before that
                            // object's Commit.
                            var lCommand =
                                new PgSqlCommand(
                                    "SELECT * FROM funciones.generar_comisiones(:numerofactura, :numerofactura, :sucursal);",
                                    this.pscConnection);
                            lCommand.Parameters.Add("numerofactura", PgSqlType.Char).Value =
                                fNuevaFactura.NumeroFactura;
                            lCommand.Parameters.Add("sucursal", PgSqlType.Char).Value = fNuevaFactura.Sucursal;
                            vComisionVendedor = Convert.ToDecimal(lCommand.ExecuteScalar());

                            lComisionVendedor.Comision = vComisionVendedor;
                            // Commit on the three objects comes only after all saves and the line
                            // marking; FacturaCreada is set once they return.
                            fNuevaFactura.Commit();
                            lComisionVendedor.Commit();
                            lComisionMecanico.Commit();

                            FacturaCreada = fNuevaFactura.NumeroFactura;

                            return true;
                        }
                        throw new Exception(
                            "Error: No se podido facturar. No se pudo actualizar como facturados los productos.");
                    }
                    throw new Exception(
                        "Error: No se podido facturar. No se pudo guardar la comision vendedor.");
                }
                throw new Exception(
                    "Error: No se podido facturar. No se pudo grabar la comisiom mecanico.");
            }
            throw new Exception(
                "Error: No se podido facturar. No se pudo guardar la factura");
        }

        /// <summary>
        /// Shared by the read-only editors, both grids and both buttons, so Escape closes the form
        /// from any of them.
        /// </summary>
        private void KeyDownGenerico(object sender, KeyEventArgs e)
        {
            Keys tecla = e.KeyCode;
            switch (tecla)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Reloads the document type list when the form loads, after the constructor's own load.
        /// </summary>
        private void frmConfirmarFacturacion_Load(object sender, EventArgs e)
        {
            CargarTiposDocumentos();
        }

        /// <summary>
        /// Fills the identification combo with tipo_documento_cliente rows whose nulo flag is
        /// false, ordered by id; id is the value and descripcion the shown text.
        /// </summary>
        private void CargarTiposDocumentos()
        {
            PgSqlDataAdapter pgslDt1 = new PgSqlDataAdapter(new PgSqlCommand(@"SELECT 
                              x.tipo_documento_id as id,
                              x.descripcion
                            FROM 
                              public.tipo_documento_cliente x
                            where not x.nulo 
                            order by x.tipo_documento_id",this.pscConnection));
            DataTable dtTemp = new DataTable("dt1");
            pgslDt1.Fill(dtTemp);
            this.cmbIdentificacion.DataSource = dtTemp;
            this.cmbIdentificacion.ValueMember = "id";
            this.cmbIdentificacion.DisplayMember = "descripcion";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Diseño del formulario

        /// <summary>
        /// Column order of the detail band. Each name's index becomes its visible position, and
        /// only codigoproducto, cantidad, precio, descuento and subtotal stay visible.
        /// </summary>
        private static readonly string[] ColumnasDetalle =
        {
            "ordentrabajodetalleid", "ordentrabajoid", "codigoproducto", "cantidad", "precio", "descuento",
            "descripcion", "estado", "servicio", "trabajosugeridoid", "subtotal", "es_facturado", "facturar",
            "cantidadentregada", "es_agregado", "tipo", "numerofactura", "mecanicoid", "tipoprecioacordado",
            "permitir_cambio_precio", "permitir_cambio_descuento", "unidadventa",
            "porcentaje_descuento_obligatorio", "pre_autorizado", "objeto_promocion",
            "fila_padre_ordentrabajodetalleid", "canje_id", "costo_producto_especial", "hrs"
        };

        /// <summary>
        /// Builds the OrdenTrabajoDetalleFacturar band, matching both grids' DataMember. With
        /// ordenarPorCodigo true, as for the second grid, codigoproducto starts sorted ascending.
        /// Columns the switch does not name are hidden.
        /// </summary>
        private static UltraGridBand CrearBandaDetalle(bool ordenarPorCodigo)
        {
            var banda = new UltraGridBand("OrdenTrabajoDetalleFacturar", -1);
            var columnas = new UltraGridColumn[ColumnasDetalle.Length];
            for (int i = 0; i < ColumnasDetalle.Length; i++)
            {
                string nombre = ColumnasDetalle[i];
                UltraGridColumn columna = nombre == "codigoproducto" && ordenarPorCodigo
                    ? new UltraGridColumn(nombre, -1, null, 0, SortIndicator.Ascending, false)
                    : new UltraGridColumn(nombre);
                columna.Header.VisiblePosition = i;
                switch (nombre)
                {
                    case "codigoproducto":
                        columna.AutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
                        columna.Header.Caption = "Codigo Producto";
                        columna.RowLayoutColumnInfo.PreferredCellSize = new Size(97, 0);
                        columna.Width = 125;
                        break;
                    case "cantidad":
                        ConfigurarColumnaNumerica(columna, "#,##0", "Cantidad", 36);
                        columna.Width = 56;
                        break;
                    case "precio":
                        ConfigurarColumnaNumerica(columna, "#,##0.00", "Precio", 59);
                        break;
                    case "descuento":
                        ConfigurarColumnaNumerica(columna, "#,##0.00", "Descuento", 61);
                        break;
                    case "subtotal":
                        ConfigurarColumnaNumerica(columna, "#,##0.00", "Subtotal", 76);
                        break;
                    default:
                        columna.Hidden = true;
                        break;
                }
                columnas[i] = columna;
            }
            banda.Columns.AddRange(columnas);
            banda.RowLayoutStyle = RowLayoutStyle.ColumnLayout;
            return banda;
        }

        /// <summary>
        /// Right-aligns a numeric column and sets its display format, caption and preferred cell
        /// width, leaving the preferred height at 0.
        /// </summary>
        private static void ConfigurarColumnaNumerica(UltraGridColumn columna, string formato, string titulo, int anchoPreferido)
        {
            var aparienciaCelda = new Infragistics.Win.Appearance();
            aparienciaCelda.TextHAlignAsString = "Right";
            columna.CellAppearance = aparienciaCelda;
            columna.Format = formato;
            columna.Header.Caption = titulo;
            columna.RowLayoutColumnInfo.PreferredCellSize = new Size(anchoPreferido, 0);
        }

        /// <summary>
        /// Applies the shared look to a detail grid and registers its band. The grid is read-only
        /// (no add, delete or update), selects one row at a time, shows one band and sorts on
        /// several headers.
        /// </summary>
        private static void ConfigurarGridDetalle(UltraGrid grid, UltraGridBand banda)
        {
            var layout = grid.DisplayLayout;

            var aparienciaGrid = new Infragistics.Win.Appearance();
            aparienciaGrid.BackColor = Color.White;
            aparienciaGrid.BorderColor = SystemColors.InactiveCaption;
            layout.Appearance = aparienciaGrid;
            layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            layout.BandsSerializer.Add(banda);
            layout.BorderStyle = UIElementBorderStyle.Solid;

            var aparienciaAgrupar = new Infragistics.Win.Appearance();
            aparienciaAgrupar.BackColor = SystemColors.ActiveBorder;
            aparienciaAgrupar.BackColor2 = SystemColors.ControlDark;
            aparienciaAgrupar.BackGradientStyle = GradientStyle.Vertical;
            aparienciaAgrupar.BorderColor = SystemColors.Window;
            layout.GroupByBox.Appearance = aparienciaAgrupar;

            var aparienciaEtiquetaBanda = new Infragistics.Win.Appearance();
            aparienciaEtiquetaBanda.ForeColor = SystemColors.GrayText;
            layout.GroupByBox.BandLabelAppearance = aparienciaEtiquetaBanda;
            layout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;

            var aparienciaIndicacion = new Infragistics.Win.Appearance();
            aparienciaIndicacion.BackColor = SystemColors.ControlLightLight;
            aparienciaIndicacion.BackColor2 = SystemColors.Control;
            aparienciaIndicacion.BackGradientStyle = GradientStyle.Horizontal;
            aparienciaIndicacion.ForeColor = SystemColors.GrayText;
            layout.GroupByBox.PromptAppearance = aparienciaIndicacion;

            layout.MaxColScrollRegions = 1;
            layout.MaxRowScrollRegions = 1;

            var aparienciaCeldaActiva = new Infragistics.Win.Appearance();
            aparienciaCeldaActiva.BackColor = SystemColors.Window;
            aparienciaCeldaActiva.ForeColor = SystemColors.ControlText;
            layout.Override.ActiveCellAppearance = aparienciaCeldaActiva;

            var aparienciaFilaActiva = new Infragistics.Win.Appearance();
            aparienciaFilaActiva.BackColor = SystemColors.Highlight;
            aparienciaFilaActiva.ForeColor = SystemColors.HighlightText;
            layout.Override.ActiveRowAppearance = aparienciaFilaActiva;

            layout.Override.AllowAddNew = AllowAddNew.No;
            layout.Override.AllowDelete = DefaultableBoolean.False;
            layout.Override.AllowUpdate = DefaultableBoolean.False;
            layout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            layout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;

            var aparienciaTarjetas = new Infragistics.Win.Appearance();
            aparienciaTarjetas.BackColor = SystemColors.Window;
            layout.Override.CardAreaAppearance = aparienciaTarjetas;

            var aparienciaCelda = new Infragistics.Win.Appearance();
            aparienciaCelda.BorderColor = Color.Silver;
            aparienciaCelda.TextTrimming = TextTrimming.EllipsisCharacter;
            layout.Override.CellAppearance = aparienciaCelda;
            layout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            layout.Override.CellPadding = 0;
            layout.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;

            var aparienciaFilaGrupo = new Infragistics.Win.Appearance();
            aparienciaFilaGrupo.BackColor = SystemColors.Control;
            aparienciaFilaGrupo.BackColor2 = SystemColors.ControlDark;
            aparienciaFilaGrupo.BackGradientAlignment = GradientAlignment.Element;
            aparienciaFilaGrupo.BackGradientStyle = GradientStyle.Horizontal;
            aparienciaFilaGrupo.BorderColor = SystemColors.Window;
            layout.Override.GroupByRowAppearance = aparienciaFilaGrupo;

            var aparienciaEncabezado = new Infragistics.Win.Appearance();
            aparienciaEncabezado.TextHAlignAsString = "Left";
            layout.Override.HeaderAppearance = aparienciaEncabezado;
            layout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            layout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;

            var aparienciaFila = new Infragistics.Win.Appearance();
            aparienciaFila.BackColor = SystemColors.Window;
            aparienciaFila.BorderColor = Color.Silver;
            layout.Override.RowAppearance = aparienciaFila;
            layout.Override.RowSelectors = DefaultableBoolean.False;
            layout.Override.SelectTypeCell = SelectType.None;
            layout.Override.SelectTypeCol = SelectType.None;
            layout.Override.SelectTypeRow = SelectType.Single;

            var aparienciaNuevaFila = new Infragistics.Win.Appearance();
            aparienciaNuevaFila.BackColor = SystemColors.ControlLight;
            layout.Override.TemplateAddRowAppearance = aparienciaNuevaFila;

            layout.ScrollBounds = ScrollBounds.ScrollToFill;
            layout.ScrollStyle = ScrollStyle.Immediate;
            layout.TabNavigation = TabNavigation.NextControl;
            layout.ViewStyle = ViewStyle.SingleBand;
        }

        /// <summary>
        /// Read-only text box at a fixed place, hooked to KeyDownGenerico so Escape closes the
        /// form.
        /// </summary>
        private void ConfigurarEditorSoloLectura(UltraTextEditor editor, string nombre, Point ubicacion, Size tamano, int tabIndex)
        {
            editor.Location = ubicacion;
            editor.Name = nombre;
            editor.ReadOnly = true;
            editor.Size = tamano;
            editor.TabIndex = tabIndex;
            editor.KeyDown += KeyDownGenerico;
        }

        /// <summary>
        /// Read-only bold amount box of fixed size 100 by 21, also hooked to Escape.
        /// </summary>
        private void ConfigurarEditorMonto(UltraCurrencyEditor editor, string nombre, Point ubicacion, int tabIndex)
        {
            editor.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            editor.Location = ubicacion;
            editor.Name = nombre;
            editor.ReadOnly = true;
            editor.Size = new Size(100, 21);
            editor.TabIndex = tabIndex;
            editor.KeyDown += KeyDownGenerico;
        }

        private static void ConfigurarEtiqueta(UltraLabel etiqueta, string nombre, Point ubicacion, Size tamano, int tabIndex, string texto)
        {
            etiqueta.Location = ubicacion;
            etiqueta.Name = nombre;
            etiqueta.Size = tamano;
            etiqueta.TabIndex = tabIndex;
            etiqueta.Text = texto;
        }

        /// <summary>
        /// Transparent subtotal label of size 100 by 15 that hands the rest to ConfigurarEtiqueta.
        /// </summary>
        private static void ConfigurarEtiquetaSubtotal(UltraLabel etiqueta, string nombre, Point ubicacion, int tabIndex, string texto)
        {
            var aparienciaEtiqueta = new Infragistics.Win.Appearance();
            aparienciaEtiqueta.BackColor = Color.Transparent;
            etiqueta.Appearance = aparienciaEtiqueta;
            etiqueta.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ConfigurarEtiqueta(etiqueta, nombre, ubicacion, new Size(100, 15), tabIndex, texto);
        }

        /// <summary>
        /// White-to-colour vertical gradient for a subtotal group; the cash group uses yellow tones
        /// and the other payment green.
        /// </summary>
        private static void ConfigurarGrupoSubtotales(UltraGroupBox grupo, Color colorDegradado)
        {
            var aparienciaGrupo = new Infragistics.Win.Appearance();
            aparienciaGrupo.BackColor = Color.White;
            aparienciaGrupo.BackColor2 = colorDegradado;
            aparienciaGrupo.BackGradientStyle = GradientStyle.Vertical;
            grupo.Appearance = aparienciaGrupo;
        }

        /// <summary>
        /// Styles a billing button with a gradient and a resource image, and hooks up both its
        /// click handler and Escape.
        /// </summary>
        private void ConfigurarBotonFacturar(UltraButton boton, string nombre, Color colorDegradado, object imagen,
            Point ubicacion, Size tamano, int tabIndex, string texto, EventHandler alHacerClic)
        {
            boton.Anchor = AnchorStyles.Bottom;
            var aparienciaBoton = new Infragistics.Win.Appearance();
            aparienciaBoton.BackColor = Color.White;
            aparienciaBoton.BackColor2 = colorDegradado;
            aparienciaBoton.BackGradientStyle = GradientStyle.Vertical;
            aparienciaBoton.Image = imagen;
            boton.Appearance = aparienciaBoton;
            boton.ButtonStyle = UIElementButtonStyle.PopupSoftBorderless;
            boton.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            boton.Location = ubicacion;
            boton.Name = nombre;
            boton.Size = tamano;
            boton.TabIndex = tabIndex;
            boton.Text = texto;
            boton.UseFlatMode = DefaultableBoolean.True;
            boton.UseOsThemes = DefaultableBoolean.False;
            boton.Click += alHacerClic;
            boton.KeyDown += KeyDownGenerico;
        }

        /// <summary>
        /// Creates every control and wraps their setup in BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout, so property changes are applied together. Both grids are
        /// bound to designer datasets, which the constructor later replaces with the caller's data
        /// and the repriced copy.
        /// </summary>
        private void InitializeComponent()
        {
            var recursos = new ComponentResourceManager(typeof(frmConfirmarFacturacion));
            ultraGroupBox1 = new UltraGroupBox();
            cmbIdentificacion = new UltraComboEditor();
            lblPlazosExtraF = new UltraLabel();
            lblBancoEmisorExtraF = new UltraLabel();
            lblFormaPago = new UltraLabel();
            txtRTNCliente = new UltraTextEditor();
            cFacturarOT2 = new cFacturarOT();
            cFacturarOT1 = new cFacturarOT();
            txtNumeroOrden = new UltraTextEditor();
            ultraLabel4 = new UltraLabel();
            txtFecha = new UltraTextEditor();
            txtTipoFacturacion = new UltraTextEditor();
            txtNombre = new UltraTextEditor();
            ultraLabel5 = new UltraLabel();
            txtCono = new UltraTextEditor();
            ultraLabel3 = new UltraLabel();
            ultraLabel2 = new UltraLabel();
            ultraLabel1 = new UltraLabel();
            ultraGroupBox2 = new UltraGroupBox();
            txtTotal1 = new UltraCurrencyEditor();
            txtImpuesto1 = new UltraCurrencyEditor();
            txtDescuento1 = new UltraCurrencyEditor();
            txtSubTotal1 = new UltraCurrencyEditor();
            ultraLabel8 = new UltraLabel();
            ultraLabel9 = new UltraLabel();
            ultraLabel6 = new UltraLabel();
            ultraLabel7 = new UltraLabel();
            ultraPanel1 = new UltraPanel();
            grdDetalle2 = new UltraGrid();
            dsOrdenTrabajo2 = new dsOrdenTrabajo();
            ultraSplitter1 = new UltraSplitter();
            grdDetalle1 = new UltraGrid();
            dsOrdenTrabajo1 = new dsOrdenTrabajo();
            IMAGEN2 = new UltraPictureBox();
            PANELSUBTOTAL2 = new UltraGroupBox();
            txtTotal2 = new UltraCurrencyEditor();
            txtImpuesto2 = new UltraCurrencyEditor();
            txtDescuento2 = new UltraCurrencyEditor();
            txtSubTotal2 = new UltraCurrencyEditor();
            ultraLabel10 = new UltraLabel();
            ultraLabel11 = new UltraLabel();
            ultraLabel12 = new UltraLabel();
            ultraLabel13 = new UltraLabel();
            cmdFacturaOriginal = new UltraButton();
            cmdFacturaNueva = new UltraButton();
            dsCliente1 = new dsCliente();

            ISupportInitialize[] inicializables =
            {
                ultraGroupBox1, cmbIdentificacion, txtRTNCliente, txtNumeroOrden, txtFecha, txtTipoFacturacion,
                txtNombre, txtCono, ultraGroupBox2, txtTotal1, txtImpuesto1, txtDescuento1, txtSubTotal1,
                grdDetalle2, dsOrdenTrabajo2, grdDetalle1, dsOrdenTrabajo1, PANELSUBTOTAL2, txtTotal2,
                txtImpuesto2, txtDescuento2, txtSubTotal2, dsCliente1
            };
            foreach (ISupportInitialize inicializable in inicializables)
            {
                inicializable.BeginInit();
            }
            ultraGroupBox1.SuspendLayout();
            ultraGroupBox2.SuspendLayout();
            ultraPanel1.ClientArea.SuspendLayout();
            ultraPanel1.SuspendLayout();
            PANELSUBTOTAL2.SuspendLayout();
            SuspendLayout();

            // Datos del cliente
            ultraGroupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            var aparienciaCliente = new Infragistics.Win.Appearance();
            aparienciaCliente.BackColor = Color.White;
            aparienciaCliente.BackGradientStyle = GradientStyle.Vertical;
            ultraGroupBox1.Appearance = aparienciaCliente;
            ultraGroupBox1.Controls.Add(cmbIdentificacion);
            ultraGroupBox1.Controls.Add(lblPlazosExtraF);
            ultraGroupBox1.Controls.Add(lblBancoEmisorExtraF);
            ultraGroupBox1.Controls.Add(lblFormaPago);
            ultraGroupBox1.Controls.Add(txtRTNCliente);
            ultraGroupBox1.Controls.Add(cFacturarOT2);
            ultraGroupBox1.Controls.Add(cFacturarOT1);
            ultraGroupBox1.Controls.Add(txtNumeroOrden);
            ultraGroupBox1.Controls.Add(ultraLabel4);
            ultraGroupBox1.Controls.Add(txtFecha);
            ultraGroupBox1.Controls.Add(txtTipoFacturacion);
            ultraGroupBox1.Controls.Add(txtNombre);
            ultraGroupBox1.Controls.Add(ultraLabel5);
            ultraGroupBox1.Controls.Add(txtCono);
            ultraGroupBox1.Controls.Add(ultraLabel3);
            ultraGroupBox1.Controls.Add(ultraLabel2);
            ultraGroupBox1.Controls.Add(ultraLabel1);
            ultraGroupBox1.Location = new Point(3, 1);
            ultraGroupBox1.Name = "ultraGroupBox1";
            ultraGroupBox1.Size = new Size(749, 108);
            ultraGroupBox1.TabIndex = 1;
            ultraGroupBox1.Text = "Datos del Cliente";

            cmbIdentificacion.DropDownStyle = DropDownStyle.DropDown;
            cmbIdentificacion.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmbIdentificacion.Location = new Point(252, 73);
            cmbIdentificacion.Name = "cmbIdentificacion";
            cmbIdentificacion.Size = new Size(124, 28);
            cmbIdentificacion.TabIndex = 18;

            lblPlazosExtraF.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            var aparienciaPlazos = new Infragistics.Win.Appearance();
            aparienciaPlazos.TextHAlignAsString = "Center";
            lblPlazosExtraF.Appearance = aparienciaPlazos;
            lblPlazosExtraF.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblPlazosExtraF.Location = new Point(376, 73);
            lblPlazosExtraF.Name = "lblPlazosExtraF";
            lblPlazosExtraF.Size = new Size(371, 28);
            lblPlazosExtraF.TabIndex = 16;

            lblBancoEmisorExtraF.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            var aparienciaBanco = new Infragistics.Win.Appearance();
            aparienciaBanco.TextHAlignAsString = "Center";
            lblBancoEmisorExtraF.Appearance = aparienciaBanco;
            lblBancoEmisorExtraF.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblBancoEmisorExtraF.Location = new Point(601, 65);
            lblBancoEmisorExtraF.Name = "lblBancoEmisorExtraF";
            lblBancoEmisorExtraF.Size = new Size(142, 20);
            lblBancoEmisorExtraF.TabIndex = 15;

            lblFormaPago.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            var aparienciaFormaPago = new Infragistics.Win.Appearance();
            aparienciaFormaPago.TextHAlignAsString = "Right";
            aparienciaFormaPago.TextVAlignAsString = "Top";
            lblFormaPago.Appearance = aparienciaFormaPago;
            lblFormaPago.Font = new Font("Gloucester MT Extra Condensed", 20.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblFormaPago.Location = new Point(601, 74);
            lblFormaPago.Name = "lblFormaPago";
            lblFormaPago.Size = new Size(133, 28);
            lblFormaPago.TabIndex = 17;

            txtRTNCliente.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtRTNCliente.Location = new Point(6, 73);
            txtRTNCliente.Name = "txtRTNCliente";
            txtRTNCliente.Size = new Size(243, 28);
            txtRTNCliente.TabIndex = 13;

            cFacturarOT2.Location = new Point(398, 16);
            cFacturarOT2.Name = "cFacturarOT2";
            cFacturarOT2.ObservacionesFactura = null;
            cFacturarOT2.Size = new Size(28, 24);
            cFacturarOT2.TabIndex = 12;
            cFacturarOT2.Visible = false;

            cFacturarOT1.Location = new Point(291, 16);
            cFacturarOT1.Name = "cFacturarOT1";
            cFacturarOT1.ObservacionesFactura = null;
            cFacturarOT1.Size = new Size(28, 24);
            cFacturarOT1.TabIndex = 5;
            cFacturarOT1.Visible = false;

            ConfigurarEditorSoloLectura(txtNumeroOrden, "txtNumeroOrden", new Point(58, 17), new Size(97, 21), 11);
            ConfigurarEtiqueta(ultraLabel4, "ultraLabel4", new Point(8, 21), new Size(100, 15), 10, "#Orden:");
            ConfigurarEditorSoloLectura(txtFecha, "txtFecha", new Point(549, 17), new Size(185, 21), 9);
            ConfigurarEditorSoloLectura(txtTipoFacturacion, "txtTipoFacturacion", new Point(549, 40), new Size(185, 21), 7);
            ConfigurarEditorSoloLectura(txtNombre, "txtNombre", new Point(58, 40), new Size(394, 21), 6);
            ConfigurarEtiqueta(ultraLabel5, "ultraLabel5", new Point(8, 43), new Size(100, 15), 5, "Nombre:");
            ConfigurarEditorSoloLectura(txtCono, "txtCono", new Point(190, 16), new Size(67, 21), 4);
            ConfigurarEtiqueta(ultraLabel3, "ultraLabel3", new Point(458, 43), new Size(100, 15), 2, "Tipo Facturación:");
            ConfigurarEtiqueta(ultraLabel2, "ultraLabel2", new Point(458, 20), new Size(100, 15), 1, "Fecha:");
            ConfigurarEtiqueta(ultraLabel1, "ultraLabel1", new Point(158, 21), new Size(42, 17), 0, "Cono:");

            // Subtotales en efectivo
            ultraGroupBox2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ConfigurarGrupoSubtotales(ultraGroupBox2, Color.FromArgb(255, 255, 192));
            ultraGroupBox2.Controls.Add(txtTotal1);
            ultraGroupBox2.Controls.Add(txtImpuesto1);
            ultraGroupBox2.Controls.Add(txtDescuento1);
            ultraGroupBox2.Controls.Add(txtSubTotal1);
            ultraGroupBox2.Controls.Add(ultraLabel8);
            ultraGroupBox2.Controls.Add(ultraLabel9);
            ultraGroupBox2.Controls.Add(ultraLabel6);
            ultraGroupBox2.Controls.Add(ultraLabel7);
            ultraGroupBox2.Location = new Point(3, 375);
            ultraGroupBox2.Name = "ultraGroupBox2";
            ultraGroupBox2.Size = new Size(366, 69);
            ultraGroupBox2.TabIndex = 2;
            ultraGroupBox2.Text = "SubTotales";

            ConfigurarEditorMonto(txtTotal1, "txtTotal1", new Point(251, 40), 20);
            ConfigurarEditorMonto(txtImpuesto1, "txtImpuesto1", new Point(251, 17), 19);
            ConfigurarEditorMonto(txtDescuento1, "txtDescuento1", new Point(85, 40), 18);
            ConfigurarEditorMonto(txtSubTotal1, "txtSubTotal1", new Point(85, 17), 17);
            ConfigurarEtiquetaSubtotal(ultraLabel8, "ultraLabel8", new Point(190, 20), 16, "Impuesto:");
            ConfigurarEtiquetaSubtotal(ultraLabel9, "ultraLabel9", new Point(190, 43), 15, "Total:");
            ConfigurarEtiquetaSubtotal(ultraLabel6, "ultraLabel6", new Point(15, 20), 12, "Subtotal:");
            ConfigurarEtiquetaSubtotal(ultraLabel7, "ultraLabel7", new Point(15, 43), 11, "Descuento:");

            // Detalles
            ultraPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ultraPanel1.ClientArea.Controls.Add(grdDetalle2);
            ultraPanel1.ClientArea.Controls.Add(ultraSplitter1);
            ultraPanel1.ClientArea.Controls.Add(grdDetalle1);
            ultraPanel1.ClientArea.Controls.Add(IMAGEN2);
            ultraPanel1.Location = new Point(4, 111);
            ultraPanel1.Name = "ultraPanel1";
            ultraPanel1.Size = new Size(746, 258);
            ultraPanel1.TabIndex = 4;

            grdDetalle2.DataMember = "OrdenTrabajoDetalleFacturar";
            grdDetalle2.DataSource = dsOrdenTrabajo2;
            ConfigurarGridDetalle(grdDetalle2, CrearBandaDetalle(true));
            grdDetalle2.Dock = System.Windows.Forms.DockStyle.Fill;
            grdDetalle2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            grdDetalle2.Location = new Point(375, 0);
            grdDetalle2.Name = "grdDetalle2";
            grdDetalle2.Size = new Size(371, 258);
            grdDetalle2.TabIndex = 4;
            grdDetalle2.Text = "Factura Cualquiera Otro Pago";
            grdDetalle2.KeyDown += KeyDownGenerico;

            dsOrdenTrabajo2.DataSetName = "dsOrdenTrabajo";
            dsOrdenTrabajo2.Locale = new System.Globalization.CultureInfo("en-US");
            dsOrdenTrabajo2.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;

            ultraSplitter1.BackColor = SystemColors.Control;
            ultraSplitter1.Location = new Point(365, 0);
            ultraSplitter1.Name = "ultraSplitter1";
            ultraSplitter1.RestoreExtent = 365;
            ultraSplitter1.Size = new Size(10, 258);
            ultraSplitter1.TabIndex = 1;

            grdDetalle1.DataMember = "OrdenTrabajoDetalleFacturar";
            grdDetalle1.DataSource = dsOrdenTrabajo1;
            ConfigurarGridDetalle(grdDetalle1, CrearBandaDetalle(false));
            grdDetalle1.Dock = System.Windows.Forms.DockStyle.Left;
            grdDetalle1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            grdDetalle1.Location = new Point(0, 0);
            grdDetalle1.Name = "grdDetalle1";
            grdDetalle1.Size = new Size(365, 258);
            grdDetalle1.TabIndex = 0;
            grdDetalle1.Text = "Factura en Efectivo";
            grdDetalle1.KeyDown += KeyDownGenerico;

            dsOrdenTrabajo1.DataSetName = "dsOrdenTrabajo";
            dsOrdenTrabajo1.Locale = new System.Globalization.CultureInfo("en-US");
            dsOrdenTrabajo1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;

            IMAGEN2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            IMAGEN2.BorderShadowColor = Color.Empty;
            IMAGEN2.Image = recursos.GetObject("IMAGEN2.Image");
            IMAGEN2.Location = new Point(375, 27);
            IMAGEN2.Name = "IMAGEN2";
            IMAGEN2.Size = new Size(310, 219);
            IMAGEN2.TabIndex = 5;

            // Subtotales con la otra forma de pago
            PANELSUBTOTAL2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ConfigurarGrupoSubtotales(PANELSUBTOTAL2, Color.FromArgb(192, 255, 192));
            PANELSUBTOTAL2.Controls.Add(txtTotal2);
            PANELSUBTOTAL2.Controls.Add(txtImpuesto2);
            PANELSUBTOTAL2.Controls.Add(txtDescuento2);
            PANELSUBTOTAL2.Controls.Add(txtSubTotal2);
            PANELSUBTOTAL2.Controls.Add(ultraLabel10);
            PANELSUBTOTAL2.Controls.Add(ultraLabel11);
            PANELSUBTOTAL2.Controls.Add(ultraLabel12);
            PANELSUBTOTAL2.Controls.Add(ultraLabel13);
            PANELSUBTOTAL2.Location = new Point(375, 375);
            PANELSUBTOTAL2.Name = "PANELSUBTOTAL2";
            PANELSUBTOTAL2.Size = new Size(375, 69);
            PANELSUBTOTAL2.TabIndex = 5;
            PANELSUBTOTAL2.Text = "SubTotales";

            ConfigurarEditorMonto(txtTotal2, "txtTotal2", new Point(250, 40), 20);
            ConfigurarEditorMonto(txtImpuesto2, "txtImpuesto2", new Point(250, 17), 19);
            ConfigurarEditorMonto(txtDescuento2, "txtDescuento2", new Point(84, 40), 18);
            ConfigurarEditorMonto(txtSubTotal2, "txtSubTotal2", new Point(84, 17), 17);
            ConfigurarEtiquetaSubtotal(ultraLabel10, "ultraLabel10", new Point(189, 20), 16, "Impuesto:");
            ConfigurarEtiquetaSubtotal(ultraLabel11, "ultraLabel11", new Point(189, 43), 15, "Total:");
            ConfigurarEtiquetaSubtotal(ultraLabel12, "ultraLabel12", new Point(14, 20), 12, "Subtotal:");
            ConfigurarEtiquetaSubtotal(ultraLabel13, "ultraLabel13", new Point(14, 43), 11, "Descuento:");

            // Botones
            ConfigurarBotonFacturar(cmdFacturaOriginal, "cmdFacturaOriginal", Color.FromArgb(255, 255, 128),
                recursos.GetObject("appearance4.Image"), new Point(3, 449), new Size(366, 48), 6,
                "Factura Original", cmdFacturar1_Click);
            ConfigurarBotonFacturar(cmdFacturaNueva, "cmdFacturaNueva", Color.FromArgb(128, 255, 128),
                recursos.GetObject("appearance5.Image"), new Point(375, 449), new Size(375, 48), 7,
                "Factura Nueva", cmdFacturar2_Click);

            dsCliente1.DataSetName = "dsCliente";
            dsCliente1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;

            // Formulario
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(758, 499);
            Controls.Add(cmdFacturaNueva);
            Controls.Add(cmdFacturaOriginal);
            Controls.Add(PANELSUBTOTAL2);
            Controls.Add(ultraPanel1);
            Controls.Add(ultraGroupBox2);
            Controls.Add(ultraGroupBox1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "frmConfirmarFacturacion";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Confirmación de Factura";
            Load += frmConfirmarFacturacion_Load;

            foreach (ISupportInitialize inicializable in inicializables)
            {
                inicializable.EndInit();
            }
            ultraGroupBox1.ResumeLayout(false);
            ultraGroupBox1.PerformLayout();
            ultraGroupBox2.ResumeLayout(false);
            ultraGroupBox2.PerformLayout();
            ultraPanel1.ClientArea.ResumeLayout(false);
            ultraPanel1.ResumeLayout(false);
            PANELSUBTOTAL2.ResumeLayout(false);
            PANELSUBTOTAL2.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
