/*
 * Manages the rows of the suggested-work grid: deleting them, saving them, computing subtotals and
 * expanding combo products into component rows. Every save goes through the shared tSugerido
 * object. Helpers that save a row other than the current one first stash tSugerido, work on a
 * fresh object, save it, and then restore the stash. A combo's components are read from
 * t_producto_producto and cached in hCombos. The base row is saved as type "C", and then each
 * component is either added as a new row or has its quantity recalculated from the base quantities
 * in the grid. Grid events are paused around programmatic cell writes so the grid's handlers do
 * not react to them.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Devart.Data.PostgreSql;
using Core.BarcodeReader;
using Galnelin.Core;
using Galnelin.Core.Cache;
using Galnelin.Bodega;
using static Galnelin.Core.Tools;
using SistemaLealtad.Clases;

namespace Galnelin.WorkShop.COrdenTrabajo
{
    partial class cOrdenTrabajo_TrabajoSugerido
    {

        /// <summary>
        /// A row with an id above 0 is deleted from the database in a transaction before it leaves
        /// the grid. A row with id 0 or below is only removed from the grid. All grid events are
        /// off for the whole operation.
        /// </summary>
        private void BorrarUnaFila(UltraGridRow fila)
        {
            grdTrabajoSugerido.EventManager.AllEventsEnabled = false;

            if ((int)fila.Cells["trabajosugeridoid"].Value > 0)
            {
                
                PgSqlTransaction transation = pscConnection.BeginTransaction();
                
                try
                {
                    Galnelin.Core.Taller.TrabajoSugerido sugerencia = new Galnelin.Core.Taller.TrabajoSugerido(pscConnection);
                    // If the record is not found, the transaction is rolled back and the row
                    // stays in the grid.
                    if (sugerencia.RecuperarRegistro((int)fila.Cells["trabajosugeridoid"].Value))
                    {
                        sugerencia.BorrarRegistro();
                        sugerencia.SalvarBaseDatos(transation);
                        transation.Commit();
                        // Delete(false) removes the row without showing the grid's confirmation
                        // prompt.
                        fila.Delete(false);
                    }
                    else
                        transation.Rollback();
                }
                catch (Exception Ex)
                {
                    // On an error the row stays in the grid and the message is shown.
                    transation.Rollback();
                    CajasdeMensajes.AvisoError("No se pudo borrar el trabajo sugerido." + Ex.Message);
                }
            }
            else
                fila.Delete(false);

            grdTrabajoSugerido.EventManager.AllEventsEnabled = true;
        }

        public ValidarFacturacion GetValidarFacturacion(string pCodigoProducto, int pTipoFacturacion) 
        {
            // Unlike the other overloads, this one uses the control's tPago and tFactura fields
            // with the given billing type.
            vFacturacion = new ValidarFacturacion(pscConnection, sUser, (TipoFacturacion)pTipoFacturacion, tPago, tFactura, UserActual);
            return vFacturacion;
        }

        /// <summary>
        /// Both subtotals use the same net unit price, which is price minus discount. For example,
        /// quantity 3, price 100.00 and discount 10.00 give a subtotal of 270.00. The authorized
        /// subtotal uses cantidadautorizada in place of the suggested quantity.
        /// </summary>
        private void CalcularTotalRow(UltraGridRow uRow)
        {
            try
            {
                grdTrabajoSugerido.EventManager.SetEnabled(GridEventIds.RowUpdating, false);
                grdTrabajoSugerido.EventManager.SetEnabled(GridEventIds.CellChange, false);

                // If a quantity cell does not hold an int, the cast throws. The catch then
                // re-enables events and leaves the subtotals as they were.
                uRow.Cells["subtotal"].Value = (int)uRow.Cells["cantidadsugerida"].Value * (Convert.ToDecimal(uRow.Cells["precio"].Value) - Convert.ToDecimal(uRow.Cells["descuento"].Value));
                uRow.Cells["subtotal_autorizado"].Value = (int)uRow.Cells["cantidadautorizada"].Value * (Convert.ToDecimal(uRow.Cells["precio"].Value) - Convert.ToDecimal(uRow.Cells["descuento"].Value));

                grdTrabajoSugerido.EventManager.SetEnabled(GridEventIds.RowUpdating, true);
                grdTrabajoSugerido.EventManager.SetEnabled(GridEventIds.CellChange, true);
            }
            catch (Exception)
            {
                grdTrabajoSugerido.EventManager.SetEnabled(GridEventIds.RowUpdating, true);
                grdTrabajoSugerido.EventManager.SetEnabled(GridEventIds.CellChange, true);
             
            }

        }

        /// <summary>
        /// Each result row becomes a ServicioAsociado with the base quantity fixed at 1 and the
        /// component's own quantity. An empty result is returned but not cached, so the next call
        /// queries again.
        /// </summary>
        private ArrayList Combo(string sCodigoProducto)
        {
            ArrayList Combos = new ArrayList();

            bool bHayCombo = false;
            PgSqlCommand sCommand = new PgSqlCommand("SELECT codigoproducto_r, cantidad FROM t_producto_producto WHERE codigoproducto_b = :codigoproducto AND tipo = 'C';", pscConnection);
            sCommand.Parameters.Add("codigoproducto", PgSqlType.Char).Value = sCodigoProducto;
            try
            {
                PgSqlDataReader Datos = sCommand.ExecuteReader();
                while (Datos.Read())
                {
                    bHayCombo = true;
                    cOrdenTrabajo.ServicioAsociado sa = new cOrdenTrabajo.ServicioAsociado();

                    sa.CodigoProducto_B = sCodigoProducto.Trim();
                    sa.Cantidad_B = 1;

                    sa.CodigoProducto_R = Datos.GetString(0).Trim();
                    sa.Cantidad_R = Datos.GetInt32(1);

                    Combos.Add(sa);
                }
                Datos.Close();

                // The Contains check keeps Hashtable.Add from throwing on a key that is already
                // present.
                if (bHayCombo && !hCombos.Contains(sCodigoProducto.Trim()))
                {
                    hCombos.Add(sCodigoProducto.Trim(), Combos);
                }

            }
            catch (PgSqlException ex)
            {
                // On a database error the message is shown, and whatever was read before the error
                // is returned.
                AlertasSistema.Error(ex.Message);

            }

            return Combos;
        }

        private void SaveRow(UltraGridRow fila)
        {
            // When tSugerido has no pending operation, nothing is saved.
            if (tSugerido.OperacionSql != OperacionSql.OSNinguna)
            {
                // The order id always comes from the first row of the ordentrabajo table. That
                // row's tipocliente fills in the agreed price type only when none is set.
                tSugerido.CodigoOrdenTrabajo=((DataSets.dsOrdenTrabajo.ordentrabajoRow)dsOrdenTrabajo1.ordentrabajo.Rows[0]).ordentrabajoid;
                if (tSugerido.iTipoPrecioAcordado == 0)
                    tSugerido.iTipoPrecioAcordado = ((DataSets.dsOrdenTrabajo.ordentrabajoRow)dsOrdenTrabajo1.ordentrabajo.Rows[0]).tipocliente;

                tSugerido.CodigoProducto = Convert.ToString(fila.Cells["codigoproducto"].Value).Trim();
                tSugerido.Descripcion = Convert.ToString(fila.Cells["descripcion"].Value).Trim();
                tSugerido.CantidadSugerida = (int)fila.Cells["cantidadsugerida"].Value;
                tSugerido.CantidadAutorizada = (int)fila.Cells["cantidadautorizada"].Value;
                tSugerido.Precio = (decimal)fila.Cells["precio"].Value;
                tSugerido.Descuento = (decimal)fila.Cells["descuento"].Value;
                tSugerido.Autorizado = (bool)fila.Cells["autorizado"].Value;
                tSugerido.Requerido = (bool)fila.Cells["requerido"].Value;
                tSugerido.sTipo = Convert.ToString(fila.Cells["tipo"].Value).Trim();
                // A null or DBNull cost is stored as 0.
                if ((fila.Cells["costo_producto_especial"].Value != null) && (fila.Cells["costo_producto_especial"].Value != System.DBNull.Value))
                {
                    tSugerido.Costo_Producto_Especial = Convert.ToDecimal(fila.Cells["costo_producto_especial"].Value);
                }
                else
                {
                    tSugerido.Costo_Producto_Especial = 0;    
                }
                

                bool bInsert = false;
                if (tSugerido.OperacionSql == OperacionSql.ADD)
                {
                    bInsert = true;
                }

                PgSqlTransaction transaction = pscConnection.BeginTransaction();
                bool bSalvado;
                try
                {
                    bSalvado = tSugerido.SalvarBaseDatos(transaction);
                }
                catch
                {
                    // An exception during the save rolls back the transaction and is rethrown to
                    // the caller.
                    transaction.Rollback();
                    throw;
                }

                if (bSalvado)
                {
                    transaction.Commit();
                    // After an insert, the new id is written into the row with events off so the
                    // write does not trigger another save. Once the id is above 0, BorrarUnaFila
                    // treats the row as stored.
                    if (bInsert)
                    {
                        grdTrabajoSugerido.EventManager.SetEnabled(GridEventIds.RowUpdating, false);
                        grdTrabajoSugerido.EventManager.SetEnabled(GridEventIds.CellChange, false);
                        fila.Cells["trabajosugeridoid"].Value = tSugerido.Codigo;
                        grdTrabajoSugerido.EventManager.SetEnabled(GridEventIds.RowUpdating, true);
                        grdTrabajoSugerido.EventManager.SetEnabled(GridEventIds.CellChange, true);
                        tSugerido.CantidadSugerida = (int)fila.Cells["cantidadsugerida"].Value;
                        tSugerido.ModificarRegistro();
                    }                    
                }
                else
                {
                    // A save that reports failure rolls back, shows tSugerido.Message and reloads
                    // the grid with LoadData, discarding the unsaved edits.
                    transaction.Rollback();
                    AlertasSistema.NotSaved(tSugerido.Message);
                    
                    this.LoadData();
                }
            }
        }

        private void CheckForCombo(UltraGridCell uCell)
        {
            if ((uCell.Value != null) && (uCell.Value != DBNull.Value))
            {
                ArrayList Combos;
                bool bSave = false;
                // The cache is checked with the cell value as is, while Combo stores and checks
                // the key trimmed. A padded code therefore queries the database each time, but is
                // never added twice.
                if (hCombos.Contains((string)uCell.Value))
                {
                    Combos = (ArrayList)hCombos[(string)uCell.Value];
                }
                else
                {
                    Combos = Combo((string)uCell.Value);
                }

                foreach (cOrdenTrabajo.ServicioAsociado servicio in Combos)
                {
                    // The base row is saved once, before the first component. A product with no
                    // components is not saved here.
                    if (!bSave)
                    {
                        // A quantity of zero is saved as 1, and the grid cell is set to 1 to match.
                        if ((int)uCell.Row.Cells["cantidadsugerida"].Value == 0)
                        {
                            uCell.Row.Cells["cantidadsugerida"].Value = 1;
                            tSugerido.CantidadSugerida = 1;
                        }
                        else
                        {
                            tSugerido.CantidadSugerida = (int)uCell.Row.Cells["cantidadsugerida"].Value;
                        }

                        uCell.Row.Cells["tipo"].Value = "C";
                        tSugerido.sTipo = "C";
                        // A row still in the grid's add-row is inserted; any other row is updated.
                        if (uCell.Row.IsAddRow)
                            tSugerido.OperacionSql = OperacionSql.ADD;
                        else
                            tSugerido.OperacionSql = OperacionSql.OSUpdate;
                        SaveRow(uCell.Row);
                        uCell.Row.Update();
                    }

                    bSave = true;
                    // A component already present in the grid, matched by code alone, has its
                    // quantity recalculated instead of getting a second row.
                    if (!IsInFactura(servicio.CodigoProducto_R, "C"))
                    {
                        AddProducto(servicio.CodigoProducto_R, servicio.Cantidad_R, "C");
                    }
                    else
                    {
                        IncrementarCantidadFactura(servicio.CodigoProducto_B, servicio.Cantidad_B, servicio.CodigoProducto_R, servicio.Cantidad_R, "C");
                    }

                }
            }
        }

        /// <summary>
        /// Sets a component's quantity from the base quantities in the grid. Base quantities are
        /// the sum of cantidadsugerida over rows that are the base product or whose cached combo
        /// includes this component. If that sum is below the base quantity, the component gets
        /// iCantidad. Otherwise it gets ceil(sum / base quantity) × iCantidad. For example, base
        /// quantity 1, component quantity 2 and base rows of 3 and 2 give ceil(5 / 1) × 2 = 10.
        /// </summary>
        private void IncrementarCantidadFactura(string sCodigoProducto_B, int iCantidad_B, string sCodigoProducto, int iCantidad, string sTipo)
        {
            UltraGridRow RecalculoRow = null;
            int iTotalFacturado = 0;

            if (iCantidad == 0) iCantidad = 1;

            foreach (UltraGridRow Row in grdTrabajoSugerido.Rows)
            {
                // When several rows share the component code, the last one in grid order is the
                // one recalculated.
                if (((string)Row.Cells["codigoproducto"].Value).Trim().Equals(sCodigoProducto.Trim()))
                    RecalculoRow = Row;

                if (((string)Row.Cells["codigoproducto"].Value).Trim().Equals(sCodigoProducto_B) || ReverseAsociation(((string)Row.Cells["codigoproducto"].Value).Trim(), sCodigoProducto, sTipo))
                {
                    iTotalFacturado += (int)Row.Cells["cantidadsugerida"].Value;
                }
            }
            if (RecalculoRow != null)
            {
                // tSugerido is stashed and replaced so SaveRow persists the component row without
                // touching the object of the row that started the call. The stash is restored
                // afterwards.
                Galnelin.Core.Taller.TrabajoSugerido SugeridoMemoria = tSugerido;
                tSugerido = new Galnelin.Core.Taller.TrabajoSugerido(pscConnection);
                RecalculoRow.Activate();

                if (iTotalFacturado < iCantidad_B)
                {
                    RecalculoRow.Cells["cantidadsugerida"].Value = iCantidad;
                    tSugerido.CantidadSugerida = iCantidad;
                }
                else
                {
                    RecalculoRow.Cells["cantidadsugerida"].Value = (Convert.ToInt32(System.Math.Ceiling(Convert.ToDouble(iTotalFacturado) / Convert.ToDouble(iCantidad_B ))) * iCantidad);
                    tSugerido.CantidadSugerida = (int)RecalculoRow.Cells["cantidadsugerida"].Value;
                }

                SaveRow(RecalculoRow);

                tSugerido = new Galnelin.Core.Taller.TrabajoSugerido(pscConnection);
                tSugerido = SugeridoMemoria;
            }
        }


        /// <summary>
        /// Only the hCombos cache is consulted, so a base product whose combo has not been loaded
        /// yet counts as not linked.
        /// </summary>
        private bool ReverseAsociation(string sCodigoProducto_B, string sCodigoProducto_R, string sTipo)
        {
            if (hCombos.ContainsKey(sCodigoProducto_B))
            {
                foreach (cOrdenTrabajo.ServicioAsociado sa in (ArrayList)hCombos[sCodigoProducto_B])
                {
                    if (sCodigoProducto_R == sa.CodigoProducto_R)
                        return true;
                }
            }
            return false;
        }



        /// <summary>
        /// This is the reverse of the increment and nothing is saved here. Matching uses exact,
        /// untrimmed codes and also requires the tipo to match. A zero total sets the quantity to
        /// 0. A total below the base quantity sets iCantidad. Otherwise the quantity is ceil((total
        /// − iCantidad_P) / base quantity) × iCantidad. For example, total 5, iCantidad_P 2, base 1
        /// and component 2 give 6.
        /// </summary>
        private void DecrementarCantidadFactura(string sCodigoProducto_B, int iCantidad_B, string sCodigoProducto, int iCantidad, int iCantidad_P, string sTipo)
        {
            UltraGridRow RecalculoRow = null;
            int iTotalFacturado = 0;

            foreach (UltraGridRow Row in grdTrabajoSugerido.Rows)
            {
                if (((string)Row.Cells["codigoproducto"].Value).Equals(sCodigoProducto) && ((string)Row.Cells["tipo"].Value).Equals(sTipo))
                    RecalculoRow = Row;

                if (((string)Row.Cells["codigoproducto"].Value).Equals(sCodigoProducto_B) || ReverseAsociation((string)Row.Cells["codigoproducto"].Value, sCodigoProducto, sTipo))
                    iTotalFacturado += (int)Row.Cells["cantidadsugerida"].Value;
            }
            grdTrabajoSugerido.EventManager.SetEnabled(GridEventIds.RowUpdating, false);
            if (RecalculoRow != null)
            {                             
                if (iTotalFacturado == 0)
                    RecalculoRow.Cells["cantidadsugerida"].Value = 0;
                else if (iTotalFacturado < iCantidad_B)
                    RecalculoRow.Cells["cantidadsugerida"].Value = iCantidad;
                else
                    RecalculoRow.Cells["cantidadsugerida"].Value = ((Convert.ToInt32(System.Math.Ceiling(Convert.ToDouble(iTotalFacturado - iCantidad_P) / Convert.ToDouble(iCantidad_B))) * iCantidad));
                
        
            }

            // A component whose quantity ends at 0 or below is removed from the grid without a
            // prompt.
            if ((RecalculoRow != null) && ((int)RecalculoRow.Cells["cantidadsugerida"].Value <= 0)) 
                RecalculoRow.Delete(false);

            grdTrabajoSugerido.EventManager.SetEnabled(GridEventIds.RowUpdating, true);

        }

        /// <summary>
        /// The match is on the trimmed code only, so sTipo does not affect the result.
        /// </summary>
        private bool IsInFactura(string sCodigoProducto, string sTipo)
        {
            foreach (UltraGridRow Row in grdTrabajoSugerido.Rows)
            {
                if (Convert.ToString(Row.Cells["codigoproducto"].Value).Trim() == sCodigoProducto.Trim())
                    return true;
            }

            return false;
        }

        private void AddProducto(string sCodigo, int iCantidad, string sTipo)
        {
            Galnelin.Core.Taller.TrabajoSugerido Memoria = tSugerido;

            tSugerido = new Galnelin.Core.Taller.TrabajoSugerido(pscConnection);
            // RowUpdating is on here, so the grid's row-updating handling runs when Update is
            // called below.
            grdTrabajoSugerido.EventManager.SetEnabled(GridEventIds.RowUpdating, true);
            UltraGridRow uRow = grdTrabajoSugerido.DisplayLayout.Bands[0].AddNew();

            try
            {
                Producto producto = new Producto(pscConnection);
                producto.RecuperarRegistro(sCodigo);
                tSugerido.pProducto = producto;
            }
            catch (GalnelinException)
            {
                // If the product cannot be loaded, the new grid row is cancelled and nothing is
                // saved.
                uRow.CancelUpdate();
                return;
            }

            uRow.Cells["codigoproducto"].Value = sCodigo;
            // A quantity of 0 is stored as 1, both in the cell and in tSugerido.
            if (iCantidad == 0)
            {
                iCantidad = 1;
            }
            uRow.Cells["cantidadsugerida"].Value = iCantidad;
            uRow.Cells["tipo"].Value = sTipo;
            tSugerido.CantidadSugerida = iCantidad;
            tSugerido.CantidadAutorizada = (int)uRow.Cells["cantidadautorizada"].Value;

            uRow.Update();

            SaveRow(uRow);
            tSugerido = Memoria;

        }

        /// <summary>
        /// Adds a read-only row linked to a parent row and saves it. The row's price comes from
        /// CalcularPrecio, using the agreed price type, the branch, an exchange rate and the
        /// inventory cache. When the client is exclusive and the parent carries a promotion object,
        /// a loyalty discount is applied before saving. Afterwards the subtotals are computed and
        /// the caller's tSugerido is restored.
        /// </summary>
        private void AddProducto_Promocion(UltraGridRow fila, string sCodigo, int iCantidad, string sTipo)
        {
            Galnelin.Core.Taller.TrabajoSugerido Memoria = tSugerido;

            tSugerido = new Galnelin.Core.Taller.TrabajoSugerido(pscConnection);
            UltraGridRow uRow = grdTrabajoSugerido.DisplayLayout.Bands[0].AddNew();
            uRow.Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            
            grdTrabajoSugerido.EventManager.SetEnabled(GridEventIds.RowUpdating, false);


            // The link is the parent's trabajosugeridoid, which SaveRow writes back after
            // inserting the parent.
            tSugerido.Fila_padre_ordentrabajodetalleid = Convert.ToInt32(fila.Cells["trabajosugeridoid"].Value);
            uRow.Cells["fila_padre_ordentrabajodetalleid"].Value = tSugerido.Fila_padre_ordentrabajodetalleid;

            try
            {
                Producto producto = new Producto(pscConnection);
                producto.RecuperarRegistro(sCodigo);
                tSugerido.pProducto = producto;
            }
            catch (GalnelinException)
            {
                uRow.CancelUpdate();
                return;
            }

            try
            {
                MonedaCambio mMoneda = new MonedaCambio(pscConnection, 2);
                InventariosCache iProducto = new InventariosCache(pscConnection, sSucursal);

                tSugerido.CodigoProducto = sCodigo;
                iProducto.Add(tSugerido.CodigoProducto, tSugerido.CodigoProducto); //Guarda en la cache de inventario
                
                Producto producto2 = new Producto(pscConnection);
                producto2.RecuperarRegistro(tSugerido.CodigoProducto);
                tSugerido.pProducto = producto2;
                tSugerido.Descripcion = producto2.Descripcion;

                tSugerido.CalcularPrecio((Galnelin.Core.Tools.TipoFacturacion)tSugerido.iTipoPrecioAcordado, sSucursal, mMoneda, iProducto, iCodigoTipoPrecio);
            }
            catch (GalnelinException AEx)
            {
                // An inventory error is reported but does not stop the method. The row is still
                // filled and saved with whatever price tSugerido holds.
                AlertasSistema.Error("No se pudo recuperar el inventario.\n" + AEx.Message);
            }

            grdTrabajoSugerido.EventManager.AllEventsEnabled = false;
            
            // A null authorized quantity is set to 0 so the int cast below succeeds.
            if (uRow.Cells["cantidadautorizada"].Value == null)
            {
                uRow.Cells["cantidadautorizada"].Value = 0;
            }
            uRow.Cells["codigoproducto"].Value = sCodigo;
            uRow.Cells["cantidadsugerida"].Value = iCantidad;
            tSugerido.CantidadSugerida = iCantidad;
            
            uRow.Cells["tipo"].Value = sTipo;
            uRow.Cells["descripcion"].Value = tSugerido.Descripcion;
            uRow.Cells["en_ordentrabajo"].Value = false;
            uRow.Cells["precio"].Value = tSugerido.Precio;

            tSugerido.CantidadAutorizada = (int)uRow.Cells["cantidadautorizada"].Value;

            // Marking the object ADD ensures SaveRow does not skip it.
            if (tSugerido.OperacionSql == OperacionSql.OSNinguna)
            {
                tSugerido.OperacionSql = OperacionSql.ADD;
            }

            grdTrabajoSugerido.EventManager.AllEventsEnabled = true;


            grdTrabajoSugerido.EventManager.SetEnabled(GridEventIds.RowUpdating, true);
            
            //Buscar porcentaje de descuento en promocion de lealtad
            if ((ClienteExclusivo > 0) && (fila.Cells["objeto_promocion"].Value != null) && (fila.Cells["objeto_promocion"].Value != System.DBNull.Value))
            {
                // Only DESCUENTO promotions apply, and each one overwrites the previous one, so
                // the last wins. For example, price 80.00 at 25 gives a discount of 20.00.
                foreach (Promocion lPromocion in ((BolsonProductoEnPromocion.ProductoConfiguracionPromocion)fila.Cells["objeto_promocion"].Value).PromocionesAsociadas)
                {
                    switch (lPromocion.Tipo_Promocion)
                    { 
                        case Promocion.Tipo_Promocion_Enum.DESCUENTO:
                            {

                                Decimal lPorcentageDescuento = Math.Round(Convert.ToDecimal(uRow.Cells["precio"].Value) * (Convert.ToDecimal(lPromocion.Porcentaje_Descuento_Unidades_Lleva) / Convert.ToDecimal(100)), 2);
                               
                                grdTrabajoSugerido.EventManager.AllEventsEnabled = false;
                                
                                uRow.Cells["descuento"].Value = lPorcentageDescuento;
                                
                                grdTrabajoSugerido.EventManager.AllEventsEnabled = true;
                            }
                            break;
                    }
                }

            }

            uRow.Update();

            // The row is saved first, and then the subtotals are computed so they reflect the
            // discount just set.
            SaveRow(uRow);
            CalcularTotalRow(uRow);

            tSugerido = Memoria;

        }
        
    
    }
}
