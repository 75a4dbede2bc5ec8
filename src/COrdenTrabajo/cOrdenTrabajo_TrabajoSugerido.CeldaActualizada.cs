/*
 * Keeps a work order's suggested-work grid and the tSugerido record of the edited row in step
 * after each cell edit. The edited value is copied into tSugerido, and in most cases the row is
 * saved through SaveRow only when the record's OperacionSql is Update. A product-code edit
 * rebuilds the whole row in a fixed order: product data and base price, an optional credit price
 * list that leaves early, loyalty promotions, editing permissions, promotion prices or discounts,
 * credit-account discounts, free-gift rows, the combo check, the row total and the save. Quantity
 * edits are rounded up to whole sale units, and price, discount and quantity edits also refresh
 * TotalAutorizado. Shared fields such as pscConnection, sSucursal, sCuentaCredito,
 * ClienteExclusivo, tPago and the promotion lists steer these rules, and grid events are switched
 * off around programmatic cell writes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


using Galnelin.Core;
using static Galnelin.Core.Tools;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Galnelin.Bodega;

using Devart.Data.PostgreSql;
using Galnelin.Reportes;
using Galnelin.WorkShop.COrdenTrabajo;


using info = Infragistics.Win.UltraWinGrid;

namespace Galnelin.WorkShop.COrdenTrabajo
{
    public partial class cOrdenTrabajo_TrabajoSugerido : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Runs after a cell value is committed and dispatches on the column key; keys not listed
        /// in the switch fall through and change nothing. The handler writes tSugerido and
        /// e.Cell.Row side by side, so it assumes tSugerido already holds the record of the row
        /// being edited. Each case copies into tSugerido the one value it owns, and the pricing
        /// cases also refresh totals.
        /// </summary>
        private void grdTrabajoSugerido_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                // A new product code resets quantities, price, discount and permissions, then
                // layers the rules on top. Steps further down read the precio, descuento and
                // objeto_promocion cells that earlier steps wrote, so their order matters.
                case "codigoproducto":
                    Galnelin.Core.MonedaCambio MonedaCambio;
                    Galnelin.Core.Cache.InventariosCache InventariosCache;
                    Galnelin.Core.Producto cProducto;
                    SistemaLealtad.Clases.Promocion sl_cPromocion;
                    try
                    {
                        // The exchange-rate and inventory helpers are built fresh for every
                        // product change and are only used by CalcularPrecio below. The inventory
                        // cache gets the new code added before the price is worked out.
                        MonedaCambio = new Galnelin.Core.MonedaCambio(pscConnection, 2);
                        InventariosCache = new Galnelin.Core.Cache.InventariosCache(pscConnection, sSucursal);
                        // The (string) cast unboxes the cell value. A value of another type throws
                        // InvalidCastException, which the catch below does not handle because it
                        // takes GalnelinException only.
                        tSugerido.CodigoProducto = (string)e.Cell.Value;
                        InventariosCache.Add(tSugerido.CodigoProducto, tSugerido.CodigoProducto);
                        cProducto = new Galnelin.Core.Producto(pscConnection);
                        // The product is loaded by code. Both pProducto and Descripcion are taken
                        // from it before pricing, because CalcularPrecio and the cell writes below
                        // read them from tSugerido.
                        cProducto.RecuperarRegistro(tSugerido.CodigoProducto);
                        tSugerido.pProducto = cProducto;
                        tSugerido.Descripcion = cProducto.Descripcion;

                        // With a credit account, the price type comes from
                        // ObtenerTipoPrecioAcordado using the trimmed code and the account. The
                        // current type is passed as the third argument, and Convert.ToInt32 turns
                        // the result back into the int the record stores.
                        if (sCuentaCredito != null && sCuentaCredito != "")
                        {
                            tSugerido.iTipoPrecioAcordado = Convert.ToInt32(ObtenerTipoPrecioAcordado(tSugerido.CodigoProducto.Trim(), sCuentaCredito, tSugerido.iTipoPrecioAcordado));
                        }

                        // The int price type is cast to TipoFacturacion for the price calculation.
                        // The precio cell further down is filled from tSugerido.Precio after this
                        // call, so this call sets the base price that every later rule starts
                        // from.
                        tSugerido.CalcularPrecio(
                            ((Galnelin.Core.Tools.TipoFacturacion)(tSugerido.iTipoPrecioAcordado)),
                            sSucursal,
                            MonedaCambio,
                            InventariosCache,
                             iCodigoTipoPrecio);
                    }
                    catch (Galnelin.Core.GalnelinException ex)
                    {
                        // After the alert the handler keeps going with whatever tSugerido holds
                        // when the error was raised, so the cells below are still rewritten from
                        // it.
                        Galnelin.Bodega.AlertasSistema.Error("No se pudo recuperar el inventario.\n" + ex.Message);
                    }
                    // The edit-mode events stay off while this case writes many cells, so their
                    // handlers do not run for these writes. Both are turned back on before the
                    // credit price-list return and at the end of the case.
                    grdTrabajoSugerido.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.GridEventIds.AfterExitEditMode, false);
                    grdTrabajoSugerido.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.GridEventIds.AfterEnterEditMode, false);
                    e.Cell.Row.Cells["tipoprecioacordado"].Value = tSugerido.iTipoPrecioAcordado;
                    // The price background follows the agreed price type: 1 uses
                    // ColorPrecioDetalle, 2 uses ColorPrecioFlota and 3 uses ColorPrecioMayorista.
                    // Any other value leaves the background as it was.
                    switch (tSugerido.iTipoPrecioAcordado)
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

                    e.Cell.Row.Cells["descripcion"].Value = tSugerido.pProducto.Descripcion;
                    e.Cell.Row.Cells["unidadventa"].Value = tSugerido.pProducto.UnidadVenta;
                    // The suggested-quantity cell starts at one sale unit, and
                    // tSugerido.CantidadSugerida below is set to the same value.
                    e.Cell.Row.Cells["cantidadsugerida"].Value = tSugerido.pProducto.UnidadVenta;
                    // A product change clears the authorized quantity in both the cell and the
                    // record. The row starts unauthorized whatever it held for the previous
                    // product.
                    e.Cell.Row.Cells["cantidadautorizada"].Value = 0;

                    // The record's quantity is set to the same value written to the
                    // cantidadsugerida cell, converted with Convert.ToInt32, so the two agree
                    // before any promotion reads the cell.
                    tSugerido.CantidadSugerida = Convert.ToInt32(tSugerido.pProducto.UnidadVenta);
                    tSugerido.CantidadAutorizada = 0;
                    // A row that was loaded (Select) becomes Insert once its product changes,
                    // while Insert and Update rows keep their state. The Update-only saves below
                    // therefore do not run for a row that has just been switched to Insert.
                    if (tSugerido.OperacionSql == Galnelin.Core.Tools.OperacionSql.Select)
                        tSugerido.OperacionSql = Galnelin.Core.Tools.OperacionSql.Insert;

                    e.Cell.Row.Cells["precio"].Value = tSugerido.Precio;
                    // The discount is reset to zero in both the record and the cell. A credit
                    // price list, a promotion or a credit-account rule may set a new discount
                    // afterwards.
                    tSugerido.Descuento = 0.0M;
                    e.Cell.Row.Cells["descuento"].Value = 0;


                    e.Cell.Row.Cells["descripcion"].Value = tSugerido.Descripcion;
                    // Both permissions start open. The credit price list, the promotions and the
                    // credit-account rules narrow them later. The record flags and the
                    // permitir_cambio_* cells are always written as pairs and must stay equal.
                    tSugerido.bPermitirCambioPrecio = true;
                    tSugerido.bPermitirCambioDescuento = true;
                    e.Cell.Row.Cells["permitir_cambio_precio"].Value = true;
                    e.Cell.Row.Cells["permitir_cambio_descuento"].Value = true;

                    // A credit customer whose price list covers this product gets that price and
                    // discount with both locked and shown in green-yellow. The return leaves the
                    // handler after the row total, the edit-mode events and the save, so
                    // promotions, credit discounts and combo checks further down are skipped.
                    if (!string.IsNullOrEmpty(sCuentaCredito))
                    {
                        // The list-price path needs three things: the account loads (Recuperado),
                        // the trimmed product code is in its price list, and
                        // RecuperarProductoListaPrecio returns true. If any of these fails, the
                        // handler goes on to promotions with the price from CalcularPrecio.
                        var cCliente = new Galnelin.Core.ClienteCredito(pscConnection);
                        cCliente.RecuperarRegistro(sCuentaCredito);
                        if (cCliente.Recuperado && cCliente.Producto_En_Lista_Precio(e.Cell.Row.Cells["codigoproducto"].Text.Trim()))
                        {
                            var productoListaPrecio = new Galnelin.Core.ClienteCredito.ConfiguracionProductoListaPrecio(pscConnection);
                            if (productoListaPrecio.RecuperarProductoListaPrecio(sCuentaCredito, e.Cell.Row.Cells["codigoproducto"].Text.Trim()))
                            {
                                // The price-list price and discount replace the computed ones in
                                // both the record and the cells. The locked permissions stop later
                                // edits from overriding them.
                                tSugerido.Precio = productoListaPrecio.Precio;
                                tSugerido.Descuento = productoListaPrecio.Descuento;
                                tSugerido.bPermitirCambioDescuento = false;
                                tSugerido.bPermitirCambioPrecio = false;
                                e.Cell.Row.Cells["precio"].Value = productoListaPrecio.Precio;
                                e.Cell.Row.Cells["descuento"].Value = productoListaPrecio.Descuento;
                                e.Cell.Row.Cells["permitir_cambio_precio"].Value = false;
                                e.Cell.Row.Cells["permitir_cambio_descuento"].Value = false;
                                // ActivateOnly lets the price and discount cells take focus
                                // without being edited. This matches the false permission flags
                                // written just above.
                                e.Cell.Row.Cells["precio"].Activation = Activation.ActivateOnly;
                                e.Cell.Row.Cells["descuento"].Activation = Activation.ActivateOnly;
                                e.Cell.Row.Cells["precio"].Appearance.BackColor = Color.GreenYellow;
                                e.Cell.Row.Cells["descuento"].Appearance.BackColor = Color.GreenYellow;
                                // Before returning, this path repeats the tail of the case: row
                                // total, edit-mode events back on, and the save when the row is in
                                // Update state. Without these steps the row total would be stale
                                // and the events would stay off.
                                CalcularTotalRow(e.Cell.Row);
                                grdTrabajoSugerido.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.GridEventIds.AfterExitEditMode, true);
                                grdTrabajoSugerido.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.GridEventIds.AfterEnterEditMode, true);
                                if (tSugerido.OperacionSql == Galnelin.Core.Tools.OperacionSql.Update)
                                    SaveRow(e.Cell.Row);
                                return;
                            }
                        }
                    }

                    // aqui le pongo la promocion, si es que tiene
                    sl_cPromocion = new SistemaLealtad.Clases.Promocion(pscConnection);

                    // The client or branch promotion match is stored whole in the objeto_promocion
                    // cell and drives prices further down. The general match is only used to
                    // colour the sale-unit cell.
                    SistemaLealtad.Clases.BolsonProductoEnPromocion.ProductoConfiguracionPromocion cProductoEnPromoExpresial;
                    SistemaLealtad.Clases.BolsonProductoEnPromocion.ProductoConfiguracionPromocion cProductoEnPromoGeneral;
                    // When an all-clients promotion is enabled for the branch,
                    // ListaProductoEnPromocion is rebuilt on this product change. It is scoped to
                    // ClienteExclusivo when that is positive and to the whole branch otherwise.
                    // Whether or not the product is in a liquidation promotion, the same rebuild
                    // and lookup follow.
                    if (sl_cPromocion.HayPromoHabAplicaTodosLosClientes(soSucursal.NumSucursal))
                    {
                        if (sl_cPromocion.ProductoEstaEnAlgunaPromocionDeLiquidacion(((object)e.Cell.Value).ToString().Trim(), soSucursal.NumSucursal))
                        {
                            if (ClienteExclusivo > 0)
                                ListaProductoEnPromocion = new SistemaLealtad.Clases.BolsonProductoEnPromocion(pscConnection, soSucursal.NumSucursal, ClienteExclusivo);
                            else
                                ListaProductoEnPromocion = new SistemaLealtad.Clases.BolsonProductoEnPromocion(pscConnection, soSucursal.NumSucursal);

                            // The lookup result object goes into the objeto_promocion cell. A null
                            // result stores DBNull instead, which the promotion loops below test
                            // for and then skip.
                            cProductoEnPromoExpresial = ListaProductoEnPromocion.ProductoTienePromocion(((object)e.Cell.Value).ToString().Trim(), ClienteExclusivo, sSucursal);
                            if (cProductoEnPromoExpresial != null)
                            {
                                e.Cell.Row.Cells["objeto_promocion"].Value = cProductoEnPromoExpresial;
                            }
                            else
                            {
                                e.Cell.Row.Cells["objeto_promocion"].Value = DBNull.Value;
                            }
                        }
                        else
                        {
                            if (ClienteExclusivo > 0)
                                ListaProductoEnPromocion = new SistemaLealtad.Clases.BolsonProductoEnPromocion(pscConnection, soSucursal.NumSucursal, ClienteExclusivo);
                            else
                                ListaProductoEnPromocion = new SistemaLealtad.Clases.BolsonProductoEnPromocion(pscConnection, soSucursal.NumSucursal);

                            cProductoEnPromoExpresial = ListaProductoEnPromocion.ProductoTienePromocion(((object)e.Cell.Value).ToString().Trim(), ClienteExclusivo, sSucursal);
                            if (cProductoEnPromoExpresial != null)
                            {
                                e.Cell.Row.Cells["objeto_promocion"].Value = cProductoEnPromoExpresial;
                            }
                            else
                            {
                                e.Cell.Row.Cells["objeto_promocion"].Value = DBNull.Value;
                            }
                        }
                    }
                    else if (ClienteExclusivo > 0)
                    {
                        cProductoEnPromoExpresial = ListaProductoEnPromocion.ProductoTienePromocion(((object)e.Cell.Value).ToString().Trim(), ClienteExclusivo, sSucursal);
                        if (cProductoEnPromoExpresial != null)
                        {
                            e.Cell.Row.Cells["objeto_promocion"].Value = cProductoEnPromoExpresial;
                        }
                        else
                        {
                            e.Cell.Row.Cells["objeto_promocion"].Value = DBNull.Value;
                        }
                    }
                    else
                    {
                        // With no all-clients promotion and no exclusive client, the row carries
                        // no promotion object, so none of the promotion loops below run for it.
                        e.Cell.Row.Cells["objeto_promocion"].Value = DBNull.Value;
                    }

                    // A null general list is skipped. A match with at least one associated
                    // promotion only paints the unidadventa cell orange; price and discount are
                    // not touched here.
                    if (ListaProductoEnPromocionGeneralSinTarjeta != null)
                    {
                        cProductoEnPromoGeneral = ListaProductoEnPromocionGeneralSinTarjeta.ProductoTienePromocion(((object)e.Cell.Value).ToString().Trim());
                        if (cProductoEnPromoGeneral != null && cProductoEnPromoGeneral.PromocionesAsociadas.Count > 0)
                        {
                            e.Cell.Row.Cells["unidadventa"].Appearance.BackColor = System.Drawing.Color.Orange;
                        }
                    }

                    // After promotion lookup, an exclusive client may edit both price and
                    // discount, and anyone else may edit only the price. The promotion and credit
                    // rules below can narrow these again.
                    if (ClienteExclusivo > 0)
                    {
                        e.Cell.Row.Cells["permitir_cambio_precio"].Value = true;
                        e.Cell.Row.Cells["permitir_cambio_descuento"].Value = true;
                        tSugerido.bPermitirCambioPrecio = true;
                        tSugerido.bPermitirCambioDescuento = true;
                    }
                    else
                    {
                        e.Cell.Row.Cells["permitir_cambio_precio"].Value = true;
                        e.Cell.Row.Cells["permitir_cambio_descuento"].Value = false;
                        tSugerido.bPermitirCambioPrecio = true;
                        tSugerido.bPermitirCambioDescuento = false;
                    }

                    // The validation result is kept in the vFacturacion field. Its TipoFacturacion
                    // overwrites iTipoPrecioAcordado, and the credit-discount lookup below reads
                    // that updated type.
                    vFacturacion = GetValidarFacturacion(tSugerido.CodigoProducto.Trim(), tSugerido.iTipoPrecioAcordado);
                    tSugerido.iTipoPrecioAcordado = (int)(vFacturacion.ValidacionesFacturacion.TipoFacturacion);
                    // The (decimal) cast unboxes the cell value, so the cell must hold a decimal.
                    // DBNull or another numeric type throws InvalidCastException.
                    tSugerido.pPorcentajeDescuentoObligatorio = (decimal)e.Cell.Row.Cells["porcentaje_descuento_obligatorio"].Value;
                    // Special products get button-style cells and a disabled discount, and the
                    // calculator opens with every grid event off so its cell writes raise no
                    // handlers. Because this is the first arm of the chain, special products skip
                    // all promotion and credit-discount rules below.
                    if (tSugerido.pProducto.EsEspecial)
                    {
                        e.Cell.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
                        e.Cell.Row.Cells["descripcion"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
                        e.Cell.Row.Cells["cantidadsugerida"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
                        e.Cell.Row.Cells["precio"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
                        e.Cell.Row.Cells["descuento"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;

                        grdTrabajoSugerido.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.EventGroups.AllEvents, false);
                        AbrirCalculadora(tSugerido, e.Cell.Row);
                        grdTrabajoSugerido.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.EventGroups.AllEvents, true);
                    }
                    else if
                        (new SistemaLealtad.Clases.Promocion(this.pscConnection).HayPromoHabAplicaTodosLosClientes(soSucursal.NumSucursal))
                    {
                        // Promotions apply only when a promotion object was stored, and never to
                        // rows of type "C". This and the copy further down compare the cell's
                        // text against "C".
                        if (e.Cell.Row.Cells["objeto_promocion"].Value != null
                        && e.Cell.Row.Cells["objeto_promocion"].Value != DBNull.Value
                            && Convert.ToString(e.Cell.Row.Cells["tipo"].Value) != "C")
                        {
                            // The associated promotions are applied in list order. The offer and
                            // percentage rules read the precio cell, so they work on whatever
                            // price an earlier promotion in the same list left there.
                            foreach (SistemaLealtad.Clases.Promocion cPromocion in ((SistemaLealtad.Clases.BolsonProductoEnPromocion.ProductoConfiguracionPromocion)
                                                    e.Cell.Row.Cells["objeto_promocion"].Value).PromocionesAsociadas)
                            {
                                switch (cPromocion.Tipo_Promocion)
                                {
                                    case SistemaLealtad.Clases.Promocion.Tipo_Promocion_Enum.Precio_Fijo_Promocion_En_Liquidacion:
                                        // The cost is read through a parameterized call to
                                        // autorizaciones_precio.sp_devuelve_precio_costo_producto
                                        // with the product code and branch number. ExecuteScalar
                                        // returns the first column of the first row.
                                        PgSqlCommand conn_Cliente = new PgSqlCommand("select * from autorizaciones_precio.sp_devuelve_precio_costo_producto ( :codigoproducto, :sucursal )", pscConnection);
                                        conn_Cliente.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = e.Cell.Value;
                                        conn_Cliente.Parameters.Add("sucursal", PgSqlType.VarChar).Value = soSucursal.NumSucursal;
                                        object CostoLiquidacion = conn_Cliente.ExecuteScalar();
                                        // DBNull is mapped to null, and Convert.ToDecimal(null)
                                        // gives 0, so a missing cost yields a price of 0.00.
                                        // Example: cost 80.00 with 25 percent additional profit
                                        // gives 80.00 × 1.25 = 100.00, rounded to two decimals.
                                        decimal PrecioLiquidacion = Math.Round(Convert.ToDecimal(CostoLiquidacion == DBNull.Value ? null : CostoLiquidacion)
                                                                    * (1.0M + (Convert.ToDecimal(cPromocion.Porcentaje_Utilidad_Adicional_Producto_En_Liquidacion) / Convert.ToDecimal(100)))
                                                                    , 2);
                                        e.Cell.Row.Cells["precio"].Value = PrecioLiquidacion;
                                        tSugerido.Precio = Convert.ToDecimal(e.Cell.Row.Cells["precio"].Value);
                                        tSugerido.Precio = Convert.ToDecimal(e.Cell.Row.Cells["precio"].Value);
                                        tSugerido.bPermitirCambioPrecio = false;
                                        tSugerido.bPermitirCambioDescuento = false;
                                        e.Cell.Row.Cells["permitir_cambio_precio"].Value = false;
                                        e.Cell.Row.Cells["permitir_cambio_descuento"].Value = false;
                                        // In this arm the liquidation price is locked and painted
                                        // sky blue, and both permissions are closed in the record
                                        // and the cells.
                                        e.Cell.Row.Cells["precio"].Appearance.BackColor = System.Drawing.Color.SkyBlue;
                                        break;

                                    case SistemaLealtad.Clases.Promocion.Tipo_Promocion_Enum.Precio_Fijo_Promocion_En_Oferta:
                                        // The offer price is the current price minus the offer
                                        // percentage of it, with only the subtracted amount
                                        // rounded. Example: 150.00 at 10 percent gives 150.00 −
                                        // 15.00 = 135.00. Both price and discount are then locked.
                                        decimal AuxPrecioFinal = Convert.ToDecimal(e.Cell.Row.Cells["precio"].Value);
                                        decimal PrecioOferta = 0.0M;
                                        PrecioOferta = AuxPrecioFinal - Math.Round(AuxPrecioFinal * (Convert.ToDecimal(cPromocion.Porcentaje_Sobre_Precio_En_Oferta) / Convert.ToDecimal(100)), 2);
                                        e.Cell.Row.Cells["precio"].Value = PrecioOferta;
                                        tSugerido.Precio = Convert.ToDecimal(e.Cell.Row.Cells["precio"].Value);
                                        tSugerido.bPermitirCambioPrecio = false;
                                        tSugerido.bPermitirCambioDescuento = false;
                                        e.Cell.Row.Cells["permitir_cambio_precio"].Value = false;
                                        e.Cell.Row.Cells["permitir_cambio_descuento"].Value = false;
                                        break;

                                    case SistemaLealtad.Clases.Promocion.Tipo_Promocion_Enum.Descuento_Porcentual_Al_Precio:
                                        AuxPrecioFinal = Convert.ToDecimal(e.Cell.Row.Cells["precio"].Value);
                                        Decimal PorcenajeDeRetenciondeTarjeta;
                                        PorcenajeDeRetenciondeTarjeta = 0M;
                                        // A card retention percentage is deducted only on credit
                                        // payment, and only when the promotion does not apply to
                                        // every payment form. Otherwise the retention stays 0.
                                        if (this.tPago == Galnelin.Core.Tools.TiposPago.Credito && !cPromocion.AplicaACualquierFormaDePago)
                                        {
                                            PorcenajeDeRetenciondeTarjeta = this.ObtenerPorcentajeRetencionTarjetaCredito(e.Cell.Row.Cells["codigoproducto"].Value.ToString());
                                        }
                                        decimal PorcenajeAplicado;
                                        PorcenajeAplicado = 0M;
                                        // On credit, the discount uses the promotion percentage
                                        // minus the retention, and it is zero when the retention
                                        // is as large or larger. Example: price 200.00, promotion
                                        // 12, retention 5 gives 0.07 × 200.00 = 14.00. The
                                        // percentage is itself rounded first, so 12.5 becomes
                                        // 0.12.
                                        if (this.tPago == Galnelin.Core.Tools.TiposPago.Credito)
                                        {
                                            if (Convert.ToDecimal(cPromocion.Porcentaje_Descuento_Promocion_Por_Descuento) > PorcenajeDeRetenciondeTarjeta)
                                                PorcenajeAplicado = Math.Round(AuxPrecioFinal * Math.Round(Convert.ToDecimal(cPromocion.Porcentaje_Descuento_Promocion_Por_Descuento - PorcenajeDeRetenciondeTarjeta) / Convert.ToDecimal(100), 2), 2);
                                            else
                                                PorcenajeAplicado = 0M;
                                        }
                                        else
                                        {
                                            PorcenajeAplicado = Math.Round(AuxPrecioFinal * Math.Round(Convert.ToDecimal(cPromocion.Porcentaje_Descuento_Promocion_Por_Descuento) / Convert.ToDecimal(100), 2), 2);
                                        }

                                        // The computed amount becomes a locked discount while the
                                        // price stays editable. A later price edit recomputes this
                                        // discount in the precio case only for an exclusive
                                        // wholesale client.
                                        tSugerido.Descuento = PorcenajeAplicado;
                                        e.Cell.Row.Cells["descuento"].Value = tSugerido.Descuento;
                                        tSugerido.bPermitirCambioPrecio = true;
                                        tSugerido.bPermitirCambioDescuento = false;
                                        e.Cell.Row.Cells["permitir_cambio_precio"].Value = true;
                                        e.Cell.Row.Cells["permitir_cambio_descuento"].Value = false;
                                        break;

                                    case SistemaLealtad.Clases.Promocion.Tipo_Promocion_Enum.N_X___X:

                                        // Gift lines are recognised as NoEdit rows whose
                                        // fila_padre_ordentrabajodetalleid equals this row's
                                        // trabajosugeridoid. A NoEdit row is skipped here, so it
                                        // never adds gifts of its own.
                                        if (e.Cell.Row.Activation != Infragistics.Win.UltraWinGrid.Activation.NoEdit)
                                        {
                                            // The gifted product is the row's own product unless
                                            // the promotion names a different, non-empty
                                            // CodigoProducto.
                                            string CodProducto = (e.Cell.Row.Cells["codigoproducto"].Value).ToString().Trim();
                                            if (cPromocion.CodigoProducto != null && cPromocion.CodigoProducto != "")
                                                CodProducto = cPromocion.CodigoProducto;
                                            // The quantity is read back from the cell. Right after
                                            // a product change it equals the sale unit written
                                            // earlier.
                                            int CantSugerida = Convert.ToInt32(e.Cell.Row.Cells["cantidadsugerida"].Value);
                                            if (CantSugerida > 0)
                                            {
                                                // Integer division is done first, so only complete
                                                // purchase groups earn gifts. Example: 7 units with
                                                // buy 3, take 1 gives 7 / 3 = 2, then 2 × 1 = 2 gift
                                                // units. A Compre_X_Unidades of zero throws
                                                // DivideByZeroException.
                                                int CantidadProductoRegaado = CantSugerida / cPromocion.Compre_X_Unidades * cPromocion.Lleve_Y_Unidades;
                                                if (CantidadProductoRegaado > 0)
                                                {
                                                    //Verificar si no existe esta linea
                                                    Boolean existe = false;
                                                    // A row without a stored id gives 0 here. Because
                                                    // the scan requires OTDId > 0, no existing gift row
                                                    // can match it and none is deleted.
                                                    int OTDId = Convert.ToInt32(e.Cell.Row.Cells["trabajosugeridoid"].Value);
                                                    // Old gift rows of this parent are deleted before a
                                                    // new one is added. Setting i to -1 restarts the
                                                    // scan at index 0 after each deletion, since
                                                    // removing a row shifts the indexes of the rows
                                                    // after it.
                                                    for (int i = 0; i < grdTrabajoSugerido.Rows.Count; i++)
                                                    {
                                                        if (grdTrabajoSugerido.Rows[i].Activation == Infragistics.Win.UltraWinGrid.Activation.NoEdit
                                                        && (grdTrabajoSugerido.Rows[i].Cells["codigoproducto"].Value).ToString().Trim() == CodProducto
                                                        && OTDId > 0
                                                        && grdTrabajoSugerido.Rows[i].Cells["fila_padre_ordentrabajodetalleid"].Value != null
                                                        && grdTrabajoSugerido.Rows[i].Cells["fila_padre_ordentrabajodetalleid"].Value != DBNull.Value
                                                        && Convert.ToInt32(grdTrabajoSugerido.Rows[i].Cells["fila_padre_ordentrabajodetalleid"].Value) == OTDId)
                                                        {
                                                            BorrarUnaFila(grdTrabajoSugerido.Rows[i]);
                                                            i = -1;
                                                        }
                                                    }

                                                    //El Grid Con el que se relaciona no tiene este registro, agregar
                                                    if (!existe)
                                                    {
                                                        // Update commits the row's pending cell values
                                                        // before SaveRow persists the parent.
                                                        // AddProducto_Promocion then adds the gift line for
                                                        // CodProducto. Setting OperacionSql to Select
                                                        // afterwards means the Update-only save at the end
                                                        // of the case does not run again for this row.
                                                        grdTrabajoSugerido.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.GridEventIds.AfterExitEditMode, false);
                                                        grdTrabajoSugerido.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.GridEventIds.AfterEnterEditMode, false);
                                                        e.Cell.Row.Update();
                                                        SaveRow(e.Cell.Row);
                                                        AddProducto_Promocion(e.Cell.Row, CodProducto, CantidadProductoRegaado, "N");
                                                        grdTrabajoSugerido.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.GridEventIds.AfterExitEditMode, true);
                                                        grdTrabajoSugerido.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.GridEventIds.AfterEnterEditMode, true);
                                                        tSugerido.OperacionSql = Galnelin.Core.Tools.OperacionSql.Select;
                                                    }
                                                }
                                            }
                                        }
                                        break;
                                }
                            }
                        }

                        // For a credit account and a non-special product, the account's special
                        // discount is applied after promotions. DevuelveDescuentoEspeciales
                        // returns a percentage in slot 0 and a TiposDescuentos value in slot 1.
                        // The casts require a decimal and that enum type.
                        if (sCuentaCredito != "" && sCuentaCredito != null)
                        {
                            if (!tSugerido.pProducto.EsEspecial)
                            {
                                Object[] aSales = new Object[2];
                                aSales = DevuelveDescuentoEspeciales(tSugerido.pProducto.CodigoProducto.Trim(), sCuentaCredito, (TipoFacturacion)tSugerido.iTipoPrecioAcordado);
                                if (sCuentaCredito != "" && sCuentaCredito != null)
                                {
                                    // A Fijo discount is a locked amount of the current price.
                                    // Example: 250.00 at 8 percent gives 20.00, with price and
                                    // discount closed and the mandatory percentage cleared to 0.
                                    if ((Galnelin.Bodega.V2.Facturacion.Components.cDetalleFactura.TiposDescuentos)aSales[1] == Galnelin.Bodega.V2.Facturacion.Components.cDetalleFactura.TiposDescuentos.Fijo)
                                    {
                                        if ((decimal)aSales[0] > 0)
                                        {
                                            tSugerido.Descuento = Math.Round(tSugerido.Precio * ((decimal)aSales[0] / 100), 2);
                                            e.Cell.Row.Cells["porcentaje_descuento_obligatorio"].Value = 0;
                                            e.Cell.Row.Cells["permitir_cambio_precio"].Value = false;
                                            e.Cell.Row.Cells["permitir_cambio_descuento"].Value = false;
                                            tSugerido.bPermitirCambioPrecio = false;
                                            tSugerido.bPermitirCambioDescuento = false;
                                            e.Cell.Row.Cells["descuento"].Value = tSugerido.Descuento;
                                            tSugerido.pPorcentajeDescuentoObligatorio = 0.0M;
                                        }
                                        else
                                        {
                                            // A zero percentage clears the discount amount, and
                                            // the permissions keep the values set before this
                                            // step.
                                            tSugerido.Descuento = 0.0M;
                                            e.Cell.Row.Cells["descuento"].Value = tSugerido.Descuento;
                                        }
                                    }
                                    else if ((Galnelin.Bodega.V2.Facturacion.Components.cDetalleFactura.TiposDescuentos)aSales[1] == Galnelin.Bodega.V2.Facturacion.Components.cDetalleFactura.TiposDescuentos.Limitado)
                                    {
                                        // A Limitado discount computes the same amount but leaves
                                        // price and discount editable. It records the percentage
                                        // as the mandatory discount percentage, in the cell and
                                        // the record. Example: 250.00 at 5 percent gives 12.50,
                                        // with 5 stored.
                                        if ((decimal)aSales[0] > 0)
                                        {
                                            tSugerido.Descuento = Math.Round(tSugerido.Precio * ((decimal)aSales[0] / 100), 2);
                                            e.Cell.Row.Cells["porcentaje_descuento_obligatorio"].Value = aSales[0];
                                            e.Cell.Row.Cells["permitir_cambio_precio"].Value = true;
                                            e.Cell.Row.Cells["permitir_cambio_descuento"].Value = true;
                                            tSugerido.bPermitirCambioPrecio = true;
                                            tSugerido.bPermitirCambioDescuento = true;
                                            e.Cell.Row.Cells["descuento"].Value = tSugerido.Descuento;
                                            tSugerido.pPorcentajeDescuentoObligatorio = (decimal)aSales[0];
                                        }
                                        else
                                        {
                                            tSugerido.Descuento = 0.0M;
                                            e.Cell.Row.Cells["descuento"].Value = tSugerido.Descuento;
                                        }
                                    }
                                }
                                else if ((Galnelin.Bodega.V2.Facturacion.Components.cDetalleFactura.TiposDescuentos)aSales[1] == Galnelin.Bodega.V2.Facturacion.Components.cDetalleFactura.TiposDescuentos.Limitado)
                                {
                                    if ((decimal)aSales[0] > 0)
                                    {
                                        tSugerido.Descuento = Math.Round(tSugerido.Precio * ((decimal)aSales[0] / 100), 2);
                                        e.Cell.Row.Cells["porcentaje_descuento_obligatorio"].Value = aSales[0];
                                        e.Cell.Row.Cells["permitir_cambio_precio"].Value = true;
                                        e.Cell.Row.Cells["permitir_cambio_descuento"].Value = true;
                                        tSugerido.bPermitirCambioPrecio = true;
                                        tSugerido.bPermitirCambioDescuento = true;
                                        e.Cell.Row.Cells["descuento"].Value = tSugerido.Descuento;
                                        tSugerido.pPorcentajeDescuentoObligatorio = (decimal)aSales[0];
                                    }
                                    else
                                    {
                                        tSugerido.Descuento = 0.0M;
                                        e.Cell.Row.Cells["descuento"].Value = tSugerido.Descuento;
                                    }
                                }
                                else if (tSugerido.pProducto.Configuracion_Precio_de_Producto.Precio_esta_en_oferta)
                                {
                                    e.Cell.Row.Cells["permitir_cambio_precio"].Value = false;
                                    e.Cell.Row.Cells["permitir_cambio_descuento"].Value = true;
                                    tSugerido.bPermitirCambioDescuento = true;
                                    tSugerido.bPermitirCambioPrecio = false;
                                    e.Cell.Row.Cells["porcentaje_descuento_obligatorio"].Value = 0;
                                }
                                else
                                {
                                    e.Cell.Row.Cells["permitir_cambio_precio"].Value = true;
                                    e.Cell.Row.Cells["permitir_cambio_descuento"].Value = true;
                                    e.Cell.Row.Cells["porcentaje_descuento_obligatorio"].Value = 0;
                                    e.Cell.Row.Cells["descuento"].Value = 0;
                                    tSugerido.Descuento = 0.0M;
                                    tSugerido.bPermitirCambioPrecio = true;
                                    tSugerido.bPermitirCambioDescuento = true;
                                    tSugerido.pPorcentajeDescuentoObligatorio = (decimal)aSales[0];
                                }
                            }
                            else
                            {
                                tSugerido.bPermitirCambioPrecio = true;
                                tSugerido.bPermitirCambioDescuento = false;
                                tSugerido.Descuento = 0.0M;
                                e.Cell.Row.Cells["permitir_cambio_precio"].Value = true;
                                e.Cell.Row.Cells["permitir_cambio_descuento"].Value = false;
                                e.Cell.Row.Cells["descuento"].Value = 0;
                                e.Cell.Row.Cells["porcentaje_descuento_obligatorio"].Value = 0;
                                tSugerido.pPorcentajeDescuentoObligatorio = 0.0M;
                            }
                        }
                    }
                    else if (ClienteExclusivo > 0 && this.tTipoFacturacion == TipoFacturacion.Mayorista)
                    {
                        if (e.Cell.Row.Cells["objeto_promocion"].Value != null
                            && e.Cell.Row.Cells["objeto_promocion"].Value != DBNull.Value
                            && Convert.ToString(e.Cell.Row.Cells["tipo"].Value) != "C")
                        {
                            foreach (SistemaLealtad.Clases.Promocion cPromocion in ((SistemaLealtad.Clases.BolsonProductoEnPromocion.ProductoConfiguracionPromocion)
                                                                                    e.Cell.Row.Cells["objeto_promocion"].Value).PromocionesAsociadas)
                            {
                                switch (cPromocion.Tipo_Promocion)
                                {
                                    case SistemaLealtad.Clases.Promocion.Tipo_Promocion_Enum.Precio_Fijo_Promocion_En_Liquidacion:
                                        // The same parameterized cost call as in the all-clients
                                        // arm. A DBNull cost also ends as a 0.00 price here.
                                        PgSqlCommand conn_Cliente = new PgSqlCommand("select * from autorizaciones_precio.sp_devuelve_precio_costo_producto ( :codigoproducto, :sucursal )", pscConnection);
                                        conn_Cliente.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = e.Cell.Value;
                                        conn_Cliente.Parameters.Add("sucursal", PgSqlType.VarChar).Value = soSucursal.NumSucursal;
                                        object CostoLiquidacion = conn_Cliente.ExecuteScalar();
                                        decimal PrecioLiquidacion = Math.Round(Convert.ToDecimal(CostoLiquidacion == DBNull.Value ? null : CostoLiquidacion)
                                                                    * (1.0M + (Convert.ToDecimal(cPromocion.Porcentaje_Utilidad_Adicional_Producto_En_Liquidacion) / Convert.ToDecimal(100)))
                                                                    , 2);
                                        e.Cell.Row.Cells["precio"].Value = PrecioLiquidacion;
                                        tSugerido.Precio = Convert.ToDecimal(e.Cell.Row.Cells["precio"].Value);
                                        tSugerido.Precio = Convert.ToDecimal(e.Cell.Row.Cells["precio"].Value);
                                        tSugerido.bPermitirCambioPrecio = false;
                                        tSugerido.bPermitirCambioDescuento = false;
                                        e.Cell.Row.Cells["permitir_cambio_precio"].Value = false;
                                        e.Cell.Row.Cells["permitir_cambio_descuento"].Value = false;
                                        break;

                                    case SistemaLealtad.Clases.Promocion.Tipo_Promocion_Enum.Precio_Fijo_Promocion_En_Oferta:
                                        // The offer price is worked out as in the all-clients arm.
                                        // Example: 150.00 at 10 percent gives 135.00, and both
                                        // fields are locked.
                                        decimal AuxPrecioFinal = Convert.ToDecimal(e.Cell.Row.Cells["precio"].Value);
                                        decimal PrecioOferta = 0.0M;
                                        PrecioOferta = AuxPrecioFinal - Math.Round(AuxPrecioFinal * (Convert.ToDecimal(cPromocion.Porcentaje_Sobre_Precio_En_Oferta) / Convert.ToDecimal(100)), 2);
                                        e.Cell.Row.Cells["precio"].Value = PrecioOferta;
                                        tSugerido.Precio = Convert.ToDecimal(e.Cell.Row.Cells["precio"].Value);
                                        tSugerido.bPermitirCambioPrecio = false;
                                        tSugerido.bPermitirCambioDescuento = false;
                                        e.Cell.Row.Cells["permitir_cambio_precio"].Value = false;
                                        e.Cell.Row.Cells["permitir_cambio_descuento"].Value = false;
                                        break;

                                    case SistemaLealtad.Clases.Promocion.Tipo_Promocion_Enum.Descuento_Porcentual_Al_Precio:
                                        // The percentage discount follows the same retention rules
                                        // as in the all-clients arm. The result is a locked
                                        // discount on an editable price.
                                        AuxPrecioFinal = Convert.ToDecimal(e.Cell.Row.Cells["precio"].Value);
                                        Decimal PorcenajeDeRetenciondeTarjeta;
                                        PorcenajeDeRetenciondeTarjeta = 0M;
                                        if (this.tPago == Galnelin.Core.Tools.TiposPago.Credito && !cPromocion.AplicaACualquierFormaDePago)
                                        {
                                            PorcenajeDeRetenciondeTarjeta = this.ObtenerPorcentajeRetencionTarjetaCredito(e.Cell.Row.Cells["codigoproducto"].Value.ToString());
                                        }
                                        decimal PorcenajeAplicado;
                                        PorcenajeAplicado = 0M;
                                        if (this.tPago == Galnelin.Core.Tools.TiposPago.Credito)
                                        {
                                            if (Convert.ToDecimal(cPromocion.Porcentaje_Descuento_Promocion_Por_Descuento) > PorcenajeDeRetenciondeTarjeta)
                                            {
                                                PorcenajeAplicado = Math.Round(AuxPrecioFinal * Math.Round(Convert.ToDecimal(cPromocion.Porcentaje_Descuento_Promocion_Por_Descuento - PorcenajeDeRetenciondeTarjeta) / Convert.ToDecimal(100), 2), 2);
                                            }
                                            else
                                            {
                                                PorcenajeAplicado = 0M;
                                            }
                                        }
                                        else
                                        {
                                            PorcenajeAplicado = Math.Round(AuxPrecioFinal * Math.Round(Convert.ToDecimal(cPromocion.Porcentaje_Descuento_Promocion_Por_Descuento) / Convert.ToDecimal(100), 2), 2);
                                        }

                                        tSugerido.Descuento = PorcenajeAplicado;
                                        e.Cell.Row.Cells["descuento"].Value = tSugerido.Descuento;
                                        tSugerido.bPermitirCambioPrecio = true;
                                        tSugerido.bPermitirCambioDescuento = false;
                                        e.Cell.Row.Cells["permitir_cambio_precio"].Value = true;
                                        e.Cell.Row.Cells["permitir_cambio_descuento"].Value = false;
                                        break;

                                    case SistemaLealtad.Clases.Promocion.Tipo_Promocion_Enum.N_X___X:
                                        // The gift rows are rebuilt as in the all-clients arm. Old
                                        // gift lines of this parent are deleted, then the parent
                                        // is saved and a new gift line is added.
                                        if (e.Cell.Row.Activation != Infragistics.Win.UltraWinGrid.Activation.NoEdit)
                                        {
                                            string CodProducto = (e.Cell.Row.Cells["codigoproducto"].Value).ToString().Trim();
                                            if (cPromocion.CodigoProducto != null && cPromocion.CodigoProducto != "")
                                            {
                                                CodProducto = cPromocion.CodigoProducto;
                                            }
                                            int CantSugerida = Convert.ToInt32(e.Cell.Row.Cells["cantidadsugerida"].Value);
                                            if (CantSugerida > 0)
                                            {
                                                int CantidadProductoRegaado = CantSugerida / cPromocion.Compre_X_Unidades * cPromocion.Lleve_Y_Unidades;
                                                if (CantidadProductoRegaado > 0)
                                                {
                                                    //Verificar si no existe esta linea
                                                    Boolean existe = false;
                                                    int OTDId = Convert.ToInt32(e.Cell.Row.Cells["trabajosugeridoid"].Value);
                                                    for (Int32 j = 0; j < grdTrabajoSugerido.Rows.Count; j++)
                                                    {
                                                        if (grdTrabajoSugerido.Rows[j].Activation == Infragistics.Win.UltraWinGrid.Activation.NoEdit
                                                        && (grdTrabajoSugerido.Rows[j].Cells["codigoproducto"].Value).ToString().Trim() == CodProducto
                                                        && OTDId > 0
                                                        && grdTrabajoSugerido.Rows[j].Cells["fila_padre_ordentrabajodetalleid"].Value != null
                                                        && grdTrabajoSugerido.Rows[j].Cells["fila_padre_ordentrabajodetalleid"].Value != DBNull.Value
                                                        && Convert.ToInt32(grdTrabajoSugerido.Rows[j].Cells["fila_padre_ordentrabajodetalleid"].Value) == OTDId)
                                                        {
                                                            BorrarUnaFila(grdTrabajoSugerido.Rows[j]);
                                                            j = -1;
                                                        }
                                                    }

                                                    //El Grid Con el que se relaciona no tiene este registro, agregar
                                                    if (!existe)
                                                    {
                                                        grdTrabajoSugerido.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.GridEventIds.AfterExitEditMode, false);
                                                        grdTrabajoSugerido.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.GridEventIds.AfterEnterEditMode, false);
                                                        e.Cell.Row.Update();
                                                        SaveRow(e.Cell.Row);
                                                        AddProducto_Promocion(e.Cell.Row, CodProducto, CantidadProductoRegaado, "N");
                                                        grdTrabajoSugerido.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.GridEventIds.AfterExitEditMode, true);
                                                        grdTrabajoSugerido.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.GridEventIds.AfterEnterEditMode, true);
                                                        tSugerido.OperacionSql = Galnelin.Core.Tools.OperacionSql.Select;
                                                    }
                                                }
                                            }
                                        }
                                        break;
                                }
                            }
                        }
                    }
                    else if (sCuentaCredito != "" && sCuentaCredito != null)
                    {
                        if (!tSugerido.pProducto.EsEspecial)
                        {
                            e.Cell.Row.Cells["permitir_cambio_precio"].Value = false;
                            e.Cell.Row.Cells["permitir_cambio_descuento"].Value = false;
                            Object[] aSales = new Object[2];
                            aSales = DevuelveDescuentoEspeciales(tSugerido.pProducto.CodigoProducto.Trim(), sCuentaCredito, (TipoFacturacion)tSugerido.iTipoPrecioAcordado);
                            if (sCuentaCredito != "" && sCuentaCredito != null)
                            {
                                // Fijo: a locked amount of the current price, with the mandatory
                                // percentage cleared. Example: 250.00 at 8 percent gives 20.00.
                                if ((Galnelin.Bodega.V2.Facturacion.Components.cDetalleFactura.TiposDescuentos)aSales[1] == Galnelin.Bodega.V2.Facturacion.Components.cDetalleFactura.TiposDescuentos.Fijo)
                                {
                                    if ((decimal)aSales[0] > 0)
                                    {
                                        tSugerido.Descuento = Math.Round(tSugerido.Precio * ((decimal)aSales[0] / 100), 2);
                                        e.Cell.Row.Cells["porcentaje_descuento_obligatorio"].Value = 0;
                                        e.Cell.Row.Cells["permitir_cambio_precio"].Value = false;
                                        e.Cell.Row.Cells["permitir_cambio_descuento"].Value = false;
                                        tSugerido.bPermitirCambioPrecio = false;
                                        tSugerido.bPermitirCambioDescuento = false;
                                        e.Cell.Row.Cells["descuento"].Value = tSugerido.Descuento;
                                        tSugerido.pPorcentajeDescuentoObligatorio = 0.0M;
                                    }
                                    else
                                    {
                                        tSugerido.Descuento = 0.0M;
                                        e.Cell.Row.Cells["descuento"].Value = tSugerido.Descuento;
                                    }
                                }
                                else if ((Galnelin.Bodega.V2.Facturacion.Components.cDetalleFactura.TiposDescuentos)aSales[1] == Galnelin.Bodega.V2.Facturacion.Components.cDetalleFactura.TiposDescuentos.Limitado)
                                {
                                    if ((decimal)aSales[0] > 0)
                                    {
                                        tSugerido.Descuento = Math.Round(tSugerido.Precio * ((decimal)aSales[0] / 100), 2);
                                        e.Cell.Row.Cells["porcentaje_descuento_obligatorio"].Value = aSales[0];
                                        e.Cell.Row.Cells["permitir_cambio_precio"].Value = true;
                                        e.Cell.Row.Cells["permitir_cambio_descuento"].Value = true;
                                        tSugerido.bPermitirCambioPrecio = true;
                                        tSugerido.bPermitirCambioDescuento = true;
                                        e.Cell.Row.Cells["descuento"].Value = tSugerido.Descuento;
                                        tSugerido.pPorcentajeDescuentoObligatorio = (decimal)aSales[0];
                                    }
                                    else
                                    {
                                        tSugerido.Descuento = 0.0M;
                                        e.Cell.Row.Cells["descuento"].Value = tSugerido.Descuento;
                                    }
                                }
                                else if ((Galnelin.Bodega.V2.Facturacion.Components.cDetalleFactura.TiposDescuentos)aSales[1] == Galnelin.Bodega.V2.Facturacion.Components.cDetalleFactura.TiposDescuentos.SinDescuento)
                                {
                                    if ((decimal)aSales[0] > 0)
                                    {
                                        e.Cell.Row.Cells["permitir_cambio_descuento"].Value = true;
                                    }
                                }
                            }
                            else if ((Galnelin.Bodega.V2.Facturacion.Components.cDetalleFactura.TiposDescuentos)aSales[1] == Galnelin.Bodega.V2.Facturacion.Components.cDetalleFactura.TiposDescuentos.Limitado)
                            {
                                if ((decimal)aSales[0] > 0)
                                {
                                    tSugerido.Descuento = Math.Round(tSugerido.Precio * ((decimal)aSales[0] / 100), 2);
                                    e.Cell.Row.Cells["porcentaje_descuento_obligatorio"].Value = aSales[0];
                                    e.Cell.Row.Cells["permitir_cambio_precio"].Value = true;
                                    e.Cell.Row.Cells["permitir_cambio_descuento"].Value = true;
                                    tSugerido.bPermitirCambioPrecio = true;
                                    tSugerido.bPermitirCambioDescuento = true;
                                    e.Cell.Row.Cells["descuento"].Value = tSugerido.Descuento;
                                    tSugerido.pPorcentajeDescuentoObligatorio = (decimal)aSales[0];
                                }
                                else
                                {
                                    tSugerido.Descuento = 0.0M;
                                    e.Cell.Row.Cells["descuento"].Value = tSugerido.Descuento;
                                }
                            }
                            else if (tSugerido.pProducto.Configuracion_Precio_de_Producto.Precio_esta_en_oferta)
                            {
                                e.Cell.Row.Cells["permitir_cambio_precio"].Value = false;
                                e.Cell.Row.Cells["permitir_cambio_descuento"].Value = true;
                                tSugerido.bPermitirCambioDescuento = true;
                                tSugerido.bPermitirCambioPrecio = false;
                                e.Cell.Row.Cells["porcentaje_descuento_obligatorio"].Value = 0;
                            }
                            else
                            {
                                e.Cell.Row.Cells["permitir_cambio_precio"].Value = true;
                                e.Cell.Row.Cells["permitir_cambio_descuento"].Value = true;
                                e.Cell.Row.Cells["porcentaje_descuento_obligatorio"].Value = 0;
                                e.Cell.Row.Cells["descuento"].Value = 0;
                                tSugerido.Descuento = 0.0M;
                                tSugerido.bPermitirCambioPrecio = true;
                                tSugerido.bPermitirCambioDescuento = true;
                                tSugerido.pPorcentajeDescuentoObligatorio = (decimal)aSales[0];
                            }
                        }
                        else
                        {
                            tSugerido.bPermitirCambioPrecio = true;
                            tSugerido.bPermitirCambioDescuento = false;
                            tSugerido.Descuento = 0.0M;
                            e.Cell.Row.Cells["permitir_cambio_precio"].Value = true;
                            e.Cell.Row.Cells["permitir_cambio_descuento"].Value = false;
                            e.Cell.Row.Cells["descuento"].Value = 0;
                            e.Cell.Row.Cells["porcentaje_descuento_obligatorio"].Value = 0;
                            tSugerido.pPorcentajeDescuentoObligatorio = 0.0M;
                        }
                    }

                    // The combo check runs on the product-code cell after all pricing has settled
                    // and before the row total is recomputed.
                    CheckForCombo(e.Cell);

                    // The row total is recomputed from the final price, discount and quantity, and
                    // only then are the edit-mode events turned back on.
                    CalcularTotalRow(e.Cell.Row);
                    grdTrabajoSugerido.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.GridEventIds.AfterExitEditMode, true);
                    grdTrabajoSugerido.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.GridEventIds.AfterEnterEditMode, true);
                    // Only special products keep an editable description. Any other product shows
                    // its catalogue description read-only.
                    if (!tSugerido.pProducto.EsEspecial)
                        e.Cell.Row.Cells["descripcion"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                    else
                        e.Cell.Row.Cells["descripcion"].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;

                    // The product change is saved here only for a row in Update state. A row just
                    // switched to Insert, or set to Select after a gift line was added, is not
                    // saved again.
                    if (tSugerido.OperacionSql == Galnelin.Core.Tools.OperacionSql.Update)
                        SaveRow(e.Cell.Row);

                    break;

                case "descripcion":
                    // Edit-mode events are off while the description is copied and saved, and they
                    // are turned back on before leaving.
                    grdTrabajoSugerido.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.GridEventIds.AfterExitEditMode, false);
                    grdTrabajoSugerido.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.GridEventIds.AfterEnterEditMode, false);

                    // The (string) cast needs the cell to hold a string or null. Any other type
                    // throws InvalidCastException.
                    tSugerido.Descripcion = (string)e.Cell.Value;

                    if (tSugerido.OperacionSql == Galnelin.Core.Tools.OperacionSql.Update)
                        SaveRow(e.Cell.Row);

                    grdTrabajoSugerido.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.GridEventIds.AfterExitEditMode, true);
                    grdTrabajoSugerido.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.GridEventIds.AfterEnterEditMode, true);

                    break;
                case "requerido":
                    // The (bool) casts in these flag cases unbox the cell value. A null or DBNull
                    // value throws instead of being read as false.
                    tSugerido.Requerido = (bool)e.Cell.Value;
                    if (tSugerido.OperacionSql == Galnelin.Core.Tools.OperacionSql.Update)
                        SaveRow(e.Cell.Row);
                    break;

                case "autorizado":
                    tSugerido.Autorizado = (bool)e.Cell.Value;
                    if (tSugerido.OperacionSql == Galnelin.Core.Tools.OperacionSql.Update)
                        SaveRow(e.Cell.Row);
                    break;

                case "cancelado":
                    tSugerido.Cancelado = (bool)e.Cell.Value;
                    if (tSugerido.OperacionSql == Galnelin.Core.Tools.OperacionSql.Update)
                        SaveRow(e.Cell.Row);
                    break;

                case "notas":
                    // Notes are stored as Observaciones and saved only for a row in Update state.
                    tSugerido.Observaciones = (string)e.Cell.Value;
                    if (tSugerido.OperacionSql == Galnelin.Core.Tools.OperacionSql.Update)
                        SaveRow(e.Cell.Row);
                    break;

                case "cantidadautorizada":
                    // The raw quantity is stored in the record before rounding. IMultiploAuto is
                    // the number of whole sale units needed to cover it. Example: sale unit 6 and
                    // 10 entered gives ceiling(10 / 6) = 2, so the cell is rewritten to 12. A zero
                    // sale unit throws DivideByZeroException.
                    tSugerido.CantidadAutorizada = (int)e.Cell.Value;
                    Int32 IMultiploAuto = Convert.ToInt32(Math.Ceiling(Convert.ToDecimal(e.Cell.Value) / Convert.ToDecimal(e.Cell.Row.Cells["unidadventa"].Value)));
                    if ((int)e.Cell.Row.Cells["unidadventa"].Value * IMultiploAuto != (int)e.Cell.Value)
                    {
                        // When the value is not a multiple, only the cell is replaced here. The
                        // authorization flag, save and totals below run only on a pass where the
                        // cell already holds a multiple.
                        e.Cell.Value = (int)e.Cell.Row.Cells["unidadventa"].Value * IMultiploAuto;
                    }
                    else
                    {
                        // A quantity of zero or less unticks the autorizado cell, and any positive
                        // quantity ticks it.
                        if (tSugerido.CantidadAutorizada <= 0)
                        {
                            e.Cell.Row.Cells["autorizado"].Value = false;
                        }
                        else
                            e.Cell.Row.Cells["autorizado"].Value = true;


                        // A loaded row that has a positive Codigo is modified through
                        // ModificarRegistro and then saved. Unlike most cases, this one saves from
                        // the Select state.
                        if (tSugerido.OperacionSql == Galnelin.Core.Tools.OperacionSql.Select && tSugerido.Codigo > 0)
                        {
                            tSugerido.ModificarRegistro();
                            SaveRow(e.Cell.Row);
                        }
                        // The row total and the authorized total are refreshed after every
                        // accepted quantity.
                        CalcularTotalRow(e.Cell.Row);
                        TotalAutorizado();
                    }
                    break;

                case "cantidadsugerida":
                    // The quantity is rounded up to whole sale units as in the authorized-quantity
                    // case. Example: sale unit 4 and 9 entered gives ceiling(9 / 4) = 3, so the
                    // cell becomes 12. The break skips the record update, the combo check, the
                    // totals and the save on this pass.
                    Int32 IMultiploSugerido = Convert.ToInt32(Math.Ceiling(Convert.ToDecimal(e.Cell.Value) / Convert.ToDecimal(e.Cell.Row.Cells["unidadventa"].Value)));
                    if ((int)e.Cell.Row.Cells["unidadventa"].Value * IMultiploSugerido != (int)e.Cell.Value)
                    {
                        e.Cell.Value = (int)e.Cell.Row.Cells["unidadventa"].Value * IMultiploSugerido;
                        break;
                    }
                    else
                    {
                        // The accepted quantity is stored before gift lines are recomputed from
                        // the cell value.
                        tSugerido.CantidadSugerida = Convert.ToInt32(e.Cell.Value);
                        //Promociones clasificadas para cliente exclusivo

                        if (ClienteExclusivo > 0 && this.tTipoFacturacion == TipoFacturacion.Mayorista)
                        {
                            if (e.Cell.Row.Cells["objeto_promocion"].Value != null
                                                && e.Cell.Row.Cells["objeto_promocion"].Value != DBNull.Value)
                            {
                                foreach (SistemaLealtad.Clases.Promocion cPromocion in ((SistemaLealtad.Clases.BolsonProductoEnPromocion.ProductoConfiguracionPromocion)
                                                    e.Cell.Row.Cells["objeto_promocion"].Value).PromocionesAsociadas)
                                {
                                    switch (cPromocion.Tipo_Promocion)
                                    {
                                        case SistemaLealtad.Clases.Promocion.Tipo_Promocion_Enum.N_X___X:
                                            if (e.Cell.Row.Activation != Infragistics.Win.UltraWinGrid.Activation.NoEdit)
                                            {
                                                string CodProducto = (e.Cell.Row.Cells["codigoproducto"].Value).ToString().Trim();
                                                if (cPromocion.CodigoProducto != null && cPromocion.CodigoProducto != "")
                                                    CodProducto = cPromocion.CodigoProducto;
                                                int CantSugerida = Convert.ToInt32(e.Cell.Row.Cells["cantidadsugerida"].Value);
                                                int OTDId = Convert.ToInt32(e.Cell.Row.Cells["trabajosugeridoid"].Value);
                                                if (CantSugerida > 0)
                                                {
                                                    // Example: raising the quantity from 5 to 9 with buy
                                                    // 3, take 1 changes the gift from 5 / 3 × 1 = 1 to 9
                                                    // / 3 × 1 = 3 units. The old gift row is deleted and
                                                    // a new one is added.
                                                    int CantidadProductoRegaado = CantSugerida / cPromocion.Compre_X_Unidades * cPromocion.Lleve_Y_Unidades;
                                                    if (CantidadProductoRegaado > 0)
                                                    {
                                                        //Verificar si no existe esta linea
                                                        Boolean existe = false;
                                                        for (Int32 i = 0; i < grdTrabajoSugerido.Rows.Count; i++)
                                                        {
                                                            if (grdTrabajoSugerido.Rows[i].Activation == Infragistics.Win.UltraWinGrid.Activation.NoEdit
                                                            && (grdTrabajoSugerido.Rows[i].Cells["codigoproducto"].Value).ToString().Trim() == CodProducto
                                                            && OTDId > 0
                                                            && grdTrabajoSugerido.Rows[i].Cells["fila_padre_ordentrabajodetalleid"].Value != null
                                                            && grdTrabajoSugerido.Rows[i].Cells["fila_padre_ordentrabajodetalleid"].Value != DBNull.Value
                                                            && Convert.ToInt32(grdTrabajoSugerido.Rows[i].Cells["fila_padre_ordentrabajodetalleid"].Value) == OTDId)
                                                            {
                                                                // BeforeRowDeleted is off around each deletion, so
                                                                // that event's handlers do not run for gift rows
                                                                // removed by this code.
                                                                grdTrabajoSugerido.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.GridEventIds.BeforeRowDeleted, false);
                                                                BorrarUnaFila(grdTrabajoSugerido.Rows[i]);
                                                                grdTrabajoSugerido.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.GridEventIds.BeforeRowDeleted, true);
                                                                i = -1;
                                                            }
                                                        }

                                                        //El Grid Con el que se relaciona no tiene este registro, agregar
                                                        Infragistics.Win.UltraWinGrid.UltraGridCell iCell = e.Cell;

                                                        // The parent is committed and saved, and the
                                                        // recomputed gift line is added with the edit-mode
                                                        // events off. The parent's OperacionSql is then set
                                                        // to Select, so the Update-only save at the end of
                                                        // the case skips it.
                                                        if (!existe)
                                                        {
                                                            grdTrabajoSugerido.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.GridEventIds.AfterExitEditMode, false);
                                                            grdTrabajoSugerido.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.GridEventIds.AfterEnterEditMode, false);
                                                            e.Cell.Row.Update();
                                                            SaveRow(e.Cell.Row);
                                                            AddProducto_Promocion(e.Cell.Row, CodProducto, CantidadProductoRegaado, "N");
                                                            grdTrabajoSugerido.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.GridEventIds.AfterExitEditMode, true);
                                                            grdTrabajoSugerido.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.GridEventIds.AfterEnterEditMode, true);
                                                            tSugerido.OperacionSql = Galnelin.Core.Tools.OperacionSql.Select;
                                                        }
                                                        // Focus goes back to the edited quantity cell, which
                                                        // iCell kept, after gift rows were deleted and
                                                        // added.
                                                        iCell.Activate();
                                                    }
                                                    else
                                                    {
                                                        // When the new quantity earns no gift, every NoEdit
                                                        // row pointing to this parent is deleted.
                                                        // Delete(false) is called without a prompt, and an
                                                        // exception from any single deletion is swallowed so
                                                        // the scan continues.
                                                        for (Int32 i = 0; i < grdTrabajoSugerido.Rows.Count; i++)
                                                        {
                                                            if (grdTrabajoSugerido.Rows[i].Activation == Infragistics.Win.UltraWinGrid.Activation.NoEdit
                                                              && Convert.ToInt32(grdTrabajoSugerido.Rows[i].Cells["fila_padre_ordentrabajodetalleid"].Value) == OTDId)
                                                            {
                                                                try
                                                                {
                                                                    grdTrabajoSugerido.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.GridEventIds.BeforeRowDeleted, false);
                                                                    grdTrabajoSugerido.Rows[i].Delete(false);
                                                                    grdTrabajoSugerido.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.GridEventIds.BeforeRowDeleted, true);
                                                                }
                                                                catch { }
                                                            }


                                                        }

                                                    }
                                                }
                                            }
                                            break;
                                        case SistemaLealtad.Clases.Promocion.Tipo_Promocion_Enum.Precio_Fijo_Promocion_En_Liquidacion:
                                            break;
                                        case SistemaLealtad.Clases.Promocion.Tipo_Promocion_Enum.Precio_Fijo_Promocion_En_Oferta:
                                            break;
                                        case SistemaLealtad.Clases.Promocion.Tipo_Promocion_Enum.Descuento_Porcentual_Al_Precio:
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // The combo check is passed the product-code cell, as in the product case,
                    // even though the edit was to the quantity.
                    CheckForCombo(e.Cell.Row.Cells["codigoproducto"]);

                    // The row total, the save when the row is in Update state, and the authorized
                    // total run after every accepted quantity.
                    CalcularTotalRow(e.Cell.Row);
                    if (tSugerido.OperacionSql == Galnelin.Core.Tools.OperacionSql.Update)
                        SaveRow(e.Cell.Row);
                    TotalAutorizado();
                    break;

                case "precio":
                    // The (decimal) cast requires the cell to hold a decimal. The new price is
                    // stored before any discount is recomputed from it.
                    tSugerido.Precio = (decimal)e.Cell.Value;

                    // For an exclusive wholesale client with a promotion object, only a percentage
                    // promotion reacts to a price change. Every other case goes through
                    // RecalcularDescuento instead.
                    if (ClienteExclusivo > 0 && this.tTipoFacturacion == TipoFacturacion.Mayorista)
                    {
                        if (e.Cell.Row.Cells["objeto_promocion"].Value != null
                                && e.Cell.Row.Cells["objeto_promocion"].Value != DBNull.Value)
                        {
                            foreach (SistemaLealtad.Clases.Promocion cPromocion in ((SistemaLealtad.Clases.BolsonProductoEnPromocion.ProductoConfiguracionPromocion)
                                                    e.Cell.Row.Cells["objeto_promocion"].Value).PromocionesAsociadas)
                            {
                                switch (cPromocion.Tipo_Promocion)
                                {
                                    case SistemaLealtad.Clases.Promocion.Tipo_Promocion_Enum.Precio_Fijo_Promocion_En_Liquidacion:
                                        break;
                                    case SistemaLealtad.Clases.Promocion.Tipo_Promocion_Enum.Precio_Fijo_Promocion_En_Oferta:
                                        break;
                                    case SistemaLealtad.Clases.Promocion.Tipo_Promocion_Enum.Descuento_Porcentual_Al_Precio:
                                        // The discount is recomputed from the new price with the
                                        // same retention rules used on a product change. Example:
                                        // a new price of 180.00 at 10 percent without credit
                                        // payment gives 18.00.
                                        decimal AuxPrecioFinal = Convert.ToDecimal(e.Cell.Row.Cells["precio"].Value);
                                        Decimal PorcenajeDeRetenciondeTarjeta;
                                        PorcenajeDeRetenciondeTarjeta = 0M;
                                        if (this.tPago == Galnelin.Core.Tools.TiposPago.Credito && !cPromocion.AplicaACualquierFormaDePago)
                                        {
                                            PorcenajeDeRetenciondeTarjeta = this.ObtenerPorcentajeRetencionTarjetaCredito(e.Cell.Row.Cells["codigoproducto"].Value.ToString());
                                        }
                                        decimal PorcenajeAplicado;
                                        PorcenajeAplicado = 0M;
                                        if (this.tPago == Galnelin.Core.Tools.TiposPago.Credito)
                                        {
                                            if (Convert.ToDecimal(cPromocion.Porcentaje_Descuento_Promocion_Por_Descuento) > PorcenajeDeRetenciondeTarjeta)
                                                PorcenajeAplicado = Math.Round(AuxPrecioFinal * Math.Round(Convert.ToDecimal(cPromocion.Porcentaje_Descuento_Promocion_Por_Descuento - PorcenajeDeRetenciondeTarjeta) / Convert.ToDecimal(100), 2), 2);
                                            else
                                                PorcenajeAplicado = 0M;
                                        }
                                        else
                                        {
                                            PorcenajeAplicado = Math.Round(AuxPrecioFinal * Math.Round(Convert.ToDecimal(cPromocion.Porcentaje_Descuento_Promocion_Por_Descuento) / Convert.ToDecimal(100), 2), 2);
                                        }
                                        // With all grid events off, writing the descuento cell
                                        // does not re-enter this handler's descuento case, so
                                        // tSugerido.Descuento is set directly instead. The
                                        // permitir_cambio_descuento cell is opened for the write
                                        // and closed again, so it ends false.
                                        grdTrabajoSugerido.EventManager.AllEventsEnabled = false;
                                        e.Cell.Row.Cells["permitir_cambio_descuento"].Value = true;
                                        tSugerido.Descuento = PorcenajeAplicado;
                                        e.Cell.Row.Cells["descuento"].Value = tSugerido.Descuento;
                                        e.Cell.Row.Cells["permitir_cambio_descuento"].Value = false;
                                        grdTrabajoSugerido.EventManager.AllEventsEnabled = true;
                                        break;

                                    case SistemaLealtad.Clases.Promocion.Tipo_Promocion_Enum.N_X___X:
                                        break;
                                }
                            }
                        }
                        else
                        {
                            RecalcularDescuento(e.Cell.Row);
                        }
                    }
                    else
                    {
                        // Rows without an exclusive wholesale promotion recompute their discount
                        // through RecalcularDescuento.
                        RecalcularDescuento(e.Cell.Row);
                    }

                    // The row total is refreshed, the row is saved when it is in Update state, and
                    // TotalAutorizado is refreshed after the discount settles.
                    CalcularTotalRow(e.Cell.Row);
                    if (tSugerido.OperacionSql == Galnelin.Core.Tools.OperacionSql.Update)
                        SaveRow(e.Cell.Row);
                    TotalAutorizado();
                    break;

                case "descuento":
                    // A typed discount is taken as is, with no check against price or permissions
                    // here. The row total, the save when in Update state, and the authorized total
                    // follow.
                    tSugerido.Descuento = (decimal)e.Cell.Value;


                    CalcularTotalRow(e.Cell.Row);
                    if (tSugerido.OperacionSql == Galnelin.Core.Tools.OperacionSql.Update)
                        SaveRow(e.Cell.Row);
                    TotalAutorizado();
                    break;

                case "tipo":
                    // The type cell is the one the promotion loops compare with "C" to skip
                    // promotions, so a row's type decides whether later product changes apply
                    // them.
                    tSugerido.sTipo = (string)e.Cell.Value;
                    if (tSugerido.OperacionSql == Galnelin.Core.Tools.OperacionSql.Update)
                        SaveRow(e.Cell.Row);
                    break;

                case "tipoprecioacordado":
                    // A changed price type only updates the record and the save. The price and
                    // discount are not recalculated in this case.
                    tSugerido.iTipoPrecioAcordado = (int)e.Cell.Value;
                    if (tSugerido.OperacionSql == Galnelin.Core.Tools.OperacionSql.Update)
                        SaveRow(e.Cell.Row);
                    break;
            }
        }
    }
}
