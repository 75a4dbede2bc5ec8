/*
 * Loads the suggested work lines of one work order into a grid and applies the pricing and editing
 * rules for each line. It also turns the authorized lines into work order detail. LoadData opens
 * the shared connection if needed and sets the convert button from the quote state. It then fills
 * the trabajosugerido table and walks every grid row, locking price and discount by credit price
 * list, fleet promotion or consumer rules. The convert button checks mileage, reloads, warns about
 * required lines that are not fully authorized, and runs the conversion and the notification in
 * one transaction before raising ConvertirOrdenTrabajo. BloquearControles sets a flag that
 * LoadData checks at its end, so a later reload cannot enable the convert button or the checkboxes
 * again.
 */
#region using

using Galnelin.WorkShop.DataSets;
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

using Infragistics.Win.UltraWinGrid;
using System.Drawing.Drawing2D;
using Galnelin.Core;
using Galnelin.Core.Area_Servicio;
using System.Text;
using SistemaLealtad.Clases;

#endregion

namespace Galnelin.WorkShop.COrdenTrabajo
{
    public partial class cOrdenTrabajo_TrabajoSugerido : UserControl
    {
        /// <summary>
        /// Puts the control in read-only mode. The flag set first is checked at the end of
        /// LoadData, so reloading after this call still ends with the convert button and both
        /// checkboxes disabled.
        /// </summary>
        internal void BloquearControles()
        {
            this.OverrideBloquearControles = true;
            // The product code stays focusable but cannot be typed in, and the add-row template is
            // both inactive and hidden, so the user cannot add new lines.
            this.grdTrabajoSugerido.DisplayLayout.Bands[0].Columns["codigoproducto"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            this.grdTrabajoSugerido.Rows.TemplateAddRow.Activation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;

            this.grdTrabajoSugerido.Rows.TemplateAddRow.Hidden = true;
            this.cmdRecuperarCotizacion.Enabled = false;


            this.chkAutorizado.Enabled = false;
            this.chkRequerido.Enabled = false;
            this.cmdCotizacionFinalizada.Enabled = false;
            this.cmdPresupuestoRechazado.Enabled = false;
            this.cmdModificarCotizacion.Enabled = false;
            this.ts.Enabled = false;
            this.cmdRecuperarCotizacion.Enabled = false;
            cmdConvertirOT.Enabled = false;
        }

        /// <summary>
        /// Raises NecesitaRecargar only when a handler is attached; the convert handler calls it
        /// when the mileage dialog is closed and asks for a reload.
        /// </summary>
        protected virtual void OnNecesitaRecargarOrdenTrabajo()
        {
            if (NecesitaRecargar != null)
            {
                NecesitaRecargar();
            }
        }
        public event ConvertirOrdenTrabajoHandler ConvertirOrdenTrabajo;
        public event frmOrden_Trabajo.cOrdentrabajo_NecesitaRecarga NecesitaRecargar;
        /// <summary>
        /// Raises ConvertirOrdenTrabajo after a successful conversion, and only when a subscriber
        /// exists.
        /// </summary>
        protected virtual void OnConvertirOrdenTrabajo()
        {
            if (ConvertirOrdenTrabajo != null)
            {
                ConvertirOrdenTrabajo();
            }
        }

        public event ModificarCotizacionHandler ModificarCotizacion;
        /// <summary>
        /// Raises ModificarCotizacion when a subscriber exists, using the same null check as the
        /// other raisers.
        /// </summary>
        protected virtual void OnModificarCotizacion()
        {
            if (ModificarCotizacion != null)
            {
                ModificarCotizacion();
            }
        }

        /// <summary>
        /// Stops updates and deletes in the grid and disables conversion, but still allows new
        /// rows. It also sets edicionNivel7, which other parts of the class read.
        /// </summary>
        public void gridDesahabilitar()
        {
            this.cmdConvertirOT.Enabled = false;
            this.grdTrabajoSugerido.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdTrabajoSugerido.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.edicionNivel7 = true;
            this.grdTrabajoSugerido.DisplayLayout.Override.AllowAddNew = AllowAddNew.Yes;
        }

        #region Load

        /// <summary>
        /// Reloads the suggested lines and reapplies the rules for each row. Besides the grid and
        /// the dataset, it can write prices to the database, replaces tSugerido, updates the
        /// estimated time label and enables or disables the convert button and both checkboxes.
        /// </summary>
        public void LoadData()
        {
            // The connection is shared across handlers. If it is closed, it reuses its own
            // connection string when it has one; otherwise it takes ConexionString and
            // PassWordUserConnestring before opening.
            if (this.pscConnection.State != System.Data.ConnectionState.Open)
            {
                if (this.pscConnection.ConnectionString != "")
                {
                    this.pscConnection.Open();
                }
                else
                {
                    this.pscConnection.ConnectionString = ConexionString;
                    this.pscConnection.Password = PassWordUserConnestring;
                    this.pscConnection.Open();
                }
            }
            // Clears the table before Fill so a reload does not add the same lines a second time.
            this.dsOrdenTrabajo1.trabajosugerido.Clear();
            bool bProductoPromocion = false;
            int Orden = 0;
            // The order id comes from the loaded order row when there is one; otherwise it falls
            // back to the OrdenTrabajoID property.
            if (dsOrdenTrabajo1.ordentrabajo.Rows.Count > 0)
            {
                Orden = ((Galnelin.WorkShop.DataSets.dsOrdenTrabajo.ordentrabajoRow)(dsOrdenTrabajo1.ordentrabajo.Rows[0])).ordentrabajoid;
            }
            else
            {
                Orden = this.OrdenTrabajoID;
            }
            // Conversion is offered only when Cotizacion_Finalizada reports the quote as finished
            // for this order.
            if (this.Cotizacion_Finalizada(Orden))
            {
                this.cmdConvertirOT.Enabled = true;
            }
            else
            {
                this.cmdConvertirOT.Enabled = false;
            }
            // Runs before the main query; any failure there appears in the label and does not stop
            // the load.
            this.CalcularTIempoEstimado(Orden);
            // Inner joins mean that a suggested line is left out when its product has no inventory
            // record in the order's branch or no product record. Each subtotal is quantity times
            // (price minus discount), with discount taken as a per-unit amount: 2 units at 100
            // with 10 off give 180. The hrs value passes the product hours times the authorized
            // quantity through the taller functions.
            Devart.Data.PostgreSql.PgSqlDataAdapter adapter = new Devart.Data.PostgreSql.PgSqlDataAdapter(

                @"SELECT  ts.trabajosugeridoid,
                                                    ts.ordentrabajoid,
                                                    ts.codigoproducto,
                                                    ts.numerocotizacion,
                                                    ts.cantidadsugerida,
                                                    ts.precio,
                                                    ts.descuento,
                                                    ts.autorizado,
                                                    ts.cantidadautorizada,
                                                    ts.servicio,
                                                    ts.cancelado,
                                                    ts.notas,
                                                    ts.requerido,
                                                    ts.descripcion,
                                                    ts.en_ordentrabajo,
                                                    ts.pre_autorizado,
                                                    ts.tipoprecioacordado,
                                                    ts.permitir_cambio_precio,
                                                    ts.permitir_cambio_descuento,
                                                    ts.porcentaje_descuento_obligatorio,
                                                    ts.tipo,
                                                    inv.cantidad as inventario,
                                                    ts.cantidadautorizada * (ts.precio - ts.descuento) as subtotal_autorizado,
                                                    ts.cantidadsugerida * (ts.precio - ts.descuento) as subtotal,
                                                    ts.fila_padre_ordentrabajodetalleid,
                                                    pro.unidad_venta as unidadventa,
                                                    costo_producto_especial,
                                                    taller.sp_paseador_tiempo_horas_operaciones_taller (  taller.sp_calculo_tiempo_en_horas_producto (ts.codigoproducto ) * ts.cantidadautorizada ) as hrs

                                                    FROM taller.trabajosugerido ts join
                                                         taller.ordentrabajo ot on ts.ordentrabajoid = ot.ordentrabajoid join
                                                         public.inventario inv on ot.sucursal = inv.sucursal and inv.codigoproducto = ts.codigoproducto join
                                                         public.producto pro on ts.codigoproducto = pro.codigoproducto
                                                
                                                    WHERE ts.ordentrabajoid = :ordentrabajoid 
                                                    ORDER BY ts.trabajosugeridoid asc  "
                , pscConnection);


            adapter.SelectCommand.Parameters.Add("ordentrabajoid", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = Orden;
            adapter.Fill(this.dsOrdenTrabajo1, "trabajosugerido");

            // A new TrabajoSugerido is built on each load. The credit branch below sets its price,
            // discount and edit flags, and the save button later persists it.
            this.tSugerido = new Galnelin.Core.Taller.TrabajoSugerido(this.pscConnection);

            // i counts authorized rows and j counts required rows. Both start at 1, so with 3 grid
            // rows of which 2 are required, j ends at 3, equals the row count, and chkRequerido is
            // enabled.
            int i = 1;
            int j = 1;
            foreach (UltraGridRow row in grdTrabajoSugerido.Rows)
            {

                //Si es cuenta credito
                if (!string.IsNullOrEmpty(this.sCuentaCredito))
                {
                    // A credit customer is read again for every row. Only when it is found and the
                    // product is on its exclusive price list does the fixed price path below
                    // apply.
                    Galnelin.Core.ClienteCredito cliente = new ClienteCredito(this.pscConnection);
                    cliente.RecuperarRegistro(this.sCuentaCredito);
                    if (cliente.Recuperado)
                    {
                        //Revisar si el producto est en la lista de precio exclusiva
                        if (cliente.Producto_En_Lista_Precio(row.Cells["codigoproducto"].Text.Trim()))
                        {
                            //Si est exclusivo cargar el precio y el descuento preestablecido por el ERP
                            Galnelin.Core.ClienteCredito.ConfiguracionProductoListaPrecio producto_lista = new Galnelin.Core.ClienteCredito.ConfiguracionProductoListaPrecio(this.pscConnection);
                            // When the product has an entry in the customer's price list, the ERP
                            // price and discount take priority over every other rule for this row.
                            if (producto_lista.RecuperarProductoListaPrecio(this.sCuentaCredito, row.Cells["codigoproducto"].Text.Trim()))
                            {
                                //Si la fila, ya estaba creada en la Orden de Trabajo, no tocar el precio y descuento
                                if (!((bool)(row.Cells["en_ordentrabajo"].Value)))
                                {
                                    this.tSugerido.Precio = producto_lista.Precio;
                                    this.tSugerido.Descuento = producto_lista.Descuento;
                                    this.tSugerido.bPermitirCambioDescuento = false;
                                    this.tSugerido.bPermitirCambioPrecio = false;
                                    row.Cells["precio"].Value = producto_lista.Precio;
                                    row.Cells["descuento"].Value = producto_lista.Descuento;

                                    var cmd = new Devart.Data.PostgreSql.PgSqlCommand(
                                        @"update taller.trabajosugerido 
                                                   set precio = :precio,
                                                       descuento = :descuento   
                                                   where trabajosugeridoid = :iddetalle "
                                        , pscConnection);
                                    cmd.Parameters.Add("precio", Devart.Data.PostgreSql.PgSqlType.Numeric).Value = producto_lista.Precio;
                                    cmd.Parameters.Add("descuento", Devart.Data.PostgreSql.PgSqlType.Numeric).Value = producto_lista.Descuento;
                                    // The row id comes from the first cell of the row, and the
                                    // list price and discount are written as numeric values.
                                    cmd.Parameters.Add("iddetalle", Devart.Data.PostgreSql.PgSqlType.Numeric).Value = row.Cells[0].Value;
                                    cmd.ExecuteNonQuery();

                                    row.Cells["permitir_cambio_precio"].Value = false;
                                    row.Cells["permitir_cambio_descuento"].Value = false;
                                }
                                // Whether or not the values were just written, list-priced cells
                                // are disabled and colored green-yellow so the user can tell the
                                // price is fixed.
                                row.Cells["precio"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                                row.Cells["descuento"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;

                                row.Cells["precio"].Appearance.BackColor = Color.GreenYellow;
                                row.Cells["descuento"].Appearance.BackColor = Color.GreenYellow;
                                this.grdTrabajoSugerido.EventManager.AllEventsEnabled = true;
                                // From here to the continue, the steps repeat the common row tail
                                // further down: lock rows already in the order, count flags,
                                // default the agreed price type, and lock special products. The
                                // price type color switch is not part of this path.
                                if ((bool)(row.Cells["en_ordentrabajo"].Value))
                                {
                                    row.Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                                    row.Appearance.ForeColorDisabled = Color.RoyalBlue;

                                }
                                if ((bool)(row.Cells["requerido"].Value))
                                {
                                    j = j + 1;
                                }

                                if ((bool)(row.Cells["autorizado"].Value))
                                {
                                    i = i + 1;
                                }
                                if (row.Cells["tipoprecioacordado"].Value == DBNull.Value || row.Cells["tipoprecioacordado"].Value == null)
                                {
                                    row.Cells["tipoprecioacordado"].Value = Convert.ToInt32(Tools.TipoFacturacion.Detalle);
                                }
                                // bProductoPromocion is reset only further down, so at this point
                                // it still holds the value left by the previous row.
                                if (bProductoPromocion)
                                {
                                    row.Cells["precio"].Appearance.BackColor = System.Drawing.Color.SkyBlue;
                                    row.Cells["precio"].Appearance.ForeColor = System.Drawing.Color.Black;
                                }
                                Galnelin.Core.Producto productoEspecial = new Producto(pscConnection);
                                productoEspecial.RecuperarRegistro(row.Cells["codigoproducto"].Value.ToString().Trim());

                                if (productoEspecial.EsEspecial)
                                {
                                    row.Cells["codigoproducto"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.TextUneditable;
                                    row.Cells["descripcion"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.TextUneditable;
                                    row.Cells["cantidadsugerida"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.TextUneditable;
                                    row.Cells["precio"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.TextUneditable;
                                    row.Cells["descuento"].Activation = Activation.ActivateOnly;
                                }

                                // Skips the fleet, promotion and consumer rules, so a list price
                                // is never overridden for this row.
                                continue;


                            }
                        }
                    }

                }
                bProductoPromocion = false;
                // Grid events are turned off while the permission and promotion cells are written,
                // and turned back on at the end of that block, so these writes do not trigger the
                // grid's change handlers.
                this.grdTrabajoSugerido.EventManager.AllEventsEnabled = false;
                // For a fleet customer both price and discount start as editable and may be
                // narrowed by promotions below. For a walk-in customer with no credit account,
                // only the price is editable.
                if (this.ClienteExclusivo > 0)
                {
                    //Flota
                    row.Cells["permitir_cambio_precio"].Value = true;
                    row.Cells["permitir_cambio_descuento"].Value = true;
                }
                else
                {
                    //consumidor Final
                    if (this.sCuentaCredito == null || this.sCuentaCredito == "")
                    {
                        row.Cells["permitir_cambio_precio"].Value = true;
                        row.Cells["permitir_cambio_descuento"].Value = false;
                    }
                }

                
                // The general no-card promotion list only changes appearance: a product with at
                // least one associated promotion gets an orange unit cell, whatever the customer
                // type.
                if (ListaProductoEnPromocionGeneralSinTarjeta != null)
                {
                    BolsonProductoEnPromocion.ProductoConfiguracionPromocion p=ListaProductoEnPromocionGeneralSinTarjeta.ProductoTienePromocion(row.Cells["codigoproducto"].Value.ToString().Trim());
                    if (p != null)
                    {
                        if (p.PromocionesAsociadas.Count > 0)
                        {
                            row.Cells["unidadventa"].Appearance.BackColor = Color.Orange;
                        }
                    }
                }


                //Si es flota, si es cliente exclusivo
                if (this.ClienteExclusivo > 0)
                {
                    //Si es parte de un kit, no permitir edicion
                    if (row.Cells["fila_padre_ordentrabajodetalleid"].Value != null
                        && row.Cells["fila_padre_ordentrabajodetalleid"].Value != DBNull.Value
                        && Convert.ToInt32(row.Cells["fila_padre_ordentrabajodetalleid"].Value) > 0)
                    {
                        row.Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                    }
                    else
                    {
                        //Si el producto esta en alguna promocion
                        BolsonProductoEnPromocion.ProductoConfiguracionPromocion p = ListaProductoEnPromocion.ProductoTienePromocion(row.Cells["codigoproducto"].Value.ToString().Trim(), this.ClienteExclusivo, this.sSucursal);
                        if (p != null)
                        {
                            row.Cells["objeto_promocion"].Value = p;
                            //Si flota y esta en promocion y es facturacion por detalle bloquear
                            if (this.ClienteExclusivo > 0 && this.tTipoFacturacion == Tools.TipoFacturacion.Detalle)
                            {
                                // Promotion flags apply only with detail billing and when the line
                                // type is not "C". Each associated promotion is applied in order,
                                // so a later promotion overwrites the flags set by an earlier one.
                                if (row.Cells["objeto_promocion"].Value != null && row.Cells["objeto_promocion"].Value != DBNull.Value && Convert.ToString(row.Cells["tipo"].Value) != "C")
                                {
                                    foreach (Promocion promocion in p.PromocionesAsociadas)
                                    {
                                        switch (promocion.Tipo_Promocion)
                                        {
                                            // A preferential price locks both values and also sets
                                            // bProductoPromocion, which colors the price sky blue
                                            // instead of using the agreed price type color.
                                            case Promocion.Tipo_Promocion_Enum.Precio_Preferencial:
                                                row.Cells["permitir_cambio_precio"].Value = false;
                                                row.Cells["permitir_cambio_descuento"].Value = false;
                                                bProductoPromocion = true;
                                                break;
                                            case Promocion.Tipo_Promocion_Enum.Promocion_sin_Tarjeta:
                                                row.Cells["permitir_cambio_precio"].Value = false;
                                                row.Cells["permitir_cambio_descuento"].Value = false;
                                                break;
                                            // A discount-reset promotion is the only type listed
                                            // here that keeps the price editable while the
                                            // discount stays locked.
                                            case Promocion.Tipo_Promocion_Enum.Promocion_sin_Tarjeta_con_Reseteo_Descuento:
                                                row.Cells["permitir_cambio_precio"].Value = true;
                                                row.Cells["permitir_cambio_descuento"].Value = false;
                                                break;
                                            case Promocion.Tipo_Promocion_Enum.Promocion_de_Mayorista_por_Cantidad:
                                                row.Cells["permitir_cambio_precio"].Value = false;
                                                row.Cells["permitir_cambio_descuento"].Value = false;
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            row.Cells["objeto_promocion"].Value = DBNull.Value;
                        }
                    }
                }
                else
                {
                    //No es flota
                    row.Cells["objeto_promocion"].Value = DBNull.Value;
                    row.Cells["permitir_cambio_precio"].Value = true;
                    row.Cells["permitir_cambio_descuento"].Value = false;
                 
                }
                this.grdTrabajoSugerido.EventManager.AllEventsEnabled = true;
                // A line already converted into the work order is read-only; ForeColorDisabled
                // gives the locked text its color.
                if ((bool)(row.Cells["en_ordentrabajo"].Value))
                {
                    row.Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                    row.Appearance.ForeColorDisabled = Color.RoyalBlue;

                }
                if ((bool)(row.Cells["requerido"].Value))
                {
                    j = j + 1;
                }

                if ((bool)(row.Cells["autorizado"].Value))
                {
                    i = i + 1;
                }
                // A missing agreed price type defaults to detail billing, and it is stored as an
                // int so the cast in the color switch below can read it.
                if (row.Cells["tipoprecioacordado"].Value == DBNull.Value || row.Cells["tipoprecioacordado"].Value == null)
                {
                    row.Cells["tipoprecioacordado"].Value = Convert.ToInt32(Tools.TipoFacturacion.Detalle);
                }
                if (bProductoPromocion)
                {
                    row.Cells["precio"].Appearance.BackColor = System.Drawing.Color.SkyBlue;
                    row.Cells["precio"].Appearance.ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    // Price types 1, 2 and 3 map to the detail, fleet and wholesale colors. Any
                    // other value leaves the price background as it is.
                    switch (((int)(row.Cells["TipoPrecioAcordado"].Value)))
	                {
                        case 1:
                            row.Cells["precio"].Appearance.BackColor = this.ColorPrecioDetalle.Color;
                            break;
                        case 2:
                            row.Cells["precio"].Appearance.BackColor = this.ColorPrecioFlota.Color;
                            break;
                        case 3:
                            row.Cells["precio"].Appearance.BackColor = this.ColorPrecioMayorista.Color;
                            break;
		                
	                }
                    
                }
                // Special products have code, description, quantity and price shown as
                // non-editable text, and a discount cell that takes focus but cannot be edited.
                Galnelin.Core.Producto productoEspecial2 = new Producto(pscConnection);
                productoEspecial2.RecuperarRegistro(row.Cells["codigoproducto"].Value.ToString().Trim());

                if (productoEspecial2.EsEspecial)
                {
                    row.Cells["codigoproducto"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.TextUneditable;
                    row.Cells["descripcion"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.TextUneditable;
                    row.Cells["cantidadsugerida"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.TextUneditable;
                    row.Cells["precio"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.TextUneditable;
                    row.Cells["descuento"].Activation = Activation.ActivateOnly;
                }
            }
            // With both counters starting at 1, a checkbox is enabled when its count plus one
            // equals the number of grid rows. For example, 4 rows with 3 authorized lines give i =
            // 4, so chkAutorizado is enabled.
            if (this.grdTrabajoSugerido.Rows.Count == j)
            {
                this.chkRequerido.Enabled = true;
            }
            if (this.grdTrabajoSugerido.Rows.Count == i)
            {
                this.chkAutorizado.Enabled = true;
            }
            // Totals are recalculated only after every row has its final price, discount and
            // flags.
            this.TotalAutorizado();


            // Applied last so that BloquearControles wins over any button state set earlier in
            // this method.
            if (OverrideBloquearControles)
            {
                cmdConvertirOT.Enabled = false;
                chkRequerido.Enabled = false;
                chkAutorizado.Enabled = false;
            }
        }


        /// <summary>
        /// Shows the estimated hours for the order returned by the taller function. Any exception,
        /// including a null result whose ToString fails, puts the error message in the label
        /// instead of propagating.
        /// </summary>
        private void CalcularTIempoEstimado(int pOID)
        {
            Devart.Data.PostgreSql.PgSqlCommand cmd = new Devart.Data.PostgreSql.PgSqlCommand(@"select * from taller.sp_calculo_tiempo_estimado_basado_en_operaciones (  :otid, 1 )", this.pscConnection);
            cmd.Parameters.Add("otid", Devart.Data.PostgreSql.PgSqlType.Int).Value = pOID;
            try
            {
                lblTiempoEstimado.Text = cmd.ExecuteScalar().ToString();
            }
            catch (Exception exc)
            {
                lblTiempoEstimado.Text = exc.Message;
            }
        }

        #endregion Load

        #region Buttons


        /// <summary>
        /// Saves the price and discount held by tSugerido, which the last LoadData created and set.
        /// The database transaction and tSugerido's own commit or rollback move together: both
        /// commit on success, or both roll back and show tSugerido.Message.
        /// </summary>
        private void cmdGuardarTrabajoSugerido_Click(object sender, System.EventArgs e)
        {
            if (this.pscConnection.State != System.Data.ConnectionState.Open)
            {
                if (this.pscConnection.ConnectionString != "")
                {
                    this.pscConnection.Open();
                }
                else
                {
                    this.pscConnection.ConnectionString = ConexionString;
                    this.pscConnection.Password = PassWordUserConnestring;
                    this.pscConnection.Open();
                }
            }

            Devart.Data.PostgreSql.PgSqlTransaction transaction = this.pscConnection.BeginTransaction();
       
            //Registrar los cambios del precio y descuento en la base de datos
            if (this.tSugerido.SalvarBaseDatos(transaction))
            {
                transaction.Commit();
                this.tSugerido.Commit();
                // ModificarRegistro is called only after both commits succeed.
                this.tSugerido.ModificarRegistro();

            }
            else
            {
                transaction.Rollback();
                this.tSugerido.Rollback();
                Galnelin.Bodega.AlertasSistema.NotSaved(this.tSugerido.Message);
            }

        }

        /// <summary>
        /// Reloading runs all of LoadData again, including the immediate write of credit list
        /// prices for lines not yet in the work order.
        /// </summary>
        private void cmdRecargarTrabajoSugerido_Click(object sender, System.EventArgs e)
        {
            this.LoadData();
        }

        /// <summary>
        /// Converts authorized suggested lines into work order detail. It requires a loaded order
        /// row, since it reads Rows[0] of the order table several times.
        /// </summary>
        private void cmdConvertirOT_Click(object sender, System.EventArgs e)
        {
            
 
            if (this.pscConnection.State != System.Data.ConnectionState.Open)
            {
                if (this.pscConnection.ConnectionString != "")
                {
                    this.pscConnection.Open();
                }
                else
                {
                    this.pscConnection.ConnectionString = ConexionString;
                    this.pscConnection.Password = PassWordUserConnestring;
                    this.pscConnection.Open();
                }
            }
            // Mileage and vehicle id are read from the database rather than the dataset, so a
            // value saved elsewhere since the last load is still seen.
            Devart.Data.PostgreSql.PgSqlCommand sqlKilometraje = new Devart.Data.PostgreSql.PgSqlCommand(@"SELECT kilometraje FROM taller.ordentrabajo where ordentrabajoid = :ordentrabajoid", this.pscConnection);
            sqlKilometraje.Parameters.Add("ordentrabajoid",Devart.Data.PostgreSql.PgSqlType.Int).Value = this.dsOrdenTrabajo1.ordentrabajo.Rows[0]["ordentrabajoid"];

            Devart.Data.PostgreSql.PgSqlCommand cmd = new Devart.Data.PostgreSql.PgSqlCommand("SELECT vehiculoid FROM taller.ordentrabajo where ordentrabajoid = :ordentrabajoid", this.pscConnection);
            cmd.Parameters.Add("ordentrabajoid", Devart.Data.PostgreSql.PgSqlType.Int).Value = this.dsOrdenTrabajo1.ordentrabajo.Rows[0]["ordentrabajoid"];

            // A mileage below 1 opens the mileage dialog for the order's vehicle. Any result other
            // than OK cancels the conversion, and asks the host for a reload when the dialog
            // reports one is needed.
            if (Convert.ToInt32(sqlKilometraje.ExecuteScalar()) < 1)
            {
                frmKilometrajeVin frmKilometraje = new frmKilometrajeVin(this.pscConnection,Convert.ToInt32(cmd.ExecuteScalar()), Convert.ToInt32(this.dsOrdenTrabajo1.ordentrabajo.Rows[0]["ordentrabajoid"]), this.sUser);
                if (frmKilometraje.ShowDialog(this) != DialogResult.OK)
                {
                    if (frmKilometraje.bRecargar)
                    {
                        OnNecesitaRecargarOrdenTrabajo();
                    }
                    return;
                }
            }
            
            // Reloads first so the required and authorized checks below use the current database
            // values, not stale grid edits.
            this.LoadData();
            StringBuilder error = new StringBuilder();
            foreach (dsOrdenTrabajo.trabajosugeridoRow row in this.dsOrdenTrabajo1.trabajosugerido.Rows)
            {

                if (row.requerido)
                {
                    // An unauthorized required line adds one message and skips the quantity check,
                    // so each line adds at most one message.
                    if (!row.autorizado)
                    {
                        error.Append("El producto ");
                        error.Append(row.codigoproducto);
                        error.Append(row.descripcion);
                        error.Append(" Es REQUERIDO y no ha sido AUTORIZADO.\n");

                        continue;
                    }

                    // A partly authorized required line is reported with both quantities, for
                    // example "son requeridas 4 unidades y unicamente se autorizaron 2 unidades"
                    // when 4 were suggested and 2 authorized.
                    if (row.cantidadsugerida > row.cantidadautorizada)
                    {
                        error.Append("En el producto ");
                        error.Append(row.codigoproducto);
                        error.Append(row.descripcion);
                        error.Append(" son requeridas ");
                        error.Append(row.cantidadsugerida.ToString());
                        error.Append(" unidades y unicamente se autorizaron ");
                        error.Append(row.cantidadautorizada.ToString());
                        error.Append(" unidades.\n");
                    }

                }
            }
            // These are warnings only: conversion continues when the user confirms, and stops only
            // when the answer is No.
            if (error.ToString() != "")
            {
                if (Galnelin.Bodega.AlertasSistema.Question("Se han encontrado producto no autorizados:\n" + error.ToString() + "Esta SEGURO que desea continuar?\n") == DialogResult.No)
                {
                    return;
                }
            }

            // The connection is checked again because the dialog and the reload run between the
            // first check and this one.
            if (this.pscConnection.State != System.Data.ConnectionState.Open)
            {
                if (this.pscConnection.ConnectionString != "")
                {
                    this.pscConnection.Open();
                }
                else
                {
                    this.pscConnection.ConnectionString = ConexionString;
                    this.pscConnection.Password = PassWordUserConnestring;
                    this.pscConnection.Open();
                }
            }
            Devart.Data.PostgreSql.PgSqlCommand cmdBuscarConvertidosEnOrdenTrabajo = new Devart.Data.PostgreSql.PgSqlCommand("SELECT * FROM taller.sp_crear_detalle_orden_trabajo_desde_trabajos_sugeridos(:ordentrabajoid);", this.pscConnection);
            cmdBuscarConvertidosEnOrdenTrabajo.Parameters.Add("ordentrabajoid",Devart.Data.PostgreSql.PgSqlType.Int).Value = ((Galnelin.WorkShop.DataSets.dsOrdenTrabajo.ordentrabajoRow)(this.dsOrdenTrabajo1.ordentrabajo.Rows[0])).ordentrabajoid;


            // The stored function that creates the detail rows and the notification posting run
            // inside one transaction. Only PgSqlException triggers rollback and the error alert;
            // any other exception type propagates without reaching Commit or the success alert.
            var transactionCon = this.pscConnection.BeginTransaction();
            try
            {
                cmdBuscarConvertidosEnOrdenTrabajo.ExecuteNonQuery();
                RegistrarPresupuesto();
                transactionCon.Commit();
            }
            catch (Devart.Data.PostgreSql.PgSqlException exc)
            {
                transactionCon.Rollback();
                Galnelin.Bodega.AlertasSistema.Error("Error al tratar de insertar los trabajos sugeridos en la orden de trabajo.\n" + exc.Message);
                return;
            }
            Galnelin.Bodega.AlertasSistema.Exclamation("Todos los trabajos sugeridos que fueron autorizados estan en la orden de trabajo.");
            // Subscribers are told about the conversion only after a successful commit.
            this.OnConvertirOrdenTrabajo();

        }

        /// <summary>
        /// Posts the quote-finished notification for the intake record linked to this work order.
        /// If no record is found, nothing is sent and no error is raised.
        /// </summary>
        void RegistrarPresupuesto()
        {
            FichaIngreso ficha = new FichaIngreso(this.pscConnection);
            if (ficha.RecuperarRegistro(this.OrdenTrabajoID))
            {
                var cmd = new Devart.Data.PostgreSql.PgSqlCommand(
                    @"select * from area_servicio.ft_postea_notificacion_cotizacion_terminada (
                                                                                                            :p_id_ficha_ingreso,
                                                                                                            :p_codigo_empleado,
                                                                                                            :p_sucursal,
                                                                                                            :p_nombre);"
                    , this.pscConnection);

                cmd.Parameters.Add("p_id_ficha_ingreso", Devart.Data.PostgreSql.PgSqlType.Int).Value = ficha.ProIdFichaIngreso;
                cmd.Parameters.Add("p_codigo_empleado", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = UserActual.CodigoEmpleado;
                cmd.Parameters.Add("p_sucursal", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = this.sSucursal;
                // An empty employee name is sent as "No Disponible", so the notification never
                // gets a blank name.
                if (string.IsNullOrEmpty(UserActual.EmpleadoObj.NombreCompleto))
                    cmd.Parameters.Add("p_nombre", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = "No Disponible";
                else
                    cmd.Parameters.Add("p_nombre", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = UserActual.EmpleadoObj.NombreCompleto;
                cmd.ExecuteNonQuery();
            }
        }
        private void grdTrabajoSugerido_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
        }

        #endregion Buttons

        /// <summary>
        /// Filters the grid by authorization: index 0 shows all rows, 1 only authorized rows, 2
        /// only unauthorized rows. Existing filters are cleared first so the conditions do not pile
        /// up across changes.
        /// </summary>
        private void osOptionSugeridos_ValueChanged(object sender, EventArgs e)
        {
            this.grdTrabajoSugerido.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
            this.grdTrabajoSugerido.PerformAction(UltraGridAction.ClearAllFilters);
            switch (this.osOptionSugeridos.CheckedIndex)
            {
                case 1:
                    this.grdTrabajoSugerido.DisplayLayout.Bands[0].ColumnFilters["autorizado"].FilterConditions.Add(FilterComparisionOperator.Equals, true);
                    break;
                case 2:
                    this.grdTrabajoSugerido.DisplayLayout.Bands[0].ColumnFilters["autorizado"].FilterConditions.Add(FilterComparisionOperator.Equals, false);
                    break;
                case 0:
                    break;
            }
            // After filtering, group-by rows are collapsed and focus moves to the next cell.
            this.grdTrabajoSugerido.PerformAction(UltraGridAction.CollapseAllGroupByRows);
            this.grdTrabajoSugerido.PerformAction(UltraGridAction.NextCell);

        }

        /// <summary>
        /// Gives the hovered button a highlighted border and a horizontal gradient from
        /// InactiveCaptionText to white. Because it casts sender, it must only be attached to
        /// UltraButton controls.
        /// </summary>
        private void ultraButton1_MouseEnter(object sender, EventArgs e)
        {

            ((Infragistics.Win.Misc.UltraButton)sender).Appearance.BorderColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Highlight);
            ((Infragistics.Win.Misc.UltraButton)sender).Appearance.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.InactiveCaptionText);
            ((Infragistics.Win.Misc.UltraButton)sender).Appearance.BackColor2 = System.Drawing.Color.White;
            ((Infragistics.Win.Misc.UltraButton)sender).Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;

        }

        /// <summary>
        /// Restores the Control border and back color and a vertical gradient when the pointer
        /// leaves; it makes the same UltraButton cast as MouseEnter.
        /// </summary>
        private void ultraButton1_MouseLeave(object sender, EventArgs e)
        {
            ((Infragistics.Win.Misc.UltraButton)sender).Appearance.BorderColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
            ((Infragistics.Win.Misc.UltraButton)sender).Appearance.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
            ((Infragistics.Win.Misc.UltraButton)sender).Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
        }

    }
}
