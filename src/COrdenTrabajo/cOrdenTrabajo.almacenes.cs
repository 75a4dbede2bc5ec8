/*
 * Loads a work order's detail lines and drives invoicing them for the cOrdenTrabajo control.
 * LoadDetalle opens pscConnection if needed and fills dsOrdenTrabajo1.ordentrabajodetalle with the
 * lines and their delivered quantities. It then walks the grdDetalle rows to set edit permissions,
 * promotion objects and price colours. cmdFacturar_Click runs a chain of database checks,
 * validates the checked lines and the credit account, collects invoice options through
 * frmOpcionesFacturar, and passes the chosen lines to frmConfirmarFacturacion. Both methods share
 * fields such as pscConnection, sSucursal and soSucursal, and they read the first row of
 * dsOrdenTrabajo1.ordentrabajo.
 */
#pragma warning disable 1591

namespace Galnelin.WorkShop.COrdenTrabajo
{
	using System;
	using Devart.Data.PostgreSql;
	using System.Data;
	using System.Data.Common;
	using System.Windows.Forms;
	using Infragistics.Win.UltraWinGrid;

	
	public partial class cOrdenTrabajo : System.Windows.Forms.UserControl
	{	   
        #region Public Methods

        
		/// <summary>
		/// Cargar el detalle de la ordentrabajo
		/// </summary>
		/// <param name="pOrdentrabajoID"></param>
		public  void LoadDetalle(int pOrdentrabajoID)
		{
			// The connection is opened only when it is not already Open. If it already has a
			// connection string it is reopened as is; otherwise the string and password are first
			// copied from ConexionString and PassWordUserConnestring.
			if ((this.pscConnection.State!=System.Data.ConnectionState.Open))
			{
                if (this.pscConnection.ConnectionString != "")
                {
					this.pscConnection.Open();
				}
				else
				{
					this.pscConnection.ConnectionString=this.ConexionString;
					this.pscConnection.Password=this.PassWordUserConnestring;
					this.pscConnection.Open();
				}
			}

            // The branch and exchange-rate objects are rebuilt from sSucursal on every load, so
            // they follow the current branch and the connection that was just opened.
            this.soSucursal = new Galnelin.Core.Sucursal(this.pscConnection);
			this.soSucursal.RecuperarRegistro(this.sSucursal);

            this.mcCambio = new Galnelin.Core.MonedaCambio(this.pscConnection, this.soSucursal);
			// Clearing both tables first keeps rows from a previously loaded order out of the
			// tables that Fill adds to.
			this.dsOrdenTrabajo1.entregas.Clear();

            this.dsOrdenTrabajo1.ordentrabajodetalle.Clear();

			//Cargar Mecanicos
			this.cmbMecanico.DataSource=this.TablaMecanico();
			// The combo shows each mechanic's alias but stores mecanicoid, which matches the
			// mecanicoid column of the detail lines.
			this.cmbMecanico.DisplayMember="alias_apodo";
			this.cmbMecanico.ValueMember="mecanicoid";

			// Because of the inner join with public.producto, a detail line whose codigoproducto
			// has no producto row is not loaded. unidadventa comes from the product, not from the
			// line.
			PgSqlDataAdapter daProductos = new PgSqlDataAdapter(@"SELECT  otd.ordentrabajodetalleid,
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
                                            otd.fila_padre_ordentrabajodetalleid
                                    FROM taller.ordentrabajodetalle otd join
                                         public.producto p on otd.codigoproducto = p.codigoproducto
                                    WHERE ordentrabajoid = :ordentrabajoid ORDER BY ordentrabajodetalleid;", this.pscConnection);

			daProductos.SelectCommand.Parameters.Add("ordentrabajoid",PgSqlType.Integer).Value=pOrdentrabajoID;
			daProductos.Fill(dsOrdenTrabajo1,"ordentrabajodetalle");
			
			// Cargar cantidad entregada
			PgSqlCommand cmdCantidadEntregada = new PgSqlCommand("SELECT * FROM taller.tools_sp_ordentrabajodetalle_cantidad_entregada(:value);", this.pscConnection);
			// The parameter is created once with no value and is reused for every line in the loop
			// below, which sets its value on each pass.
			cmdCantidadEntregada.Parameters.Add("value",PgSqlType.Integer);
			
			foreach(Galnelin.WorkShop.DataSets.dsOrdenTrabajo.ordentrabajodetalleRow drproducto in this.dsOrdenTrabajo1.ordentrabajodetalle.Rows)
			{					
				// The discount is taken off each unit before multiplying by the quantity. For
				// example, cantidad 3, precio 100 and descuento 10 give 3 * (100 - 10) = 270.
				drproducto.subtotal=drproducto.cantidad * (drproducto.precio-drproducto.descuento);
				// The delivered-quantity function is given the line id, so each line receives
				// its own scalar result.
				cmdCantidadEntregada.Parameters["value"].Value = drproducto.ordentrabajodetalleid;
				// One database round trip is made for each detail line.
				drproducto.cantidadentregada = Convert.ToInt32(cmdCantidadEntregada.ExecuteScalar());
			}
			
			foreach (UltraGridRow row in grdDetalle.Rows)
			{
				// Grid events are switched off while cells are set in code, so the grid's handlers
				// do not react to these changes. They are switched back on near the end of the
				// same pass, before the invoiced and state checks, so the changes made after that
				// point do raise events.
				this.grdDetalle.EventManager.AllEventsEnabled = false;
                //ver si el cliente es especial
                if (this.ClienteExclusivo > 0)
                {
                    row.Cells["permitir_cambio_precio"].Value = true;
                    row.Cells["permitir_cambio_descuento"].Value = true;
                }else if (this.sCuentaCredito == null || this.sCuentaCredito == "")
                {
                    row.Cells["permitir_cambio_precio"].Value = true;
                    row.Cells["permitir_cambio_descuento"].Value = false;
                }

                // When the general promotion list without a card is present, a product with at
                // least one associated promotion gets an orange sale-unit cell.
                if (this.ListaProductoEnPromocionGeneralSinTarjeta != null)
                {
                    //verificar si tiene promociones
                    SistemaLealtad.Clases.BolsonProductoEnPromocion.ProductoConfiguracionPromocion pp =
                        ListaProductoEnPromocionGeneralSinTarjeta.ProductoTienePromocion(row.Cells["codigoproducto"].Value.ToString().Trim());
                    if (pp != null && pp.PromocionesAsociadas.Count > 0)
                    {
                        row.Cells["unidadventa"].Appearance.BackColor = System.Drawing.Color.Orange;
                    }

                }

                // A line with a positive parent line id belongs to another line. Its main cells
                // are locked, and promotion lookup is skipped for it.
                if (row.Cells["fila_padre_ordentrabajodetalleid"].Value != null &&
                    row.Cells["fila_padre_ordentrabajodetalleid"].Value != System.DBNull.Value
                    && System.Convert.ToInt32(row.Cells["fila_padre_ordentrabajodetalleid"].Value) > 0)
                {
                    row.Cells["facturar"].Activation = Activation.Disabled;
                    row.Cells["cantidad"].Activation = Activation.Disabled;
                    row.Cells["codigoproducto"].Activation = Activation.Disabled;
                    row.Cells["descripcion"].Activation = Activation.Disabled;
                    row.Cells["precio"].Activation = Activation.Disabled;
                    row.Cells["descuento"].Activation = Activation.Disabled;
                    row.Cells["subtotal"].Activation = Activation.Disabled;
                }
                else
                {
                    // A promotion object is computed only when the cell is still empty, so a value
                    // already stored on the row is kept.
                    if (row.Cells["objeto_promocion"].Value == null ||
                    row.Cells["objeto_promocion"].Value == System.DBNull.Value)
                    {
                        if (this.ClienteExclusivo > 0)
                        {
                            // The lookup uses the product code, the exclusive client and the
                            // branch. A match is stored on the row; no match stores DBNull.
                            SistemaLealtad.Clases.BolsonProductoEnPromocion.ProductoConfiguracionPromocion
                                p =
                                    this.ListaProductoEnPromocion.ProductoTienePromocion(
                                        row.Cells["codigoproducto"].Value.ToString().Trim(),
                                        this.ClienteExclusivo, this.sSucursal);
                            if (p != null)
                            {
                                row.Cells["objeto_promocion"].Value = p;
                                // The promotion types adjust the edit flags only for MMC billing
                                // and for lines whose tipo is not "C".
                                if (this.ClienteExclusivo > 0 && this.tCliente == Galnelin.Core.Tools.TipoFacturacion.MMC && row.Cells["objeto_promocion"].Value != null
                                    && row.Cells["objeto_promocion"].Value != System.DBNull.Value
                                    && (System.Convert.ToString(row.Cells["tipo"].Value) != "C"))
                                {
                                    // Every associated promotion is applied in order, so a later
                                    // one overrides an earlier one. For example, Promocion
                                    // followed by Precio_Unico ends with the price editable and
                                    // the discount locked. Puntos_Doble leaves both flags
                                    // unchanged.
                                    foreach (SistemaLealtad.Clases.Promocion pc in ((SistemaLealtad.Clases.BolsonProductoEnPromocion.ProductoConfiguracionPromocion)row.Cells["objeto_promocion"].Value).PromocionesAsociadas)
                                    {                                        
                                        switch (pc.Tipo_Promocion)
                                        {
                                            case SistemaLealtad.Clases.Promocion.Tipo_Promocion_Enum.Promocion:
                                                row.Cells["permitir_cambio_precio"].Value = false;
                                                row.Cells["permitir_cambio_descuento"].Value = false;
                                                break;
                                            case SistemaLealtad.Clases.Promocion.Tipo_Promocion_Enum.Cupon:
                                                row.Cells["permitir_cambio_precio"].Value = false;
                                                row.Cells["permitir_cambio_descuento"].Value = false;
                                                break;
                                            case SistemaLealtad.Clases.Promocion.Tipo_Promocion_Enum.Precio_Unico:
                                                row.Cells["permitir_cambio_precio"].Value = true;
                                                row.Cells["permitir_cambio_descuento"].Value = false;
                                                break;
                                            case SistemaLealtad.Clases.Promocion.Tipo_Promocion_Enum.Puntos_Doble:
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
                            // A client who is not exclusive never gets a promotion object from
                            // this pass.
                            row.Cells["objeto_promocion"].Value = DBNull.Value;
                        }
                    }
                }



                this.grdDetalle.EventManager.AllEventsEnabled = true;

				// An invoiced line is unchecked and locked. A line with estado 0 is only unchecked
				// and stays editable. row.Update writes the changed cells back to the row's data
				// source.
				if ((bool)row.Cells["es_facturado"].Value)
				{	
					row.Cells["facturar"].Value=false;
					row.Cells["facturar"].Activation=Activation.Disabled;
					row.Cells["cantidad"].Activation=Activation.Disabled;
					row.Cells["codigoproducto"].Activation=Activation.Disabled;
					row.Cells["descripcion"].Activation=Activation.Disabled;
					row.Cells["precio"].Activation=Activation.Disabled;
					row.Cells["descuento"].Activation=Activation.Disabled;
					row.Cells["subtotal"].Activation=Activation.Disabled;
					row.Update();
				}
				else if((int)row.Cells["estado"].Value == 0)
				{
					row.Cells["facturar"].Value=false;
					row.Update();
				}

				// The description can be edited only for products that EsEspecial accepts.
				if(!EsEspecial(row.Cells["codigoproducto"].Value.ToString()))
				{
					row.Cells["descripcion"].Activation = Activation.NoEdit;
				}
				else
				{
					row.Cells["descripcion"].Activation = Activation.AllowEdit;
				}

				// A line that already has a mechanic assigned shows that cell in blue.
				if (row.Cells["mecanicoid"].Value != DBNull.Value)
				{
					row.Cells["mecanicoid"].Appearance.ForeColor = System.Drawing.Color.Blue;
				}

				// The price colour comes from the line's agreed price type when it has one.
				// Otherwise it comes from the tipocliente of the first order row, so that table
				// must hold a row whenever a line lacks tipoprecioacordado. Values other than 1, 2
				// or 3 leave the colour unchanged.
				if (row.Cells["tipoprecioacordado"].Value != DBNull.Value)
				{
					switch (((int)row.Cells["tipoprecioacordado"].Value))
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
					switch (((Galnelin.WorkShop.DataSets.dsOrdenTrabajo.ordentrabajoRow)this.dsOrdenTrabajo1.ordentrabajo.Rows[0]).tipocliente)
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
            
			// The totals are recalculated once, after every line has its subtotal and cell
			// settings.
			this.CalcularTotales();
		}

		#endregion


		/// <summary>
		/// Devuelque un datatable de los mecanicos activos en la sucursal
		/// </summary>
		/// <returns></returns>
		private DataTable TablaMecanico()
		{
			//Cargar Mecanicos
			PgSqlCommand cmdListaMecanico = new PgSqlCommand(@"select mecanicoid,        nombre || ' ' || apellido as nombremecanico,        alias_apodo from taller.mecanico  where not inactivo and       sucursal = :sucursal order by nombre asc",this.pscConnection);
			// Only mechanics who are not inactive and who belong to the current sSucursal are
			// listed, sorted by first name. The table exposes mecanicoid, the combined name and
			// alias_apodo.
			cmdListaMecanico.Parameters.Add("sucursal",PgSqlType.VarChar).Value=this.sSucursal;
			PgSqlDataAdapter daListaMecanico=new PgSqlDataAdapter(cmdListaMecanico);
			DataTable dt = new DataTable("dt");
			daListaMecanico.Fill(dt);

			return dt;
		}

		/// <summary>
		/// Al hacer click en el boton se ejese este procedimiento
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmdFacturar_Click(object sender, System.EventArgs e)
		{
			// This repeats the connection-opening rule used in LoadDetalle, because the button can
			// be pressed while the connection is closed.
			if ((this.pscConnection.State!=System.Data.ConnectionState.Open))
			{
                if (this.pscConnection.ConnectionString != "")
                {
					this.pscConnection.Open();
				}
				else
				{
					this.pscConnection.ConnectionString=this.ConexionString;
					this.pscConnection.Password=this.PassWordUserConnestring;
					this.pscConnection.Open();
				}
			}
            // Three database gates run in this order: invoicing moved to the new system,
            // authorisation of the technical note, and the control-tower approval for this order.
            // Each failure shows a dialog and stops.
            if (this.FacturarDesdeSistemaNuevo() == true)
            {
                global::Core.Clases.CajaDialogo.CajaDialogo.Show(this.ParentForm, "Facturar Sistema Nuevo", "Esta sucursal tiene deshabilitada la facturaciòn desde aqui, por favor utilice el modulo nuevo de facturacion de taller.",
                                             global::Core.Clases.CajaDialogo.CajaDialogo.BotonesDialogo.Aceptar_SoloTexto);
                return;
            }
            //verificar si se dio autorizar la nota tecnica
            if (this.ValidarSeAutorizoNotaTecnica() == false)
            {
                global::Core.Clases.CajaDialogo.CajaDialogo.Show(this.ParentForm, "Valide Nota Técnica", "Antes de facturar valide en Módulo Negociador la nota técnica asignada a este cono",
                                             global::Core.Clases.CajaDialogo.CajaDialogo.BotonesDialogo.Aceptar_SoloTexto);

                return;
            }
            if (this.ValidarFacturacionTallerNuevoSistema(((Galnelin.WorkShop.DataSets.dsOrdenTrabajo.ordentrabajoRow)this.dsOrdenTrabajo1.ordentrabajo.Rows[0]).ordentrabajoid) == false)
            {
                global::Core.Clases.CajaDialogo.CajaDialogo.Show(this.ParentForm, "Visto Bueno Torre Control", "No se puede facturar hasta que torre de control dé visto bueno para facturar vehículo.",
                                              global::Core.Clases.CajaDialogo.CajaDialogo.BotonesDialogo.Aceptar_SoloTexto);

                return;
            }
			// Pending grid edits are committed to the data source before the checked flags and
			// subtotals are read.
			this.grdDetalle.UpdateData();

			bool opciones = false;
			decimal subtotal;
			subtotal = 0;
			System.Collections.ArrayList productos = new System.Collections.ArrayList();

			int productosFacturar = 0;

			this.CalcularTotales();			

			// Each checked line adds its subtotal and is counted. A checked line whose mechanic is
			// DBNull, empty or "0" is recorded with its code and description.
			foreach (UltraGridRow row in grdDetalle.Rows)
			{
				//Calculamos la fila antes de facturar
				this.CalcularTotal(row);

				if ((bool)row.Cells["facturar"].Value)
				{
					productosFacturar ++;
					opciones=true;
					subtotal=subtotal+Convert.ToDecimal(row.Cells["subtotal"].Value);

					if (row.Cells["mecanicoid"].Value == System.DBNull.Value ||
						row.Cells["mecanicoid"].Value.ToString() == "" ||
						row.Cells["mecanicoid"].Value.ToString() == "0")
					{
						// Si ocurre encabezamos una cadena de texto con los productos que no tienen mecanico asigando
						object[] resultado = {row.Cells["codigoproducto"].Value,row.Cells["descripcion"].Value};
						productos.Add(resultado);
					}
				}
			}
            
			// With no checked lines the user is warned and nothing else happens.
			if(productosFacturar <= 0)
			{
				Galnelin.Bodega.AlertasSistema.Exclamation("No hay productos que facturar...\n");
				return;
			}

			if (opciones)
			{
				// Si hay productos que no tienen mecanico asignado no se continua con la facturacion
				if (productos.Count > 0)
				{				
					// The message lists each line that has no mechanic on its own row, as code and
					// description separated by a tab, and invoicing stops.
					string mensaje = "Error: No se puede continuar!\n" +
						"Los siguiente productos o servicios no tienen asignado el mecanico responsable!\n\n" +
						"CodigoProducto\tDescripcion\n";
				
					foreach (object[] producto in productos)
					{
						mensaje = mensaje + producto[0] + "\t" + producto[1] + "\n";
					}

					Galnelin.Bodega.AlertasSistema.Exclamation(mensaje);					
					return;
				}

				Galnelin.Core.ClienteCredito ccCuentaCredito = new Galnelin.Core.ClienteCredito(this.pscConnection);
				Galnelin.WorkShop.DataSets.dsOrdenTrabajo.ordentrabajoRow otrow;
				otrow = (Galnelin.WorkShop.DataSets.dsOrdenTrabajo.ordentrabajoRow)this.dsOrdenTrabajo1.ordentrabajo.Rows[0];
				// The branch is reloaded from the order's own sucursal, and sSucursal is
				// overwritten with that branch number. The option and confirmation forms then use
				// the order's branch.
				this.soSucursal = new Galnelin.Core.Sucursal(this.pscConnection);
				this.soSucursal.RecuperarRegistro(otrow.sucursal);
				this.sSucursal = this.soSucursal.NumSucursal;

				if (!otrow.IscuentacreditoNull())
				{
					ccCuentaCredito.RecuperarRegistro(otrow.cuentacredito);
					// An account marked as uncollectable blocks invoicing outright.
					if (ccCuentaCredito.Es_Incobrable)
					{
						System.Windows.Forms.MessageBox.Show ("Esta es una cuenta incobrable y como tiene saldos vencidos no se le puede facturar\nPara mayor informacion consulte a Cuentas x Cobrar!!!","GALNELIN",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Exclamation);
						return;
					}

					if (ccCuentaCredito.CuentaCredito != "")
					{
						decimal fDescuentoTotales=0;
						// The credit check uses the checked subtotal plus branch tax. For example,
						// a subtotal of 1000 with Impuesto 15 gives 1000 + 1000 * 0.15 = 1150. If
						// ValidarCuentaCredito rejects that amount, invoicing stops.
						fDescuentoTotales = subtotal+(subtotal * (this.soSucursal.Impuesto /100));
                        //// comprobar si su limite de credito esta disponible
                        if (!this.ValidarCuentaCredito(ccCuentaCredito, fDescuentoTotales))
                            return;
					}
				}

				// Obtener el nombre del cliente
				PgSqlCommand cmdNomCliente = new PgSqlCommand(@"select clienteid 
                               from taller.ordentrabajo 
                               where ordentrabajoid = :ot",this.pscConnection);
                // The client id is read again from the database by order id, not from the dataset,
                // and is used to build the first name plus first surname stored in primernombre.
                cmdNomCliente.Parameters.Add("ot",PgSqlType.Integer).Value = ((Galnelin.WorkShop.DataSets.dsOrdenTrabajo.ordentrabajoRow)this.dsOrdenTrabajo1.ordentrabajo.Rows[0]).ordentrabajoid;
				string sClienteid = (string) cmdNomCliente.ExecuteScalar();

				PgSqlCommand cmdPrimerNomCliente = new PgSqlCommand("select nombre1||' '||apellido1 from taller.cliente where clienteid = :cl",this.pscConnection);
				cmdPrimerNomCliente.Parameters.Add("cl",PgSqlType.VarChar).Value = sClienteid;
				primernombre = (string) cmdPrimerNomCliente.ExecuteScalar();

				// mostrar las opciones de la facturacion
				frmOpcionesFacturar frmOpcionesF = new frmOpcionesFacturar(this.pscConnection,this.sSucursal,this.dsOrdenTrabajo1);
				frmOpcionesF.NumeroCotizacionD3 = this.NumeroCotizacionD2;
                if (!string.IsNullOrEmpty(this.CuentaCredito))
                {
                    Galnelin.Core.ClienteCredito ccCuenta = new Galnelin.Core.ClienteCredito(this.pscConnection);
                    if (ccCuenta.RecuperarRegistro(this.CuentaCredito))
                    {
                        frmOpcionesF.txtRTN.Text = ccCuenta.Rtn;
                        frmOpcionesF.cmbIdentificacion.Value = Convert.ToInt32(Galnelin.Core.Factura.TipoIdentificacionCliente.RTN);
                    }
                }
                else if(this.ClienteExclusivo > 0)
                {
                    global::Core.Lealtad.Clases.ClienteLealtad cliente = new global::Core.Lealtad.Clases.ClienteLealtad(this.pscConnection);
                    if (cliente.RecuperarRegistro(this.ClienteExclusivo))
                    {
                        if(!string.IsNullOrEmpty(cliente.BBPIN))
                        {
                            frmOpcionesF.txtRTN.Text = cliente.BBPIN;
                            frmOpcionesF.cmbIdentificacion.Value = Convert.ToInt32(Galnelin.Core.Factura.TipoIdentificacionCliente.RTN);
                        }
                        else
                        {
                            frmOpcionesF.txtRTN.Text = cliente.Cedula;
                            frmOpcionesF.cmbIdentificacion.Value = Convert.ToInt32(Galnelin.Core.Factura.TipoIdentificacionCliente.CEDULA);
                        }
                    }
                }
                else
                {
                    global::Core.Lealtad.Clases.ClienteLealtad cliente = new global::Core.Lealtad.Clases.ClienteLealtad(this.pscConnection);
                    if (cliente.RecuperarRegistro(this.ClienteExperto))
                    {
                        if (!string.IsNullOrEmpty(cliente.BBPIN))
                        {
                            frmOpcionesF.txtRTN.Text = cliente.BBPIN;
                            frmOpcionesF.cmbIdentificacion.Value = Convert.ToInt32(Galnelin.Core.Factura.TipoIdentificacionCliente.RTN);
                        }
                        else
                        {
                            frmOpcionesF.txtRTN.Text = cliente.Cedula;
                            frmOpcionesF.cmbIdentificacion.Value = Convert.ToInt32(Galnelin.Core.Factura.TipoIdentificacionCliente.CEDULA);
                        }
                    }
               }
				frmOpcionesF.nombre = primernombre;
				DialogResult confirmacion = frmOpcionesF.ShowDialog(this);
				// The RTN is copied back whatever the dialog result is.
				this.RTN_Cliente = frmOpcionesF.txtRTN.Text;
                // An empty or null invoice name is copied unchanged; any other name is uppercased
                // before it replaces nombre.
                if (string.IsNullOrEmpty(frmOpcionesF.nombrefactura))
                {
                    frmOpcionesF.nombre = frmOpcionesF.nombrefactura;
                }
                else
                {
                    frmOpcionesF.nombre = frmOpcionesF.nombrefactura.ToUpper();
                }

				// The card-issuer values stay zero unless the options dialog was accepted with OK.
				int CodigoEmisor = 0;
				int NumMesesExtra = 0;
				decimal TasaComisionEmisor = 0;

				if (confirmacion == DialogResult.OK)
				{
					CodigoEmisor = frmOpcionesF.CodigoEmisor;
					NumMesesExtra = frmOpcionesF.NumMesesExtraF;
					TasaComisionEmisor = frmOpcionesF.TasaComisionEmisor;
				}

				System.Collections.ArrayList productosfacturar = new System.Collections.ArrayList();
                // The table of lines to invoice is rebuilt from scratch. It takes each checked
                // detail line that the database does not report as already invoiced; that check
                // runs for every line, checked or not. ItemArray copies values by position, so
                // both tables need the same column order.
                this.dsOrdenTrabajo1.OrdenTrabajoDetalleFacturar.Clear();
				foreach(Galnelin.WorkShop.DataSets.dsOrdenTrabajo.ordentrabajodetalleRow row in this.dsOrdenTrabajo1.ordentrabajodetalle.Rows)
				{
					bool bProductoFacturado = this.otDetalle.DetalleOT_Producto_Facturado(row.ordentrabajodetalleid);
					// Recorrir los productos que se van a facturar
					if (row.facturar && !bProductoFacturado)
					{
                        this.dsOrdenTrabajo1.OrdenTrabajoDetalleFacturar.Rows.Add(row.ItemArray);
					}
				}

				// nomcliente takes the invoice name as entered, not the uppercased form.
				this.nomcliente = frmOpcionesF.nombrefactura;
                
				if (confirmacion == DialogResult.OK)
				{
					string obs = frmOpcionesF.txtObservaciones.Text;
                    // An exclusive client takes precedence over an expert client; with neither,
                    // zero is passed.
                    int ClienteExclusivoLocal = 0;
                    if(ClienteExclusivo > 0)
                    {
                        ClienteExclusivoLocal = this.ClienteExclusivo;
                    }else if(ClienteExperto > 0)
                    {
                        ClienteExclusivoLocal = this.ClienteExperto;
                    }
                    // RTN is the identification type unless the options combo holds a value.
                    Galnelin.Core.Factura.TipoIdentificacionCliente tipoIdentificacion = Galnelin.Core.Factura.TipoIdentificacionCliente.RTN;
                    if (frmOpcionesF.cmbIdentificacion.Value != null && frmOpcionesF.cmbIdentificacion.Value != DBNull.Value)
                    {
                        tipoIdentificacion = (Galnelin.Core.Factura.TipoIdentificacionCliente)Convert.ToInt32(frmOpcionesF.cmbIdentificacion.Value);
                    }
					// The confirmation form receives the dataset, which now holds the filtered
					// invoice lines, along with the options chosen in frmOpcionesFacturar and the
					// trimmed RTN.
					frmConfirmarFacturacion frmConfirmar = new frmConfirmarFacturacion(this.pscConnection,this.dsOrdenTrabajo1,this.dsCliente1,this.tCliente,this.tFactura ,frmOpcionesF.TipoPago,frmOpcionesF.Mecanico,frmOpcionesF.Vendedor,this.pCache,this.iCache,sUser,this.nomcliente,obs,productosfacturar,this.UserActual,ClienteExclusivoLocal,frmOpcionesF.txtRTN.Text.Trim().Trim(), tipoIdentificacion);
					frmConfirmar.NumeroCotizacionD4 = this.NumeroCotizacionD2;
					frmConfirmar.CodigoEmisor = CodigoEmisor;
					frmConfirmar.txtRTNCliente.Text = this.RTN_Cliente;
					frmConfirmar.TipoDocumentoExonerado = frmOpcionesF.TipoDocumentoExoneracion;
					frmConfirmar.CarnetExoneracion = frmOpcionesF.txtCarnet.Text.Trim();
					frmConfirmar.TasaComisionEmisor = TasaComisionEmisor;
					frmConfirmar.NumMesesExtraF = NumMesesExtra;
					frmConfirmar.ShowDialog(this);
					// After the confirmation dialog closes, the parameterless LoadDetalle overload
					// is called.
					this.LoadDetalle();
				}	
			}
            // The button is re-enabled only on paths that reach this point; the earlier returns
            // leave its state as it was.
            this.cmdFacturar.Enabled = true;

		}

        /// <summary>
        /// Asks the database whether the current branch must invoice from the new workshop system;
        /// a true result blocks invoicing here. A null result converts to false.
        /// </summary>
        private bool FacturarDesdeSistemaNuevo()
        {
            PgSqlCommand cmdExec = new PgSqlCommand("select * from area_servicio.sp_facturar_desde_el_sistema_nuevo (:sucursal )", this.pscConnection);

            cmdExec.Parameters.Add("sucursal", PgSqlType.VarChar).Value = this.sSucursal;


            return Convert.ToBoolean(cmdExec.ExecuteScalar());

        }


        /// <summary>
        /// The note counts as authorised only when the function returns a non-empty value. A DBNull
        /// result becomes an empty string and gives false. Any exception is shown in an error
        /// dialog and also gives false.
        /// </summary>
        private bool ValidarSeAutorizoNotaTecnica()
        {
            PgSqlCommand cmd = new PgSqlCommand(@"select * from area_servicio.ft_proc_devuelve_nota_tecnica(:p_id_ficha,
                                                                                     :p_id_orden_trabajo);", this.pscConnection);

            cmd.Parameters.Add("p_id_ficha", PgSqlType.VarChar).Value = 0;
            cmd.Parameters.Add("p_id_orden_trabajo", PgSqlType.Integer).Value = ((Galnelin.WorkShop.DataSets.dsOrdenTrabajo.ordentrabajoRow)this.dsOrdenTrabajo1.ordentrabajo.Rows[0]).ordentrabajoid;
            try
            {
                string sLog = cmd.ExecuteScalar().ToString();

                if (string.IsNullOrEmpty(sLog))
                {
                    return false;
                }
                else
                {
                    return true;
                }
                
                
            }
            catch (Exception ex)
            {
                global::Core.Clases.CajaDialogo.CajaDialogo.Error("Error al intentar cargar la nota tecnica!:", ex);
                return false ;
            }


            
        }

        /// <summary>
        /// Returns the function's boolean verdict for the given work order id; false stops
        /// invoicing until the control tower approves.
        /// </summary>
        private bool ValidarFacturacionTallerNuevoSistema(int pordentrabajoid)
        {

            PgSqlCommand cmd = new PgSqlCommand(@"select * from area_servicio.sp_validar_facturacion ( :otid )", this.pscConnection);
            cmd.Parameters.Add("otid", PgSqlType.Integer).Value = pordentrabajoid;
            
            return Convert.ToBoolean(cmd.ExecuteScalar());
        }



	}
}

#pragma warning restore 1591
