/*
 * Validates and totals the lines of a work order's detail grid. grdDetalle_BeforeCellUpdate checks
 * each edited cell (product code, quantity, price, discount, mechanic) against database lookups,
 * promotions and the detail object otDetalle. It cancels rejected edits and, in most branches,
 * stores the offending cell in _ErrorCell. The deactivate, key-up and mouse-up handlers read
 * _ErrorCell to move focus back into that cell and then clear it. grdDetalle_AfterRowActivate
 * rebuilds otDetalle for the active row, so validation that reads otDetalle relies on it having
 * run for that row first.
 */
using System;
using System.Linq;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using System.Windows.Forms;
using Galnelin.Core.Taller;
using Galnelin.Bodega;
using Galnelin.Core;

using Galnelin.Core.Cache;
using System.ComponentModel;
using SistemaLealtad;
using SistemaLealtad.Clases;
using Infragistics.Win.UltraWinEditors;

namespace Galnelin.WorkShop.COrdenTrabajo
{
    public partial class cOrdenTrabajo : UserControl
    {
        /// <summary>
        /// Switches the detail grid to read-only: the product, quantity, price and discount columns
        /// are disabled, v_ActualizaFila is cleared and button1 is disabled.
        /// </summary>
        internal void BloquearControles()
        {
            grdDetalle.DisplayLayout.Bands[0].Columns["codigoproducto"].CellActivation = Activation.Disabled;
            grdDetalle.DisplayLayout.Bands[0].Columns["cantidad"].CellActivation = Activation.Disabled;
            grdDetalle.DisplayLayout.Bands[0].Columns["precio"].CellActivation = Activation.Disabled;
            grdDetalle.DisplayLayout.Bands[0].Columns["descuento"].CellActivation = Activation.Disabled;
            // The add row is both disabled and hidden, so no new detail line can be started after
            // locking.
            grdDetalle.Rows.TemplateAddRow.Activation = Activation.Disabled;            
            grdDetalle.Rows.TemplateAddRow.Hidden = true;
            v_ActualizaFila = false;
            button1.Enabled = false;
        }

