/*
 * Reacts to an edit in the work-order detail grid (grdDetalle) by keeping that grid row and the
 * shared otDetalle item in step, and branches on the edited column's key. A new product code does
 * most of the work: it prices the item, fills the description and sale unit, and finds any
 * promotion for the branch and the exclusive or expert client. It then applies a credit-account
 * price list or the special-discount rules, and decides whether the user may still change price
 * and discount. A quantity edit is rounded up to whole sale units, and for promotions that give
 * Lleve_Y_Unidades for each full Compre_X_Unidades it adds, resizes or removes the linked
 * promotional rows in the database and the grid. Price, discount and subtotal edits recompute the
 * row and order totals. Most writes the handler makes to cells are wrapped in calls that switch
 * grid events off and back on, so those writes do not run this handler again.
 */
#region Using directives
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Shared;
using Galnelin.Core;
using static Galnelin.Core.Tools;
using System.Data;
using Infragistics.Win;
using Core.BarcodeReader;
using Devart.Data.PostgreSql;
using Galnelin.Core.Taller;
using Galnelin.Bodega;
using SistemaLealtad.Clases;
using Viscomsoft.VideoCapture;
using ni = System.Drawing.Icon;
#endregion

namespace Galnelin.WorkShop.COrdenTrabajo
{
    public partial class cOrdenTrabajo : UserControl
    {
        /// <summary>
        /// Runs after any cell of grdDetalle commits a new value. It relies on otDetalle already
        /// holding the detail item for the row being edited, because every branch reads and writes
        /// otDetalle alongside the row's cells. Flag fields such as permitir_cambio_precio and
        /// permitir_cambio_descuento are therefore nearly always written in pairs, once on the cell
        /// and once on otDetalle, so the grid and the item stay in agreement.
        /// </summary>
        private void grdDetalle_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // The connection is made ready before anything else, because the promotion lookups,
            // the cost-price queries, the credit-list checks and the transactions below all use
            // pscConnection. A connection that already has a connection string is simply reopened.
            // An empty one first gets ConexionString and PassWordUserConnestring. This step runs
            // even when _ErrorCell is set and the rest of the handler is skipped.
            if (pscConnection.State != ConnectionState.Open)
            {
                if (pscConnection.ConnectionString != "")
                {
                    pscConnection.Open();
                }
                else
                {
                    pscConnection.ConnectionString = ConexionString;
                    pscConnection.Password = PassWordUserConnestring;
                    pscConnection.Open();
                }
            }
            // Set only when the cost-based liquidation price is written in the first promotion
            // loop further down. The discount rules for non-credit customers read it later, so
            // that a row priced this way ends with a zero discount and neither price nor discount
            // open to change.
            bool bPrecioOferta = false;
            // Column logic runs only while no cell is flagged in _ErrorCell. With a flagged cell
            // pending, the edit is left as entered and no prices, totals or promotions are
            // touched.
            if (_ErrorCell == null)
            {
                // Each case handles one column key. A key not listed here, or the "facturar" key,
                // leaves the row unchanged.
                switch(e.Cell.Column.Key)
                {
                    // A new product code restarts the row from scratch: price, description, sale
                    // unit, promotion object, mechanic, discount flags and quantity are all
                    // rebuilt from the catalogue and the promotion and credit settings.
                    case "codigoproducto":
                        try
                        {
                            // CalcularPrecio works from otDetalle's current agreed price type
                            // together with the branch, exchange and cache values, and it may
                            // change TipoPrecioAcordado, which the next lines copy into the grid.
                            // Only a GalnelinException is caught: the user is alerted and the
                            // handler carries on with whatever values otDetalle holds, while any
                            // other exception leaves the handler.
                            otDetalle.CalcularPrecio((TipoFacturacion)otDetalle.TipoPrecioAcordado, sSucursal, mcCambio, iCache, CodigoTipoPrecio);
                        }
                        catch (GalnelinException err)
                        {
                            AlertasSistema.Error("No se pudo recuperar el inventario.\n" + err.Message);
                        }
                        // From here on the handler writes many cells of the same row. With
                        // AfterCellUpdate off, those writes do not re-enter the
                        // "tipoprecioacordado", "descripcion" or "precio" cases below. The events
                        // stay off until the credit-list path turns them on before it ends, or
                        // until the shared re-enable after all promotion handling.
                        grdDetalle.EventManager.SetEnabled(GridEventIds.AfterCellActivate, false);
                        grdDetalle.EventManager.SetEnabled(GridEventIds.AfterCellUpdate, false);

                        e.Cell.Row.Cells["tipoprecioacordado"].Value = otDetalle.TipoPrecioAcordado;
                        // Agreed price types 1, 2 and 3 each colour the price cell with one of
                        // three configured colours. Any other value leaves the cell's back colour
                        // as it was.
                        switch (otDetalle.TipoPrecioAcordado)
                        {
                            case 1:
                                e.Cell.Row.Cells["precio"].Appearance.BackColor = ColorPrecioDetalle.Color;
                                break;
                            case 2:
                                e.Cell.Row.Cells["precio"].Appearance.BackColor = ColorPrecioFlota.Color;
                                break;
                            case 3:
                                e.Cell.Row.Cells["precio"].Appearance.BackColor = ColorPrecioMayorista.Color;
                                break;
                        }
                        e.Cell.Row.Cells["descripcion"].Value = otDetalle.Producto.Descripcion;
                        // Descripcion_Modificada starts out equal to the catalogue description.
                        // The "descripcion" case later keeps it in step with what the user types.
                        otDetalle.Descripcion_Modificada = e.Cell.Row.Cells["descripcion"].Value.ToString();

                        // The "cantidad" case uses unidadventa as the step that quantities are
                        // rounded up to, so it must be filled before any quantity is entered for
                        // the row.
                        e.Cell.Row.Cells["unidadventa"].Value = otDetalle.Producto.UnidadVenta;
                                                                        
                        // The promotion lookup below ends by placing either a promotion
                        // configuration object or DBNull in the hidden objeto_promocion cell. All
                        // later promotion branches, including those in the "cantidad" and "precio"
                        // cases, read the promotion from that cell rather than looking it up
                        // again.
                        Promocion ObjetoParaSaberSiHayPromociones = new Promocion(pscConnection);
                        int Cliente_Promocion = 0;
                        // A fresh promotion list is built only when the branch has a promotion
                        // open to all clients and this product code appears in a liquidation
                        // promotion. Otherwise the list already held in ListaProductoEnPromocion
                        // is reused.
                        if (ObjetoParaSaberSiHayPromociones.HayPromoHabAplicaTodosLosClientes(soSucursal.NumSucursal))
                        {
                            if(ObjetoParaSaberSiHayPromociones.ProductoEstaEnAlgunaPromocionDeLiquidacion(e.Cell.Value.ToString().Trim(), soSucursal.NumSucursal))
                            {
                                Cliente_Promocion = 0;
                                // The client used for the list is chosen in order:
                                // ClienteExclusivo if positive, then ClienteExperto if positive,
                                // otherwise none. With no client, the branch-wide list is built
                                // and Cliente_Promocion stays 0. For example, ClienteExclusivo 0
                                // and ClienteExperto 57 build the list for client 57 and look the
                                // product up with 57.
                                if (ClienteExclusivo > 0)
                                {
                                    ListaProductoEnPromocion = new BolsonProductoEnPromocion(pscConnection, soSucursal.NumSucursal, ClienteExclusivo);
                                    Cliente_Promocion = ClienteExclusivo;
                                }
                                else
                                {
                                    if (ClienteExperto > 0)
                                    {
                                        ListaProductoEnPromocion = new BolsonProductoEnPromocion(pscConnection, soSucursal.NumSucursal, ClienteExperto);
                                        Cliente_Promocion = ClienteExperto;
                                    }
                                    else
                                    {
                                        ListaProductoEnPromocion = new BolsonProductoEnPromocion(pscConnection, soSucursal.NumSucursal);
                                    }
                                }
                                // The trimmed product code is looked up for the chosen client and
                                // branch. A null result means no promotion, stored as DBNull so
                                // the later checks for "not null and not DBNull" skip the
                                // promotion logic.
                                BolsonProductoEnPromocion.ProductoConfiguracionPromocion PromocionProducto = ListaProductoEnPromocion.ProductoTienePromocion(e.Cell.Value.ToString().Trim(), Cliente_Promocion, sSucursal);
                                if (PromocionProducto != null)
                                {
                                    e.Cell.Row.Cells["objeto_promocion"].Value = PromocionProducto;
                                }
                                else
                                {
                                    e.Cell.Row.Cells["objeto_promocion"].Value = DBNull.Value;
                                }
                            }
                            else
                            {
                                // When the product is not in a liquidation promotion, a promotion
                                // is looked for only for an exclusive client, and in the list
                                // already held in ListaProductoEnPromocion. Every other customer
                                // gets DBNull.
                                if (ClienteExclusivo > 0)
                                {
                                    BolsonProductoEnPromocion.ProductoConfiguracionPromocion PromocionProducto = ListaProductoEnPromocion.ProductoTienePromocion(e.Cell.Value.ToString().Trim(), ClienteExclusivo, sSucursal);
                                    if (PromocionProducto != null)
                                    {
                                        e.Cell.Row.Cells["objeto_promocion"].Value = PromocionProducto;
                                    }
                                    else
                                    {
                                        e.Cell.Row.Cells["objeto_promocion"].Value = DBNull.Value;
                                    }
                                }
                                else
                                {
                                    e.Cell.Row.Cells["objeto_promocion"].Value = DBNull.Value;
                                }
                            }
                        }
                        else
                        {
                            // With no branch-wide promotion open to all clients, the same rule
                            // applies: only an exclusive client can get a promotion object, taken
                            // from the current list.
                            if (ClienteExclusivo > 0)
                            {
                                BolsonProductoEnPromocion.ProductoConfiguracionPromocion PromocionProducto = ListaProductoEnPromocion.ProductoTienePromocion(e.Cell.Value.ToString().Trim(), ClienteExclusivo, sSucursal);
                                if (PromocionProducto != null)
                                {
                                    e.Cell.Row.Cells["objeto_promocion"].Value = PromocionProducto;
                                }
                                else
                                {
                                    e.Cell.Row.Cells["objeto_promocion"].Value = DBNull.Value;
                                }
                            }
                            else
                            {
                                e.Cell.Row.Cells["objeto_promocion"].Value = DBNull.Value;
                            }
                        }

                        // A separate general list, checked only when it exists, marks products
                        // that have at least one associated promotion by colouring the sale-unit
                        // cell orange. It does not change price or discount.
                        if (ListaProductoEnPromocionGeneralSinTarjeta != null)
                        {
                            BolsonProductoEnPromocion.ProductoConfiguracionPromocion PromocionProducto = ListaProductoEnPromocionGeneralSinTarjeta.ProductoTienePromocion(e.Cell.Value.ToString().Trim());
                            if (PromocionProducto != null)
                            {
                                if (PromocionProducto.PromocionesAsociadas.Count > 0)
                                {
                                    e.Cell.Row.Cells["unidadventa"].Appearance.BackColor = System.Drawing.Color.Orange;
                                }
                            }
                        }

                        // The row gets the current mechanic only when AsignarMecanicoEncargado
                        // accepts this product code and iMecanicoID is positive. In every other
                        // case the mechanic cell is cleared to DBNull.
                        if (AsignarMecanicoEncargado(e.Cell.Value.ToString().Trim()) == true)
                        {
                            if (iMecanicoID > 0)
                            {
                                e.Cell.Row.Cells["mecanicoid"].Value = iMecanicoID;
                            }
                            else
                            {
                                e.Cell.Row.Cells["mecanicoid"].Value = DBNull.Value;
                            }
                        }
                        else
                        {
                            e.Cell.Row.Cells["mecanicoid"].Value = DBNull.Value;
                        }
                        // For an item not yet invoiced, price and discount go back to the
                        // catalogue price and zero, both in the grid and on otDetalle. An invoiced
                        // item keeps its earlier price and discount.
                        if (otDetalle.Facturado == false)
                        {
                            e.Cell.Row.Cells["precio"].Value = otDetalle.PrecioVentaOriginal;
                            e.Cell.Row.Cells["descuento"].Value = 0;
                            otDetalle.PrecioVenta = otDetalle.PrecioVentaOriginal;
                            otDetalle.Descuento = decimal.Zero;
                        }
                        // An item marked for deletion that gets a new product code is turned back
                        // into an insert, so the row is saved as a new detail line.
                        if (otDetalle.OperacionSql == OperacionSql.Eliminar)
                        {
                            otDetalle.OperacionSql = OperacionSql.Insertar;
                        }
                        // Both flags are first opened and then settled by client type. The net
                        // result is that price is always editable at this point, while discount is
                        // editable only for an exclusive client. Later promotion and discount
                        // rules may narrow this further.
                        otDetalle.Permitir_Cambio_Precio = true;
                        otDetalle.Permitir_Cambio_Descuento = true;
                        e.Cell.Row.Cells["permitir_cambio_precio"].Value = true;
                        e.Cell.Row.Cells["permitir_cambio_descuento"].Value = true;
                        e.Cell.Row.Cells["descuento"].Value = otDetalle.Descuento;
                        if (ClienteExclusivo > 0)
                        {
                            e.Cell.Row.Cells["permitir_cambio_precio"].Value = true;
                            e.Cell.Row.Cells["permitir_cambio_descuento"].Value = true;
                            otDetalle.Permitir_Cambio_Precio = true;
                            otDetalle.Permitir_Cambio_Descuento = true;
                        }
                        else
                        {
                            e.Cell.Row.Cells["permitir_cambio_precio"].Value = true;
                            e.Cell.Row.Cells["permitir_cambio_descuento"].Value = false;
                            otDetalle.Permitir_Cambio_Precio = true;
                            otDetalle.Permitir_Cambio_Descuento = false;
                        }
                        // GetValidarFacturacion is given the trimmed code and the agreed price
                        // type. Its invoicing type then replaces otDetalle.TipoPrecioAcordado, so
                        // the special-discount lookups below use that type rather than the one
                        // returned by CalcularPrecio.
                        vFacturacion = GetValidarFacturacion(otDetalle.CodigoProducto.Trim(), otDetalle.TipoPrecioAcordado);
                        otDetalle.TipoPrecioAcordado = (int)vFacturacion.ValidacionesFacturacion.TipoFacturacion;
                        // The cell is unboxed directly as decimal, so
                        // porcentaje_descuento_obligatorio must hold a decimal value here. DBNull
                        // or another numeric type would make the cast throw.
                        otDetalle.Porcentaje_Descuento_Obligatorio = (decimal)e.Cell.Row.Cells["porcentaje_descuento_obligatorio"].Value;

                        // A credit account whose price list contains this product takes priority
                        // over every promotion and discount rule. All three steps must succeed:
                        // the account record is recovered, the product is in its list, and the
                        // list entry is read.
                        if (!string.IsNullOrEmpty(sCuentaCredito))
                        {
                            ClienteCredito VerificarProductoEnLista = new ClienteCredito(pscConnection);
                            VerificarProductoEnLista.RecuperarRegistro(sCuentaCredito);
                            if (VerificarProductoEnLista.Recuperado == true)
                            {
                                if (VerificarProductoEnLista.Producto_En_Lista_Precio(e.Cell.Row.Cells["codigoproducto"].Text.Trim()) == true)
                                {
                                    ClienteCredito.ConfiguracionProductoListaPrecio ProductoEnListaPrecio = new ClienteCredito.ConfiguracionProductoListaPrecio(pscConnection);
                                    if (ProductoEnListaPrecio.RecuperarProductoListaPrecio(sCuentaCredito, e.Cell.Row.Cells["codigoproducto"].Text.Trim()) == true)
                                    {
                                        // The list's fixed price and discount go onto both
                                        // otDetalle and the grid. Both cells are made ActivateOnly
                                        // and coloured green-yellow, so the user can select them
                                        // but cannot change them.
                                        otDetalle.PrecioVenta = ProductoEnListaPrecio.Precio;
                                        otDetalle.Descuento = ProductoEnListaPrecio.Descuento;
                                        otDetalle.Permitir_Cambio_Descuento = false;
                                        otDetalle.Permitir_Cambio_Precio = false;
                                        e.Cell.Row.Cells["precio"].Value = ProductoEnListaPrecio.Precio;
                                        e.Cell.Row.Cells["descuento"].Value = ProductoEnListaPrecio.Descuento;
                                        e.Cell.Row.Cells["permitir_cambio_precio"].Value = false;
                                        e.Cell.Row.Cells["permitir_cambio_descuento"].Value = false;                                        
                                        e.Cell.Row.Cells["precio"].Activation = Activation.ActivateOnly;
                                        e.Cell.Row.Cells["descuento"].Activation = Activation.ActivateOnly;
                                        e.Cell.Row.Cells["precio"].Appearance.BackColor = System.Drawing.Color.GreenYellow;
                                        e.Cell.Row.Cells["descuento"].Appearance.BackColor = System.Drawing.Color.GreenYellow;

                                        // This path ends early, so it repeats the closing steps of
                                        // the normal path itself: events back on, default
                                        // quantity, combo check, description access, then the
                                        // order totals.
                                        grdDetalle.EventManager.SetEnabled(GridEventIds.AfterCellActivate, true);
                                        grdDetalle.EventManager.SetEnabled(GridEventIds.AfterCellUpdate, true);

                                        // An empty or zero quantity becomes 1 on both otDetalle
                                        // and the grid. Events are switched off just around the
                                        // cell write, so the "cantidad" case does not run its
                                        // sale-unit rounding and promotion logic for this default.
                                        if (e.Cell.Row.Cells["cantidad"].Value == System.DBNull.Value
                                            || Convert.ToInt32(e.Cell.Row.Cells["cantidad"].Value) == 0)
                                        {
                                            otDetalle.Cantidad = 1;

                                            grdDetalle.EventManager.SetEnabled(GridEventIds.AfterCellActivate, false);
                                            grdDetalle.EventManager.SetEnabled(GridEventIds.AfterCellUpdate, false);
                                            e.Cell.Row.Cells["cantidad"].Value = 1;
                                            grdDetalle.EventManager.SetEnabled(GridEventIds.AfterCellActivate, true);
                                            grdDetalle.EventManager.SetEnabled(GridEventIds.AfterCellUpdate, true);
                                        }
                                        CheckForCombo(e.Cell);
                                        if (EsEspecial(e.Cell.Value.ToString()) == false)
                                        {
                                            e.Cell.Row.Cells["descripcion"].Activation = Activation.Disabled;
                                        }
                                        else
                                        {
                                            e.Cell.Row.Cells["descripcion"].Activation = Activation.AllowEdit;
                                        }
                                        // Turns on every grid event, not just the two switched on
                                        // above. The break that follows leaves the whole
                                        // "codigoproducto" case, skipping the special-product,
                                        // promotion and special-discount steps below.
                                        grdDetalle.EventManager.AllEventsEnabled = true;
                                        CalcularTotales();
                                        break;
                                    }
                                }
                            }
                        }

                        // A special product code turns the code, description, quantity and price
                        // cells into buttons, disables the discount cell, and opens the calculator
                        // for otDetalle and this row. All promotion and discount handling below is
                        // skipped for it.
                        if (EsEspecial(otDetalle.Producto.CodigoProducto) == true)
                        {
                            e.Cell.Style = ColumnStyle.Button;
                            e.Cell.Row.Cells["descripcion"].Style = ColumnStyle.Button;
                            e.Cell.Row.Cells["cantidad"].Style = ColumnStyle.Button;
                            e.Cell.Row.Cells["precio"].Style = ColumnStyle.Button;
                            e.Cell.Row.Cells["descuento"].Activation = Activation.Disabled;
                            AbrirCalculadora(otDetalle, e.Cell.Row);
                        }
                        else
                        {
                            // The branch-wide promotion check is asked again through a new
                            // Promocion object. The first group of rules applies only when such a
                            // promotion exists.
                            if (new Promocion(pscConnection).HayPromoHabAplicaTodosLosClientes(soSucursal.NumSucursal))
                            {
                                // Promotions are applied only when the row holds a promotion
                                // object and its tipo is not "C". Every associated promotion is
                                // applied in list order, so a later promotion works on the price
                                // or discount left by an earlier one.
                                if (e.Cell.Row.Cells["objeto_promocion"].Value != null && e.Cell.Row.Cells["objeto_promocion"].Value != DBNull.Value && Convert.ToString(e.Cell.Row.Cells["tipo"].Value) != "C")
                                {
                                    foreach (Promocion pro in ((BolsonProductoEnPromocion.ProductoConfiguracionPromocion)e.Cell.Row.Cells["objeto_promocion"].Value).PromocionesAsociadas)
                                    {
                                        switch (pro.Tipo_Promocion)
                                        {
                                            case (Promocion.Tipo_Promocion_Enum.Promocion_Producto_Producto_Sin_Descuento):
                                                {
                                                    // The cost price comes from a database function
                                                    // called with the product code and branch number.
                                                    // Its single result is read with ExecuteScalar.
                                                    PgSqlCommand ComandoPrecioCosto = new PgSqlCommand("select * from autorizaciones_precio.sp_devuelve_precio_costo_producto ( :codigoproducto, :sucursal )", pscConnection);
                                                    ComandoPrecioCosto.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = e.Cell.Value;
                                                    ComandoPrecioCosto.Parameters.Add("sucursal", PgSqlType.VarChar).Value = soSucursal.NumSucursal;
                                                    // The liquidation price is cost plus the promotion's
                                                    // extra margin percent, rounded to two decimals. For
                                                    // example, a cost of 80.00 with 25 percent gives
                                                    // 80.00 × 1.25 = 100.00. A null result from the
                                                    // query converts to 0 and gives a zero price.
                                                    decimal PrecioLiquidacion = Math.Round(Convert.ToDecimal(ComandoPrecioCosto.ExecuteScalar()) * (1 + Convert.ToDecimal(pro.Porcentaje_Utilidad_Adicional_Producto_En_Liquidacion) / Convert.ToDecimal(100)), 2);
                                                    // Only this case in this first loop sets
                                                    // bPrecioOferta. The later discount rules for
                                                    // customers without a credit account then zero the
                                                    // discount and lock both fields for the row.
                                                    bPrecioOferta = true;
                                                    e.Cell.Row.Cells["precio"].Value = PrecioLiquidacion;
                                                    otDetalle.Permitir_Cambio_Precio = false;
                                                    otDetalle.Permitir_Cambio_Descuento = false;
                                                    e.Cell.Row.Cells["permitir_cambio_precio"].Value = false;
                                                    e.Cell.Row.Cells["permitir_cambio_descuento"].Value = false;
                                                    otDetalle.PrecioVenta = Convert.ToDecimal(e.Cell.Row.Cells["precio"].Value);
                                                    // The promotional price replaces both the working
                                                    // price and the original price. A later
                                                    // "codigoproducto" pass for an item not yet invoiced
                                                    // would restore this value, not the catalogue price.
                                                    otDetalle.PrecioVentaOriginal = Convert.ToDecimal(e.Cell.Row.Cells["precio"].Value);
                                                    e.Cell.Row.Cells["precio"].Appearance.BackColor = System.Drawing.Color.SkyBlue;
                                                }
                                                break;
                                            case (Promocion.Tipo_Promocion_Enum.Descuento_Por_Producto):
                                                {
                                                    // The price itself is lowered by the promotion
                                                    // percent, and the cut is rounded to two decimals
                                                    // before it is subtracted. For example, 150.00 with
                                                    // 10 percent gives 150.00 − 15.00 = 135.00, which
                                                    // becomes both working and original price.
                                                    decimal PrecioProducto = Convert.ToDecimal(e.Cell.Row.Cells["precio"].Value);
                                                    decimal PrecioConDescuento = PrecioProducto - Math.Round(PrecioProducto * (Convert.ToDecimal(pro.Porcentaje_Sobre_Precio_En_Oferta) / Convert.ToDecimal(100)), 2);
                                                    e.Cell.Row.Cells["precio"].Value = PrecioConDescuento;
                                                    otDetalle.Permitir_Cambio_Precio = false;
                                                    otDetalle.Permitir_Cambio_Descuento = false;
                                                    e.Cell.Row.Cells["permitir_cambio_precio"].Value = false;
                                                    e.Cell.Row.Cells["permitir_cambio_descuento"].Value = false;
                                                    otDetalle.PrecioVenta = Convert.ToDecimal(e.Cell.Row.Cells["precio"].Value);
                                                    otDetalle.PrecioVentaOriginal = Convert.ToDecimal(e.Cell.Row.Cells["precio"].Value);
                                                }
                                                break;
                                            case (Promocion.Tipo_Promocion_Enum.Promocion_Producto_Producto_Precio_X_Cantidad):
                                                {
                                                    // This promotion leaves the price alone and sets a
                                                    // discount amount instead. The percent is first
                                                    // turned into a fraction rounded to two decimals, so
                                                    // 12.5 percent becomes 0.12 under .NET's default
                                                    // to-even rounding and 100.00 yields 12.00.
                                                    decimal PrecioProducto = Convert.ToDecimal(e.Cell.Row.Cells["precio"].Value);
                                                    decimal PorcentajeRetencionTarjetasCredito = 0;
                                                    decimal DescuentoProducto = 0;
                                                    // For either credit-card payment type, the card
                                                    // retention percent is subtracted from the promotion
                                                    // percent, unless the promotion applies to any form
                                                    // of payment, in which case retention stays 0. For
                                                    // example, 10 percent less 3 percent retention on
                                                    // 200.00 gives 0.07 × 200.00 = 14.00.
                                                    if (tPago == TiposPago.TarjetaCreditoPor || tPago == TiposPago.TarjetaCreditoSin)
                                                    {
                                                        if (pro.AplicaACualquierFormaDePago == false)
                                                        {
                                                            PorcentajeRetencionTarjetasCredito = ObtenerPorcentajeRetencionTarjetaCredito(e.Cell.Row.Cells["codigoproducto"].Value.ToString(), tPago);
                                                        }
                                                        // When the retention is equal to or above the
                                                        // promotion percent, the discount stays 0 rather
                                                        // than going negative.
                                                        if (Convert.ToDecimal(pro.Porcentaje_Descuento_Promocion_Por_Descuento) > PorcentajeRetencionTarjetasCredito)
                                                        {
                                                            decimal PorcenatejeDescuento = Math.Round((Convert.ToDecimal(pro.Porcentaje_Descuento_Promocion_Por_Descuento - PorcentajeRetencionTarjetasCredito) / Convert.ToDecimal(100)), 2);
                                                            DescuentoProducto = Math.Round((PrecioProducto * PorcenatejeDescuento), 2);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        decimal PorcenatejeDescuento = Math.Round((Convert.ToDecimal(pro.Porcentaje_Descuento_Promocion_Por_Descuento) / Convert.ToDecimal(100)), 2);
                                                        DescuentoProducto = Math.Round((PrecioProducto * PorcenatejeDescuento), 2);
                                                    }
                                                    // After a price-by-quantity promotion, the price
                                                    // stays editable and the discount is locked at the
                                                    // computed amount.
                                                    otDetalle.Permitir_Cambio_Precio = true;
                                                    otDetalle.Permitir_Cambio_Descuento = false;
                                                    e.Cell.Row.Cells["permitir_cambio_precio"].Value = true;
                                                    e.Cell.Row.Cells["permitir_cambio_descuento"].Value = false;
                                                    otDetalle.Descuento = DescuentoProducto;
                                                    e.Cell.Row.Cells["descuento"].Value = otDetalle.Descuento;
                                                }
                                                break;
                                            // This promotion type only locks price and discount
                                            // here. Its extra units are added by the "cantidad"
                                            // case once a quantity is known.
                                            case (Promocion.Tipo_Promocion_Enum.Promocion_Producto_Producto):
                                                otDetalle.Permitir_Cambio_Precio = false;
                                                otDetalle.Permitir_Cambio_Descuento = false;
                                                e.Cell.Row.Cells["permitir_cambio_precio"].Value = false;
                                                e.Cell.Row.Cells["permitir_cambio_descuento"].Value = false;
                                                break;
                                        }
                                    }
                                }
                                else if (ClienteExclusivo > 0 && tCliente == TipoFacturacion.Final)
                                {
                                    if (e.Cell.Row.Cells["objeto_promocion"].Value != null && e.Cell.Row.Cells["objeto_promocion"].Value != DBNull.Value && Convert.ToString(e.Cell.Row.Cells["tipo"].Value) != "C")
                                    {
                                        foreach (Promocion pro in ((BolsonProductoEnPromocion.ProductoConfiguracionPromocion)e.Cell.Row.Cells["objeto_promocion"].Value).PromocionesAsociadas)
                                        {
                                            switch (pro.Tipo_Promocion)
                                            {
                                                case (Promocion.Tipo_Promocion_Enum.Promocion_Producto_Producto_Sin_Descuento):
                                                    {
                                                        PgSqlCommand ComandoPrecioCosto = new PgSqlCommand("select * from autorizaciones_precio.sp_devuelve_precio_costo_producto ( :codigoproducto, :sucursal )", pscConnection);
                                                        ComandoPrecioCosto.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = e.Cell.Value;
                                                        ComandoPrecioCosto.Parameters.Add("sucursal", PgSqlType.VarChar).Value = soSucursal.NumSucursal;
                                                        decimal PrecioLiquidacion = Math.Round(Convert.ToDecimal(ComandoPrecioCosto.ExecuteScalar()) * (1 + Convert.ToDecimal(pro.Porcentaje_Utilidad_Adicional_Producto_En_Liquidacion) / Convert.ToDecimal(100)), 2);
                                                        e.Cell.Row.Cells["precio"].Value = PrecioLiquidacion;
                                                        otDetalle.Permitir_Cambio_Precio = false;
                                                        otDetalle.Permitir_Cambio_Descuento = false;
                                                        e.Cell.Row.Cells["permitir_cambio_precio"].Value = false;
                                                        e.Cell.Row.Cells["permitir_cambio_descuento"].Value = false;
                                                        otDetalle.PrecioVenta = Convert.ToDecimal(e.Cell.Row.Cells["precio"].Value);
                                                        otDetalle.PrecioVentaOriginal = Convert.ToDecimal(e.Cell.Row.Cells["precio"].Value);
                                                    }
                                                    break;
                                                case (Promocion.Tipo_Promocion_Enum.Descuento_Por_Producto):
                                                    {
                                                        decimal PrecioProducto = Convert.ToDecimal(e.Cell.Row.Cells["precio"].Value);
                                                        decimal PrecioConDescuento = PrecioProducto - Math.Round(PrecioProducto * (Convert.ToDecimal(pro.Porcentaje_Sobre_Precio_En_Oferta) / Convert.ToDecimal(100)), 2);
                                                        e.Cell.Row.Cells["precio"].Value = PrecioConDescuento;
                                                        otDetalle.Permitir_Cambio_Precio = false;
                                                        otDetalle.Permitir_Cambio_Descuento = false;
                                                        e.Cell.Row.Cells["permitir_cambio_precio"].Value = false;
                                                        e.Cell.Row.Cells["permitir_cambio_descuento"].Value = false;
                                                        otDetalle.PrecioVenta = Convert.ToDecimal(e.Cell.Row.Cells["precio"].Value);
                                                        otDetalle.PrecioVentaOriginal = Convert.ToDecimal(e.Cell.Row.Cells["precio"].Value);
                                                    }
                                                    break;
                                                case (Promocion.Tipo_Promocion_Enum.Promocion_Producto_Producto_Precio_X_Cantidad):
                                                    {
                                                        decimal PrecioProducto = Convert.ToDecimal(e.Cell.Row.Cells["precio"].Value);
                                                        decimal PorcentajeRetencionTarjetasCredito = 0;
                                                        decimal DescuentoProducto = 0;
                                                        if (tPago == TiposPago.TarjetaCreditoPor || tPago == TiposPago.TarjetaCreditoSin)
                                                        {
                                                            if (pro.AplicaACualquierFormaDePago == false)
                                                            {
                                                                PorcentajeRetencionTarjetasCredito = ObtenerPorcentajeRetencionTarjetaCredito(e.Cell.Row.Cells["codigoproducto"].Value.ToString(), tPago);
                                                            }
                                                            if (Convert.ToDecimal(pro.Porcentaje_Descuento_Promocion_Por_Descuento) > PorcentajeRetencionTarjetasCredito)
                                                            {
                                                                decimal PorcenatejeDescuento = Math.Round((Convert.ToDecimal(pro.Porcentaje_Descuento_Promocion_Por_Descuento - PorcentajeRetencionTarjetasCredito) / Convert.ToDecimal(100)), 2);
                                                                DescuentoProducto = Math.Round((PrecioProducto * PorcenatejeDescuento), 2);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            decimal PorcenatejeDescuento = Math.Round((Convert.ToDecimal(pro.Porcentaje_Descuento_Promocion_Por_Descuento) / Convert.ToDecimal(100)), 2);
                                                            DescuentoProducto = Math.Round((PrecioProducto * PorcenatejeDescuento), 2);
                                                        }
                                                        otDetalle.Permitir_Cambio_Precio = true;
                                                        otDetalle.Permitir_Cambio_Descuento = false;
                                                        e.Cell.Row.Cells["permitir_cambio_precio"].Value = true;
                                                        e.Cell.Row.Cells["permitir_cambio_descuento"].Value = false;
                                                        otDetalle.Descuento = DescuentoProducto;
                                                        e.Cell.Row.Cells["descuento"].Value = otDetalle.Descuento;
                                                    }
                                                    break;
                                                case (Promocion.Tipo_Promocion_Enum.Promocion_Producto_Producto):
                                                    otDetalle.Permitir_Cambio_Precio = false;
                                                    otDetalle.Permitir_Cambio_Descuento = false;
                                                    e.Cell.Row.Cells["permitir_cambio_precio"].Value = false;
                                                    e.Cell.Row.Cells["permitir_cambio_descuento"].Value = false;
                                                    break;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Without an applicable promotion object, the price stays
                                    // editable and the discount is locked. The special-discount
                                    // rules below may still reopen it.
                                    otDetalle.Permitir_Cambio_Precio = true;
                                    otDetalle.Permitir_Cambio_Descuento = false;
                                    e.Cell.Row.Cells["permitir_cambio_precio"].Value = true;
                                    e.Cell.Row.Cells["permitir_cambio_descuento"].Value = false;
                                }

                                // Special discounts are fetched only for non-special products. The
                                // returned pair holds the percent as a decimal at index 0 and the
                                // TiposDescuentos kind at index 1, and the casts below depend on
                                // those types.
                                if (EsEspecial(otDetalle.Producto.CodigoProducto) == false)
                                {
                                    object[] Descuento = new object[2];
                                    Descuento = DevuelveDescuentoEspeciales(otDetalle.Producto.CodigoProducto.Trim(), sCuentaCredito, (TipoFacturacion)otDetalle.TipoPrecioAcordado);
                                    // For a credit-account customer, both price and discount are
                                    // locked first, and each discount kind then reopens only what
                                    // it allows.
                                    if (!string.IsNullOrEmpty(sCuentaCredito))
                                    {
                                        e.Cell.Row.Cells["permitir_cambio_precio"].Value = false;
                                        e.Cell.Row.Cells["permitir_cambio_descuento"].Value = false;
                                        // A credit-customer discount is turned into an amount from
                                        // the working price and rounded to two decimals, for
                                        // example 8 percent of 250.00 gives 20.00. The mandatory
                                        // percent is cleared and both fields stay locked. A zero
                                        // or negative percent just zeroes the discount.
                                        if ((TiposDescuentos)Descuento[1] == TiposDescuentos.DescuentoClienteCredito)
                                        {
                                            if ((decimal)Descuento[0] > decimal.Zero)
                                            {
                                                otDetalle.Descuento = Math.Round(otDetalle.PrecioVenta * ((decimal)Descuento[0] / 100), 2);
                                                e.Cell.Row.Cells["porcentaje_descuento_obligatorio"].Value = 0;
                                                e.Cell.Row.Cells["permitir_cambio_precio"].Value = false;
                                                e.Cell.Row.Cells["permitir_cambio_descuento"].Value = false;
                                                otDetalle.Permitir_Cambio_Precio = false;
                                                otDetalle.Permitir_Cambio_Descuento = false;
                                                e.Cell.Row.Cells["descuento"].Value = otDetalle.Descuento;
                                                otDetalle.Porcentaje_Descuento_Obligatorio = 0;
                                            }
                                            else
                                            {
                                                otDetalle.Descuento = decimal.Zero;
                                                e.Cell.Row.Cells["descuento"].Value = otDetalle.Descuento;
                                            }
                                        }
                                        else if ((TiposDescuentos)Descuento[1] == TiposDescuentos.DescuentoObligatorio)
                                        {
                                            // A mandatory discount sets the same kind of amount,
                                            // records the percent in
                                            // porcentaje_descuento_obligatorio, and leaves both
                                            // price and discount editable. A percent that is not
                                            // positive zeroes the discount and leaves the locks as
                                            // they were.
                                            if ((decimal)Descuento[0] > decimal.Zero)
                                            {
                                                otDetalle.Descuento = Math.Round(otDetalle.PrecioVenta * ((decimal)Descuento[0] / 100), 2);
                                                e.Cell.Row.Cells["porcentaje_descuento_obligatorio"].Value = Descuento[0];
                                                e.Cell.Row.Cells["permitir_cambio_precio"].Value = true;
                                                e.Cell.Row.Cells["permitir_cambio_descuento"].Value = true;
                                                otDetalle.Permitir_Cambio_Precio = true;
                                                otDetalle.Permitir_Cambio_Descuento = true;
                                                e.Cell.Row.Cells["descuento"].Value = otDetalle.Descuento;
                                                otDetalle.Porcentaje_Descuento_Obligatorio = (decimal)Descuento[0];
                                            }
                                            else
                                            {
                                                otDetalle.Descuento = decimal.Zero;
                                                e.Cell.Row.Cells["descuento"].Value = otDetalle.Descuento;
                                            }
                                        }
                                        else if (((TiposDescuentos)Descuento[1] == TiposDescuentos.Libre))
                                        {
                                            // A free discount with a positive percent only opens
                                            // the discount cell. otDetalle's flag and the discount
                                            // amount are left unchanged.
                                            if ((decimal)Descuento[0] > decimal.Zero)
                                            {
                                                e.Cell.Row.Cells["permitir_cambio_descuento"].Value = true;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Without a credit account the rules are tried in order:
                                        // mandatory discount, then the liquidation price set in
                                        // this pass, then a catalogue offer price, then any kind
                                        // other than free. The first rule that matches decides the
                                        // flags.
                                        if ((TiposDescuentos)Descuento[1] == TiposDescuentos.DescuentoObligatorio)
                                        {
                                            if ((decimal)Descuento[0] > decimal.Zero)
                                            {
                                                otDetalle.Descuento = Math.Round(otDetalle.PrecioVenta * ((decimal)Descuento[0] / 100), 2);
                                                e.Cell.Row.Cells["porcentaje_descuento_obligatorio"].Value = Descuento[0];
                                                e.Cell.Row.Cells["permitir_cambio_precio"].Value = true;
                                                e.Cell.Row.Cells["permitir_cambio_descuento"].Value = true;
                                                otDetalle.Permitir_Cambio_Precio = true;
                                                otDetalle.Permitir_Cambio_Descuento = true;
                                                e.Cell.Row.Cells["descuento"].Value = otDetalle.Descuento;
                                                otDetalle.Porcentaje_Descuento_Obligatorio = (decimal)Descuento[0];
                                            }
                                            else
                                            {
                                                otDetalle.Descuento = decimal.Zero;
                                                e.Cell.Row.Cells["descuento"].Value = otDetalle.Descuento;
                                            }
                                        }
                                        else if (bPrecioOferta == true)
                                        {
                                            // A row priced by liquidation ends with zero discount,
                                            // no mandatory percent, and both price and discount
                                            // locked.
                                            e.Cell.Row.Cells["permitir_cambio_precio"].Value = false;
                                            e.Cell.Row.Cells["permitir_cambio_descuento"].Value = false;
                                            e.Cell.Row.Cells["porcentaje_descuento_obligatorio"].Value = 0;
                                            e.Cell.Row.Cells["descuento"].Value = 0;
                                            otDetalle.Descuento = decimal.Zero;
                                            otDetalle.Permitir_Cambio_Precio = false;
                                            otDetalle.Permitir_Cambio_Descuento = false;
                                            otDetalle.Porcentaje_Descuento_Obligatorio = 0;
                                        }
                                        else if ((otDetalle.Producto.Configuracion_Precio_de_Producto.Precio_esta_en_oferta == true))
                                        {
                                            // A product whose catalogue price is on offer keeps
                                            // its price locked but lets the discount be edited,
                                            // with no mandatory percent. The discount amount set
                                            // earlier is kept.
                                            e.Cell.Row.Cells["permitir_cambio_precio"].Value = false;
                                            e.Cell.Row.Cells["permitir_cambio_descuento"].Value = true;
                                            e.Cell.Row.Cells["porcentaje_descuento_obligatorio"].Value = 0;
                                            otDetalle.Permitir_Cambio_Precio = false;
                                            otDetalle.Permitir_Cambio_Descuento = true;
                                            otDetalle.Porcentaje_Descuento_Obligatorio = 0;
                                        }
                                        else if ((TiposDescuentos)Descuento[1] != TiposDescuentos.Libre)
                                        {
                                            // Any remaining non-free kind zeroes the discount and
                                            // leaves both fields editable. A free kind falling
                                            // through to here leaves flags and amounts as the
                                            // earlier steps set them.
                                            e.Cell.Row.Cells["permitir_cambio_precio"].Value = true;
                                            e.Cell.Row.Cells["permitir_cambio_descuento"].Value = true;
                                            e.Cell.Row.Cells["porcentaje_descuento_obligatorio"].Value = 0;
                                            e.Cell.Row.Cells["descuento"].Value = 0;
                                            otDetalle.Descuento = decimal.Zero;
                                            otDetalle.Permitir_Cambio_Precio = true;
                                            otDetalle.Permitir_Cambio_Descuento = true;
                                            otDetalle.Porcentaje_Descuento_Obligatorio = (decimal)Descuento[0];
                                        }
                                    }
                                }
                                else
                                {
                                    // A special product under a branch-wide promotion gets zero
                                    // discount and no mandatory percent, with price editable and
                                    // discount locked.
                                    otDetalle.Permitir_Cambio_Precio = true;
                                    otDetalle.Permitir_Cambio_Descuento = false;
                                    otDetalle.Descuento = decimal.Zero;
                                    e.Cell.Row.Cells["permitir_cambio_precio"].Value = true;
                                    e.Cell.Row.Cells["permitir_cambio_descuento"].Value = false;
                                    e.Cell.Row.Cells["descuento"].Value = 0;
                                    otDetalle.Porcentaje_Descuento_Obligatorio = decimal.Zero;
                                }
                            }
                            else
                            {
                                // With no branch-wide promotion, only an exclusive client billed
                                // as TipoFacturacion.Final can have promotions applied.
                                // bPromocionAplicada becomes true as soon as one associated
                                // promotion is visited, even one whose type has no case below.
                                bool bPromocionAplicada = false;
                                if (ClienteExclusivo > 0 && tCliente == TipoFacturacion.Final && e.Cell.Row.Cells["objeto_promocion"].Value != null && e.Cell.Row.Cells["objeto_promocion"].Value != DBNull.Value && Convert.ToString(e.Cell.Row.Cells["tipo"].Value) != "C")
                                {
                                    foreach (Promocion pro in ((BolsonProductoEnPromocion.ProductoConfiguracionPromocion)e.Cell.Row.Cells["objeto_promocion"].Value).PromocionesAsociadas)
                                    {
                                        bPromocionAplicada = true;
                                        switch (pro.Tipo_Promocion)
                                        {
                                            case (Promocion.Tipo_Promocion_Enum.Promocion_Producto_Producto_Sin_Descuento):
                                                {
                                                    PgSqlCommand ComandoPrecioCosto = new PgSqlCommand("select * from autorizaciones_precio.sp_devuelve_precio_costo_producto ( :codigoproducto, :sucursal )", pscConnection);
                                                    ComandoPrecioCosto.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = e.Cell.Value;
                                                    ComandoPrecioCosto.Parameters.Add("sucursal", PgSqlType.VarChar).Value = soSucursal.NumSucursal;
                                                    decimal PrecioLiquidacion = Math.Round(Convert.ToDecimal(ComandoPrecioCosto.ExecuteScalar()) * (1 + Convert.ToDecimal(pro.Porcentaje_Utilidad_Adicional_Producto_En_Liquidacion) / Convert.ToDecimal(100)), 2);
                                                    e.Cell.Row.Cells["precio"].Value = PrecioLiquidacion;
                                                    otDetalle.Permitir_Cambio_Precio = false;
                                                    otDetalle.Permitir_Cambio_Descuento = false;
                                                    e.Cell.Row.Cells["permitir_cambio_precio"].Value = false;
                                                    e.Cell.Row.Cells["permitir_cambio_descuento"].Value = false;
                                                    otDetalle.PrecioVenta = Convert.ToDecimal(e.Cell.Row.Cells["precio"].Value);
                                                    otDetalle.PrecioVentaOriginal = Convert.ToDecimal(e.Cell.Row.Cells["precio"].Value);
                                                }
                                                break;
                                            case (Promocion.Tipo_Promocion_Enum.Descuento_Por_Producto):
                                                {
                                                    decimal PrecioProducto = Convert.ToDecimal(e.Cell.Row.Cells["precio"].Value);
                                                    decimal PrecioConDescuento = PrecioProducto - Math.Round(PrecioProducto * (Convert.ToDecimal(pro.Porcentaje_Sobre_Precio_En_Oferta) / Convert.ToDecimal(100)), 2);
                                                    e.Cell.Row.Cells["precio"].Value = PrecioConDescuento;
                                                    otDetalle.Permitir_Cambio_Precio = false;
                                                    otDetalle.Permitir_Cambio_Descuento = false;
                                                    e.Cell.Row.Cells["permitir_cambio_precio"].Value = false;
                                                    e.Cell.Row.Cells["permitir_cambio_descuento"].Value = false;
                                                    otDetalle.PrecioVenta = Convert.ToDecimal(e.Cell.Row.Cells["precio"].Value);
                                                    otDetalle.PrecioVentaOriginal = Convert.ToDecimal(e.Cell.Row.Cells["precio"].Value);
                                                }
                                                break;
                                            case (Promocion.Tipo_Promocion_Enum.Promocion_Producto_Producto_Precio_X_Cantidad):
                                                {
                                                    decimal PrecioProducto = Convert.ToDecimal(e.Cell.Row.Cells["precio"].Value);
                                                    decimal PorcentajeRetencionTarjetasCredito = 0;
                                                    decimal DescuentoProducto = 0;
                                                    if (tPago == TiposPago.TarjetaCreditoPor || tPago == TiposPago.TarjetaCreditoSin)
                                                    {
                                                        if (pro.AplicaACualquierFormaDePago == false)
                                                        {
                                                            PorcentajeRetencionTarjetasCredito = ObtenerPorcentajeRetencionTarjetaCredito(e.Cell.Row.Cells["codigoproducto"].Value.ToString(), tPago);
                                                        }
                                                        if (Convert.ToDecimal(pro.Porcentaje_Descuento_Promocion_Por_Descuento) > PorcentajeRetencionTarjetasCredito)
                                                        {
                                                            decimal PorcenatejeDescuento = Math.Round((Convert.ToDecimal(pro.Porcentaje_Descuento_Promocion_Por_Descuento - PorcentajeRetencionTarjetasCredito) / Convert.ToDecimal(100)), 2);
                                                            DescuentoProducto = Math.Round((PrecioProducto * PorcenatejeDescuento), 2);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        decimal PorcenatejeDescuento = Math.Round((Convert.ToDecimal(pro.Porcentaje_Descuento_Promocion_Por_Descuento) / Convert.ToDecimal(100)), 2);
                                                        DescuentoProducto = Math.Round((PrecioProducto * PorcenatejeDescuento), 2);
                                                    }
                                                    otDetalle.Permitir_Cambio_Precio = true;
                                                    otDetalle.Permitir_Cambio_Descuento = false;
                                                    e.Cell.Row.Cells["permitir_cambio_precio"].Value = true;
                                                    e.Cell.Row.Cells["permitir_cambio_descuento"].Value = false;
                                                    otDetalle.Descuento = DescuentoProducto;
                                                    e.Cell.Row.Cells["descuento"].Value = otDetalle.Descuento;
                                                }
                                                break;
                                            case (Promocion.Tipo_Promocion_Enum.Promocion_Producto_Producto):
                                                otDetalle.Permitir_Cambio_Precio = false;
                                                otDetalle.Permitir_Cambio_Descuento = false;
                                                e.Cell.Row.Cells["permitir_cambio_precio"].Value = false;
                                                e.Cell.Row.Cells["permitir_cambio_descuento"].Value = false;
                                                break;
                                        }
                                    }
                                }

                                // Credit-account special discounts are used only when no promotion
                                // was applied in this pass. This path has no branch for mandatory
                                // discounts without a credit account, nor for offer prices.
                                if (bPromocionAplicada == false && !string.IsNullOrEmpty(sCuentaCredito))
                                {
                                    if (EsEspecial(otDetalle.Producto.CodigoProducto) == false)
                                    {
                                        // The same credit rules as in the branch-wide path: both
                                        // fields locked first, then each discount kind sets the
                                        // amount or reopens the discount cell.
                                        e.Cell.Row.Cells["permitir_cambio_precio"].Value = false;
                                        e.Cell.Row.Cells["permitir_cambio_descuento"].Value = false;
                                        object[] Descuento = new object[2];
                                        Descuento = DevuelveDescuentoEspeciales(otDetalle.Producto.CodigoProducto.Trim(), sCuentaCredito, (TipoFacturacion)otDetalle.TipoPrecioAcordado);
                                        if ((TiposDescuentos)Descuento[1] == TiposDescuentos.DescuentoClienteCredito)
                                        {
                                            if ((decimal)Descuento[0] > decimal.Zero)
                                            {
                                                otDetalle.Descuento = Math.Round(otDetalle.PrecioVenta * ((decimal)Descuento[0] / 100), 2);
                                                e.Cell.Row.Cells["porcentaje_descuento_obligatorio"].Value = 0;
                                                e.Cell.Row.Cells["permitir_cambio_precio"].Value = false;
                                                e.Cell.Row.Cells["permitir_cambio_descuento"].Value = false;
                                                otDetalle.Permitir_Cambio_Precio = false;
                                                otDetalle.Permitir_Cambio_Descuento = false;
                                                e.Cell.Row.Cells["descuento"].Value = otDetalle.Descuento;
                                                otDetalle.Porcentaje_Descuento_Obligatorio = 0;
                                            }
                                            else
                                            {
                                                otDetalle.Descuento = decimal.Zero;
                                                e.Cell.Row.Cells["descuento"].Value = otDetalle.Descuento;
                                            }
                                        }
                                        else if ((TiposDescuentos)Descuento[1] == TiposDescuentos.DescuentoObligatorio)
                                        {
                                            if ((decimal)Descuento[0] > decimal.Zero)
                                            {
                                                otDetalle.Descuento = Math.Round(otDetalle.PrecioVenta * ((decimal)Descuento[0] / 100), 2);
                                                e.Cell.Row.Cells["porcentaje_descuento_obligatorio"].Value = Descuento[0];
                                                e.Cell.Row.Cells["permitir_cambio_precio"].Value = true;
                                                e.Cell.Row.Cells["permitir_cambio_descuento"].Value = true;
                                                otDetalle.Permitir_Cambio_Precio = true;
                                                otDetalle.Permitir_Cambio_Descuento = true;
                                                e.Cell.Row.Cells["descuento"].Value = otDetalle.Descuento;
                                                otDetalle.Porcentaje_Descuento_Obligatorio = (decimal)Descuento[0];
                                            }
                                            else
                                            {
                                                otDetalle.Descuento = decimal.Zero;
                                                e.Cell.Row.Cells["descuento"].Value = otDetalle.Descuento;
                                            }
                                        }
                                        else if (((TiposDescuentos)Descuento[1] == TiposDescuentos.Libre))
                                        {
                                            if ((decimal)Descuento[0] > decimal.Zero)
                                            {
                                                e.Cell.Row.Cells["permitir_cambio_descuento"].Value = true;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A special product gets zero discount with price editable
                                        // and discount locked, matching the branch-wide path.
                                        otDetalle.Permitir_Cambio_Precio = true;
                                        otDetalle.Permitir_Cambio_Descuento = false;
                                        otDetalle.Descuento = decimal.Zero;
                                        e.Cell.Row.Cells["permitir_cambio_precio"].Value = true;
                                        e.Cell.Row.Cells["permitir_cambio_descuento"].Value = false;
                                        e.Cell.Row.Cells["descuento"].Value = 0;
                                        otDetalle.Porcentaje_Descuento_Obligatorio = decimal.Zero;
                                    }
                                }
                            }
                        }
                        // Events switched off after the price calculation are turned back on here,
                        // after all promotion and discount writes, so none of those writes re-ran
                        // this handler.
                        grdDetalle.EventManager.SetEnabled(GridEventIds.AfterCellActivate, true);
                        grdDetalle.EventManager.SetEnabled(GridEventIds.AfterCellUpdate, true);

                        // Same default as on the credit-list path: an empty or zero quantity
                        // becomes 1, written with events off so the "cantidad" case does not run
                        // for it.
                        if (e.Cell.Row.Cells["cantidad"].Value == System.DBNull.Value
                            || Convert.ToInt32(e.Cell.Row.Cells["cantidad"].Value) == 0)
                        {
                            otDetalle.Cantidad = 1;

                            grdDetalle.EventManager.SetEnabled(GridEventIds.AfterCellActivate, false);
                            grdDetalle.EventManager.SetEnabled(GridEventIds.AfterCellUpdate, false);
                            e.Cell.Row.Cells["cantidad"].Value = 1;
                            grdDetalle.EventManager.SetEnabled(GridEventIds.AfterCellActivate, true);
                            grdDetalle.EventManager.SetEnabled(GridEventIds.AfterCellUpdate, true);
                        }

                        CheckForCombo(e.Cell);

                        // Only special products leave the description open for editing. Every
                        // other product shows the catalogue text read-only.
                        if (EsEspecial(e.Cell.Value.ToString()) == false)
                        {
                            e.Cell.Row.Cells["descripcion"].Activation = Activation.Disabled;
                        }
                        else
                        {
                            e.Cell.Row.Cells["descripcion"].Activation = Activation.AllowEdit;
                        }
                        break;
                    case "descripcion":
                        // Events are off while the description is settled, so writing the cell
                        // back does not call this case again.
                        grdDetalle.EventManager.SetEnabled(GridEventIds.AfterCellActivate, false);
                        grdDetalle.EventManager.SetEnabled(GridEventIds.AfterCellUpdate, false);

                        // A non-empty description is kept as the modified description. Clearing it
                        // restores the catalogue text in the cell and on otDetalle. The cell is
                        // written through both e.Cell.Row and grdDetalle.ActiveRow, so the edited
                        // row is expected to be the active row.
                        if (grdDetalle.ActiveRow.Cells["descripcion"].Value.ToString() != "")
                        {
                            otDetalle.Descripcion_Modificada = grdDetalle.ActiveRow.Cells["descripcion"].Value.ToString();
                        }
                        else
                        {
                            e.Cell.Row.Cells["descripcion"].Value = otDetalle.Producto.Descripcion;
                            grdDetalle.ActiveRow.Cells["descripcion"].Value = otDetalle.Producto.Descripcion;
                            otDetalle.Descripcion_Modificada = otDetalle.Producto.Descripcion;
                        }

                        grdDetalle.EventManager.SetEnabled(GridEventIds.AfterCellActivate, true);
                        grdDetalle.EventManager.SetEnabled(GridEventIds.AfterCellUpdate, true);
                        break;
                    case "cantidad":
                        // The quantity is rounded up to a whole multiple of the sale unit. For
                        // example, 5 with unidadventa 3 gives ceiling(5 / 3) = 2 units, so the
                        // quantity should be 6, while 6 passes unchanged. A zero sale unit makes
                        // the decimal division throw. The int casts on the next line need both
                        // cells to hold boxed int values.
                        int CantidadCorrecta = Convert.ToInt32(Math.Ceiling(Convert.ToDecimal(e.Cell.Value) / Convert.ToDecimal(e.Cell.Row.Cells["unidadventa"].Value)));

                        if (((int)e.Cell.Row.Cells["unidadventa"].Value * CantidadCorrecta) != (int)e.Cell.Value)
                        {
                            // The corrected quantity is written with events still on, so the grid
                            // raises this event again and the new value goes through this case.
                            // The return stops this pass from acting on the value that did not
                            // fit.
                            e.Cell.Value = (int)e.Cell.Row.Cells["unidadventa"].Value * CantidadCorrecta;
                            return;
                        }
                        else
                        {
                            // Promotion follow-up runs only for an exclusive client billed as
                            // TipoFacturacion.Final whose row holds a promotion object. Rows
                            // without one go straight to the combo check and totals.
                            if (ClienteExclusivo > 0 && tCliente == TipoFacturacion.Final)
                            {
                                if (e.Cell.Row.Cells["objeto_promocion"].Value != null && e.Cell.Row.Cells["objeto_promocion"].Value != DBNull.Value)
                                {
                                    foreach (Promocion pro in ((BolsonProductoEnPromocion.ProductoConfiguracionPromocion)e.Cell.Row.Cells["objeto_promocion"].Value).PromocionesAsociadas)
                                    {
                                        Promocion.Tipo_Promocion_Enum tipo = pro.Tipo_Promocion;
                                        switch (tipo)
                                        {
                                            case (Promocion.Tipo_Promocion_Enum.Promocion_Producto_Producto):
                                                {
                                                    // Rows whose Activation is NoEdit are not treated as
                                                    // a parent here. The promotional rows this case
                                                    // creates or resizes are found below by NoEdit
                                                    // activation.
                                                    if (e.Cell.Row.Activation != Activation.NoEdit)
                                                    {
                                                        // The promotional item defaults to this row's own
                                                        // product code and is replaced by the promotion's
                                                        // CodigoProducto when that is neither null nor
                                                        // empty.
                                                        string Codigoproductopromocion = e.Cell.Row.Cells["codigoproducto"].Value.ToString().Trim();
                                                        if (pro.CodigoProducto != null && pro.CodigoProducto != "")
                                                        {
                                                            Codigoproductopromocion = pro.CodigoProducto;
                                                        }
                                                        int CantidadProductoPadre = Convert.ToInt32(e.Cell.Row.Cells["cantidad"].Value);
                                                        int OrdenTrabajoDetalleID = Convert.ToInt32(e.Cell.Row.Cells["ordentrabajodetalleid"].Value);
                                                        if (CantidadProductoPadre > 0)
                                                        {
                                                            // Integer division counts only complete groups. For
                                                            // example, a quantity of 7 with Compre_X_Unidades 3
                                                            // and Lleve_Y_Unidades 1 gives (7 / 3) × 1 = 2
                                                            // promotional units, while a quantity of 2 gives 0
                                                            // and goes to the removal branch. A
                                                            // Compre_X_Unidades of 0 throws.
                                                            int CanitidadProductoPromocional = (CantidadProductoPadre / pro.Compre_X_Unidades) * pro.Lleve_Y_Unidades;
                                                            if (CanitidadProductoPromocional > 0)
                                                            {
                                                                // Records whether a promotional row linked to this
                                                                // parent already exists. If one does, only its
                                                                // quantity changes. If none does, a new promotional
                                                                // row is added at the end.
                                                                bool hascanceledparent = false;
                                                                // A parent row that earns promotional units loses
                                                                // its discount. It is zeroed in the grid with all
                                                                // events off and then saved to the database for the
                                                                // detail line's stored id.
                                                                grdDetalle.EventManager.AllEventsEnabled = false;
                                                                e.Cell.Row.Cells["descuento"].Value = 0;
                                                                e.Cell.Row.Cells["permitir_cambio_descuento"].Value = false;

                                                                Galnelin.Core.Taller.OrdenTrabajoDetalle tmp = new Galnelin.Core.Taller.OrdenTrabajoDetalle(pscConnection);
                                                                if (tmp.RecuperarRegistro(OrdenTrabajoDetalleID))
                                                                {
                                                                    tmp.Descuento = decimal.Zero;
                                                                    tmp.OperacionSql = OperacionSql.Actualizar;
                                                                    // The parent's zero discount is saved inside its own
                                                                    // transaction. On failure the transaction is rolled
                                                                    // back and the user is told, but the grid keeps
                                                                    // showing the zero discount.
                                                                    PgSqlTransaction pgTransaction = pscConnection.BeginTransaction();
                                                                    try
                                                                    {
                                                                        tmp.SalvarBaseDatos();
                                                                        pgTransaction.Commit();
                                                                    }
                                                                    catch (Exception Err)
                                                                    {
                                                                        pgTransaction.Rollback();
                                                                        CajasdeMensajes.AvisoError("No se pudo actualizar el descuento en la fila padre! \n" + Err.Message);
                                                                    }
                                                                }


                                                                grdDetalle.EventManager.AllEventsEnabled = true;
                                                                // The scan looks for rows whose product-code cell is
                                                                // NoEdit and whose fila_padre_ordentrabajodetalleid
                                                                // matches this parent's id. Those are treated as
                                                                // this parent's promotional rows.
                                                                for (int miRow = 0; miRow < grdDetalle.Rows.Count; miRow++)
                                                                {
                                                                    UltraGridRow row = grdDetalle.Rows[miRow];
                                                                    if (row.Cells["codigoproducto"].Activation == Activation.NoEdit)
                                                                    {
                                                                        if (grdDetalle.Rows[miRow].Cells["fila_padre_ordentrabajodetalleid"].Value != null && grdDetalle.Rows[miRow].Cells["fila_padre_ordentrabajodetalleid"].Value != DBNull.Value)
                                                                        {
                                                                            if (Convert.ToInt32(grdDetalle.Rows[miRow].Cells["fila_padre_ordentrabajodetalleid"].Value) == OrdenTrabajoDetalleID)
                                                                            {
                                                                                hascanceledparent = true;
                                                                                if (CanitidadProductoPromocional > 0)
                                                                                {
                                                                                    grdDetalle.EventManager.AllEventsEnabled = false;
                                                                                    // The promotional row's new quantity is written with
                                                                                    // all events off, so the "cantidad" case does not
                                                                                    // round or reprocess the promotional row.
                                                                                    row.Cells["cantidad"].Value = CanitidadProductoPromocional;
                                                                                    grdDetalle.EventManager.AllEventsEnabled = true;

                                                                                    // The same quantity is stored through a database
                                                                                    // function for the promotional row's detail id, in
                                                                                    // its own transaction. On failure it is rolled back
                                                                                    // and reported, while the grid still shows the new
                                                                                    // quantity.
                                                                                    PgSqlTransaction pgTransaction = pscConnection.BeginTransaction();
                                                                                    try
                                                                                    {
                                                                                        PgSqlCommand ComandoActualiza = new PgSqlCommand("select * from taller.ft_actualiza_cantidad_producto_promocional_ot (:p_cantidad, :p_ordentrabajodetalleid);", this.pscConnection);
                                                                                        ComandoActualiza.Parameters.Add("p_cantidad", PgSqlType.Integer).Value = CanitidadProductoPromocional;
                                                                                        ComandoActualiza.Parameters.Add("p_ordentrabajodetalleid", PgSqlType.Integer).Value = (int)row.Cells["ordentrabajodetalleid"].Value;
                                                                                        ComandoActualiza.ExecuteNonQuery();
                                                                                        pgTransaction.Commit();
                                                                                    }
                                                                                    catch (Exception ErrActualiza)
                                                                                    {
                                                                                        pgTransaction.Rollback();
                                                                                        CajasdeMensajes.AvisoError("¡No se pudo actualizar la cantidad del producto promocional! \n" + ErrActualiza.Message);
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                                if (hascanceledparent == false)
                                                                {
                                                                    // With no existing promotional row, the parent's
                                                                    // pending edits are committed to its data source and
                                                                    // saved first. Only then is the promotional row
                                                                    // added with the computed units and the flag "N".
                                                                    e.Cell.Row.Update();
                                                                    SaveRow();

                                                                    AddProducto_Promocion(e.Cell.Row, Codigoproductopromocion, CanitidadProductoPromocional, "N");
                                                                    // otDetalle is marked Eliminar once the promotional
                                                                    // row has been added. The "codigoproducto" case
                                                                    // turns this mark back into Insertar if the row's
                                                                    // product code is later changed.
                                                                    otDetalle.OperacionSql = OperacionSql.Eliminar;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // When the quantity no longer earns any promotional
                                                                // units, the parent's discount is opened again and
                                                                // every linked promotional row is deleted from the
                                                                // database and the grid.
                                                                e.Cell.Row.Cells["permitir_cambio_descuento"].Value = true;
                                                                for (int miRow = 0; miRow < grdDetalle.Rows.Count; miRow++)
                                                                {
                                                                    UltraGridRow row = grdDetalle.Rows[miRow];
                                                                    // Here promotional rows are recognised by the row's
                                                                    // own Activation being NoEdit, not by the activation
                                                                    // of the product-code cell used in the branch above.
                                                                    if (row.Activation == Activation.NoEdit)
                                                                    {
                                                                        if (grdDetalle.Rows[miRow].Cells["fila_padre_ordentrabajodetalleid"].Value != null && grdDetalle.Rows[miRow].Cells["fila_padre_ordentrabajodetalleid"].Value != DBNull.Value && Convert.ToInt32(grdDetalle.Rows[miRow].Cells["fila_padre_ordentrabajodetalleid"].Value) == OrdenTrabajoDetalleID)
                                                                        {
                                                                            try
                                                                            {
                                                                                // BeforeCellContentsDeleted is switched off only
                                                                                // around the delete. Delete(false) removes the grid
                                                                                // row without showing the grid's confirmation
                                                                                // prompt. Any exception in these steps is swallowed
                                                                                // and the scan continues.
                                                                                grdDetalle.EventManager.SetEnabled(GridEventIds.BeforeCellContentsDeleted, false);
                                                                                delete_producto((int)row.Cells["ordentrabajodetalleid"].Value);
                                                                                row.Delete(false);
                                                                                grdDetalle.EventManager.SetEnabled(GridEventIds.BeforeCellContentsDeleted, true);
                                                                                // Deleting a row shifts the indices of the rows
                                                                                // after it, so the scan restarts. -1 becomes 0 after
                                                                                // the loop's increment, and the loop ends once a
                                                                                // full pass finds no linked row.
                                                                                miRow = -1;
                                                                            }
                                                                            catch { }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                break;
                                        }
                                    }
                                }
                            }

                            // After any quantity change the combo check runs for the product-code
                            // cell, then the row total and the order totals are recomputed, and
                            // every grid event is turned on, including any that the promotion
                            // steps left off.
                            CheckForCombo(e.Cell.Row.Cells["codigoproducto"]);
                            CalcularTotal(e.Cell.Row);
                            CalcularTotales();
                            grdDetalle.EventManager.AllEventsEnabled = true;
                        }
                        break;
                    case "precio":
                        // A typed price becomes both the working price and the original price, so
                        // an item not yet invoiced keeps it as its base if later reset.
                        otDetalle.PrecioVenta = otDetalle.PrecioVentaOriginal = Convert.ToDecimal(e.Cell.Value);
                               
                        // For an exclusive client billed as TipoFacturacion.Final, the discount is
                        // recomputed from the new price. Rows with a promotion object only update
                        // for price-by-quantity promotions, and rows without one use
                        // RecalcularDescuento. Other clients get no discount recalculation, only
                        // the row total.
                        if (ClienteExclusivo > 0 && tCliente == TipoFacturacion.Final)
                        {
                            if (e.Cell.Row.Cells["objeto_promocion"].Value != null && e.Cell.Row.Cells["objeto_promocion"].Value != DBNull.Value)
                            {
                                foreach (Promocion pro in ((BolsonProductoEnPromocion.ProductoConfiguracionPromocion)e.Cell.Row.Cells["objeto_promocion"].Value).PromocionesAsociadas)
                                {
                                    Promocion.Tipo_Promocion_Enum tipo = pro.Tipo_Promocion;
                                    switch (tipo)
                                    {
                                        case (Promocion.Tipo_Promocion_Enum.Promocion_Producto_Producto_Precio_X_Cantidad):
                                            {
                                                // Same discount rule as when the product code was
                                                // entered, now based on the typed price. For
                                                // example, a price of 300.00 with 10 percent and no
                                                // card payment gives 0.10 × 300.00 = 30.00.
                                                decimal PrecioProducto = Convert.ToDecimal(e.Cell.Value);
                                                decimal PorcentajeRetencionTarjetasCredito = 0;
                                                decimal DescuentoProducto = 0;
                                                if ((tPago == TiposPago.TarjetaCreditoPor || tPago == TiposPago.TarjetaCreditoSin))
                                                {
                                                    if (pro.AplicaACualquierFormaDePago == false)
                                                    {
                                                        PorcentajeRetencionTarjetasCredito = ObtenerPorcentajeRetencionTarjetaCredito(e.Cell.Row.Cells["codigoproducto"].Value.ToString(), tPago);
                                                    }
                                                    // For card payments, a retention equal to or above
                                                    // the promotion percent leaves a zero discount
                                                    // instead of a negative one.
                                                    if (Convert.ToDecimal(pro.Porcentaje_Descuento_Promocion_Por_Descuento) > PorcentajeRetencionTarjetasCredito)
                                                    {
                                                        decimal PorcenatejeDescuento = Math.Round((Convert.ToDecimal(pro.Porcentaje_Descuento_Promocion_Por_Descuento - PorcentajeRetencionTarjetasCredito) / Convert.ToDecimal(100)), 2);

                                                        DescuentoProducto = Math.Round((PrecioProducto * PorcenatejeDescuento), 2);
                                                    }
                                                    else
                                                    {
                                                        DescuentoProducto = 0;
                                                    }
                                                }
                                                else
                                                {
                                                    decimal PorcenatejeDescuento = Math.Round((Convert.ToDecimal(pro.Porcentaje_Descuento_Promocion_Por_Descuento) / Convert.ToDecimal(100)), 2);

                                                    DescuentoProducto = Math.Round((PrecioProducto * PorcenatejeDescuento), 2);
                                                }
                                                // All events are off while the discount is written.
                                                // The discount cell's permission is opened for the
                                                // write and closed again afterwards, so the row ends
                                                // with the discount locked.
                                                grdDetalle.EventManager.AllEventsEnabled = false;
                                                e.Cell.Row.Cells["permitir_cambio_descuento"].Value = true;
                                                otDetalle.Descuento = DescuentoProducto;
                                                e.Cell.Row.Cells["descuento"].Value = otDetalle.Descuento;
                                                e.Cell.Row.Cells["permitir_cambio_descuento"].Value = false;
                                                grdDetalle.EventManager.AllEventsEnabled = true;
                                            }
                                            break;
                                    }
                                }
                            }
                            else
                            {
                                RecalcularDescuento(e.Cell.Row);
                            }
                        }
                        // The row total is recomputed after any price edit, whichever discount
                        // path ran.
                        CalcularTotal(e.Cell.Row);
                        break;
                    case "descuento":
                        // A discount edit only recomputes the row total. No promotion or
                        // special-discount rule is checked again here.
                        CalcularTotal(e.Cell.Row);
                        break;
                    case "subtotal":
                        // A subtotal change recomputes the order totals. The row and price cases
                        // also reach here indirectly when their own totals update this cell with
                        // events on.
                        CalcularTotales();
                        break;
                    case "mecanicoid":
                        // A cleared mechanic cell is stored on otDetalle as -1, not as null.
                        if ((DBNull.Value.Equals(e.Cell.Value)))
                        {
                            otDetalle.MecanicoID = -1;
                        }
                        else
                        {
                            otDetalle.MecanicoID = Convert.ToInt32(e.Cell.Value);
                        }
                        break;
                    case "facturar":
                        break;
                    case "tipo":
                        // tipo and tipoprecioacordado are cast directly, so those cells must hold
                        // a string and a boxed int. A DBNull tipo cannot be cast to string and
                        // throws, and any other value type makes either cast throw.
                        otDetalle.Tipo = (string)e.Cell.Value;
                        break;
                    case "tipoprecioacordado":
                        otDetalle.TipoPrecioAcordado = (int)e.Cell.Value;
                        break;
                }                
            }
        }
    }
}
