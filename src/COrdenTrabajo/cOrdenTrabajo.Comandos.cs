/*
 * Loads, edits and prints the detail lines of one work order held in dsOrdenTrabajo1, which needs
 * an ordentrabajo row at index 0. LoadDetalle is the central path. It opens pscConnection if
 * needed and refills the detail table from PostgreSQL, computing subtotal and delivered quantity.
 * It then walks the grid rows to pick each line's price source (credit-account price list or
 * loyalty promotion), its edit permissions, cell locks and colours, and finally updates totals and
 * the mechanic column lock. AddProducto, the command handlers and the helpers share pscConnection,
 * otDetalle, the client fields and the promotion lists. Several methods repeat the same
 * open-the-connection-if-closed block.
 */
using System;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win;
using GrapeCity.ActiveReports;
using Galnelin.WorkShop.DataSets;
using Galnelin.Core.Taller;
using Galnelin.Core;
using Devart.Data.PostgreSql;
using static Galnelin.Core.Tools;
using System.Configuration;
using Galnelin.Core.Cache;
using Core.Clases;
using Core.Clases.CajaDialogo;

namespace Galnelin.WorkShop.COrdenTrabajo
{
    /// <summary>
    /// Clase base para la generación y control de Ordenes de Trabajo
    /// </summary>
    public partial class cOrdenTrabajo : UserControl
    {
        /// <summary>
        /// Agrega una linea de Producto
        /// </summary>
        /// <param name="sCodigo">Codigo del producto.</param>
        /// <param name="iCantidad">Cantidad del producto.</param>
        private void AddProducto(UltraGridRow fila_, string sCodigo, int iCantidad, string sTipo)
        {
            // The shared detail object is swapped for a fresh one and restored at the end, so
            // adding a child line does not overwrite the detail the caller is working on. An
            // unknown code returns early after restoring the previous object.
            OrdenTrabajoDetalle otDetalleAnterior = otDetalle;

            // The fresh detail object shares this control's connection, and the product looked up
            // below is stored on it rather than on the caller's object.
            otDetalle = new OrdenTrabajoDetalle(this.pscConnection);
            // CellChange events are switched on before the new row's cells are assigned, and
            // nothing in this method switches them off again afterwards.
            grdDetalle.EventManager.SetEnabled(GridEventIds.CellChange, true);

            // AddNew appends a pending row to the first band; if the product lookup fails, it is
            // discarded by CancelUpdate below.
            UltraGridRow oRow = this.grdDetalle.DisplayLayout.Bands[0].AddNew();

            // Si no existe saco afuera
            try
            {
                // Only GalnelinException is treated as an unknown code; any other exception type
                // propagates out of this method.
                otDetalle.Producto = this.pCache.Get(sCodigo, true);
            }
            catch (GalnelinException)
            {
                // Cancelling the pending row keeps an empty line out of the grid when the code
                // does not resolve to a product.
                oRow.CancelUpdate();
                otDetalle = otDetalleAnterior;
                return;
            }

            // Si existe asigno las cantidades
            oRow.Cells["codigoproducto"].Value = sCodigo;
            oRow.Cells["cantidad"].Value = iCantidad;
            oRow.Cells["tipo"].Value = sTipo;
            // The parent grid row object is stored in the new line so it stays linked to the line
            // that added it.
            oRow.Cells["celda_padre"].Value = fila_;
            // Lines added this way are fully read-only for the user; LoadDetalle applies the same
            // lock to rows whose fila_padre_ordentrabajodetalleid is greater than zero.
            oRow.Cells["facturar"].Activation = Activation.NoEdit;
            oRow.Cells["cantidad"].Activation = Activation.NoEdit;
            oRow.Cells["codigoproducto"].Activation = Activation.NoEdit;
            oRow.Cells["descripcion"].Activation = Activation.NoEdit;
            oRow.Cells["precio"].Activation = Activation.NoEdit;
            oRow.Cells["descuento"].Activation = Activation.NoEdit;
            oRow.Cells["subtotal"].Activation = Activation.NoEdit;

            // Update commits the pending grid row before SaveRow runs, and the previous detail
            // object is restored only after SaveRow has finished.
            oRow.Update();
            this.SaveRow();

            otDetalle = otDetalleAnterior;
        }