        /// <summary>
        /// Runs before the grid commits a cell value. A rejection sets e.Cancel, so the old value
        /// stays, and usually records the cell in _ErrorCell so the focus handlers below return the
        /// user to it.
        /// </summary>
        private void grdDetalle_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
        {

            // The shared connection is opened on demand; if no connection string is set yet, it is
            // taken from ConexionString with its password before opening.
            if (this.pscConnection.State != System.Data.ConnectionState.Open)
            {
                if (this.pscConnection.ConnectionString != "")
                    this.pscConnection.Open();
                else
                {
                    this.pscConnection.ConnectionString = this.ConexionString;
                    this.pscConnection.Password = this.PassWordUserConnestring;
                    this.pscConnection.Open();
                }
            }
            switch (e.Cell.Column.Key)
            {
                case "codigoproducto":
                    // An empty product code is refused before any cache or database lookup.
                    if (e.NewValue == DBNull.Value)
                    {
                        AlertasSistema.Error("Ingrese un codigo de producto válido.");
                        _ErrorCell = e.Cell;
                        e.Cancel = true;
                        return;
                    }

                    // pCache is used just below and may not exist yet, so the caches are created
                    // first.
                    VerificarCaches();

                    Galnelin.Core.Producto Producto;
                    try
                    {
                        // A lookup failure shows the library's message and returns without
                        // assigning the product to otDetalle.
                        Producto = pCache.Get((string)e.NewValue, true);
                    }
                    catch (Core.GalnelinException err)
                    {
                        AlertasSistema.Error("No se pudo recuperar el producto.\n" + err.Message);
                        _ErrorCell = e.Cell;
                        return;
                    }
                    /*
                     * Comprobación del Producto Seleccionado a facturar.
                     */
                    foreach (UltraGridRow row in grdDetalle.Rows)
                    {
                        // Codes are compared trimmed against every grid row. A match on a row
                        // whose Activation is NoEdit does not block, so only editable rows count
                        // as duplicates; for example, an editable row holding "A1 " blocks
                        // entering "A1".
                        if (row.Cells["codigoproducto"].Value.ToString().Trim() == e.NewValue.ToString().Trim())
                        {
                            if (row.Activation != Activation.NoEdit)
                            {
                                MessageBox.Show("Este producto ya fue ingresado y no puede volver a registrarlo...", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                _ErrorCell = e.Cell;
                                e.Cancel = true;
                                return;
                            }
                        }
                    }
                    // On existing lines the code may change only while the row's estado is
                    // Pendiente; the add row skips this check.
                    if (!e.Cell.Row.IsAddRow && (ValidacionTaller.eEstados)e.Cell.Row.Cells["estado"].Value != ValidacionTaller.eEstados.Pendiente)
                    {
                        AlertasSistema.Error("No puede modificarse el codigo de un producto que no ha sido devuelto del taller.");
                        _ErrorCell = e.Cell;
                        e.Cancel = true;
                        return;
                    }
                    // The agreed price type is resolved from the product, the credit account and
                    // tCliente as default, and is written to otDetalle before the facturable check
                    // runs.
                    otDetalle.TipoPrecioAcordado = ObtenerTipoPrecioAcordado((string)e.NewValue, sCuentaCredito, (int)this.tCliente);

                    // Products whose facturable column is false are refused; see
                    // ProductoFacturable for null and missing rows.
                    if (ProductoFacturable(e.NewValue.ToString()) == false)
                    {
                        MessageBox.Show("Esto Producto esta marcado como no Facturable\nPara mayor información contacte a su jefe inmediato", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        _ErrorCell = e.Cell;
                        e.Cancel = true;
                        return;
                    }
                    // The product is attached to the detail only after every check above has
                    // passed.
                    otDetalle.Producto = Producto;
                    break;
                case "cantidad":
                    try
                    {
                        // Quantity must be present and positive; for example 0 or -2 is refused.
                        // The cast assumes the column holds an int.
                        if (e.NewValue == DBNull.Value || (int)e.NewValue <= 0)
                        {
                            e.Cancel = true;
                            AlertasSistema.Error("Cantidad no puede ser cero!");
                            _ErrorCell = e.Cell;
                            return;
                        }
                        // The Cantidad setter can raise GalnelinException, whose message is shown
                        // and the edit cancelled.
                        otDetalle.Cantidad = (int)e.NewValue;
                    }
                    catch (Core.GalnelinException E)
                    {
                        e.Cancel = true;
                        AlertasSistema.Error(E.Message);
                        _ErrorCell = e.Cell;
                        return;
                    }
                    break;
                case "precio":
                    // bReturn becomes true once the exclusive-credit promotion path is entered
                    // and, together with e.Cancel, skips the general price validation below.
                    bool bReturn = false;
                    // Promotion rules apply only when the row carries an objeto_promocion value.
                    if ((e.Cell.Row.Cells["objeto_promocion"].Value != null) && e.Cell.Row.Cells["objeto_promocion"].Value != DBNull.Value)
                    {
                        // The first path applies when the branch has a promotion enabled for all
                        // clients; only otherwise is the exclusive credit client path considered.
                        if (new Promocion(this.pscConnection).HayPromoHabAplicaTodosLosClientes(soSucursal.NumSucursal))
                        {
                            foreach (Promocion prom in ((BolsonProductoEnPromocion.ProductoConfiguracionPromocion)e.Cell.Row.Cells["objeto_promocion"].Value).PromocionesAsociadas)
                            {
                                // LIQ, OFE and PVI refuse any price change, while PRE refuses only
                                // a decrease: with a current price of 100, a new price of 90 is
                                // cancelled and 110 is allowed.
                                switch (prom.Tipo_Promocion)
                                {
                                    case Promocion.Tipo_Promocion_Enum.LIQ:
                                        AlertasSistema.Warning("No se puede modificar el precio de este producto, ya que esta en precio de Liquidación!");
                                        _ErrorCell = e.Cell;
                                        e.Cancel = true;
                                        break;
                                    case Promocion.Tipo_Promocion_Enum.OFE:
                                        AlertasSistema.Warning("No se puede modificar el precio de este producto, ya que esta en precio de Oferta");
                                        _ErrorCell = e.Cell;
                                        e.Cancel = true;
                                        break;

                                    case Promocion.Tipo_Promocion_Enum.PRE:

                                        if (Convert.ToDecimal(e.Cell.Value) > Convert.ToDecimal(e.NewValue))
                                        {
                                            AlertasSistema.Warning("No esta autorizado para bajar el precio.");
                                            _ErrorCell = e.Cell;
                                            e.Cancel = true;
                                            break;
                                        }
                                        break;

                                    case Promocion.Tipo_Promocion_Enum.PVI:
                                        AlertasSistema.Warning("No se puede modificar el precio de este producto, ya que esta en promoción: " + prom.Descripcion);
                                        _ErrorCell = e.Cell;
                                        e.Cancel = true;
                                        break;
                                }
                                // This break ends the foreach, so only the first associated
                                // promotion is examined.
                                break;
                            }
                        }
                        else if (this.ClienteExclusivo > 0 && this.tCliente == Core.Tools.TipoFacturacion.Credito)
                        {
                            // Same rules as the path above, except that bReturn is set, so even an
                            // accepted PRE increase skips the general validation that follows.
                            foreach (Promocion prom in ((BolsonProductoEnPromocion.ProductoConfiguracionPromocion)e.Cell.Row.Cells["objeto_promocion"].Value).PromocionesAsociadas)
                            {
                                bReturn = true;
                                switch (prom.Tipo_Promocion)
                                {
                                    case Promocion.Tipo_Promocion_Enum.LIQ:
                                        AlertasSistema.Warning("No se puede modificar el precio de este producto, ya que esta en precio de Liquidación!");
                                        _ErrorCell = e.Cell;
                                        e.Cancel = true;
                                        break;
                                    case Promocion.Tipo_Promocion_Enum.OFE:
                                        AlertasSistema.Warning("No se puede modificar el precio de este producto, ya que esta en precio de Oferta");
                                        _ErrorCell = e.Cell;
                                        e.Cancel = true;
                                        break;

                                    case Promocion.Tipo_Promocion_Enum.PRE:

                                        if (Convert.ToDecimal(e.Cell.Value) > Convert.ToDecimal(e.NewValue))
                                        {
                                            AlertasSistema.Warning("No esta autorizado para bajar el precio.");
                                            _ErrorCell = e.Cell;
                                            e.Cancel = true;
                                            break;
                                        }
                                        break;

                                    case Promocion.Tipo_Promocion_Enum.PVI:
                                        AlertasSistema.Warning("No se puede modificar el precio de este producto, ya que esta en promoción: " + prom.Descripcion);
                                        _ErrorCell = e.Cell;
                                        e.Cancel = true;
                                        break;
                                }
                                break;
                            }
                        }

                    }
                    // After the first promotion path, an accepted edit such as a PRE increase
                    // continues into the general price checks, because bReturn is set only on the
                    // second path.
                    if (bReturn || e.Cancel) break;


                    // With no product on the detail the edit is cancelled and the cell's pending
                    // value reverted; any exception from CancelUpdate is ignored.
                    if (otDetalle.Producto != null)
                    {
                        // Products not flagged as special go through the negotiated price flag;
                        // special products use the simpler check further down.
                        if (EsEspecial(otDetalle.Producto.CodigoProducto) == false)
                        {
                            // A null or DBNull permitir_cambio_precio is treated as permission to
                            // change the price.
                            if (e.Cell.Row.Cells["permitir_cambio_precio"].Value == null || e.Cell.Row.Cells["permitir_cambio_precio"].Value == DBNull.Value || (bool)e.Cell.Row.Cells["permitir_cambio_precio"].Value)
                            {

                                VerificarCaches();
                                // vFacturacion is rebuilt for the agreed price type.
                                // CalcularPrecio then recomputes the detail's price, and a failure
                                // there is only reported, so validation still goes on.
                                vFacturacion = GetValidarFacturacion(this.otDetalle.CodigoProducto.Trim(), this.otDetalle.TipoPrecioAcordado);
                                try
                                {
                                    otDetalle.CalcularPrecio((Core.Tools.TipoFacturacion)otDetalle.TipoPrecioAcordado, sSucursal, mcCambio, iCache, this.CodigoTipoPrecio);
                                }
                                catch (Core.GalnelinException err)
                                {
                                    AlertasSistema.Error("No se pudo recuperar el inventario.\n" + err.Message);
                                }
                                // PrecioVenta is overwritten with the typed value after
                                // CalcularPrecio, so ValidarPrecio judges the new price against
                                // the recalculated detail.
                                otDetalle.PrecioVenta = Convert.ToDecimal(e.NewValue);

                                // ValidarPrecio receives the cached inventory, the price type
                                // code, the base currency, the user and the branch; a false result
                                // cancels the edit.
                                if (!vFacturacion.ValidarPrecio(this.otDetalle, this.iCache.Get(this.otDetalle.CodigoProducto, false), this.CodigoTipoPrecio, this.mcCambio.Base.CodigoMoneda, this.UserActual, this.soSucursal.NumSucursal))
                                {
                                    e.Cancel = true;

                                    _ErrorCell = e.Cell;
                                    return;
                                }
                                break;
                            }
                            else
                            {
                                // A false permitir_cambio_precio means the price was negotiated
                                // with the client and cannot be edited.
                                AlertasSistema.Warning("No se puede modificar el precio de este producto, ya que ha sido previamente negociado con el cliente!");
                                _ErrorCell = e.Cell;
                                e.Cancel = true;
                                break;
                            }
                        }
                        else
                        {
                            // For special products any positive price is taken directly into
                            // PrecioVenta without ValidarPrecio; null, zero or negative values are
                            // cancelled. The cast assumes a decimal value.
                            if (e.NewValue != DBNull.Value)
                            {
                                if ((decimal)e.NewValue > decimal.Zero)
                                    otDetalle.PrecioVenta = Convert.ToDecimal(e.NewValue);
                                else
                                    e.Cancel = true;
                            }
                            else
                                e.Cancel = true;
                        }
                    }
                    else
                    {
                        try
                        {
                            e.Cancel = true;
                            e.Cell.CancelUpdate();
                        }
                        catch
                        {
                        }
                    }
                    break;
                case "descuento":
                    // An empty discount is refused outright.
                    if (e.NewValue == DBNull.Value)
                    {
                        e.Cancel = true;
                        break;
                    }

                    // A discount larger than the unit price is refused, for example 60 on a price
                    // of 50. No _ErrorCell is recorded here, so focus is not forced back.
                    if (Convert.ToDecimal(e.NewValue) > (decimal)e.Cell.Row.Cells["precio"].Value)
                    {
                        e.Cancel = true;
                        AlertasSistema.Warning("El descuento no puede ser mayor que el precio unitario del producto!");
                        break;
                    }

                    // Without a product on the detail the discount edit is rejected, as in the
                    // price branch.
                    if (otDetalle.Producto == null)
                    {
                        e.Cancel = true;
                        break;
                    }
                    // Any discount edit on a special product ends cancelled, whatever the value.
                    if (EsEspecial(otDetalle.Producto.CodigoProducto) == false)
                    {

                        // A null or DBNull permitir_cambio_descuento counts as permission to
                        // change the discount.
                        if (e.Cell.Row.Cells["permitir_cambio_descuento"].Value == null || e.Cell.Row.Cells["permitir_cambio_descuento"].Value == DBNull.Value || (bool)e.Cell.Row.Cells["permitir_cambio_descuento"].Value)
                        {
                            ValidarFacturacion validar = GetValidarFacturacion(this.otDetalle.CodigoProducto.Trim(), this.otDetalle.TipoPrecioAcordado);
                            // With no mandatory percentage (zero or less) the discount goes to
                            // ValidarDescuento; otherwise the mandatory-minimum rules below apply.
                            // The cast requires the cell to hold a decimal.
                            if ((decimal)e.Cell.Row.Cells["porcentaje_descuento_obligatorio"].Value <= decimal.Zero)
                            {
                                decimal P_Old_Descuento = (decimal)e.Cell.Value;
                                if (e.NewValue == DBNull.Value)
                                {
                                    otDetalle.Descuento = P_Old_Descuento;
                                    e.Cancel = true;
                                    CalcularTotal(e.Cell.Row);
                                    break;
                                }
                                // The detail takes the new discount before validation so that
                                // ValidarDescuento sees it; the cell's current value is passed
                                // separately as the previous discount.
                                otDetalle.Descuento = Convert.ToDecimal(e.NewValue);

                                validar = GetValidarFacturacion(otDetalle.Producto.CodigoProducto.Trim(), otDetalle.TipoPrecioAcordado);
                                // ValidarDescuento also receives the cached inventory, price type,
                                // user, branch and the expert and exclusive client settings; a
                                // false result cancels the edit.
                                if (otDetalle.Descuento >= decimal.Zero && !validar.ValidarDescuento(this.otDetalle, iCache.Get(this.otDetalle.Producto.CodigoProducto, false), this.codigoTipoPrecio, (decimal)e.Cell.Value, this.UserActual, this.soSucursal.NumSucursal, this.ClienteExperto, this.ClienteExclusivo))
                                {
                                    e.Cancel = true;
                                    break;
                                }
                                break;
                            }
                            decimal P_NewDescuento = Convert.ToDecimal(e.NewValue);
                            // porcentaje is the minimum discount amount: PrecioVenta times the
                            // mandatory percentage divided by 100, rounded to 2 decimals; a price
                            // of 200 with 5% gives 10.00.
                            decimal porcentaje = Math.Round(otDetalle.PrecioVenta * ((decimal)e.Cell.Row.Cells["porcentaje_descuento_obligatorio"].Value / 100), 2);

                            // Below that minimum, for example 8 against 10.00, the detail is reset
                            // to the minimum, the edit is cancelled and a warning states the
                            // required percentage.
                            if (P_NewDescuento < porcentaje)
                            {
                                otDetalle.Descuento = porcentaje;
                                e.Cancel = true;
                                _ErrorCell = e.Cell;
                                AlertasSistema.Warning("No puede bajar el descuento.\nDebe dar por lo menos un " + e.Cell.Row.Cells["porcentaje_descuento_obligatorio"].Value + "% de Descuento.");
                                return;
                            }
                            // The new discount as a percentage of price, rounded to 3 decimals, is
                            // compared with the mandatory percentage: 30 on 200 gives 15.000 >
                            // 5.00 and needs authorization. A value from the minimum up to exactly
                            // the mandatory rate, such as 10 on 200, is accepted here without
                            // updating otDetalle.Descuento.
                            if (Math.Round(P_NewDescuento / otDetalle.PrecioVenta * 100, 3) > Math.Round((decimal)e.Cell.Row.Cells["porcentaje_descuento_obligatorio"].Value, 2))
                            {
                                // If ValidaNuevoDescuento grants permission the larger discount is
                                // stored; otherwise the detail falls back to the minimum and the
                                // edit is cancelled.
                                if (ValidaNuevoDescuento())
                                {
                                    otDetalle.Descuento = P_NewDescuento;
                                    break;
                                }
                                else
                                {
                                    otDetalle.Descuento = porcentaje;
                                    _ErrorCell = e.Cell;
                                    e.Cancel = true;
                                    break;
                                }
                            }
                            break;
                        }
                        else
                        {
                            // A false permitir_cambio_descuento means the discount was negotiated
                            // with the client and is locked.
                            AlertasSistema.Warning("No se puede modificar el descuento de este producto, ya que ha sido previamente negociado con el cliente!");
                            _ErrorCell = e.Cell;
                            e.Cancel = true;
                            break;
                        }
                    }
                    else
                    {
                        if (e.NewValue != DBNull.Value)
                        {
                            if (Convert.ToDecimal(e.NewValue) > 0)
                                e.Cancel = true;
                            else
                                e.Cancel = true;
                        }
                        else
                            e.Cancel = true;
                    }
                    break;
                // A mechanic id must match, by string comparison, a row of cmbMecanico; an empty
                // value passes without checks.
                case "mecanicoid":
                    if (e.NewValue != DBNull.Value)
                    {
                        bool bExiste = false;
                        foreach (UltraGridRow row in this.cmbMecanico.Rows)
                        {
                            if (row.Cells["mecanicoid"].Value.ToString() == e.NewValue.ToString())
                                bExiste = true;

                        }
                        if (!bExiste)
                        {
                            MessageBox.Show("El mecanico que usted ingreso no es valido.!!!\nPor favor seleccione uno de la lista.", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            _ErrorCell = e.Cell;
                            e.Cancel = true;
                        }

                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Counts grid rows whose trimmed code equals the argument, which is not trimmed itself. It
        /// returns true as soon as one row matches, including the row being edited.
        /// </summary>
        private bool CodigoProductoDuplicado(string pCodigoProducto)
        {
            int iContador = 0;
            foreach (UltraGridRow row in grdDetalle.Rows)
            {
                if (row.Cells["codigoproducto"].Value.ToString().Trim() == pCodigoProducto)
                {
                    iContador++;
                }
            }
            if (iContador >= 1)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Asks for authorization of a discount above the allowed rate. It first checks the current
        /// user's permissions, then offers a credentials dialog and rechecks with that user, and
        /// returns true only if one check succeeds.
        /// </summary>
        private bool ValidaNuevoDescuento()
        {
            bool conPermisos = false;
            // The same permission string, built from fixed flags, is used for both the current
            // user and the user typed into the dialog.
            string P_Permisos = ValidacionFormulario.Permisos(true, true, true, false, false, false, false, false);
            frmValidarUsuario formu = new frmValidarUsuario(this.pscConnection);
            try
            {
                AlertasSistema.Warning("El descuento que desea ingresar es mayor al permitido por la gerencia.\n");
                // ValidarPermisos reports a missing permission by throwing GalnelinException,
                // which leads to the catch block below.
                ValidacionFormulario.ValidarPermisos(this.pscConnection, this.sUser, P_Permisos);
                conPermisos = true;
            }
            catch (Core.GalnelinException)
            {
                // Declining the question or closing the dialog without OK leaves conPermisos
                // false.
                if (AlertasSistema.Question("Usted no tiene permisos para dar ese precio, Desea ingresar clave?") == DialogResult.Yes)
                {
                    if (formu.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            ValidacionFormulario.ValidarPermisos(this.pscConnection, formu.User, P_Permisos);
                            conPermisos = true;
                        }
                        catch (Core.GalnelinException)
                        {
                            conPermisos = false;
                        }
                    }
                    else
                        conPermisos = false;
                }
                else
                    conPermisos = false;
            }

            return conPermisos;
        }
        /// <summary>
        /// Builds a new ValidarFacturacion for the given billing type with the order's payment
        /// type, invoice type and users. It also stores it in vFacturacion, so that field always
        /// holds the latest instance.
        /// </summary>
        public Galnelin.Bodega.ValidarFacturacion GetValidarFacturacion(string pCodigoProducto, int pTipoFacturacion)
        {
            vFacturacion = new ValidarFacturacion(this.pscConnection, this.sUser, (Core.Tools.TipoFacturacion)pTipoFacturacion, this.TipoPagoOT, this.tFactura, this.UserActual);
            return vFacturacion;
        }
        /// <summary>
        /// Returns the agreed price type from a database function for the product and credit
        /// account, with the caller's default passed in. The connection must already be open, as
        /// BeforeCellUpdate ensures.
        /// </summary>
        private int ObtenerTipoPrecioAcordado(string pCodigoProducto, string pCuentaCredito, int pTipoPrecioAcordadoDefault)
        {
            Devart.Data.PostgreSql.PgSqlCommand comando = new Devart.Data.PostgreSql.PgSqlCommand("select tipoprecioacordado from autorizaciones_precio.sp_consulta_tipo_precio_acordado(:codigoproducto,:cuentacredito,:tipo_precio_acordado);", this.pscConnection);
            comando.Parameters.Add("codigoproducto", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = pCodigoProducto;
            comando.Parameters.Add("cuentacredito", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = pCuentaCredito;
            comando.Parameters.Add("tipo_precio_acordado", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = pTipoPrecioAcordadoDefault;
            return Convert.ToInt32(comando.ExecuteScalar());
        }

        /// <summary>
        /// A null facturable column counts as facturable. If the code has no row, ExecuteScalar
        /// yields null, which Convert.ToBoolean turns into false.
        /// </summary>
        private bool ProductoFacturable(string pCodigoProducto)
        {
            Devart.Data.PostgreSql.PgSqlCommand comando = new Devart.Data.PostgreSql.PgSqlCommand("select facturable from public.producto where codigoproducto = :codigoproducto", pscConnection);
            comando.Parameters.Add("codigoproducto", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = pCodigoProducto;
            if ((Convert.IsDBNull(comando.ExecuteScalar()) == true))
            {
                return true;
            }
            else
            {
                // The scalar is read a second time here for the conversion.
                return Convert.ToBoolean(comando.ExecuteScalar());
            }

        }

        /// <summary>
        /// Opens the connection itself when needed and reads the product's especial flag. A DBNull
        /// flag returns false, and a missing row gives a null scalar, which Convert.ToBoolean also
        /// turns into false.
        /// </summary>
        public bool EsEspecial(string CodigoProducto)
        {

            if (this.pscConnection.State != System.Data.ConnectionState.Open)
            {
                if (this.pscConnection.ConnectionString != "")
                    this.pscConnection.Open();
                else
                {
                    this.pscConnection.ConnectionString = this.ConexionString;
                    this.pscConnection.Password = this.PassWordUserConnestring;
                    this.pscConnection.Open();
                }
            }
            Devart.Data.PostgreSql.PgSqlCommand comando = new Devart.Data.PostgreSql.PgSqlCommand("SELECT especial FROM producto WHERE codigoproducto = :codigoproducto;", this.pscConnection);
            comando.Parameters.Add("codigoproducto", Devart.Data.PostgreSql.PgSqlType.Char).Value = CodigoProducto;
            object especial = comando.ExecuteScalar();
            if (especial != DBNull.Value && Convert.ToBoolean(especial))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Line subtotal is quantity times (price minus discount): 3 × (50 − 5) = 135. An
        /// InvalidCastException, for example from a DBNull quantity, is swallowed and leaves the
        /// subtotal unchanged.
        /// </summary>
        private void CalcularTotal(UltraGridRow uRow)
        {
            try
            {
                uRow.Cells["subtotal"].Value = ((decimal)(int)uRow.Cells["cantidad"].Value * (Convert.ToDecimal(uRow.Cells["precio"].Value) - Convert.ToDecimal(uRow.Cells["descuento"].Value)));
            }
            catch (InvalidCastException) { }
        }

        /// <summary>
        /// Sums every row except the add row. Gross subtotal uses quantity × price, the discount
        /// total uses quantity × discount, tax is charged on their difference at the branch rate,
        /// and total is the sum of line subtotals plus tax. One row of 3 × 50 with discount 5 at
        /// 15% gives 150, 15, 20.25 and 155.25. These casts are not guarded.
        /// </summary>
        private void CalcularTotales()
        {
            decimal totalDescuento = 0;
            decimal totalSubtotal = 0;
            decimal total = 0;
            foreach (UltraGridRow row in grdDetalle.Rows)
            {
                if (!row.IsAddRow)
                {
                    CalcularTotal(row);
                    totalSubtotal += (decimal)(int)row.Cells["cantidad"].Value * Convert.ToDecimal(row.Cells["precio"].Value);
                    totalDescuento += (decimal)(int)row.Cells["cantidad"].Value * Convert.ToDecimal(row.Cells["descuento"].Value);
                    total += Convert.ToDecimal(row.Cells["subtotal"].Value);
                }
            }

            decimal _Impuesto = (totalSubtotal - totalDescuento) * (soSucursal.Impuesto / 100);
            txtSubtotal.Value = totalSubtotal;
            txtDescuento.Value = totalDescuento;
            txtImpuesto.Value = _Impuesto;
            txtTotal.Value = total + _Impuesto; ;
        }

        /// <summary>
        /// Rebuilds otDetalle each time a row becomes active, so cell validation works on that
        /// row's detail. The add row gets a fresh detail in insert mode; existing rows load their
        /// record by ordentrabajodetalleid and are switched to modify mode.
        /// </summary>
        private void grdDetalle_AfterRowActivate(object sender, EventArgs e)
        {
            if (this.pscConnection.State != System.Data.ConnectionState.Open)
            {
                if (this.pscConnection.ConnectionString != "")
                    this.pscConnection.Open();
                else
                {
                    this.pscConnection.ConnectionString = this.ConexionString;
                    this.pscConnection.Password = this.PassWordUserConnestring;
                    this.pscConnection.Open();
                }
            }
            otDetalle = new OrdenTrabajoDetalle(pscConnection);
            otDetalle.Sucursal = sSucursal;
            VerificarCaches();
            if (grdDetalle.ActiveRow.IsAddRow)
            {
                otDetalle.OperacionSql = Core.Tools.OperacionSql.Insercion;
                return;
            }
            try
            {
                // Loading can raise GalnelinException, which is shown, and the method returns
                // before ModificarRegistro.
                otDetalle.RecuperarRegistro(Convert.ToInt32(grdDetalle.ActiveRow.Cells["ordentrabajodetalleid"].Value), pCache);
                if ((otDetalle.CodigoProducto != null) && (otDetalle.CodigoProducto != ""))
                {
                    // The inventory entry for the product is fetched here and its result
                    // discarded; an empty product code returns without calling ModificarRegistro.
                    iCache.Get(otDetalle.CodigoProducto, true);
                }
                else
                {
                    return;
                }
            }
            catch (Core.GalnelinException E)
            {
                AlertasSistema.Error(E.Message);
                return;
            }

            otDetalle.ModificarRegistro();
        }

        /// <summary>
        /// Creates the product and inventory caches on first use over the shared connection. The
        /// inventory cache is tied to soSucursal.NumSucursal at creation and is not rebuilt
        /// afterwards.
        /// </summary>
        private void VerificarCaches()
        {
            if (pCache == null)
            {
                pCache = new ProductosCache(pscConnection);
            }
            if (iCache == null)
            {
                iCache = new InventariosCache(pscConnection, soSucursal.NumSucursal);
            }
        }

        /// <summary>
        /// While _ErrorCell is set, leaving the cell is cancelled and focus returns to the failed
        /// cell in edit mode. CellListSelect events are off during the first EnterEditMode, a
        /// failed discount is reset to 0, and _ErrorCell is cleared so the next deactivation
        /// proceeds normally.
        /// </summary>
        private void grdDetalle_BeforeCellDeactivate(object sender, CancelEventArgs e)
        {
            if (_ErrorCell != null)
            {
                grdDetalle.EventManager.SetEnabled(GridEventIds.CellListSelect, false);
                e.Cancel = true;
                grdDetalle.ActiveCell = _ErrorCell;
                grdDetalle.PerformAction(UltraGridAction.EnterEditMode, false, false);
                grdDetalle.EventManager.SetEnabled(GridEventIds.CellListSelect, true);
                grdDetalle.PerformAction(UltraGridAction.EnterEditMode, true, true);
                if (_ErrorCell.Column.Key == "descuento")
                {
                    _ErrorCell.Value = 0;
                }
                _ErrorCell = null;
                return;
            }

            // Otherwise an empty or zero quantity, or an empty or unknown product code, keeps the
            // user in the current cell. ActiveCell is assumed to be non-null here.
            switch (grdDetalle.ActiveCell.Column.Key)
            {
                case "descripcion":
                    break;
                case "cantidad":
                    if (grdDetalle.ActiveCell.Value == DBNull.Value || (int)grdDetalle.ActiveCell.Value == 0)
                    {
                        e.Cancel = true;
                        grdDetalle.PerformAction(UltraGridAction.EnterEditMode, false, false);
                    }
                    break;
                case "codigoproducto":
                    if (grdDetalle.ActiveCell.Value == DBNull.Value || ((string)grdDetalle.ActiveCell.Value).Trim() == "")
                    {
                        e.Cancel = true;
                        grdDetalle.PerformAction(UltraGridAction.EnterEditMode, false, false);
                        break;
                    }
                    try
                    {
                        pCache.Get((string)grdDetalle.ActiveCell.Value, true);
                    }
                    catch (Core.GalnelinException)
                    {
                        e.Cancel = true;
                        grdDetalle.PerformAction(UltraGridAction.EnterEditMode, false, false);
                    }
                    break;
                case "precio":
                    break;
                case "descuento":
                    break;
                default:
                    break;
            }
        }

        
        /// <summary>
        /// After a key release, focus is sent back to a recorded failed cell, the key is marked
        /// handled, and _ErrorCell is cleared.
        /// </summary>
        private void grdDetalle_KeyUp(object sender, KeyEventArgs e)
        {
            if (_ErrorCell != null)
            {
                e.Handled = true;
                grdDetalle.ActiveCell = _ErrorCell;
                grdDetalle.PerformAction(UltraGridAction.EnterEditMode, false, false);
                _ErrorCell = null;
            }
        }

        /// <summary>
        /// Same redirect after a mouse release, so a click elsewhere cannot leave a rejected cell
        /// behind.
        /// </summary>
        private void grdDetalle_MouseUp(object sender, MouseEventArgs e)
        {
            if (_ErrorCell != null)
            {
                grdDetalle.ActiveCell = _ErrorCell;
                grdDetalle.PerformAction(UltraGridAction.EnterEditMode, false, false);
                _ErrorCell = null;


            }
        }
        
    }
}
