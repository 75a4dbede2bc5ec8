/*
 * Handles the buttons and grid events of an order's suggested-work tab: the required flag, vehicle
 * history, mailing, quick quotes, and inserting, checking, deleting and activating grid rows. Most
 * handlers that query the database first make sure the shared pscConnection is open, restoring the
 * connection string and password saved by the Connection setter when the string is empty. The
 * order row at index 0 of dsOrdenTrabajo1.ordentrabajo supplies the order id, client and branch,
 * so DsOrdenTrabajo must be set with that row present before any handler runs. A grid edit passes
 * through BeforeCellActivate and BeforeExitEditMode, which force a product code first and resolve
 * alternative or barcode codes, then through BeforeRowUpdate's checks to AfterRowUpdate. Deletions
 * and the required checkbox write to the database and then reload with LoadData.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Galnelin.Bodega;
using Galnelin.Bodega.V2.Busqueda.CotizadorRapido;
using Galnelin.Core;
using Galnelin.Core.Taller;
using Galnelin.Core.Users_Login;
using Galnelin.Core.Utilidades;
using Galnelin.WorkShop.DataSets;
using Core.BarcodeReader;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using SistemaLealtad;

namespace Galnelin.WorkShop.COrdenTrabajo
{
	/// <summary>
	/// Manipulacion de los datos del trabajo sugerido de la orden de trabajo.
	/// </summary>
	public partial class cOrdenTrabajo_TrabajoSugerido : System.Windows.Forms.UserControl
	{
		#region Eventos para la manipulacion de registros
		/// <summary>
		/// Sets the required flag on every suggested item of this order that is not yet in the
		/// order (en_ordentrabajo = FALSE), not only on the selected row, then reloads so the grid
		/// shows the stored values.
		/// </summary>
		private void chkRequerido_CheckedChanged(object sender, EventArgs e)
		{
			if (pscConnection.State != ConnectionState.Open)
			{
				// An empty connection string means the connection cannot be opened as it is, so
				// the copies saved by the Connection setter are put back first.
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

			PgSqlCommand pcmdCambio = new PgSqlCommand("UPDATE taller.trabajosugerido SET requerido = :requerido WHERE ordentrabajoid = :ordentrabajoid AND en_ordentrabajo = FALSE;", pscConnection);
			pcmdCambio.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = ((dsOrdenTrabajo.ordentrabajoRow)dsOrdenTrabajo1.ordentrabajo.Rows[0]).ordentrabajoid;
			pcmdCambio.Parameters.Add("requerido", PgSqlType.Boolean).Value = chkRequerido.Checked;

			try
			{
				pcmdCambio.ExecuteNonQuery();
				// Reload runs only after a successful update; on a database error the grid keeps
				// its old values and only the message is shown.
				LoadData();
			}
			catch (PgSqlException pepError)
			{
				AlertasSistema.Error("Error en la operacion:" + pepError.Message);
			}
		}


		private void cmdModificarCotizacion_Click(object sender, EventArgs e)
		{
			this.OnModificarCotizacion();
		}

		/// <summary>
		/// Looks up the order's vehicle and opens the order search for that vehicle, passing the
		/// current order id, branch and user.
		/// </summary>
		private void ts_Click(object sender, EventArgs e)
		{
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

			PgSqlCommand pcmd = new PgSqlCommand("select vehiculoid from taller.ordentrabajo where ordentrabajoid = :ot", pscConnection);
			pcmd.Parameters.Add("ot", PgSqlType.Int).Value = Convert.ToInt32(((dsOrdenTrabajo.ordentrabajoRow)dsOrdenTrabajo1.ordentrabajo.Rows[0]).ordentrabajoid);
			var idOrdenTrabajo = Convert.ToInt32(((dsOrdenTrabajo.ordentrabajoRow)dsOrdenTrabajo1.ordentrabajo.Rows[0]).ordentrabajoid);
			var idVehiculo = (int)pcmd.ExecuteScalar();
			using (var frm = new frmBuscarOrdenTrabajo(pscConnection, sSucursal, sUser, idVehiculo.ToString(), idOrdenTrabajo, UserActual) { WindowState = FormWindowState.Normal }) frm.ShowDialog();
		}

		private void cmdEnviarCorreo_Click(object sender, EventArgs e)
		{
			// The active row only gates the action: the mail covers the whole order, and only the
			// order id, branch and chosen print type reach the mail form.
			if (grdTrabajoSugerido.ActiveRow != null)
			{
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

				frmOpcionesImprimirTrabajoSugerido frmOpcionesImprimirTrabajoSugerido1 =
					new frmOpcionesImprimirTrabajoSugerido();
				// Cancelling the print options dialog ends the action with nothing sent.
				if (frmOpcionesImprimirTrabajoSugerido1.ShowDialog(this) == DialogResult.OK)
				{
					Cliente cCliente = new Cliente(pscConnection);
					cCliente.RecuperarRegistro(((dsOrdenTrabajo.ordentrabajoRow)dsOrdenTrabajo1.ordentrabajo.Rows[0]).clienteid);
					Vendedor vVendedor = new Vendedor(ref pscConnection);
					// Without a salesperson the body cannot be built, so a null result from
					// VendedorOrden ends the action with no mail form shown.
					int? iVendedor = VendedorOrden(pscConnection, ((dsOrdenTrabajo.ordentrabajoRow)dsOrdenTrabajo1.ordentrabajo.Rows[0]).ordentrabajoid, sSucursal, this);
					if (iVendedor == null)
						return;
					vVendedor.RecuperarRegistro(iVendedor.Value);
					Galnelin.Core.Utilidades.MailUserConfiguration oMail = new MailUserConfiguration(ref pscConnection);
					// The sender account is the one configured as outgoing mail for this branch;
					// its address is passed into the body builder.
					oMail.Recuperar(oMail.ObtenerCorreoSalida(soSucursal.NumSucursal));

					// The greeting joins the client's salutation, first name and first surname
					// with single spaces, and the salesperson's name is upper-cased.
					string saBodyMail = Galnelin.Core.Utilidades.CorreoElectronico.GetMailBodyV2(ref pscConnection, cCliente.Saludo + " " + cCliente.Nombre1 + " " + cCliente.Apellido1, vVendedor.Nombre.ToUpper(), soSucursal.Descripcion, Galnelin.Core.Utilidades.CorreoElectronico.TipoDocumento_Correo.OrdenTrabajo, oMail.Email);

					frmEmailHistorialVehiculo frmEmailHistorial = new frmEmailHistorialVehiculo
					(
						pscConnection,
						((dsOrdenTrabajo.ordentrabajoRow)dsOrdenTrabajo1.ordentrabajo.Rows[0]).ordentrabajoid,
						((dsOrdenTrabajo.ordentrabajoRow)dsOrdenTrabajo1.ordentrabajo.Rows[0]).sucursal,
						frmOpcionesImprimirTrabajoSugerido1.Tipo,
						"",
						cCliente.Correos_Electronicos_del_Cliente,
						saBodyMail
					);
					frmEmailHistorial.ShowDialog(this);
				}
			}
			else
			{
				AlertasSistema.Warning("Seleccione una fila!");
			}
		}

		/// <summary>
		/// Salesperson of the saved order (the loaded row holds none, DBNull, until the order is
		/// reloaded). An order without one asks for it first (frmvendedor), as the print does;
		/// null when none is chosen. Also used by the order-lines tab to mail its estimate.
		/// </summary>
		internal static int? VendedorOrden(PgSqlConnection pscConnection, int iOrdenTrabajo, string sSucursal, IWin32Window owner)
		{
			// Reads the stored value instead of the loaded row, since the loaded row holds DBNull
			// until a reload.
			PgSqlCommand Vent = new PgSqlCommand("select vendedorid from taller.ordentrabajo where ordentrabajoid = :ot", pscConnection);
			Vent.Parameters.Add("ot", PgSqlType.Int).Value = iOrdenTrabajo;
			object oVendedor = Vent.ExecuteScalar();
			// ExecuteScalar yields null when no order matches and DBNull when the column is empty;
			// both are treated as no salesperson.
			if (oVendedor == null || oVendedor == DBNull.Value)
			{
				new frmvendedor(pscConnection, iOrdenTrabajo, sSucursal).ShowDialog(owner);
				// The same command is run again after the dialog closes, so whatever is now stored
				// is read back; if it is still empty the method returns null.
				oVendedor = Vent.ExecuteScalar();
			}
			return oVendedor == null || oVendedor == DBNull.Value ? (int?)null : Convert.ToInt32(oVendedor);
		}

		#endregion

		/// <summary>
		/// Conexion a la base de datos
		/// </summary>
		[Category("Data"), Description("Conexion a la base de datos")]
		public PgSqlConnection Connection
		{
			// The string and password are kept aside so the open pattern in the handlers can
			// restore them when the connection string is found empty.
			set
			{
				pscConnection = value;
				if (value != null)
				{
					ConexionString = pscConnection.ConnectionString;
					PassWordUserConnestring = pscConnection.Password;
				}
			}
			get { return pscConnection; }
		}

		/// <summary>
		/// Dataset de Orden de Trabajo, es en este DataSet que se cargara el detalle
		/// </summary>
		[Category("Data"), Description("Dataset de Orden de Trabajo, es en este DataSet que se cargara el detalle")]
		public dsOrdenTrabajo DsOrdenTrabajo
		{
			// Reads the branch from row 0 of ordentrabajo, so assigning a dataset without an order
			// row throws here.
			set
			{
				dsOrdenTrabajo1 = value;
				grdTrabajoSugerido.DataSource = dsOrdenTrabajo1;
				sSucursal = ((dsOrdenTrabajo.ordentrabajoRow)dsOrdenTrabajo1.ordentrabajo.Rows[0]).sucursal;
			}
			get { return dsOrdenTrabajo1; }
		}

		/// <summary>
		/// Usuario activo en el sistema
		/// </summary>
		[Category("Data"), Description("Usuario activo en el sistema")]
		public string User
		{
			set { sUser = value; }
			get { return sUser; }
		}

		private void groupBox8_Enter(object sender, EventArgs e)
		{
		}

		private void pTop_Paint(object sender, PaintEventArgs e)
		{
		}

		private void cmdCotizadorRapido_Click(object sender, EventArgs e)
		{
			AbrirCotizadorRapido();
		}

		private void AbrirCotizadorRapido()
		{
			// Rows.Count includes every grid row, so this only rules out an empty grid; rows
			// filtered out below can still leave nothing to send.
			if (grdTrabajoSugerido.Rows.Count > 0)
			{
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

				dsCotizadorRapido oCotizadorRapido = new dsCotizadorRapido();
				int id = 0;
				foreach (UltraGridRow r in grdTrabajoSugerido.Rows)
				{
					// The counter advances for every row, even rows skipped below, so that
					// id - 1 stays equal to the row's position when the changes come back from
					// the quick quote tool.
					id++;
					if (r.Cells["codigoproducto"].Value != DBNull.Value)
					{
						// Only rows with a product code that are not yet part of the order are
						// sent; a null en_ordentrabajo counts as not in the order.
						if (r.Cells["en_ordentrabajo"].Value == DBNull.Value || (bool) r.Cells["en_ordentrabajo"].Value == false)
						{
							// The original total is quantity times price, for example 3 units at
							// 12.50 give 37.50; the quantity is converted to an integer first.
							oCotizadorRapido.cotizacionoriginal.AddcotizacionoriginalRow(id,
								r.Cells["codigoproducto"].Value.ToString().Trim(),
								r.Cells["descripcion"].Value.ToString().Trim(), "Marca",
								Convert.ToInt32(r.Cells["cantidadsugerida"].Value),
								Convert.ToDecimal(r.Cells["precio"].Value),
								Convert.ToInt32(r.Cells["cantidadsugerida"].Value)*Convert.ToDecimal(r.Cells["precio"].Value),
								"", "");
						}
					}
				}
				if (oCotizadorRapido.cotizacionoriginal.Rows.Count > 0)
				{
					frmCotizadorRapidoProductos frmCotizadorRapidoProductos1 = new frmCotizadorRapidoProductos(pscConnection, oCotizadorRapido, (int) Galnelin.Core.Tools.TipoFacturacion.Crédito_Contado, "", soSucursal.NumSucursal);
					// Only an OK result brings changes back; any other result leaves the grid and
					// database untouched.
					if (frmCotizadorRapidoProductos1.ShowDialog() == DialogResult.OK)
					{
						//Recorrido de los datos para integrar los cambios realizados en el cotizador rapido
						foreach (dsCotizadorRapido.cotizacionmodificacionRow t in frmCotizadorRapidoProductos1.dsCotizadorRapido1.cotizacionmodificacion.Rows)
						{
							//Integracion a el grid
							((dsOrdenTrabajo.trabajosugeridoRow)dsOrdenTrabajo1.trabajosugerido.Rows[t.id - 1]).codigoproducto = t.codigoproducto;

							((dsOrdenTrabajo.trabajosugeridoRow)dsOrdenTrabajo1.trabajosugerido.Rows[t.id - 1]).descripcion = t.descripcion;
							((dsOrdenTrabajo.trabajosugeridoRow)dsOrdenTrabajo1.trabajosugerido.Rows[t.id - 1]).cantidadsugerida = t.cantidad;
							((dsOrdenTrabajo.trabajosugeridoRow)dsOrdenTrabajo1.trabajosugerido.Rows[t.id - 1]).precio = t.precio;
							((dsOrdenTrabajo.trabajosugeridoRow)dsOrdenTrabajo1.trabajosugerido.Rows[t.id - 1]).descuento = 0;
							((dsOrdenTrabajo.trabajosugeridoRow)dsOrdenTrabajo1.trabajosugerido.Rows[t.id - 1]).subtotal = (t.precio *
								t.cantidad);
							//Se guardan los cambios en la base de datos
							TrabajoSugerido tsActual = new TrabajoSugerido(pscConnection);
							// Each modified row is written back on its own: the typed row is
							// updated in place with discount reset to 0 and subtotal recomputed as
							// price times quantity, then the stored record is loaded and changed
							// field by field.
							tsActual.RecuperarRegistro(((dsOrdenTrabajo.trabajosugeridoRow)dsOrdenTrabajo1.trabajosugerido.Rows[t.id - 1]).trabajosugeridoid);
							tsActual.ModificarRegistro();
							tsActual.CodigoProducto = t.codigoproducto;
							tsActual.Descripcion = t.descripcion;
							tsActual.Requerido = ((dsOrdenTrabajo.trabajosugeridoRow)dsOrdenTrabajo1.trabajosugerido.Rows[t.id - 1]).requerido;
							tsActual.Autorizado = ((dsOrdenTrabajo.trabajosugeridoRow)dsOrdenTrabajo1.trabajosugerido.Rows[t.id - 1]).autorizado;
							tsActual.CantidadAutorizada = ((dsOrdenTrabajo.trabajosugeridoRow)dsOrdenTrabajo1.trabajosugerido.Rows[t.id - 1]).cantidadautorizada;
							tsActual.CantidadSugerida = t.cantidad;
							tsActual.Precio = t.precio;
							try
							{
								// A typed row throws when a column holds DBNull, so a null
								// cancelado falls back to false and null notas to an empty string.
								tsActual.Cancelado = ((dsOrdenTrabajo.trabajosugeridoRow)dsOrdenTrabajo1.trabajosugerido.Rows[t.id - 1]).cancelado;
							}
							catch (Exception doe)
							{
								tsActual.Cancelado = false;
							}
							try
							{
								tsActual.Observaciones = ((dsOrdenTrabajo.trabajosugeridoRow)dsOrdenTrabajo1.trabajosugerido.Rows[t.id - 1]).notas;
							}
							catch (Exception doe)
							{
								tsActual.Observaciones = "";
							}
							// Each row gets its own transaction, so a failure rolls back only that
							// row; rows saved earlier in the loop stay committed and the loop goes
							// on.
							PgSqlTransaction psTransaction = pscConnection.BeginTransaction();
							try
							{
								tsActual.SalvarBaseDatos(psTransaction);
								psTransaction.Commit();
							}
							catch (Exception doe)
							{
								psTransaction.Rollback();
								AlertasSistema.Error("Error al guardar trabajos sugeridos desde Cotizador Rapido...");
							}
						}
						// Totals are recomputed once, after all returned rows have been written.
						this.TotalAutorizado();
					}
				}
				else
				{
					AlertasSistema.Exclamation("¡No hay productos que operar en el cotizador rapido!\nPosibles Causas: \n1.No hay producto en el detalle.\n2.Todos los productos estan en la orden de trabajo.");
				}
			}
			else
			{
				AlertasSistema.Exclamation("¡No hay productos que operar en el cotizador rapido. Agregue por lo menos 1 producto!");
			}
		}

		#region Eventos de Grid
		#region AfterRowInsert
		/// <summary>
		/// Setting the defaults below would otherwise fire AfterRowUpdate and BeforeExitEditMode
		/// for a row that has no product yet.
		/// </summary>
		private void grdTrabajoSugerido_AfterRowInsert(object sender, RowEventArgs e)
		{
			//Desactivacion de eventos para hacer evitar bucles
			grdTrabajoSugerido.EventManager.SetEnabled(GridEventIds.AfterRowUpdate, false);
			grdTrabajoSugerido.EventManager.SetEnabled(GridEventIds.BeforeExitEditMode, false);

			// Estableciendo Valores predeterminados...
			e.Row.Cells["cantidadautorizada"].Value = 0;
			e.Row.Cells["inventario"].Value = 0;
			e.Row.Cells["cantidadsugerida"].Value = 0;
			e.Row.Cells["subtotal"].Value = 0;
			// Quantity and price start at 0, which BeforeRowUpdate rejects, so a new row cannot be
			// committed until the user enters both.
			e.Row.Cells["precio"].Value = 0;
			e.Row.Cells["descuento"].Value = 0;
			e.Row.Cells["requerido"].Value = false;
			e.Row.Cells["autorizado"].Value = false;

			e.Row.Cells["permitir_cambio_precio"].Value = true;
			e.Row.Cells["permitir_cambio_descuento"].Value = true;
			e.Row.Cells["porcentaje_descuento_obligatorio"].Value = 0;
			// Each new row takes the agreed price type currently held in iTipoPrecioAcordado.
			e.Row.Cells["tipoprecioacordado"].Value = iTipoPrecioAcordado;

			//Se activan de nuevo los eventos
			grdTrabajoSugerido.EventManager.SetEnabled(GridEventIds.AfterRowUpdate, true);
			grdTrabajoSugerido.EventManager.SetEnabled(GridEventIds.BeforeExitEditMode, true);
		}
		#endregion

		#region BeforeRowUpdate
		/// <summary>
		/// A row is committed only when it has a product code, suggested quantity above 0, a
		/// non-null authorized quantity, price above 0 and a non-null discount; for example
		/// quantity 2 with price 0 is cancelled and stays in edit.
		/// </summary>
		private void grdTrabajoSugerido_BeforeRowUpdate(object sender, CancelableRowEventArgs e)
		{
			if (e.Row.Cells["codigoproducto"].Value != DBNull.Value && e.Row.Cells["codigoproducto"].Value != null)
			{
				if (e.Row.Cells["cantidadsugerida"].Value != DBNull.Value && e.Row.Cells["cantidadsugerida"].Value != null && Convert.ToInt32(e.Row.Cells["cantidadsugerida"].Value) > 0)
				{
					if (e.Row.Cells["cantidadautorizada"].Value != DBNull.Value && e.Row.Cells["cantidadautorizada"].Value != null)
					{
						if (e.Row.Cells["precio"].Value != DBNull.Value && e.Row.Cells["precio"].Value != null && Convert.ToDecimal(e.Row.Cells["precio"].Value) > 0)
						{
							if (e.Row.Cells["descuento"].Value == DBNull.Value || e.Row.Cells["descuento"].Value == null)
							{
								e.Cancel = true;
							}
						}
						else
						{
							e.Cancel = true;
						}
					}
					else
					{
						e.Cancel = true;
					}
				}
				else
				{
					e.Cancel = true;
				}
			}
			else
			{
				e.Cancel = true;
			}
		}
		#endregion

		#region AfterRowUpdate
		private void grdTrabajoSugerido_AfterRowUpdate(object sender, RowEventArgs e)
		{
			// Copies the committed quantity and product into tSugerido; the product and price are
			// read from the active row, not from e.Row.
			tSugerido.CantidadSugerida = (int)e.Row.Cells["cantidadsugerida"].Value;
			var actProducto1 = new Producto(pscConnection);
			actProducto1.RecuperarRegistro(grdTrabajoSugerido.ActiveRow.Cells["codigoproducto"].Value.ToString().Trim());

			tSugerido.pProducto = actProducto1;

			// A special product with no price sends the user straight into the price cell instead
			// of taking the description; the price is converted to an integer first, so 0.40
			// becomes 0 and counts as no price.
			if (tSugerido.pProducto.EsEspecial && Convert.ToInt32(grdTrabajoSugerido.ActiveRow.Cells["precio"].Value) <= 0)
			{
				grdTrabajoSugerido.ActiveCell = grdTrabajoSugerido.ActiveRow.Cells["precio"];
				grdTrabajoSugerido.PerformAction(UltraGridAction.EnterEditMode, false, false);
			}
			else
			{
				tSugerido.Descripcion = grdTrabajoSugerido.ActiveRow.Cells["descripcion"].Value.ToString();
			}
		}
		#endregion

		#region BeforeRowsDeleted
		private void grdTrabajoSugerido_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
		{
			// The grid's own prompt is replaced by the question below so one answer covers the
			// whole selection.
			e.DisplayPromptMsg = false;

			//Mensaje para no borrar por Error
			if (AlertasSistema.Question("¿Desea borrar el(los) trabajo(s) sugerido(s) seleccionado(s)?") == DialogResult.Yes)
			{
				PgSqlTransaction psTransaction = pscConnection.BeginTransaction();
				try
				{
					//Recorrido de las filas seleccionadas
					foreach (UltraGridRow r in grdTrabajoSugerido.Selected.Rows)
					{
						// Rows with an id of 0 or less have no stored record and are dropped from
						// the grid only.
						if ((int)r.Cells["trabajosugeridoid"].Value > 0)
						{
							TrabajoSugerido oTS_Temporal = new TrabajoSugerido(pscConnection);
							if (oTS_Temporal.RecuperarRegistro((int)r.Cells["trabajosugeridoid"].Value))
							{
								oTS_Temporal.BorrarRegistro();
								oTS_Temporal.SalvarBaseDatos(psTransaction);
							}
						}
					}
					// All stored deletions commit together; any failure rolls back all of them and
					// cancels the grid deletion, so grid and database stay matched.
					psTransaction.Commit();
				}
				catch (Exception oError)
				{
					psTransaction.Rollback();
					e.Cancel = true;
					AlertasSistema.Error("No se pudo realizar la operacion de borrado.\n" + oError.Message);
				}
			}
			else
			{
				e.Cancel = true;
			}
		}
		#endregion

		#region BeforeExitEditMode
		private void grdTrabajoSugerido_BeforeExitEditMode(object sender, BeforeExitEditModeEventArgs e)
		{
			#region Lector de Codigo de Barras
			// Only the product code cell is translated, and only when something was typed; the
			// cell's text is used because the value is not committed yet.
			if (grdTrabajoSugerido.ActiveCell.Column.Key == "codigoproducto" && grdTrabajoSugerido.ActiveCell.Text != "")
			{
				var alt = Producto.BusquedaProductoConCodigoAlternativo(pscConnection, grdTrabajoSugerido.ActiveCell.Text.Trim());
				// An alternative code match replaces the text and lets edit mode end normally.
				if (alt != "")
				{
					grdTrabajoSugerido.ActiveCell.Value = alt;
				}
				else
				{
					LectorCodigoBarra lcb = new LectorCodigoBarra(pscConnection);
					if (lcb.LeerCodigoBarra(grdTrabajoSugerido.ActiveCell.Text.ToString().Trim()))
					{
						// A successful barcode read keeps the cell in edit mode while its value is
						// replaced by the product code it maps to.
						e.Cancel = true;
						grdTrabajoSugerido.ActiveCell.Value = lcb.DetallesLecturaActual.CodigoProducto;
					}
				}
			}
			#endregion
		}

		#endregion

		#region KeyPress
		void grdTrabajoSugerido_KeyPress(object sender, KeyPressEventArgs e)
		{
			#region Descuentos porcentuales
			if (grdTrabajoSugerido.ActiveCell != null && grdTrabajoSugerido.ActiveCell.Column.Key == "descuento")
			{
				// Typing % turns the number already entered into an amount of the price: with
				// price 200 and 15 typed, the discount becomes 200 × 0.15 = 30.
				if (e.KeyChar == '%') // Validacion de caracter
				{
					e.Handled = true; // Elimina el caracter del evento

					string sCadenaDescuento = grdTrabajoSugerido.ActiveCell.Text;
					var iDescuento = 0M;

					try
					{
						iDescuento = Convert.ToDecimal(sCadenaDescuento.Substring(0, sCadenaDescuento.Length));
					}
					catch (FormatException oError)
					{
						// After a conversion error the percentage stays 0, so the discount is
						// still written, as 0, and edit mode ends.
						AlertasSistema.Error("El dato ingresado antes del porcentaje debe ser un numero.");
					}

					grdTrabajoSugerido.ActiveCell.Value = Convert.ToDecimal(grdTrabajoSugerido.ActiveRow.Cells["precio"].Value) * (iDescuento / 100);
					grdTrabajoSugerido.PerformAction(UltraGridAction.ExitEditMode, false, false);
				}
			}
			#endregion
		}
		#endregion

		#region AferRowsDeleted
		private void grdTrabajoSugerido_AfterRowsDeleted(object sender, System.EventArgs e)
		{
			// Reloads from the database so the grid matches what was deleted or kept after a
			// rollback.
			LoadData();
		}
		#endregion

		#region Conteo de Existencias
		void grdTrabajoSugerido_Enter(object sender, System.EventArgs e)
		{
			// Whether or not rows exist, entering the grid with nothing active puts the user in
			// edit mode on the add-row's product code cell.
			if (grdTrabajoSugerido.ActiveRow == null)
			{
				if (grdTrabajoSugerido.Rows.Count > 0)
				{
					grdTrabajoSugerido.ActiveRow = grdTrabajoSugerido.Rows.TemplateAddRow;
					grdTrabajoSugerido.ActiveCell = grdTrabajoSugerido.ActiveRow.Cells["codigoproducto"];
				}
				else
				{
					grdTrabajoSugerido.ActiveRow = grdTrabajoSugerido.Rows.TemplateAddRow;
					grdTrabajoSugerido.ActiveCell = grdTrabajoSugerido.ActiveRow.Cells["codigoproducto"];
				}
				grdTrabajoSugerido.PerformAction(UltraGridAction.EnterEditMode);
			}
		}

		#region Control de Habilitado de Celdas
		private void grdTrabajoSugerido_AfterCellActivate(object sender, EventArgs e)
		{
			if (grdTrabajoSugerido.ActiveCell.Column.Key == "codigoproducto")
			{
				// The product code cell is remembered in _ErrorCell before the description column
				// is unlocked.
				_ErrorCell = grdTrabajoSugerido.ActiveCell;
				// CellActivation is set on the column, so the change applies to the description
				// cells of every row, not only the active one.
				grdTrabajoSugerido.ActiveRow.Cells["descripcion"].Column.CellActivation = Activation.AllowEdit;
			}
			else
				if (grdTrabajoSugerido.ActiveCell.Column.Key == "descripcion")
				{
					var pPro = new Producto(pscConnection);
					pPro.RecuperarRegistro(grdTrabajoSugerido.ActiveRow.Cells["codigoproducto"].Value.ToString().Trim());
					// Only a special product keeps the description editable; for any other product
					// the whole column is locked again.
					if (pPro.EsEspecial)
					{
						grdTrabajoSugerido.ActiveRow.Cells["descripcion"].Column.CellActivation = Activation.AllowEdit;
					}
					else
					{
						grdTrabajoSugerido.ActiveRow.Cells["descripcion"].Column.CellActivation = Activation.NoEdit;
					}
				}
		}

		private void grdTrabajoSugerido_BeforeCellActivate(object sender, CancelableCellEventArgs e)
		{
			string sColumna = e.Cell.Column.Key;

			// Any cell other than the product code is blocked while the row has no code, and focus
			// is sent back to the code cell in edit mode.
			if (sColumna != "codigoproducto" && e.Cell.Row.Cells["codigoproducto"].Value == DBNull.Value)
			{
				e.Cancel = true;
				grdTrabajoSugerido.ActiveCell = e.Cell.Row.Cells["codigoproducto"];
				grdTrabajoSugerido.PerformAction(UltraGridAction.EnterEditMode, false, false);
			}
		}
		#endregion

		#endregion
		#endregion

		private void cmdRecuperarCotizacion_Click(object sender, EventArgs e)
		{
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

			frmBuscarDocumento frmBdoc = new frmBuscarDocumento(pscConnection, soSucursal.NumSucursal, false);
			// A null or blank number is ignored even when the dialog returns OK.
			if (frmBdoc.ShowDialog(this) == DialogResult.OK)
				if (frmBdoc.NumeroSeleccionado != null)
					if (frmBdoc.NumeroSeleccionado.Trim() != "")
					{
						// The chosen number is kept in Numero_CotizacionD before the quote is
						// loaded into the order.
						Numero_CotizacionD = frmBdoc.NumeroSeleccionado;
						RecuperarCotizacion(frmBdoc.NumeroSeleccionado);
					}
		}
	}
}