        private void cOrdenTrabajo_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Salvar informacion del unifila actual
        /// </summary>
        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            // Without an active row there is nothing to save, so the click does nothing.
            if (grdDetalle.ActiveRow != null)
            {
                this.SaveRow();
            }
        }

        /// <summary>
        /// Recargar la informacion de este detalle
        /// </summary>
        public void cmdReload_Click(object sender, EventArgs e)
        {
            // Reload runs only while _ErrorCell is null; otherwise the click has no effect.
            if (_ErrorCell == null)
                LoadDetalle();
        }

        /// <summary>
        /// Borrar este detalle
        /// </summary>
        private void cmdBorrar_Click(object sender, EventArgs e)
        {
            if (grdDetalle.ActiveRow != null)
            {
                // After the active row is deleted, the whole detail is reloaded from the database
                // rather than patched in place.
                grdDetalle.ActiveRow.Delete();
                LoadDetalle();
            }
        }

        /// <summary>
        /// Imprime un resumen de la venta que se esta mostrando en pantalla.
        /// </summary>
        private void cmdImprimir_Click(object sender, EventArgs e)
        {

            // If a connection string is already set it is reused as is; otherwise ConexionString
            // and PassWordUserConnestring are applied before opening.
            if (pscConnection.State != ConnectionState.Open)
            {
                if (pscConnection.ConnectionString != "")
                    pscConnection.Open();
                else
                {
                    pscConnection.ConnectionString = ConexionString;
                    pscConnection.Password = PassWordUserConnestring;
                    pscConnection.Open();
                }
            }

            // On the "preview" tab the document already shown in vPreview is printed; on any other
            // tab a new report is built for the first order row and branch, run, and then printed.
            switch (utTab.ActiveTab.Key)
            {
                case "preview":
                    // The printer name comes from the laser_printer1 key of the application
                    // settings, and both print paths use this key.
                    vPreview.Document.Printer.PrinterName = ConfigurationSettings.AppSettings["laser_printer1"];
                    GrapeCity.ActiveReports.PrintExtension.Print(this.vPreview.Document, true, false);
                    break;
                default:
                    // The report needs the order id from row 0 of the ordentrabajo table, so an
                    // order must already be loaded.
                    Reportes.rptOrdenTrabajo rpt = new Reportes.rptOrdenTrabajo(pscConnection, dsOrdenTrabajo1.ordentrabajo[0].ordentrabajoid, this.sSucursal);
                    rpt.Document.Printer.PrinterName = ConfigurationSettings.AppSettings["laser_printer1"];
                    rpt.Run();
                    GrapeCity.ActiveReports.PrintExtension.Print(rpt.Document, true, false);
                    break;
            }
        }

        /// <summary>
        /// Calculdo del tiempo estimad
        /// </summary>
        private void CalcularTIempoEstimado(Int32 pOID)
        {
            //usamos la pglconnection primero.
            PgSqlCommand pgsSQL_CalculoTIempo = new PgSqlCommand("select * from taller.sp_calculo_tiempo_estimado_basado_en_operaciones (  :otid, 2 )", this.pscConnection);
            // The scalar result is shown as text. If the function returns no row, ExecuteScalar
            // gives null and ToString throws. That exception, like any other, is caught below and
            // its message is shown in the label.
            pgsSQL_CalculoTIempo.Parameters.Add("otid", PgSqlType.Int).Value = pOID;
            try
            {
                lblTiempoEstimado.Text = pgsSQL_CalculoTIempo.ExecuteScalar().ToString();
            }
            catch (Exception ex)
            {
                lblTiempoEstimado.Text = ex.Message;
            }
        }

        /// <summary>
        /// Verifica si al detalle se le aplico descuento de gerencia
        /// </summary>
        /// <param name="p_codigoProducto"></param>
        /// <param name="p_id_ordentrabajodetalle"></param>
        /// <returns></returns>
        private bool VerificarAplicoDescuentoGerencia(String p_codigoProducto, int p_id_ordentrabajodetalle)
        {
            // The function result is converted with Convert.ToBoolean. A false return means either
            // that no management discount was applied or that the call failed; a failure also
            // shows an error dialog.
            PgSqlCommand pgsSQL_VerificarAplico = new PgSqlCommand("select * from taller.ft_proc_verifica_aplico_descuento_gerencia(:p_id_ordentrabajodetalle);", pscConnection);
            pgsSQL_VerificarAplico.Parameters.Add("p_id_ordentrabajodetalle", PgSqlType.Int).Value = p_id_ordentrabajodetalle;
            try
            {
                return Convert.ToBoolean(pgsSQL_VerificarAplico.ExecuteScalar());
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error al verifcar si se aplico descuento especial por parte de gerencia, Error:", ex);
                return false;
            }
        }

