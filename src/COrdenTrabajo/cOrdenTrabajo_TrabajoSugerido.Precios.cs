/*
 * Prices and edits the rows of the suggested-work grid. For a product and credit account, the code
 * asks a PostgreSQL function for the agreed price type. It then fills the row's stock, price type,
 * price and price colour from the product's price calculations. The grid handlers save the active
 * row when it is left, unless a special product has no positive price. They delete rows, together
 * with any promotional rows tied to a deleted parent, and map keys to commit, cancel, search and
 * cell-button actions. Every query runs on the shared pscConnection, which the KeyDown handler
 * reopens when it is not open.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galnelin.Core;
using Galnelin.Bodega;
using Galnelin.Bodega.V2;
using static Galnelin.Core.Tools;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win.Misc;
using Infragistics.Win;

namespace Galnelin.WorkShop.COrdenTrabajo
{
	public partial class cOrdenTrabajo_TrabajoSugerido : System.Windows.Forms.UserControl
	{
		#region "Descuento especiales"

		/// <summary>
		/// Reads the descuento column from the first row that the agreed-price function returns for
		/// this product, account and billing type, with the type passed as its integer value. If no
		/// row comes back, the result stays at the default of 0. The reader is closed before
		/// returning because the same connection is used by the other queries here.
		/// </summary>
		private decimal CalculaDescuentoEspecial(string pCodigoProducto, string pCuentaCredito, Galnelin.Core.Tools.TipoFacturacion pTipoFacturacion)
		{
			Devart.Data.PostgreSql.PgSqlCommand Qry = new Devart.Data.PostgreSql.PgSqlCommand("select descuento from  autorizaciones_precio.sp_consulta_tipo_precio_acordado ( :codigoproducto, :cuentacredito, :tipopreciodefault)", this.pscConnection);
			Qry.Parameters.Add("codigoproducto", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = pCodigoProducto;
			Qry.Parameters.Add("cuentacredito", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = pCuentaCredito;
			Qry.Parameters.Add("tipopreciodefault", Devart.Data.PostgreSql.PgSqlType.Int).Value = (int)pTipoFacturacion;
			Devart.Data.PostgreSql.PgSqlDataReader DrDatos = Qry.ExecuteReader();
			decimal iReturn = default(decimal);
			if (DrDatos.Read())
			{
				iReturn = DrDatos.GetDecimal(0);
			}
			DrDatos.Close();

			return iReturn;
		}
		#endregion

		/** \brief Calcular precio del producto según el tipo de precio acordado. **/
		private void CalcularPrecioProducto(Infragistics.Win.UltraWinGrid.CellEventArgs e, int codigotipoprecio, Galnelin.Core.CotizacionDetalle cdDetalle)
		{
			Galnelin.Core.Inventario iInventario;
			// A fresh inventory cache for branch sSucursal is built on every call.
			Galnelin.Core.Cache.InventariosCache iuCache = new Galnelin.Core.Cache.InventariosCache(this.pscConnection, sSucursal);
			if (iuCache == null)
			{
				iuCache = new Galnelin.Core.Cache.InventariosCache(this.pscConnection, soSucursal.NumSucursal);
			}

			// If the stock lookup fails, the error is shown and the method returns early, so
			// inventory, price type and price on the row are left unchanged.
			try
			{
				iInventario = iuCache.Get(e.Cell.Row.Cells["codigoproducto"].Value.ToString().Trim(), true);
			}
			catch (Galnelin.Core.GalnelinException ex)
			{
				AlertasSistema.Error("No se pudo recuperar el inventario. Favor cierre la ventana y vuelva a intentar la operación.\n" + ex.Message);
				return;
			}
			e.Cell.Row.Cells["inventario"].Value = iInventario.Cantidad;
			bool Aplicado = false;
			// The control's billing type is the default, and the agreed type replaces it only when
			// a credit account is set. For example, with an empty account and a billing type of
			// Flota, the Flota branch below prices the row.
			int TipoPrecioAcordado = (int)this.tTipoFacturacion;
			if (this.sCuentaCredito != "")
			{
				TipoPrecioAcordado = this.ObtenerTipoPrecioAcordado(iInventario.CodigoProducto.Trim(), this.sCuentaCredito, TipoPrecioAcordado);
			}
			e.Cell.Row.Cells["tipoprecioacordado"].Value = TipoPrecioAcordado;
            bool Cambiar = true;
			// The exchange helper supplies the base currency code for the price calculation. Its
			// CambioLocalBase converts the calculated price before it is written to the cell.
			MonedaCambio monCambio = new MonedaCambio(this.pscConnection, 2);

			// Each of the three known types sets its own background colour on the price cell and
			// its own Producto price calculation. Any other type value leaves both price and
			// colour as they were.
			switch ((Galnelin.Core.Tools.TipoFacturacion)TipoPrecioAcordado)
			{
				case Galnelin.Core.Tools.TipoFacturacion.Detalle:
					e.Cell.Row.Cells["precio"].Appearance.BackColor = ColorPrecioDetalle.Color;
                    if (Cambiar == true)
                    {
                        e.Cell.Row.Cells["precio"].Value = monCambio.CambioLocalBase(cdDetalle.Producto.CalcularPrecio(iInventario, ref Aplicado, codigotipoprecio, monCambio.Base.CodigoMoneda));
                    }
                    else
                    {
                        e.Cell.Row.Cells["precio"].Value = (cdDetalle.Producto.CalcularPrecio(iInventario, ref Aplicado, codigotipoprecio, monCambio.Base.CodigoMoneda));
                    }
					break;
				case Galnelin.Core.Tools.TipoFacturacion.Flota:
					e.Cell.Row.Cells["precio"].Appearance.BackColor = ColorPrecioFlota.Color;
                    if (Cambiar == true)
                    {
                        e.Cell.Row.Cells["precio"].Value = monCambio.CambioLocalBase(cdDetalle.Producto.CalcularPrecioFlota(iInventario, ref Aplicado, codigotipoprecio, monCambio.Base.CodigoMoneda));
                    }
                    else
                    {
                        e.Cell.Row.Cells["precio"].Value = (cdDetalle.Producto.CalcularPrecioFlota(iInventario, ref Aplicado, codigotipoprecio, monCambio.Base.CodigoMoneda));
                        
                    }
					break;
				case Galnelin.Core.Tools.TipoFacturacion.Mayorista:
					e.Cell.Row.Cells["precio"].Appearance.BackColor = ColorPrecioMayorista.Color;
                    if (Cambiar == true)
                    {
                        e.Cell.Row.Cells["precio"].Value = monCambio.CambioLocalBase(cdDetalle.Producto.CalcularPrecioMayorista(iInventario, ref Aplicado, codigotipoprecio, monCambio.Base.CodigoMoneda));
                    }
                    else
                    {
                        e.Cell.Row.Cells["precio"].Value = (cdDetalle.Producto.CalcularPrecioMayorista(iInventario, ref Aplicado, codigotipoprecio, monCambio.Base.CodigoMoneda));
                        
                    }
					break;
			}
		}

		/** \brief Obtiene el TipoPrecio se aplicara de la cuenta de credito 
		  * según la tabla de autorización de precios. **/
		private int ObtenerTipoPrecioAcordado(string pCodigoProducto, string pCuentaCredito, int pTipoPrecioAcordadoDefault)
		{
			// Returns the agreed type for the product and account, with the caller's default
			// passed as the third argument. If the function yields no row, ExecuteScalar returns
			// null and Convert.ToInt32 turns that into 0.
			Devart.Data.PostgreSql.PgSqlCommand Qry = new Devart.Data.PostgreSql.PgSqlCommand("select tipoprecioacordado from autorizaciones_precio.sp_consulta_tipo_precio_acordado(:codigoproducto,:cuentacredito,:tipo_precio_acordado);", this.pscConnection);
			Qry.Parameters.Add("codigoproducto", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = pCodigoProducto;
			Qry.Parameters.Add("cuentacredito", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = pCuentaCredito;
			Qry.Parameters.Add("tipo_precio_acordado", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = pTipoPrecioAcordadoDefault;

			return Convert.ToInt32(Qry.ExecuteScalar());
		}

		/// <summary>
		/// This overload sends DBNull as the default and returns the raw scalar unconverted. The
		/// caller gets null when there is no row and DBNull when the column is null.
		/// </summary>
		public object ObtenerTipoPrecioAcordado(string pCodigoProducto, string pCuentaCredito)
		{
			Devart.Data.PostgreSql.PgSqlCommand Qry = new Devart.Data.PostgreSql.PgSqlCommand("select tipoprecioacordado from autorizaciones_precio.sp_consulta_tipo_precio_acordado(:codigoproducto,:cuentacredito,:tipo_precio_acordado);", this.pscConnection);
			Qry.Parameters.Add("codigoproducto", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = pCodigoProducto;
			Qry.Parameters.Add("cuentacredito", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = pCuentaCredito;

#pragma warning disable CS0618
			Qry.Parameters.Add("tipo_precio_acordado", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = System.DBNull.Value;
#pragma warning restore CS0618

			return Qry.ExecuteScalar();

		}

		#region "Eventos del trabajo sugerido"
		/// <summary>
		/// Runs before the grid leaves a row. It first loads the product by its trimmed code. A
		/// special product whose price converts to an integer of 0 or less cancels the move and
		/// puts the price cell into edit mode. For example, a price of 0.4 becomes 0 and blocks
		/// leaving the row. Otherwise the description and quantity are copied into tSugerido and
		/// the row is saved.
		/// </summary>
		private void grdTrabajoSugerido_BeforeRowDeactivate(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Galnelin.Core.Producto pProducto = new Galnelin.Core.Producto(this.pscConnection);
			pProducto.RecuperarRegistro(this.grdTrabajoSugerido.ActiveRow.Cells["codigoproducto"].Value.ToString().Trim());
			this.tSugerido.pProducto = pProducto;
			if (tSugerido.pProducto.EsEspecial && Convert.ToInt32(grdTrabajoSugerido.ActiveRow.Cells["precio"].Value) <= 0)
			{
				e.Cancel = true;
				grdTrabajoSugerido.ActiveCell = grdTrabajoSugerido.ActiveRow.Cells["precio"];
				grdTrabajoSugerido.PerformAction(UltraGridAction.EnterEditMode, false, false);
			}
			else
			{
				this.tSugerido.Descripcion = this.grdTrabajoSugerido.ActiveRow.Cells["descripcion"].Value.ToString();
				this.tSugerido.CantidadSugerida = (int)this.grdTrabajoSugerido.ActiveRow.Cells["cantidadsugerida"].Value;
				this.SaveRow(this.grdTrabajoSugerido.ActiveRow);
			}
		}

		private void grdTrabajoSugerido_KeyDown(object sender, KeyEventArgs e)
		{
			#region "Reconeccion a la base de datos"
			// Reopens the shared connection before any grid action. If the connection string was
			// cleared, it and the password are first restored from the stored fields.
			if (pscConnection.State != System.Data.ConnectionState.Open)
			{
				if (pscConnection.ConnectionString != "")
				{
					pscConnection.Open();
				}
				else
				{
					this.pscConnection.ConnectionString = this.ConexionString;
					this.pscConnection.Password = this.PassWordUserConnestring;
					this.pscConnection.Open();
				}
			}
			#endregion
			
			// All key handling below runs only while edicionNivel7 is false.
			if(this.edicionNivel7 == false)
			{
				#region "el manejo del teclado en el trabajo sugerido"
				if (e.KeyCode == Keys.Delete && grdTrabajoSugerido.ActiveRow != null)
				{
					if (grdTrabajoSugerido.ActiveRow != null)
					{
						// Rows already marked as part of the work order cannot be deleted, and a
						// message explains why.
						if((bool)grdTrabajoSugerido.ActiveRow.Cells["en_ordentrabajo"].Value == false)
						{
							// Rows that can only be activated, not edited, are promotional
							// products. Deleting one asks for confirmation and removes just that
							// row.
							if (grdTrabajoSugerido.ActiveRow.Activation == Activation.ActivateOnly)//Esto es para borrar los productos de la promocion
							{
								if (global::Core.BarcodeReader.CajasdeMensajes.Pregunta("¿Esta a punto de eliminar este producto promocional?") == DialogResult.Yes)
								{
									BorrarUnaFila(grdTrabajoSugerido.ActiveRow);								
								}
								return;
							}

							if (this.grdTrabajoSugerido.Rows.Count > 0)
							{
								// For an exclusive client with a promotion list, the deleted row's
								// trabajosugeridoid is kept. Every remaining promotional row whose
								// fila_padre_ordentrabajodetalleid matches it is then deleted as
								// well.
								if (ClienteExclusivo > 0 && ListaProductoEnPromocion != null)
								{
									int ordentrabajodetalleidpadre = Convert.ToInt32(grdTrabajoSugerido.ActiveRow.Cells["trabajosugeridoid"].Value);
									BorrarUnaFila(grdTrabajoSugerido.ActiveRow);

									for (int i = 0; i < this.grdTrabajoSugerido.Rows.Count; i++)//Esto es para borrar los productos de la promocion asociados al producto borrado
									{
										if (this.grdTrabajoSugerido.Rows[i].Activation == Activation.ActivateOnly &&
											this.grdTrabajoSugerido.Rows[i].Cells["fila_padre_ordentrabajodetalleid"].Value != null && 
											this.grdTrabajoSugerido.Rows[i].Cells["fila_padre_ordentrabajodetalleid"].Value != System.DBNull.Value && 											
											Convert.ToInt32(this.grdTrabajoSugerido.Rows[i].Cells["fila_padre_ordentrabajodetalleid"].Value) > 0 &&
											(int)this.grdTrabajoSugerido.Rows[i].Cells["fila_padre_ordentrabajodetalleid"].Value == ordentrabajodetalleidpadre)
										{
											BorrarUnaFila(grdTrabajoSugerido.Rows[i]);
											// Setting i to -1 makes the next pass start again at
											// row 0, because each deletion shifts the later rows
											// down. For example, if rows 2 and 3 are both
											// children, deleting row 2 moves the old row 3 into
											// index 2, and restarting keeps it from being skipped.
											i = -1;
										}
									}

									return;
								}

								// This is an ordinary deletion, used when no promotion handling
								// applies.
								BorrarUnaFila(grdTrabajoSugerido.ActiveRow);	
							}													
						}
						else
						{
							global::Core.BarcodeReader.CajasdeMensajes.AvisoError("No se puede borrar porque este producto ya esta en la orden de trabajo.");
						}
					}					
				}
				else if (e.Control == true)
				{

					if (grdTrabajoSugerido.ActiveRow != null)
					{
						// With Ctrl held, a row that lacks a product code or has a missing or zero
						// quantity is discarded and tSugerido is reset. Any other row is
						// committed. In both cases focus then moves to the save button.
						if (grdTrabajoSugerido.ActiveRow.Cells["codigoproducto"].Value == System.DBNull.Value || grdTrabajoSugerido.ActiveRow.Cells["cantidadsugerida"].Value == System.DBNull.Value ||
							((string)grdTrabajoSugerido.ActiveRow.Cells["codigoproducto"].Value).Trim() == "" ||(int)grdTrabajoSugerido.ActiveRow.Cells["cantidadsugerida"].Value == 0)
						{
							grdTrabajoSugerido.ActiveRow.CancelUpdate();
							this.tSugerido = new Galnelin.Core.Taller.TrabajoSugerido(this.pscConnection);
						}
						else
						{
							grdTrabajoSugerido.ActiveRow.Update();
						}
					}
					this.cmdGuardarTrabajoSugerido.Focus();
				}
				else if (e.KeyCode == Keys.Return)
				{
					// Enter only leaves edit mode. The key press is suppressed so it does nothing
					// further in the grid.
					grdTrabajoSugerido.PerformAction(UltraGridAction.ExitEditMode);
					e.SuppressKeyPress = true;
				}
				else if (e.KeyCode == Keys.Escape)// SI PRESIONA ESC CANCELAR
				{
					// Escape clears the remembered error cell and discards the active row's
					// pending edits.
					this._ErrorCell = null;
					if (grdTrabajoSugerido.ActiveRow != null)
					{
						grdTrabajoSugerido.ActiveRow.CancelUpdate();
					}
				}
				else if (e.KeyCode == Keys.F2)
				{
					// F2 in the product-code column opens the product search form. The form is
					// created once and reused, with its connection, user and exclusive client
					// refreshed on each use.
					if (grdTrabajoSugerido.ActiveCell != null && grdTrabajoSugerido.ActiveCell.Column.Key == "codigoproducto")
					{
						if (this.frmConsulta == null)
						{
							frmConsulta = new Galnelin.Bodega.V2.Busqueda.frmConsultaProducto(this.pscConnection, sSucursal, Galnelin.Core.Tools.TipoFacturacion.Detalle, pscConnection.UserId,0);
						}
						frmConsulta.pscConnection = this.pscConnection;
						frmConsulta.ulUserLogin = this.UserActual;
						frmConsulta.ClienteExclusivo = this.ClienteExclusivo;
						// When the credit account has changed since the last search, the form is
						// reset first and then given the new account. The account also becomes the
						// special price-list account, but only when it is not empty.
						if (frmConsulta.CuentaCredito != this.sCuentaCredito)
						{
							frmConsulta.cmdNuevo_Click(sender, (EventArgs)e);
							frmConsulta.CuentaCredito = this.sCuentaCredito;
							if (!string.IsNullOrEmpty(this.sCuentaCredito))
							{
								frmConsulta.CuentaCredito_ListaPreciosEspecial = this.sCuentaCredito;
							}
						}
						if (this.frmConsulta.ShowDialog() == DialogResult.OK)
						{
							// The code chosen in the search is trimmed and placed in the active
							// cell.
							grdTrabajoSugerido.ActiveCell.Value = this.frmConsulta.CodigoProducto.Trim();
						}
					}
				}
				else if (e.KeyCode == Keys.Space)
				{
					// Space on a cell with an edit button runs the same handler as clicking that
					// button.
					if (grdTrabajoSugerido.ActiveRow != null && grdTrabajoSugerido.ActiveCell != null && grdTrabajoSugerido.ActiveCell.Style == ColumnStyle.EditButton)
					{
						grdTrabajoSugerido_ClickCellButton(this, new CellEventArgs(grdTrabajoSugerido.ActiveCell));
					}
				}
				#endregion
			}			
		}

		/// <summary>
		/// Leaving the grid triggers no action.
		/// </summary>
		private void grdTrabajoSugerido_Leave(object sender, System.EventArgs e)
		{
		}

		#endregion
	}
}
