/*
 * Lets the user pick a credit account, loads or creates its price list, shows the list's lines in
 * an editable grid and, on a second tab, the products invoiced to the account but missing from the
 * list. It can export either grid to Excel. Everything goes through cmdCargarListaPrecios_Click:
 * F2 on the account box calls it after a search, and every saved row calls it again to reload from
 * the database. Grid edits pass through BeforeCellUpdate (checks the product and a nonzero price),
 * AfterCellUpdate (fills the description and total) and BeforeRowUpdate (checks the row, then
 * writes it). Insert and update read the account and list id from txtCuentaCredito and
 * txtCodigoLista, so those must hold the loaded values.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Core;
using CajaDialogo = Core.Clases.CajaDialogo;
using Infragistics.Win.UltraWinGrid;

namespace Galnelin.WorkShop
{
    public partial class frmListaPrecioClienteCredito : Form
    {

        /// <summary>
        /// Shared by every command in the form. The form never opens or closes it, so it must be
        /// usable as handed in.
        /// </summary>
        private PgSqlConnection psConnection;

        /// <summary>
        /// Loaded once in the constructor and passed to the search dialogs; its NumSucursal scopes
        /// the product search.
        /// </summary>
        private Sucursal sSucursal;

        /// <summary>
        /// The branch record is looked up by the pSucursal code. The result of RecuperarRegistro is
        /// not checked here.
        /// </summary>
        public frmListaPrecioClienteCredito(PgSqlConnection pConnection, string pSucursal)
        {
            InitializeComponent();
            psConnection = pConnection;
            sSucursal = new Sucursal(psConnection);
            sSucursal.RecuperarRegistro(pSucursal);
        }

        /// <summary>
        /// F2 opens the account search. On OK the chosen code is written to the box and the list
        /// loads at once, as if the button had been pressed.
        /// </summary>
        private void ultraTextEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                Bodega.V2.Busqueda.frmBusquedaCodigo frm = new Bodega.V2.Busqueda.frmBusquedaCodigo(psConnection, sSucursal, 1, psConnection.UserId);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    txtCuentaCredito.Text = frm.Codigo;
                    cmdCargarListaPrecios_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Also runs after each saved grid row, which refreshes both grids from the database. The
        /// name, list code and whole dataset are cleared first. An unknown account therefore leaves
        /// the form empty, with no message.
        /// </summary>
        private void cmdCargarListaPrecios_Click(object sender, EventArgs e)
        {

            txtNombreCliente.Text = "";
            txtCodigoLista.Text = "";
            dsListaPrecios1.Clear();

            if (!string.IsNullOrEmpty(txtCuentaCredito.Text))
            {

                ClienteCredito cliCredito = new ClienteCredito(psConnection);

                if (cliCredito.RecuperarRegistro(txtCuentaCredito.Text.Trim()))
                {

                    // Only the first listaid returned is used, even if the account has several
                    // header rows.
                    PgSqlCommand pgCmd = new PgSqlCommand(@"select listaid
                                    from public.clientescredito_listaprecio l
                                    where l.cuentacredito = :cuentacredito ", psConnection);

                    pgCmd.Parameters.Add("cuentacredito", PgSqlType.VarChar).Value = txtCuentaCredito.Text.Trim();

                    txtNombreCliente.Text = cliCredito.Nombre;

                    PgSqlDataReader reader = pgCmd.ExecuteReader();

                    // The reader is closed on both branches before any other command runs on the
                    // same connection.
                    if (reader.Read())
                    {
                        txtCodigoLista.Text = reader.GetInt32(0).ToString();
                        reader.Close();
                    }
                    else
                    {
                        reader.Close();
                        // The header row is inserted and then its id is read back by account,
                        // because the insert itself returns nothing.
                        CajaDialogo.CajaDialogo.Information("Este cliente no tiene una lista de precio, a continuacion procedere a crear una lista de precio.");
                        CrearListaPrecio();
                        int listaid = CargarListaPrecios(txtCuentaCredito.Text.Trim());
                        txtCodigoLista.Text = listaid.ToString();
                    }

                    // Lines are loaded by list id, while the products that were not negotiated are
                    // looked up by account.
                    CargarDetalleListaPrecios(txtCodigoLista.Text.Trim());
                    CargarNoNegociados(txtCuentaCredito.Text.Trim());

                    return;
                }
            }
            else
            {
                CajaDialogo.CajaDialogo.Warning("Ingrese un codigo de cuenta credito.");
            }

        }

        /// <summary>
        /// Returns each distinct product that appears on invoices of this account that are not void
        /// and carry a work order id above zero, and that has no detail row for the same account,
        /// ordered by code. The table is cleared before Fill so that repeated loads do not pile up
        /// rows.
        /// </summary>
        private void CargarNoNegociados(string p)
        {
            PgSqlCommand pgCmd = new PgSqlCommand(@"select distinct d.codigoproducto,
	                               pro.descripcion
                            from public.facturas f join
	                             public.facturasdetalle d on d.numerofactura = f.numerofactura and
	 							                             d.sucursal = f.sucursal join
	                             public.producto pro on d.codigoproducto = pro.codigoproducto
                            where f.cuentacredito = :cuentacredito and
	                              not f.nula and
	                              (f.ordentrabajoid is not null and f.ordentrabajoid > 0 ) and
                            d.codigoproducto not in 
                            (
	                            select codigoproducto
	                            from public.clientescredito_listaprecio_detalle ld
	                            where ld.cuentacredito = :cuentacredito
                            )

                            order by codigoproducto", psConnection);

            pgCmd.Parameters.Add("cuentacredito", PgSqlType.VarChar).Value = p;

            PgSqlDataAdapter da = new PgSqlDataAdapter(pgCmd);

            dsListaPrecios1.listanonegociados.Clear();

            da.Fill(dsListaPrecios1.listanonegociados);

        }

        /// <summary>
        /// Loads the list's lines with precio_total worked out in SQL as precio minus descuento,
        /// e.g. 150.00 - 20.00 = 130.00. This matches what AfterCellUpdate computes while the user
        /// edits.
        /// </summary>
        private void CargarDetalleListaPrecios(string p)
        {

            PgSqlCommand pgCmd = new PgSqlCommand(@"SELECT 
                                  x.detalleid,
                                  x.codigoproducto,
                                  p.descripcion,
                                  x.precio,
                                  x.descuento,
                                  x.precio - x.descuento as precio_total
                                FROM 
                                  public.clientescredito_listaprecio_detalle x join
                                  public.producto p on x.codigoproducto = p.codigoproducto
                                where listaid = :lista
                                order by x.codigoproducto", psConnection);

            // The list id arrives as text from txtCodigoLista and is bound as an Int parameter.
            pgCmd.Parameters.Add("lista", PgSqlType.Int).Value = p;


            PgSqlDataAdapter da = new PgSqlDataAdapter(pgCmd);

            dsListaPrecios1.listaprecios.Clear();

            da.Fill(dsListaPrecios1.listaprecios);


        }

        /// <summary>
        /// Unlike the lookup in the click handler, this one compares against the trimmed stored
        /// account. ExecuteScalar gives null when no row matches, and Convert.ToInt32 turns that
        /// into 0.
        /// </summary>
        private int CargarListaPrecios(string p)
        {
            PgSqlCommand pgCmd = new PgSqlCommand(@"select listaid
                                    from public.clientescredito_listaprecio l
                                    where btrim(l.cuentacredito) = :cuentacredito ", psConnection);

            pgCmd.Parameters.Add("cuentacredito", PgSqlType.VarChar).Value = p.Trim();

            return Convert.ToInt32(pgCmd.ExecuteScalar());
        }

        /// <summary>
        /// Only the account is sent; the list id is read back afterwards by CargarListaPrecios.
        /// </summary>
        private void CrearListaPrecio()
        {
            PgSqlCommand pgCmd = new PgSqlCommand(@"insert into public.clientescredito_listaprecio ( cuentacredito) values (:cuentacredito )", psConnection);

            pgCmd.Parameters.Add("cuentacredito", PgSqlType.VarChar).Value = txtCuentaCredito.Text.Trim();

            pgCmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Runs when a grid row is committed. The checks run in order and the first failure shows
        /// an error, cancels the update and leaves the row in edit. A detalleid above zero marks a
        /// row already stored, so it is updated; any other row is inserted. The reload at the end
        /// replaces the grid rows with database values, so a new row gets its real detalleid.
        /// </summary>
        private void grdListaPrecios_BeforeRowUpdate(object sender, Infragistics.Win.UltraWinGrid.CancelableRowEventArgs e)
        {

            if (string.IsNullOrEmpty(e.Row.Cells["codigoproducto"].Text.Trim()))
            {
                CajaDialogo.CajaDialogo.Error("Debe ingresar un Codigo de Producto.");
                e.Cancel = true;
                return;
            }

            if (string.IsNullOrEmpty(e.Row.Cells["precio"].Text.Trim()))
            {
                CajaDialogo.CajaDialogo.Error("Debe ingresar el precio del Producto.");
                e.Cancel = true;
                return;
            }


            // precio_total comes from AfterCellUpdate. For example, precio 100 with descuento 100
            // gives 0, and the row is refused.
            if (Convert.ToDecimal(e.Row.Cells["precio_total"].Value) <= 0)
            {
                CajaDialogo.CajaDialogo.Error("El precio debe ser mayor a cero.");
                e.Cancel = true;
                return;
            }

            if (Convert.ToInt32(e.Row.Cells["detalleid"].Value) > 0)
            {
                Actualizar(e.Row);
            }
            else
            {
                Insertar(e.Row);
            }

            cmdCargarListaPrecios_Click(sender,e);
        }

        /// <summary>
        /// Rewrites product, price, discount and account of the stored line matched by detalleid;
        /// listaid is left as it was.
        /// </summary>
        private void Actualizar(UltraGridRow row)
        {
            PgSqlCommand pgCmd = new PgSqlCommand(@"UPDATE 
                              public.clientescredito_listaprecio_detalle 
                            SET
                              codigoproducto = :codigoproducto,
                              precio = :precio,
                              descuento = :descuento,
                              cuentacredito = :cuentacredito
                            WHERE 
                              detalleid = :detalleid
                            ;", psConnection);

            pgCmd.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = row.Cells["codigoproducto"].Text.Trim();

            pgCmd.Parameters.Add("precio", PgSqlType.Numeric).Value = row.Cells["precio"].Value;
            pgCmd.Parameters.Add("descuento", PgSqlType.Numeric).Value = row.Cells["descuento"].Value;

            pgCmd.Parameters.Add("cuentacredito", PgSqlType.VarChar).Value = txtCuentaCredito.Text.Trim();
            pgCmd.Parameters.Add("detalleid", PgSqlType.Int).Value = row.Cells["detalleid"].Value;


            pgCmd.ExecuteNonQuery();
        }

        /// <summary>
        /// The list id comes from txtCodigoLista, so a list must be loaded before rows can be
        /// added.
        /// </summary>
        private void Insertar(UltraGridRow row)
        {
            PgSqlCommand pgCmd = new PgSqlCommand(@"insert into public.clientescredito_listaprecio_detalle ( listaid,  codigoproducto,  precio,  descuento,  cuentacredito )
                                                                           values (:listaid, :codigoproducto, :precio, :descuento, :cuentacredito )", psConnection);

            pgCmd.Parameters.Add("listaid", PgSqlType.Int).Value = Convert.ToInt32(txtCodigoLista.Text.Trim());
            pgCmd.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = row.Cells["codigoproducto"].Text.Trim();
            pgCmd.Parameters.Add("precio", PgSqlType.Numeric).Value = row.Cells["precio"].Value;
            pgCmd.Parameters.Add("descuento", PgSqlType.Numeric).Value = row.Cells["descuento"].Value;
            pgCmd.Parameters.Add("cuentacredito", PgSqlType.VarChar).Value = txtCuentaCredito.Text.Trim();

            pgCmd.ExecuteNonQuery();
        }

        /// <summary>
        /// The default file name follows the active tab: index 0 is the price list and any other
        /// index is the list of products that were not negotiated. After export the saved file is
        /// started as a process so that it opens; any failure in that step is swallowed.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {

            if (uTab.SelectedTab.Index == 0)
            {
                 saveFileDialog1.FileName = "Lista Precios Negociada";
            }
            else
            {
                saveFileDialog1.FileName = "Productos No Negociados";
            }

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {

                if (uTab.SelectedTab.Index == 0)
                {
                    ultraGridExcelExporter1.Export(grdListaPrecios, saveFileDialog1.FileName);
                }
                else
                {
                    ultraGridExcelExporter1.Export(grdListaNoNegociada, saveFileDialog1.FileName);
                }

                try
                {

                    var process = new System.Diagnostics.Process()
                    {
                        StartInfo = { FileName = saveFileDialog1.FileName }

                    };

                    process.Start();

                }
                catch { }
            }

        }

        /// <summary>
        /// The line is deleted in the database first, then removed from the grid. Passing false
        /// skips the grid's confirmation prompt, so there is no confirmation at all.
        /// </summary>
        private void grdListaPrecios_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "borrar")
            {
                BorrarFila(Convert.ToInt32(e.Cell.Row.Cells["detalleid"].Value));
                e.Cell.Row.Delete(false);
            }
        }

        private void BorrarFila(int p)
        {
           

            PgSqlCommand pgCmd = new PgSqlCommand(@"DELETE FROM 
                              public.clientescredito_listaprecio_detalle 
                            WHERE 
                              detalleid = :detalleid
                            ;", psConnection);

            pgCmd.Parameters.Add("detalleid", PgSqlType.Int).Value = p;


            pgCmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Enter moves to the next cell. On the borrar column it jumps back to codigoproducto of
        /// the same row, wrapping to the row's start. SuppressKeyPress stops the grid's own Enter
        /// handling.
        /// </summary>
        private void grdListaPrecios_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && (grdListaPrecios.ActiveRow != null && grdListaPrecios.ActiveCell != null))
            {
                    if (grdListaPrecios.ActiveCell.Column.Key != "borrar")
                    {
                        grdListaPrecios.PerformAction(UltraGridAction.NextCell, false, false);
                    }
                    else
                    {
                    if (grdListaPrecios.ActiveRow != null)
                    {
                        grdListaPrecios.PerformAction(UltraGridAction.EnterEditMode, false, false);
                        grdListaPrecios.ActiveCell = grdListaPrecios.ActiveRow.Cells["codigoproducto"];
                        grdListaPrecios.PerformAction(UltraGridAction.ExitEditMode);
                    }
                    
                    }

                e.SuppressKeyPress = true;
            }

            if (e.KeyCode == Keys.F2)
            {
                // F2 in the grid opens the product search. The chosen code is written to the
                // active row, which triggers the cell update events that check it and fill the
                // description.
                Bodega.V2.Busqueda.frmConsultaProducto frm = new Bodega.V2.Busqueda.frmConsultaProducto(psConnection, sSucursal.NumSucursal, psConnection.UserId, 0);

                if (frm.ShowDialog() == DialogResult.OK && grdListaPrecios.ActiveRow != null)
                {
                    grdListaPrecios.ActiveRow.Cells["codigoproducto"].Value = frm.CodigoProducto;
                    grdListaPrecios.PerformAction(UltraGridAction.NextCell, false, false);
                    e.Handled = true;

                }
            }
        }

        /// <summary>
        /// After a product code is accepted, the description is filled in if the product exists.
        /// After a price or discount change, precio_total is recomputed, with an empty discount
        /// counted as zero: precio 250 with no descuento gives 250, and with descuento 30 it gives
        /// 220.
        /// </summary>
        private void grdListaPrecios_AfterCellUpdate(object sender, CellEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "codigoproducto":

                    Producto producto = new Producto(psConnection);
                    producto.RecuperarRegistro(e.Cell.Value.ToString());
                    if(producto.Recuperado)
                    {
                        e.Cell.Row.Cells["descripcion"].Value = producto.Descripcion;
                    }
                    break;

                case "precio":
                case "descuento":
                    e.Cell.Row.Cells["precio_total"].Value = Convert.ToDecimal(e.Cell.Row.Cells["precio"].Value) - (e.Cell.Row.Cells["descuento"].Value == DBNull.Value ? 0m : Convert.ToDecimal(e.Cell.Row.Cells["descuento"].Value));
                    break;

            }
        }

        /// <summary>
        /// Refuses a product code that does not exist, keeping the cell active for correction; the
        /// check repeats the lookup that AfterCellUpdate does afterwards.
        /// </summary>
        private void grdListaPrecios_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "codigoproducto":

                    Producto producto = new Producto(psConnection);
                    producto.RecuperarRegistro(e.NewValue.ToString());
                    if (!producto.Recuperado)
                    {
                        e.Cancel = true;
                        grdListaPrecios.ActiveCell = e.Cell;
                        return;
                    } 
                    break;

                case "precio":
                case "descuento":
                    // A zero precio is refused, and the cell stays active so the value can be
                    // re-entered. A zero descuento is a price without discount.
                    if (e.Cell.Column.Key == "precio" && Convert.ToDecimal(e.NewValue) == 0)
                    {
                        e.Cancel = true;
                        grdListaPrecios.ActiveCell = e.Cell;
                        return;
                    }
                    break;

            }
        }

        /// <summary>
        /// The designer hooks both of these empty handlers to grid events, so removing them means
        /// removing those hookups too.
        /// </summary>
        private void grdListaPrecios_BeforeRowInsert(object sender, BeforeRowInsertEventArgs e)
        {
        
        }

        private void grdListaPrecios_AfterRowInsert(object sender, RowEventArgs e)
        {
           
        }
    }
}