        /// <summary>
        /// Carga de la informacion de este detalle
        /// </summary>
        public void LoadDetalle()
        {
            // Same open-if-closed connection block as in cmdImprimir_Click.
            if (pscConnection.State != ConnectionState.Open)
            {
                if (pscConnection.ConnectionString != "")
                    pscConnection.Open();
                else
                {
                    pscConnection.ConnectionString = ConexionString;
                    pscConnection.Password = PassWordUserConnestring;
                    pscConnection.Open();
                }
            }

            // Promotion flag for the current row. It is reset for every grid row and set to true
            // only when a PrecioNormal promotion is the last one examined in the all-clients
            // branch; at the end of the row it selects the SkyBlue price colour.
            bool blnTienePromoParaDescuentoGeneralIndependienteCFrom2018_07_13 = false;

            // The branch record is reloaded on every call; its NumSucursal is used by all
            // promotion queries in the row loop below.
            this.soSucursal = new Sucursal(this.pscConnection);
            this.soSucursal.RecuperarRegistro(this.sSucursal);
            this.mcCambio = new Galnelin.Core.MonedaCambio(this.pscConnection, this.soSucursal);

            // Both tables are cleared before the fill so a reload replaces the rows instead of
            // appending duplicates.
            this.dsOrdenTrabajo1.entregas.Clear();
            this.dsOrdenTrabajo1.ordentrabajodetalle.Clear();
            // The mechanic combo is rebound to a fresh table each time the detail is loaded.
            this.cmbMecanico.DataSource = TablaMecanico();
            this.cmbMecanico.DisplayMember = "alias_apodo";
            this.cmbMecanico.ValueMember = "mecanicoid";

            // The inner join with public.producto leaves out detail lines whose product code has
            // no product row. hrs is computed in the database from the product's time multiplied
            // by the quantity. Ordering by detail id keeps lines in insertion order.
            PgSqlDataAdapter da = new PgSqlDataAdapter(
                                    @"SELECT  otd.ordentrabajodetalleid,
                                            otd.ordentrabajoid,
                                            otd.cantidad,
                                            otd.precio,
                                            otd.descuento,
                                            otd.descripcion,
                                            otd.estado,
                                            otd.servicio,
                                            otd.trabajosugeridoid,
                                            otd.codigoproducto,
                                            otd.es_facturado,
                                            otd.es_agregado,
                                            otd.tipo,
                                            otd.numerofactura,
                                            otd.mecanicoid,
                                            otd.tipoprecioacordado,
                                            otd.permitir_cambio_precio,
                                            otd.permitir_cambio_descuento,
                                            otd.porcentaje_descuento_obligatorio,
                                            p.unidad_venta as unidadventa,
                                            otd.fila_padre_ordentrabajodetalleid,
                                            otd.canje_id,
                                            otd.costo_producto_especial,
                                            taller.sp_paseador_tiempo_horas_operaciones_taller (  taller.sp_calculo_tiempo_en_horas_producto (otd.codigoproducto ) * otd.cantidad ) as hrs
                                    FROM taller.ordentrabajodetalle otd join
                                         public.producto p on otd.codigoproducto = p.codigoproducto
                                    WHERE ordentrabajoid = :ordentrabajoid ORDER BY ordentrabajodetalleid;",
                                    this.pscConnection);

            // The order id is read from row 0 and cast straight to int; it is also stored in
            // OrdenTrabajoId.
            da.SelectCommand.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = (int)this.dsOrdenTrabajo1.ordentrabajo.Rows[0]["ordentrabajoid"];
            OrdenTrabajoId = (int)this.dsOrdenTrabajo1.ordentrabajo.Rows[0]["ordentrabajoid"];

            CalcularTIempoEstimado(OrdenTrabajoId);
            da.Fill(this.dsOrdenTrabajo1, "ordentrabajodetalle");

            // One command is prepared here, and only its parameter value changes for each row.
            PgSqlCommand cmdEntregado = new PgSqlCommand("SELECT * FROM taller.tools_sp_ordentrabajodetalle_cantidad_entregada(:value);", pscConnection);
            cmdEntregado.Parameters.Add("value", PgSqlType.Int);

            foreach (dsOrdenTrabajo.ordentrabajodetalleRow row in this.dsOrdenTrabajo1.ordentrabajodetalle.Rows)
            {
                // The discount is a per-unit amount: for cantidad 3, precio 100 and descuento 10,
                // the subtotal is 3 × (100 − 10) = 270.
                row.subtotal = row.cantidad * (row.precio - row.descuento);
                cmdEntregado.Parameters["value"].Value = row.ordentrabajodetalleid;
                row.cantidadentregada = Convert.ToInt32(cmdEntregado.ExecuteScalar());
            }

            // revisar que el producto bloquee los controles
            foreach (UltraGridRow row in this.grdDetalle.Rows)
            {
                // Cells[0] is used as the detail id here and in the price-list update below.
                bool aplioDescuentoGeneral = VerificarAplicoDescuentoGerencia(row.Cells["codigoproducto"].Text.Trim(), Convert.ToInt32(row.Cells[0].Value));

                // The connection state is checked again for every row, before that row's database
                // calls.
                if (pscConnection.State != ConnectionState.Open)
                {
                    if (pscConnection.ConnectionString != "")
                        pscConnection.Open();
                    else
                    {
                        pscConnection.ConnectionString = ConexionString;
                        pscConnection.Password = PassWordUserConnestring;
                        pscConnection.Open();
                    }
                }

                // All grid events are suspended while cells are rewritten in code. They are
                // re-enabled before the continue in the price-list branch, and otherwise after the
                // promotion section.
                grdDetalle.EventManager.AllEventsEnabled = false;

                // Primero verificar que el cliente sea una cuenta
                if (!String.IsNullOrEmpty(sCuentaCredito))
                {
                    ClienteCredito pCliente = new ClienteCredito(pscConnection);
                    pCliente.RecuperarRegistro(sCuentaCredito);

                    if ((pCliente.Recuperado) &&
                         (pCliente.Producto_En_Lista_Precio(row.Cells["codigoproducto"].Text.Trim())) && aplioDescuentoGeneral == false)
                    {
                        ClienteCredito.ConfiguracionProductoListaPrecio pProducto = new ClienteCredito.ConfiguracionProductoListaPrecio(pscConnection);

                        if (pProducto.RecuperarProductoListaPrecio(sCuentaCredito, row.Cells["codigoproducto"].Text.Trim()))
                        {
                            // Unbilled lines take the list price and discount. Billed lines keep
                            // their stored values, have facturar cleared and are locked.
                            if (!(bool)row.Cells["es_facturado"].Value)
                            {
                                row.Cells["precio"].Value = pProducto.Precio;
                                row.Cells["descuento"].Value = pProducto.Descuento;
                            }
                            else
                            {
                                row.Cells["facturar"].Value = false;
                                row.Cells["facturar"].Activation = Activation.NoEdit;
                                row.Cells["cantidad"].Activation = Activation.NoEdit;
                                row.Cells["codigoproducto"].Activation = Activation.NoEdit;
                                row.Cells["descripcion"].Activation = Activation.NoEdit;
                                row.Cells["precio"].Activation = Activation.NoEdit;
                                row.Cells["descuento"].Activation = Activation.NoEdit;
                                row.Cells["subtotal"].Activation = Activation.NoEdit;
                                row.Update();
                            }

                            // Lines priced from the list cannot have price or discount changed.
                            // ActivateOnly lets the cells take focus without being edited, and the
                            // GreenYellow background marks list pricing.
                            row.Cells["permitir_cambio_precio"].Value = false;
                            row.Cells["permitir_cambio_descuento"].Value = false;
                            row.Cells["precio"].Activation = Activation.ActivateOnly;
                            row.Cells["descuento"].Activation = Activation.ActivateOnly;
                            row.Cells["precio"].Appearance.BackColor = Color.GreenYellow;
                            row.Cells["descuento"].Appearance.BackColor = Color.GreenYellow;

                            // AHORA EL QUERY PARA VOLVER A GUARDAR EL PRECIO Y DESCUENTO DE LISTA DE PRECIO
                            if (!(bool)row.Cells["es_facturado"].Value)
                            {
                                PgSqlCommand SQL_Update = new PgSqlCommand(
                                    @"update taller.ordentrabajodetalle 
                                                   set precio = :precio,
                                                       descuento = :descuento   
                                                   where ordentrabajodetalleid = :iddetalle ", this.pscConnection);
                                SQL_Update.Parameters.Add("precio", PgSqlType.Numeric).Value = pProducto.Precio;
                                SQL_Update.Parameters.Add("descuento", PgSqlType.Numeric).Value = pProducto.Descuento;
                                SQL_Update.Parameters.Add("iddetalle", PgSqlType.Numeric).Value = row.Cells[0].Value;
                                SQL_Update.ExecuteNonQuery();
                            }
                            grdDetalle.EventManager.AllEventsEnabled = true;
                            // Rows that take this path skip everything below for this row:
                            // promotions, permission flags, child-line locking, the
                            // special-product styling, mechanic colour and price-tier colour.
                            continue;
                        }
                    }
                }

                blnTienePromoParaDescuentoGeneralIndependienteCFrom2018_07_13 = false; // Para desacoplar descuento y precio de la promocion normal

                SistemaLealtad.Clases.Promocion objPromocion = new SistemaLealtad.Clases.Promocion(pscConnection);

                // Liquidation promotions are looked up only when the branch has an all-clients
                // promotion enabled and no management discount was applied. The list is built for
                // the exclusive client if there is one, otherwise for the expert client, otherwise
                // without a client.
                if (objPromocion.HayPromoHabAplicaTodosLosClientes(soSucursal.NumSucursal))
                {
                    if (!aplioDescuentoGeneral) // Que no se hayan aplicado descuentos de gerencia en taller
                    {
                        // Valido si el producto se encuentra en una promocion de tipo liquidacion para buscarlo en la lista de  sLPromoTodosLosClientesXSucursal
                        if (objPromocion.ProductoEstaEnAlgunaPromocionDeLiquidacion(row.Cells["codigoproducto"].Value.ToString().Trim(), soSucursal.NumSucursal))
                        {
                            // Stays 0 when there is neither an exclusive nor an expert client, and
                            // 0 is then passed to the lookup.
                            int NumeroClienteAUsarParaObtenerPromociones = 0;

                            if (ClienteExclusivo > 0)
                            {
                                NumeroClienteAUsarParaObtenerPromociones = ClienteExclusivo;
                                // ListaProductoEnPromocion is a field, so the list built here
                                // stays assigned after this row and is used again further down
                                // this loop.
                                ListaProductoEnPromocion = new SistemaLealtad.Clases.BolsonProductoEnPromocion(pscConnection, soSucursal.NumSucursal, ClienteExclusivo);
                            }
                            else
                            {
                                if (ClienteExperto > 0)
                                {
                                    NumeroClienteAUsarParaObtenerPromociones = ClienteExperto;
                                    ListaProductoEnPromocion = new SistemaLealtad.Clases.BolsonProductoEnPromocion(pscConnection, soSucursal.NumSucursal, ClienteExperto);
                                }
                                else//si ni cliente experto ni cliente exclusivo entonces aplicamos las promos que no son de clientes exclusivos
                                {
                                    ListaProductoEnPromocion = new SistemaLealtad.Clases.BolsonProductoEnPromocion(pscConnection, soSucursal.NumSucursal);
                                }
                            }

                            SistemaLealtad.Clases.BolsonProductoEnPromocion.ProductoConfiguracionPromocion ProdConPromoEncontrado = ListaProductoEnPromocion.ProductoTienePromocion(row.Cells["codigoproducto"].Value.ToString().Trim(), NumeroClienteAUsarParaObtenerPromociones, sSucursal);

                            // The matching promotion configuration object itself is stored in the
                            // cell; later code casts it back to read its associated promotions.
                            if (ProdConPromoEncontrado != null)
                            {
                                row.Cells["objeto_promocion"].Value = ProdConPromoEncontrado;
                            }
                            else
                            {
                                row.Cells["objeto_promocion"].Value = DBNull.Value;
                            }
                        }
                        else
                        {
                            row.Cells["objeto_promocion"].Value = DBNull.Value;
                        }
                    }
                }

                // Default edit permissions: an exclusive client may change price and discount; a
                // customer without a credit account may change only the price; a credit account
                // may change neither. Promotion handling below can override these flags.
                if (ClienteExclusivo > 0)
                {
                    row.Cells["permitir_cambio_precio"].Value = true;
                    row.Cells["permitir_cambio_descuento"].Value = true;
                }
                else//Habilitar campos si se quitaron promocines de fidelidad para clientes exclusivos
                {
                    if (sCuentaCredito == null || sCuentaCredito == "")
                    {
                        row.Cells["permitir_cambio_precio"].Value = true;
                        row.Cells["permitir_cambio_descuento"].Value = false;
                    }
                    else
                    {
                        row.Cells["permitir_cambio_precio"].Value = false;
                        row.Cells["permitir_cambio_descuento"].Value = false;
                    }
                }

                // The unit-of-sale cell turns orange when the general no-card promotion list holds
                // at least one promotion for the product.
                if (ListaProductoEnPromocionGeneralSinTarjeta != null)
                {
                    SistemaLealtad.Clases.BolsonProductoEnPromocion.ProductoConfiguracionPromocion ProdConPromoEncontrado = ListaProductoEnPromocionGeneralSinTarjeta.ProductoTienePromocion(row.Cells["codigoproducto"].Value.ToString().Trim());

                    if (ProdConPromoEncontrado != null)
                    {
                        if (ProdConPromoEncontrado.PromocionesAsociadas.Count > 0)
                        {
                            row.Cells["unidadventa"].Appearance.BackColor = Color.Orange;
                        }
                    }
                }

                // Lines with a positive parent id are child lines. They are locked like the lines
                // AddProducto creates and skip the promotion logic in the else branch.
                if (row.Cells["fila_padre_ordentrabajodetalleid"].Value != null &&
                    row.Cells["fila_padre_ordentrabajodetalleid"].Value != DBNull.Value && Convert.ToInt32(row.Cells["fila_padre_ordentrabajodetalleid"].Value) > 0)
                {
                    row.Cells["facturar"].Activation = Activation.NoEdit;
                    row.Cells["cantidad"].Activation = Activation.NoEdit;
                    row.Cells["codigoproducto"].Activation = Activation.NoEdit;
                    row.Cells["descripcion"].Activation = Activation.NoEdit;
                    row.Cells["precio"].Activation = Activation.NoEdit;
                    row.Cells["descuento"].Activation = Activation.NoEdit;
                    row.Cells["subtotal"].Activation = Activation.NoEdit;


                }
                else
                {

                    // No promotion attached yet: an exclusive client without a management discount
                    // gets a lookup for promotions limited to that client and branch; otherwise
                    // the cell is set to DBNull.
                    if (row.Cells["objeto_promocion"].Value == null || row.Cells["objeto_promocion"].Value == DBNull.Value)
                    {

                        if (ClienteExclusivo > 0 && aplioDescuentoGeneral == false)//si el cliente es exclusivo mirar si tiene alguna promo que aplique unicamente para el y en sucursal x
                        {
                            SistemaLealtad.Clases.BolsonProductoEnPromocion.ProductoConfiguracionPromocion ProdConPromoEncontrado
                                = ListaProductoEnPromocion.ProductoTienePromocion(row.Cells["codigoproducto"].Value.ToString().Trim(), ClienteExclusivo, sSucursal);


                            if (ProdConPromoEncontrado != null)
                            {
                                row.Cells["objeto_promocion"].Value = ProdConPromoEncontrado;

                                //si es cliente exclusivo con facturacion a credito fiscal se verifica si la promocion le permite editar los campos de precio y descuento
                                //no aplica a las lineas de mano de obra (tipo C)
                                if (ClienteExclusivo > 0 && tCliente == TipoFacturacion.CreditoFiscal &&
                                    row.Cells["objeto_promocion"].Value != null && row.Cells["objeto_promocion"].Value != DBNull.Value &&
                                    !"C".Equals(row.Cells["tipo"].Value))
                                {
                                    // When several promotions are attached, the last one decides
                                    // the flags. For [Compra_X_Y, PrecioNormal] the result is
                                    // price false and discount false. Liquidacion leaves the flags
                                    // as they were set earlier.
                                    foreach (SistemaLealtad.Clases.Promocion PromoEncontrada in ProdConPromoEncontrado.PromocionesAsociadas)
                                    {
                                        switch (PromoEncontrada.Tipo_Promocion)
                                        {
                                            case SistemaLealtad.Clases.Promocion.Tipo_Promocion_Enum.PrecioNormal: //aqui no permite modificar nada
                                                row.Cells["permitir_cambio_precio"].Value = false;
                                                row.Cells["permitir_cambio_descuento"].Value = false;
                                                break;
                                            case SistemaLealtad.Clases.Promocion.Tipo_Promocion_Enum.PrecioPaquete: //aqui no permite modificar nada
                                                row.Cells["permitir_cambio_precio"].Value = false;
                                                row.Cells["permitir_cambio_descuento"].Value = false;
                                                break;
                                            case SistemaLealtad.Clases.Promocion.Tipo_Promocion_Enum.Compra_X_Y:
                                                row.Cells["permitir_cambio_precio"].Value = true;
                                                row.Cells["permitir_cambio_descuento"].Value = false;
                                                break;
                                            case SistemaLealtad.Clases.Promocion.Tipo_Promocion_Enum.Liquidacion:
                                                break;
                                        }
                                    }
                                }

                            }
                            else
                            {
                                row.Cells["objeto_promocion"].Value = DBNull.Value;
                            }
                        }
                        else
                        {
                            row.Cells["objeto_promocion"].Value = DBNull.Value;
                        }
                    }

                    else
                    {

                        // A promotion is already attached to the row, so its type decides the flag
                        // used for the price colour, provided an all-clients promotion is enabled
                        // and no management discount was applied.
                        objPromocion = new SistemaLealtad.Clases.Promocion(pscConnection);

                        if (objPromocion.HayPromoHabAplicaTodosLosClientes(soSucursal.NumSucursal) && aplioDescuentoGeneral == false)
                        {
                            if (row.Cells["objeto_promocion"].Value != null && row.Cells["objeto_promocion"].Value != DBNull.Value)
                            {
                                foreach (SistemaLealtad.Clases.Promocion objPromocional in ((SistemaLealtad.Clases.BolsonProductoEnPromocion.ProductoConfiguracionPromocion)row.Cells["objeto_promocion"].Value).PromocionesAsociadas)
                                {
                                    SistemaLealtad.Clases.Promocion.Tipo_Promocion_Enum TipoPromo = objPromocional.Tipo_Promocion;


                                    // The flag is overwritten on each promotion in turn, so only a
                                    // PrecioNormal in last position leaves it true. For
                                    // [PrecioNormal, Liquidacion] the flag ends false, but the
                                    // permission flags set on the first item stay false.
                                    if (TipoPromo == SistemaLealtad.Clases.Promocion.Tipo_Promocion_Enum.PrecioNormal)
                                    {
                                        blnTienePromoParaDescuentoGeneralIndependienteCFrom2018_07_13 = true;

                                        row.Cells["permitir_cambio_precio"].Value = false;
                                        row.Cells["permitir_cambio_descuento"].Value = false;
                                    }
                                    else
                                    {
                                        blnTienePromoParaDescuentoGeneralIndependienteCFrom2018_07_13 = false;
                                    }

                                }


                            }
                            else
                            {
                                blnTienePromoParaDescuentoGeneralIndependienteCFrom2018_07_13 = false;
                            }

                        }
                        else
                        {
                            blnTienePromoParaDescuentoGeneralIndependienteCFrom2018_07_13 = false;
                        }


                    }
                }

                // Events are back on before the billed and annulled handling, so the row Update
                // calls below run with grid events enabled.
                grdDetalle.EventManager.AllEventsEnabled = true;



                // The cell value is cast straight to bool. Billed lines are unchecked for
                // invoicing and locked; unbilled annulled lines are only unchecked.
                if ((bool)row.Cells["es_facturado"].Value == true)
                {
                    row.Cells["facturar"].Value = false;
                    row.Cells["facturar"].Activation = Activation.NoEdit;
                    row.Cells["cantidad"].Activation = Activation.NoEdit;
                    row.Cells["codigoproducto"].Activation = Activation.NoEdit;
                    row.Cells["descripcion"].Activation = Activation.NoEdit;
                    row.Cells["precio"].Activation = Activation.NoEdit;
                    row.Cells["descuento"].Activation = Activation.NoEdit;
                    row.Cells["subtotal"].Activation = Activation.NoEdit;
                    row.Update();
                }
                else
                {
                    if ((int)row.Cells["estado"].Value == (int)Type.EstadoOrdenTrabajoDetalle.Anulado)
                    {
                        row.Cells["facturar"].Value = false;
                        row.Update();
                    }
                }

                // Non-special products never allow editing the description (Disabled, or NoEdit
                // once billed). Unbilled special products allow it, show four cells as buttons and
                // disable the discount.
                if (!EsEspecial(row.Cells["codigoproducto"].Value.ToString()))
                {
                    row.Cells["descripcion"].Activation = Activation.Disabled;

                    if ((bool)row.Cells["es_facturado"].Value == true)
                    {
                        row.Cells["descripcion"].Activation = Activation.NoEdit;
                    }
                }
                else
                {
                    if (!(bool)row.Cells["es_facturado"].Value)
                    {
                        row.Cells["descripcion"].Activation = Activation.AllowEdit;
                        row.Cells["codigoproducto"].Style = ColumnStyle.Button;
                        row.Cells["descripcion"].Style = ColumnStyle.Button;
                        row.Cells["cantidad"].Style = ColumnStyle.Button;
                        row.Cells["precio"].Style = ColumnStyle.Button;
                        row.Cells["descuento"].Activation = Activation.Disabled;
                    }
                }

                // Assigned mechanics are shown in blue text.
                if (row.Cells["mecanicoid"].Value != DBNull.Value)
                    row.Cells["mecanicoid"].Appearance.ForeColor = System.Drawing.Color.Blue;


                // Price colour priority: SkyBlue for the PrecioNormal promotion flag; otherwise
                // the line's own tipoprecioacordado; otherwise the order's tipocliente. In both of
                // those, 1, 2 and 3 map to the detail, fleet and wholesale colours, and any other
                // value leaves the colour unchanged.
                if (blnTienePromoParaDescuentoGeneralIndependienteCFrom2018_07_13 == true)
                {
                    row.Cells["precio"].Appearance.BackColor = Color.SkyBlue;
                }
                else
                {
                    if (row.Cells["tipoprecioacordado"].Value != DBNull.Value)
                    {
                        int tipoprecio = (int)row.Cells["tipoprecioacordado"].Value;

                        switch (tipoprecio)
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
                    else
                    {
                        switch ((int)dsOrdenTrabajo1.ordentrabajo.Rows[0]["tipocliente"])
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

                }

            }

            // Totals, the canje colouring and the mechanic-column lock each run once, after every
            // row has been processed.
            this.CalcularTotales();

            // colorear las filas que se han cambiado por haber usado la magiamarilla
            this.PintarProductosCanje();

            //Validación bloqueo columna mecanico
            this.ValidarBloqueoColumnaMecanico();
        }

        /// <summary>
        /// Validación de bloqueo de columna mecanico de acuerdo a taller.estados_ot
        /// </summary>
        private void ValidarBloqueoColumnaMecanico()
        {
            if (pscConnection.State != ConnectionState.Open)
            {
                if (pscConnection.ConnectionString != "")
                    pscConnection.Open();
                else
                {
                    pscConnection.ConnectionString = ConexionString;
                    pscConnection.Password = PassWordUserConnestring;
                    pscConnection.Open();
                }
            }

            // A true result from the branch-level function disables the mechanicoid column for
            // every row. False, or a null result, which Convert.ToBoolean turns into false, allows
            // editing.
            PgSqlCommand pgsSQL_VerificarAplico = new PgSqlCommand("select * from taller.sp_bloquear_asignacion_tecnico_desde_ot( :sucursal )", pscConnection);
            pgsSQL_VerificarAplico.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
            if (Convert.ToBoolean(pgsSQL_VerificarAplico.ExecuteScalar()))
            {
                this.grdDetalle.DisplayLayout.Bands[0].Columns["mecanicoid"].CellActivation = Activation.Disabled;
            }
            else
            {
                this.grdDetalle.DisplayLayout.Bands[0].Columns["mecanicoid"].CellActivation = Activation.AllowEdit;
            }
        }
    }
}
