using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Galnelin.WorkShop.COrdenTrabajo{
    public partial class cOrdenTrabajo_TrabajoSugerido : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Validates each edit before the grid commits it. A rejection sets e.Cancel and usually
        /// records the cell in _ErrorCell. BeforeCellDeactivate, KeyUp and MouseUp then return
        /// focus to that cell in edit mode. Some rejections show no message.
        /// </summary>
        private void grdTrabajoSugerido_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "cantidadsugerida":
                    // DBNull is tested before the cast below, since unboxing DBNull to int throws
                    // InvalidCastException. The cast also needs the value boxed as exactly Int32.
                    if (e.NewValue == DBNull.Value)
                    {
                        Galnelin.Bodega.AlertasSistema.Error("Debe ingresar una cantidad.");
                        _ErrorCell = e.Cell;
                        e.Cancel = true;
                        return;
                    }
                    if ((int)e.NewValue == 0)
                    {
                        Galnelin.Bodega.AlertasSistema.Error("Debe ingresar una cantidad.");
                        this._ErrorCell = e.Cell;
                        e.Cancel = true;
                        return;
                    }
                    break;
                case "codigoproducto":
                    if (e.NewValue == DBNull.Value)
                    {
                        Galnelin.Bodega.AlertasSistema.Error("Ingrese un codigo de producto válido.");
                        _ErrorCell = e.Cell;
                        e.Cancel = true;
                        return;
                    }
                    else
                    {
                        // The product must exist before the duplicate and facturable checks run.
                        // When it is not found, the edit is cancelled but _ErrorCell is left as it
                        // was, so focus is not forced back.
                        Galnelin.Core.Producto oProducto;
                        try
                        {
                            oProducto = new Galnelin.Core.Producto(this.pscConnection);
                            if (!oProducto.RecuperarRegistro(e.NewValue.ToString()))
                            {
                                Galnelin.Bodega.AlertasSistema.Warning("El producto no pudo ser recuperado");
                                e.Cancel = true;
                                return;
                            }
                        }
                        catch (Galnelin.Core.GalnelinException ex)
                        {
                            Galnelin.Bodega.AlertasSistema.Error("No se pudo recuperar el producto.\n" + ex.Message);
                            this._ErrorCell = e.Cell;
                            return;
                        }

                        // During BeforeCellUpdate the active row still holds its old code. This is
                        // why CodigoProductoDuplicado counts that row unconditionally.
                        if (CodigoProductoDuplicado(e.NewValue.ToString().Trim()))
                        {
                            Galnelin.Bodega.AlertasSistema.Exclamation("Este Producto ya fue ingresado!");
                            _ErrorCell = e.Cell;
                            e.Cancel = true;
                            return;
                        }

                        // This runs before the facturable check, so tSugerido.iTipoPrecioAcordado
                        // keeps the new product's value even if that check then cancels the edit.
                        tSugerido.iTipoPrecioAcordado = ObtenerTipoPrecioAcordado(e.NewValue.ToString(), sCuentaCredito, this.iTipoPrecioAcordado);

                        if (ProductoFacturable(e.NewValue.ToString()) == false)
                        {
                            System.Windows.Forms.MessageBox.Show("Esto Producto esta marcado como no Facturable\nPara mayor información contacte a su jefe inmediato", "GALNELIN", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            _ErrorCell = e.Cell;
                            e.Cancel = true;
                            return;
                        }
                        // pProducto changes only once every check on the new code has passed.
                        tSugerido.pProducto = oProducto;
                        break;
                    }
                case "cantidadautorizada":
                    if (e.NewValue == DBNull.Value)
                    {
                        _ErrorCell = e.Cell;
                        e.Cancel = true;
                        return;
                    }
                    else
                    {
                        // Zero and negative amounts are rejected here without a message. The block
                        // after the switch can still reverse this when the row is authorized.
                        if (Convert.ToInt32(e.NewValue) <= 0)
                        {
                            _ErrorCell = e.Cell;
                            e.Cancel = true;
                        }
                        break;
                    }
                // When the credit account lists this product in its price list and the list entry
                // is recovered, the edit is accepted with no further price checks.
                case "precio":
                    if (!string.IsNullOrEmpty(sCuentaCredito))
                    {
                        Galnelin.Core.ClienteCredito oCuenta = new Galnelin.Core.ClienteCredito(pscConnection);
                        oCuenta.RecuperarRegistro(sCuentaCredito);
                        if (oCuenta.Recuperado)
                        {
                            if (oCuenta.Producto_En_Lista_Precio(e.Cell.Row.Cells["codigoproducto"].Text.Trim()))
                            {

                                Galnelin.Core.ClienteCredito.ConfiguracionProductoListaPrecio cpPrecioLista = new Galnelin.Core.ClienteCredito.ConfiguracionProductoListaPrecio(this.pscConnection);

                                if (cpPrecioLista.RecuperarProductoListaPrecio(sCuentaCredito, e.Cell.Row.Cells["codigoproducto"].Text.Trim()))
                                    return;
                            }
                        }
                    }
                    {

                        // The product is reloaded from tSugerido.CodigoProducto and replaces
                        // pProducto before any price rule reads EsEspecial.
                        Galnelin.Core.Producto oProducto = new Galnelin.Core.Producto(this.pscConnection);
                        oProducto.RecuperarRegistro(tSugerido.CodigoProducto);
                        tSugerido.pProducto = oProducto;

                        // bFinalizar becomes true only for an exclusive client (ClienteExclusivo >
                        // 0) billed as CreditoFiscal whose row carries a promotion object. When it
                        // is true, all the validation below is skipped. An empty
                        // PromocionesAsociadas list also leaves it true, so the price is taken
                        // without checks.
                        bool bFinalizar = false;
                        if (e.Cell.Row.Cells["objeto_promocion"].Value != null)
                        {
                            if (e.Cell.Row.Cells["objeto_promocion"].Value != DBNull.Value)
                            {
                                if (ClienteExclusivo > 0)
                                {
                                    if (tTipoFacturacion == Galnelin.Core.Tools.TipoFacturacion.CreditoFiscal)
                                    {
                                        SistemaLealtad.Clases.BolsonProductoEnPromocion.ProductoConfiguracionPromocion bProducto = (SistemaLealtad.Clases.BolsonProductoEnPromocion.ProductoConfiguracionPromocion)e.Cell.Row.Cells["objeto_promocion"].Value;
                                        bFinalizar = true;
                                        foreach (SistemaLealtad.Clases.Promocion item in bProducto.PromocionesAsociadas)
                                        {
                                            bFinalizar = true;
                                            switch (item.Tipo_Promocion)
                                            {
                                                case SistemaLealtad.Clases.Promocion.Tipo_Promocion_Enum.Liquidacion:
                                                    Galnelin.Bodega.AlertasSistema.Warning("No se puede modificar el precio de este producto, ya que esta en precio de Liquidación:" + item.Descripcion);
                                                    this._ErrorCell = e.Cell;
                                                    e.Cancel = true;
                                                    break;
                                                case SistemaLealtad.Clases.Promocion.Tipo_Promocion_Enum.Oferta:
                                                    Galnelin.Bodega.AlertasSistema.Warning("No se puede modificar el precio de este producto, ya que esta en precio de Oferta: " + item.Descripcion);
                                                    this._ErrorCell = e.Cell;
                                                    e.Cancel = true;
                                                    break;
                                                case SistemaLealtad.Clases.Promocion.Tipo_Promocion_Enum.Mayoreo:
                                                    // Compares the current cell value with the proposed
                                                    // one, so only a drop is refused. For example, 10.00
                                                    // to 9.50 is cancelled, while 10.00 to 11.00 passes.
                                                    if (Convert.ToDecimal(e.Cell.Value) > Convert.ToDecimal(e.NewValue))
                                                    {
                                                        Galnelin.Bodega.AlertasSistema.Warning("No esta autorizado para bajar el precio.");
                                                        this._ErrorCell = e.Cell;
                                                        e.Cancel = true;
                                                        break;
                                                    }
                                                    break;
                                                case SistemaLealtad.Clases.Promocion.Tipo_Promocion_Enum.Promocion:
                                                    Galnelin.Bodega.AlertasSistema.Warning("No se puede modificar el precio de este producto ya tiene promoción: " + item.Descripcion);
                                                    this._ErrorCell = e.Cell;
                                                    e.Cancel = true;
                                                    break;
                                            }
                                            // Leaves the foreach after the first promotion; later
                                            // entries in the list are never examined.
                                            break;
                                        }
                                    }
                                }

                            }
                        }


                        if (!bFinalizar)
                        {
                            if (!tSugerido.pProducto.EsEspecial)
                            {
                                // A null or DBNull flag counts as permission. The two null tests
                                // must stay ahead of the bool cast, which would throw on either.
                                if (e.Cell.Row.Cells["permitir_cambio_precio"].Value == null ||
                                    e.Cell.Row.Cells["permitir_cambio_precio"].Value == DBNull.Value ||
                                    ((bool)e.Cell.Row.Cells["permitir_cambio_precio"].Value))
                                {
                                    vFacturacion = GetValidarFacturacion(tSugerido.CodigoProducto.Trim(), tSugerido.iTipoPrecioAcordado);
                                    Galnelin.Core.MonedaCambio MonedaCambio = new Galnelin.Core.MonedaCambio(pscConnection, 2);
                                    Galnelin.Core.Cache.InventariosCache miCache = new Galnelin.Core.Cache.InventariosCache(pscConnection, sSucursal);

                                    try
                                    {
                                        tSugerido.CalcularPrecio((Galnelin.Core.Tools.TipoFacturacion)tSugerido.iTipoPrecioAcordado, sSucursal, MonedaCambio, miCache, iCodigoTipoPrecio);
                                    }
                                    catch (Galnelin.Core.GalnelinException ex)
                                    {
                                        this._ErrorCell = e.Cell;
                                        e.Cancel = true;
                                        Galnelin.Bodega.AlertasSistema.Error("No se pudo recuperar el inventario.\n" + ex.Message);
                                        return;
                                    }
                                    // Precio takes the new value before ValidarPrecio runs, and it
                                    // is restored from precioOriginal if the price is refused.
                                    // precioOriginal is read from the cell, which still holds the
                                    // old price at this point.
                                    tSugerido.Precio = Convert.ToDecimal(e.NewValue);

                                    var detalle = new Galnelin.Core.DetalleVenta();
                                    detalle.Connection = pscConnection;
                                    detalle.ConnectionString = this.pscConnection.ConnectionString;
                                    detalle.Sucursal = sSucursal;

                                    detalle.Producto = tSugerido.pProducto;
                                    // These casts require cantidadsugerida to be a non-null Int32
                                    // and precio a non-null decimal; otherwise they throw.
                                    detalle.Cantidad = (int)e.Cell.Row.Cells["cantidadsugerida"].Value;
                                    decimal precioOriginal = (decimal)e.Cell.Row.Cells["precio"].Value;
                                    detalle.PrecioVenta = Convert.ToDecimal(e.NewValue);
                                    if (!vFacturacion.ValidarPrecio(detalle,
                                                                    miCache.Get(tSugerido.CodigoProducto, false),
                                                                    iCodigoTipoPrecio,
                                                                    MonedaCambio.Base.CodigoMoneda,
                                                                    UserActual,
                                                                    soSucursal.NumSucursal))
                                    {
                                        tSugerido.Precio = precioOriginal;
                                        e.Cancel = true;
                                        this._ErrorCell = e.Cell;
                                    }
                                }
                                else
                                {
                                    Galnelin.Bodega.AlertasSistema.Warning("No se puede modificar el precio de este producto, ya que ha sido previamente negociado con el cliente!");
                                    _ErrorCell = e.Cell;
                                    e.Cancel = true;
                                }
                            }
                            else
                            {

                                // For an especial product any positive price is accepted without
                                // the billing validation. Zero, negative or empty values are
                                // cancelled silently.
                                if (e.NewValue != DBNull.Value)
                                {
                                    if ((decimal)e.NewValue > 0)
                                    {
                                        tSugerido.Precio = Convert.ToDecimal(e.NewValue);
                                    }
                                    else
                                    {
                                        this._ErrorCell = e.Cell;
                                        e.Cancel = true;
                                    }
                                }
                                else
                                {
                                    this._ErrorCell = e.Cell;
                                    e.Cancel = true;
                                }
                            }
                        }
                        break;
                    }
                case "descuento":
                    if (e.NewValue == DBNull.Value)
                    {
                        e.Cancel = true;
                        this._ErrorCell = e.Cell;
                        return;
                    }
                    else
                    {
                        // The discount cannot exceed the unit price. With precio 20.00, a discount
                        // of 20.00 passes and 20.01 is refused.
                        if (Convert.ToDecimal(e.NewValue) > (decimal)e.Cell.Row.Cells["precio"].Value)
                        {
                            e.Cancel = true;
                            this._ErrorCell = e.Cell;
                            Galnelin.Bodega.AlertasSistema.Warning("El descuento no puede ser mayor que el precio unitario del producto!");
                        }
                        else
                        {
                            // This is the same price-list shortcut as for precio: a recovered list
                            // entry accepts the discount with no further checks.
                            if (!string.IsNullOrEmpty(sCuentaCredito))
                            {
                                Galnelin.Core.ClienteCredito oCuenta = new Galnelin.Core.ClienteCredito(pscConnection);
                                oCuenta.RecuperarRegistro(sCuentaCredito);
                                if (oCuenta.Recuperado)
                                {
                                    if (oCuenta.Producto_En_Lista_Precio(e.Cell.Row.Cells["codigoproducto"].Text.Trim()))
                                    {

                                        Galnelin.Core.ClienteCredito.ConfiguracionProductoListaPrecio cpPrecioLista = new Galnelin.Core.ClienteCredito.ConfiguracionProductoListaPrecio(pscConnection);
                                        if (cpPrecioLista.RecuperarProductoListaPrecio(sCuentaCredito, e.Cell.Row.Cells["codigoproducto"].Text.Trim()))
                                            return;
                                    }
                                }
                            }



                            Galnelin.Core.Producto oProducto = new Galnelin.Core.Producto(pscConnection);
                            oProducto.RecuperarRegistro(tSugerido.CodigoProducto);
                            tSugerido.pProducto = oProducto;

                            if (!tSugerido.pProducto.EsEspecial)
                            {
                                if (e.Cell.Row.Cells["permitir_cambio_descuento"].Value == null ||
                                    e.Cell.Row.Cells["permitir_cambio_descuento"].Value == DBNull.Value ||
                                    ((bool)e.Cell.Row.Cells["permitir_cambio_descuento"].Value))
                                {
                                    Galnelin.Bodega.ValidarFacturacion vFacturacion = GetValidarFacturacion(tSugerido.CodigoProducto.Trim(), tSugerido.iTipoPrecioAcordado);

                                    decimal descuento;

                                    // A positive porcentaje_descuento_obligatorio sets a minimum
                                    // discount (else branch). Zero or below leaves the amount to
                                    // ValidarDescuento.
                                    if ((decimal)e.Cell.Row.Cells["porcentaje_descuento_obligatorio"].Value <= 0)
                                    {
                                        var vDescuentoContraCambio = (decimal)e.Cell.Value;

                                        if (e.NewValue == DBNull.Value)
                                        {
                                            tSugerido.Descuento = vDescuentoContraCambio;
                                            e.Cancel = true;
                                            this._ErrorCell = e.Cell;
                                            TotalAutorizado();
                                        }
                                        else
                                        {
                                            vFacturacion = GetValidarFacturacion(tSugerido.CodigoProducto.Trim(), tSugerido.iTipoPrecioAcordado);
                                            var MonedaCambio = new Galnelin.Core.MonedaCambio(pscConnection, 2);
                                            Galnelin.Core.Cache.InventariosCache miCache = new Galnelin.Core.Cache.InventariosCache(pscConnection, sSucursal);

                                            if (Convert.ToDecimal(e.NewValue) >= 0)
                                            {
                                                var detalle = new Galnelin.Core.DetalleVenta();
                                                detalle.Connection = this.pscConnection;
                                                detalle.ConnectionString = this.pscConnection.ConnectionString;
                                                detalle.Sucursal = this.sSucursal;

                                                detalle.Producto = this.tSugerido.pProducto;
                                                detalle.Cantidad = (int)e.Cell.Row.Cells["cantidadsugerida"].Value;
                                                decimal precioOriginal = (decimal)e.Cell.Row.Cells["precio"].Value;
                                                detalle.PrecioVenta = (decimal)e.Cell.Row.Cells["precio"].Value;
                                                detalle.Descuento = Convert.ToDecimal(e.NewValue);

                                                if (!vFacturacion.ValidarDescuento(
                                                                                        detalle,
                                                                                        miCache.Get(this.tSugerido.CodigoProducto, false),
                                                                                        this.iCodigoTipoPrecio,
                                                                                        (decimal)e.Cell.Value,
                                                                                        UserActual,
                                                                                        soSucursal.NumSucursal,
                                                                                        0,
                                                                                        this.ClienteExclusivo))
                                                {
                                                    // vDescuentoContraCambio is the cell value before
                                                    // this edit, so a refused discount puts tSugerido
                                                    // back in step with the cell.
                                                    tSugerido.Descuento = vDescuentoContraCambio;
                                                    e.Cancel = true;
                                                    _ErrorCell = e.Cell;
                                                    return;
                                                }
                                                tSugerido.Descuento = (decimal)e.NewValue;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        descuento = Convert.ToDecimal(e.NewValue);
                                        decimal vValorDescuento = System.Math.Round(tSugerido.Precio * ((decimal)e.Cell.Row.Cells["porcentaje_descuento_obligatorio"].Value / 100), 2);
                                        // Example with Precio 100.00 and 15 %: vValorDescuento is
                                        // 15.00. A discount of 12.00 is refused and Descuento is
                                        // set to 15.00. A discount of 15.00 passes here with
                                        // Descuento untouched, and BeforeCellDeactivate copies it
                                        // later. A discount of 20.00 gives 20.000 % > 15.00 and
                                        // goes to ValidaNuevoDescuento. The ratio divides by
                                        // Precio, so a zero Precio throws DivideByZeroException.
                                        if (descuento < vValorDescuento)
                                        {
                                            tSugerido.Descuento = vValorDescuento;
                                            e.Cancel = true;
                                            _ErrorCell = e.Cell;
                                            Galnelin.Bodega.AlertasSistema.Warning("No puede bajar el descuento.\nDebe dar por lo menos un " + e.Cell.Row.Cells["porcentaje_descuento_obligatorio"].Value + "% de Descuento.");
                                        }
                                        else if (System.Math.Round(((descuento / tSugerido.Precio) * 100), 3) > System.Math.Round((decimal)e.Cell.Row.Cells["porcentaje_descuento_obligatorio"].Value, 2))
                                        {
                                            if (!ValidaNuevoDescuento())
                                            {
                                                tSugerido.Descuento = vValorDescuento;
                                                this._ErrorCell = e.Cell;
                                                e.Cancel = true;
                                            }
                                            else
                                            {
                                                tSugerido.Descuento = descuento;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    Galnelin.Bodega.AlertasSistema.Warning("No se puede modificar el descuento de este producto, ya que ha sido previamente negociado con el cliente!");
                                    _ErrorCell = e.Cell;
                                    e.Cancel = true;
                                }
                            }
                            else
                            {
                                // For an especial product every discount edit is cancelled,
                                // whatever its value, without a message.
                                if (e.NewValue != DBNull.Value)
                                {
                                    if (Convert.ToDecimal(e.NewValue) > 0)
                                    {
                                        this._ErrorCell = e.Cell;
                                        e.Cancel = true;
                                    }
                                    else
                                    {
                                        this._ErrorCell = e.Cell;
                                        e.Cancel = true;
                                    }
                                }
                                else
                                {
                                    this._ErrorCell = e.Cell;
                                    e.Cancel = true;
                                }
                            }
                        }
                        break;
                    }
            }
            
            // Runs after the switch, only for cantidadautorizada on an authorized row. With
            // cantidadsugerida 5: -1 is refused with an error. 0 clears the cancel set in the
            // switch and is accepted. 3 or 5 keep the switch's outcome. 6 is refused with a
            // warning. The bool cast throws if autorizado is DBNull.
            if (e.Cell.Column.Key == "cantidadautorizada" && (bool)e.Cell.Row.Cells["autorizado"].Value)
            {
                if ((int)e.NewValue < 0)
                {
                    e.Cancel = true;
                    Galnelin.Bodega.AlertasSistema.Error("La cantidad autorizada no debe ser cero.");
                }
                else if ((int)e.NewValue < (int)e.Cell.Row.Cells["cantidadsugerida"].Value)
                {
                    if ((int)e.NewValue == 0)
                    {
                        e.Cancel = false;
                    }
                }
                else if ((int)e.NewValue > (int)e.Cell.Row.Cells["cantidadsugerida"].Value)
                {
                    Galnelin.Bodega.AlertasSistema.Warning("La cantidad ingresada autorizada por el cliente es mayor que la cantidad sugerida.\nRevise que la cantidad este correcta.");
                    e.Cancel = true;
                }
                // Clearing _ErrorCell means a cancel on this column does not pull focus back to
                // the cell.
                if (_ErrorCell != null)
                    _ErrorCell = null;
            }
        }

        /// <summary>
        /// A NULL facturable column counts as facturable. When no product row matches,
        /// ExecuteScalar returns null and Convert.ToBoolean(null) gives false, so an unknown code
        /// counts as not facturable.
        /// </summary>
        private bool ProductoFacturable(string pCodigoProducto)
        {
            Devart.Data.PostgreSql.PgSqlCommand com = new Devart.Data.PostgreSql.PgSqlCommand("select facturable from public.producto where codigoproducto = :codigoproducto", this.pscConnection);
            com.Parameters.Add("codigoproducto", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = pCodigoProducto;
            if (Convert.IsDBNull(com.ExecuteScalar()))
                return true;
            else
                return Convert.ToBoolean(com.ExecuteScalar());
        }

        /// <summary>
        /// Counts the active row always, plus any other editable row with the same code; NoEdit
        /// rows are skipped. The code is a duplicate when the count exceeds 1, for example the
        /// active row plus one other row holding it.
        /// </summary>
        private bool CodigoProductoDuplicado(string pCodigoProducto)
        {
            int numeroRepetido = 0;
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.grdTrabajoSugerido.Rows)
            {
                if (row.Activation == Infragistics.Win.UltraWinGrid.Activation.NoEdit)
                    continue;
                if (row == this.grdTrabajoSugerido.ActiveRow || row.Cells["codigoproducto"].Value.ToString().Trim() == pCodigoProducto)
                    numeroRepetido++;
            }
            if (numeroRepetido > 1)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Checks the permission key first for sUser. If that throws, it offers a login through
        /// frmValidarUsuario and checks the user entered there. It returns true only when one of
        /// the two ValidarPermisos calls completes without a GalnelinException. The warning always
        /// shows first.
        /// </summary>
        private bool ValidaNuevoDescuento()
        {
            bool Clave_OK = false;
            string Clave = Galnelin.Core.ValidacionFormulario.Permisos(true, true, true, false, false, false, false, false);
            Galnelin.Bodega.frmValidarUsuario f2 = new Galnelin.Bodega.frmValidarUsuario(this.pscConnection);
            try
            {
                Galnelin.Bodega.AlertasSistema.Warning("El descuento que desea ingresar es mayor al permitido por la gerencia.\n");
                Galnelin.Core.ValidacionFormulario.ValidarPermisos(this.pscConnection, sUser, Clave);
                Clave_OK = true;
            }
            catch (Galnelin.Core.GalnelinException)
            {
                if (Galnelin.Bodega.AlertasSistema.Question("Usted no tiene permisos para dar ese precio, Desea ingresar clave?") == System.Windows.Forms.DialogResult.Yes)
                {
                    f2.ShowDialog();
                    if (f2.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        try
                        {
                            Galnelin.Core.ValidacionFormulario.ValidarPermisos(this.pscConnection, f2.User, Clave);
                            Clave_OK = true;
                        }
                        catch (Galnelin.Core.GalnelinException)
                        {
                            Clave_OK = false;
                        }
                    }
                    else
                    {
                        Clave_OK = false;
                    }
                }
                else
                {
                    Clave_OK = false;
                }
            }
            return Clave_OK;
        }

        /// <summary>
        /// Unlike CodigoProductoDuplicado, this includes NoEdit and active rows and returns on the
        /// first match. A code already on the active row therefore counts as repeated.
        /// Convert.ToString turns a null value into an empty string.
        /// </summary>
        public bool CodigoRepetido(string codigoactual)
        {
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.grdTrabajoSugerido.Rows)
            {
                if (Convert.ToString(row.Cells["codigoproducto"].Value).Trim() == codigoactual.Trim())
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Keeps the user in a cell that failed validation. BeforeCellActivate is switched off
        /// around each programmatic ActiveCell change so that its handler does not run.
        /// </summary>
        private void grdTrabajoSugerido_BeforeCellDeactivate(object sender, CancelEventArgs e)
        {
            if (_ErrorCell != null)
            {
                e.Cancel = true;
                this.grdTrabajoSugerido.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.GridEventIds.BeforeCellActivate, false);
                this.grdTrabajoSugerido.ActiveCell = _ErrorCell;
                this.grdTrabajoSugerido.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.GridEventIds.BeforeCellActivate, true);
                this.grdTrabajoSugerido.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
                _ErrorCell = null;
            }
            else
            {
                // ActiveCell is assumed non-null here; the null check only comes further down.
                if (this.grdTrabajoSugerido.ActiveCell.Column.Key == "codigoproducto")
                {
                    this.grdTrabajoSugerido.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.GridEventIds.BeforeCellActivate, false);
                    // Leaving codigoproducto always moves to cantidadsugerida. Marking that cell
                    // as _ErrorCell makes the block below, in this same call, cancel the
                    // deactivation and open it for editing.
                    this.grdTrabajoSugerido.ActiveCell = this.grdTrabajoSugerido.ActiveCell.Row.Cells["cantidadsugerida"];
                    this._ErrorCell = this.grdTrabajoSugerido.ActiveCell;
                    this.grdTrabajoSugerido.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
                    this.grdTrabajoSugerido.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.GridEventIds.BeforeCellActivate, true);
                }
            }

            if (this.grdTrabajoSugerido.ActiveCell != null)
            {
                if (this.grdTrabajoSugerido.ActiveCell.Column.Key == "cantidadautorizada"
                    && (bool)this.grdTrabajoSugerido.ActiveRow.Cells["autorizado"].Value
                    && (int)this.grdTrabajoSugerido.ActiveCell.Value < 0)
                {
                    e.Cancel = true;
                    this.grdTrabajoSugerido.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
                }
            }

            if (this._ErrorCell != null)
            {
                e.Cancel = true;
                this.grdTrabajoSugerido.ActiveCell = this._ErrorCell;
                this.grdTrabajoSugerido.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
                this.grdTrabajoSugerido.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
                if (this._ErrorCell.Column.Key == "descuento")
                {
                    // A refused discount is reset to 0 once the cell is back in edit mode.
                    this._ErrorCell.Value = 0;
                }
                this._ErrorCell = null;
            }
            else
            {
                // With no pending error, the committed value is copied into tSugerido. The casts
                // need non-null values of the exact type.
                if (this.grdTrabajoSugerido.ActiveCell != null)
                {
                    switch (this.grdTrabajoSugerido.ActiveCell.Column.Key)
                    {
                        case "descripcion":
                            break;
                        case "cantidad":
                            if ((this.grdTrabajoSugerido.ActiveCell.Value == DBNull.Value || (int)this.grdTrabajoSugerido.ActiveCell.Value == 0))
                            {
                                e.Cancel = true;
                                this.grdTrabajoSugerido.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
                                break;
                            }
                            break;
                        case "codigoproducto":
                            if ((this.grdTrabajoSugerido.ActiveCell.Value == DBNull.Value || ((string)this.grdTrabajoSugerido.ActiveCell.Value).Trim() == ""))
                            {
                                e.Cancel = true;
                                this.grdTrabajoSugerido.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
                                break;
                            }
                            break;
                        case "precio":
                            if (this.grdTrabajoSugerido.ActiveCell != null)
                                this.tSugerido.Precio = (decimal)this.grdTrabajoSugerido.ActiveCell.Value;
                            break;
                        case "descuento":
                            if (this.grdTrabajoSugerido.ActiveCell != null)
                                this.tSugerido.Descuento = (decimal)this.grdTrabajoSugerido.ActiveCell.Value;
                            break;
                        case "cantidadsugerida":
                            if (this.grdTrabajoSugerido.ActiveCell != null)
                                this.tSugerido.CantidadSugerida = (int)this.grdTrabajoSugerido.ActiveCell.Value;
                            break;
                        case "autorizado":
                            if (this.grdTrabajoSugerido.ActiveCell != null)
                                this.tSugerido.Autorizado = (bool)this.grdTrabajoSugerido.ActiveCell.Value;
                            break;
                        case "requerido":
                            if (this.grdTrabajoSugerido.ActiveCell != null)
                                this.tSugerido.Requerido = (bool)this.grdTrabajoSugerido.ActiveCell.Value;
                            break;
                        case "cantidadautorizada":
                            if (this.grdTrabajoSugerido.ActiveCell != null)
                                this.tSugerido.CantidadAutorizada = (int)this.grdTrabajoSugerido.ActiveCell.Value;
                            break;
                    }
                }
            }
        }

        private void grdTrabajoSugerido_KeyUp(object sender, KeyEventArgs e)
        {
            if (this._ErrorCell != null)
            {
                e.Handled = true;
                this.grdTrabajoSugerido.ActiveCell = this._ErrorCell;
                this.grdTrabajoSugerido.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
                _ErrorCell = null;
                return;
            }

            // F10 opens the quick quoter only when no error cell is pending, because the branch
            // above returns first.
            if (e.KeyCode == System.Windows.Forms.Keys.F10)
                this.cmdCotizadorRapido_Click(sender, e);
        }

        private void grdTrabajoSugerido_MouseUp(object sender, MouseEventArgs e)
        {
            if (this._ErrorCell != null)
            {
                this.grdTrabajoSugerido.ActiveCell = this._ErrorCell;
                this.grdTrabajoSugerido.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
                _ErrorCell = null;
            }
        }

        private void grdTrabajoSugerido_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (e.Cell.Column.Key == "autorizado")
            {
                // When the value reads false, focus moves to cantidadautorizada for editing.
                // Otherwise cantidadautorizada is set to 0 with CellChange disabled, so that
                // assignment cannot re-enter this handler.
                if ((bool)e.Cell.Value == false)
                {
                    this.grdTrabajoSugerido.ActiveCell = grdTrabajoSugerido.ActiveRow.Cells["cantidadautorizada"];
                    this.grdTrabajoSugerido.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
                }
                else
                {
                    this.grdTrabajoSugerido.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.GridEventIds.CellChange, false);
                    e.Cell.Row.Cells["cantidadautorizada"].Value = 0;
                    this.grdTrabajoSugerido.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.GridEventIds.CellChange, true);
                }
            }
        }

        private void chkAutorizado_CheckedChanged(object sender, System.EventArgs e)
        {
            // An empty connection string is filled from ConexionString and PassWordUserConnestring
            // before opening.
            if (this.pscConnection.State != System.Data.ConnectionState.Open)
            {
                if (this.pscConnection.ConnectionString != "")
                {
                    this.pscConnection.Open();
                }
                else
                {
                    this.pscConnection.ConnectionString = this.ConexionString;
                    this.pscConnection.Password = this.PassWordUserConnestring;
                    this.pscConnection.Open();
                }
            }
            string cadena = "";
            // Parameters are added before the text is known, and they stay attached when
            // CommandText is set below.
            Devart.Data.PostgreSql.PgSqlCommand command = new Devart.Data.PostgreSql.PgSqlCommand(cadena, pscConnection);
            // Requires at least one ordentrabajo row; indexing an empty table throws.
            command.Parameters.Add("ordentrabajoid", Devart.Data.PostgreSql.PgSqlType.Int).Value = this.dsOrdenTrabajo1.ordentrabajo[0].ordentrabajoid;
            command.Parameters.Add("autorizado", Devart.Data.PostgreSql.PgSqlType.Boolean).Value = this.chkAutorizado.Checked;
            // Only lines with en_ordentrabajo = FALSE change. Checking the box copies
            // cantidadsugerida into cantidadautorizada, and unchecking sets it to 0. LoadData runs
            // only if the update succeeds, and only PgSqlException is caught.
            if (chkAutorizado.Checked)
            {
                cadena = "UPDATE taller.trabajosugerido SET autorizado = :autorizado, cantidadautorizada = cantidadsugerida WHERE ordentrabajoid = :ordentrabajoid AND en_ordentrabajo = FALSE;";
            }
            else
            {
                cadena = "UPDATE taller.trabajosugerido SET autorizado = :autorizado, cantidadautorizada = 0 WHERE ordentrabajoid = :ordentrabajoid AND en_ordentrabajo = FALSE;";
            }
            command.CommandText = cadena;
            try
            {
                command.ExecuteNonQuery();
                this.LoadData();
            }
            catch (Devart.Data.PostgreSql.PgSqlException ex)
            {
                Galnelin.Bodega.AlertasSistema.Error("Error en la operacion:" + ex.Message);
                return;
            }
        }
    }
}
