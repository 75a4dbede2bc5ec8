/*
 * A WinForms user control that lists a branch's promotions valid today, lets the user tick some of
 * them, shows each promotion's products with a running count and total, and then writes the ticked
 * promotions into a work order. The caller sets Conexion, Sucursal, OrdenTrabajoID and
 * Transaccion, then calls CargarPromociones to fill the grid. Activating a row loads its products,
 * and ticking a row recomputes the count and total by querying the database.
 * SalvarDetallePromocion_a_DetalleOrdenTrabajo records each ticked promotion in
 * promo_historial_ventas and saves its product lines as work order details. It then builds an
 * inspection sheet from the services and inspections of those recorded promotions, keeping only
 * those that the caller's dsHojaInspeccion also lists.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Devart.Data.PostgreSql;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

using Galnelin.Core;
using Galnelin.Core.Taller;
using Galnelin.WorkShop.DataSets;
namespace Galnelin.WorkShop.COrdenTrabajo
{
	/// <summary>
	/// Descripción breve de cPromociones.
	/// </summary>
	public class cPromociones : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Shared by every query and save in this control; CargarPromociones refuses to run while
		/// it is null.
		/// </summary>
		private PgSqlConnection psConnection;
		/// <summary>
		/// Filters the promotion query and is copied onto each work order detail created here.
		/// </summary>
		private string sSucursal;
		/// <summary>
		/// Zero counts as unset: SalvarDetallePromocion_a_DetalleOrdenTrabajo throws while it is 0.
		/// </summary>
		private int iOrdenTrabajoID;
		/// <summary>
		/// Passed to every SalvarBaseDatos call; the product loops throw if it is null when a
		/// product row is reached.
		/// </summary>
		private PgSqlTransaction psTrans;
		/// <summary>
		/// Filled by CrearServicioMapper with one quantity per service id, in the same order the
		/// ids go into the service mapper, and handed to that mapper's save.
		/// </summary>
		private ArrayList ArregloCantidades = new ArrayList();
		
		private System.ComponentModel.IContainer components;
		private Galnelin.WorkShop.DataSets.dsPromociones dsPromociones1;
		private System.Windows.Forms.Panel panel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtCantidadPromocionesSeleccionadas;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtTotalPagarPromociones;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel4;
		public Infragistics.Win.UltraWinGrid.UltraGrid grdPromociones;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Galnelin.WorkShop.DataSets.dsInspeccion dsInspeccion1;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.Panel panel5;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdPromoProductos;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		/// <summary>
		/// Public so the host can read or prefill it; its trimmed, upper-cased text becomes the
		/// inspection sheet's notes.
		/// </summary>
		public Infragistics.Win.UltraWinEditors.UltraTextEditor txtObservacionesHojaInspeccion;
		/// <summary>
		/// Runs after InitializeComponent because band 0 of grdPromoProductos and its subtotal
		/// column exist only once the designer code has built them.
		/// </summary>
		public cPromociones()
		{
			// Llamada necesaria para el Diseñador
			InitializeComponent();
			
			// Ajustamos el grid de PromoProductos 
			Infragistics.Win.UltraWinGrid.UltraGridBand band = this.grdPromoProductos.DisplayLayout.Bands[0];
			// Adds a footer sum over the subtotal column, which comes from cantidad * precio in
			// the detail query.
			Infragistics.Win.UltraWinGrid.SummarySettings ss = this.grdPromoProductos.DisplayLayout.Bands[0].Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Sum, band.Columns["subtotal"]);
			
			// Shows a sum of 1234.5 as 1,234.50.
			ss.DisplayFormat = "{0:#,##0.00}";
			ss.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
		}
		
		/// <summary>
		/// Loads the promotions whose date range contains current_date, inclusive at both ends; a
		/// promotion whose start and end are both today is listed.
		/// </summary>
		public void CargarPromociones()
		{
			// Each guard shows a message and returns, so the grid keeps whatever it held before.
			if( this.psConnection == null )
			{
				MessageBox.Show("No ha asignado la conexion");
				return;
			}
			
			if( this.sSucursal == "" )
			{
				MessageBox.Show("No ha asignado la sucursal");
				return;
			}

			//
			// Cargamos todas las promociones que tengan una fecha de inicio y fecha fin en el dia de hoy
			//
			string strSQL = @"select prom.promocionid, 
        prom.descripcion, 
        prom.sucursal,   
        prom.fechainicio, 
        prom.fechafin 
    from taller.promociones prom
     where prom.sucursal = :sucursal and 
           current_date >= prom.fechainicio and 
           current_date <= prom.fechafin
";
			
			PgSqlCommand Comm = new PgSqlCommand (strSQL , this.psConnection);
			
			Comm.Parameters.Add("sucursal", PgSqlType.VarChar).Value = this.sSucursal;
			
			// Clearing the whole dataset also empties promo_productos, so no product rows from the
			// previous load stay behind.
			dsPromociones1.Clear();
			PgSqlDataAdapter dataComm = new PgSqlDataAdapter(Comm);
			dataComm.Fill ( this.dsPromociones1.promociones);
		}

		/// <summary>
		/// Fires when the user moves to another promotion row; the product grid is bound to the
		/// promociones-to-promo_productos relation, so it shows the rows loaded here under the
		/// active promotion.
		/// </summary>
		private void grdPromociones_AfterRowActivate(object sender, System.EventArgs e)
		{
			if (this.grdPromociones.ActiveRow != null) 
			{
				this.CargarDetallePromocion ( Convert.ToInt32(this.grdPromociones.ActiveRow.Cells["promocionid"].Value) );
			}
		}
		
		/// <summary>
		/// Replaces the promo_productos rows with the lines of one promotion; subtotal is computed
		/// in SQL, e.g. cantidad 3 at precio 12.50 gives 37.50, and the footer summary adds these
		/// up.
		/// </summary>
		private void CargarDetallePromocion(int iPromocionID)
		{
			string strSQL = @"select pp.promocionid,
        pp.codigoproducto,   
        pr.descripcion,      
        pp.cantidad,         
        pp.precio,           
        pp.cantidad * pp.precio as subtotal
from taller.promo_productos pp join 
     public.producto pr on pp.codigoproducto = pr.codigoproducto
where pp.promocionid = :promocionid";

			PgSqlCommand Comm = new PgSqlCommand (strSQL , this.psConnection);
			Comm.Parameters.Add("promocionid", PgSqlType.Int).Value = iPromocionID;
			
			dsPromociones1.promo_productos.Clear();
			PgSqlDataAdapter dataComm = new PgSqlDataAdapter(Comm);
			
			// A failed fill is swallowed, so the product grid simply shows the table as cleared or
			// as far as it was filled.
			try
			{
				dataComm.Fill ( this.dsPromociones1.promo_productos );
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Only edits to the seleccionar checkbox matter; the count and total are rebuilt from
		/// scratch over all rows on each change, with one database query per ticked row.
		/// </summary>
		private void grdPromociones_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			if ( e.Cell.Column.Key == "seleccionar" )
			{
				//
				// Contamos la cantidad de combos que usaremos
				//
				int iCantidadPromociones = 0;
				decimal dGranTotal = 0;
				foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugrRow in this.grdPromociones.Rows)
				{
					if (Convert.ToBoolean(ugrRow.Cells["seleccionar"].Text))
					{
						string strSQL = @"select sum( pp.cantidad * pp.precio ) 
from taller.promo_productos pp join 
         public.producto pr on pp.codigoproducto = pr.codigoproducto
where pp.promocionid = :promocionid";

						PgSqlCommand cmd = new PgSqlCommand (strSQL, this.psConnection);
						
						cmd.Parameters.Add ( "promocionid", PgSqlType.Int ).Value =  Convert.ToInt32 ( ugrRow.Cells["promocionid"].Text );
						
						// A sum aggregate returns one row even when the promotion has no products,
						// so the count still rises and the NULL sum adds nothing; ticked
						// promotions summing to 100.00 and NULL give count 2, total 100.00.
						PgSqlDataReader dr = cmd.ExecuteReader();
						if ( dr.Read() )
						{
							iCantidadPromociones ++;
							if ( !dr.IsDBNull(0) )
							{
								dGranTotal += dr.GetDecimal(0);
							}
						}
						
						dr.Close();
						
						// Ticked rows are shaded LightSteelBlue and all others reset to white on
						// each pass.
						ugrRow.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
					}
					else
					{
						ugrRow.Appearance.BackColor = System.Drawing.Color.White;
					}
				}
				
				// These read-only editors are the only place the count is kept;
				// CantidadCombosMarcardos reads it back.
				this.txtCantidadPromocionesSeleccionadas.Value = iCantidadPromociones;
				this.txtTotalPagarPromociones.Value = dGranTotal;
			}
		}
		
		//
		// Salvamos el detalle de todos los productos de las promociones seleccionadas
		// ademas llamamos a la funcion que salva la inspeccion
		//
		public void SalvarDetallePromocion_a_DetalleOrdenTrabajo(Galnelin.WorkShop.DataSets.dsHojaInspeccion pdsHojaInspeccion)
		{
			// The warning is shown first, then the exception stops the method before anything is
			// written.
			if ( this.iOrdenTrabajoID == 0 )
			{
				MessageBox.Show ( "Debe especificar un numero de orden de trabajo", "GALNELIN", 
						MessageBoxButtons.OK, 
						MessageBoxIcon.Exclamation );
				throw new Exception ( "Error: No se puede continuar, no se sabe a que orden de trabajo asignaremos el detalle" );
			}
			
			// Collects an OR filter over the ticked promotions, e.g. ticks on 4 and 9 give "
			// pp.promocionid = 4 or pp.promocionid = 9".
			string strSentenciaSQL = "";
			
			//	Por cada promocion seleccionada recuperamos su detalle de productos
			foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugrRow in this.grdPromociones.Rows)
			{
				// Each ticked promotion is inserted into the history table before the products are
				// read; GenerarHojaInspeccion later selects services and inspections through those
				// history rows for this order.
				if (Convert.ToBoolean( ugrRow.Cells["seleccionar"].Value ))
				{
					//
					// Guardamos la promcion que estamos añadiendo ala orden de trabajo
					//
					this.GuardarPromocionOrdenTrabajo ( Convert.ToInt32(ugrRow.Cells["promocionid"].Value), 
													   this.iOrdenTrabajoID );
					
					//
					// Concatenamos la sentencia sql para recuperar la informacion de todos los productos a insertar
					//
					if ( strSentenciaSQL == "" )
					{
						strSentenciaSQL = strSentenciaSQL + " pp.promocionid = " + Convert.ToInt32(ugrRow.Cells["promocionid"].Value).ToString();
					}
					else
					{
						strSentenciaSQL = strSentenciaSQL + " or pp.promocionid = " + Convert.ToInt32(ugrRow.Cells["promocionid"].Value).ToString();
					}
				}
			}
			
			// With nothing ticked no details are saved, but the inspection sheet is still
			// generated below.
			if ( strSentenciaSQL != "" )
			{
				// Products come back sorted by code; a product present in two ticked promotions
				// yields two rows and therefore two detail records.
				PgSqlCommand pgComm = new PgSqlCommand ( @"select   0 as id,
		                                pp.codigoproducto,    
		                                pr.descripcion,       
		                                pp.cantidad,          
		                                pp.precio,            
		                                pp.cantidad * pp.precio as subtotal 
                                from taller.promo_productos pp join 
	                                public.producto pr on pp.codigoproducto = pr.codigoproducto 
                                where " + strSentenciaSQL + @" 
                                order by	pp.codigoproducto    ", 
				                                         psConnection);
				PgSqlDataReader pgRead = pgComm.ExecuteReader ( );
				
				while ( pgRead.Read() )
				{
					// A fresh detail object per product row: AgregarRegistro first, then the
					// fields are filled in.
					Galnelin.Core.Taller.OrdenTrabajoDetalle crTallerODetalle = new Galnelin.Core.Taller.OrdenTrabajoDetalle ( this.psConnection );
					crTallerODetalle.AgregarRegistro();
					
					crTallerODetalle.OrdenTrabajo		= this.iOrdenTrabajoID;
					crTallerODetalle.Facturado			= false;
					((Galnelin.Core.DetalleVenta)crTallerODetalle).Sucursal = this.sSucursal;
					
					Galnelin.Core.Producto crProducto = new Galnelin.Core.Producto ( this.psConnection );
					
					// The code is trimmed before lookup; a product that cannot be retrieved stops
					// the whole save with its code in the message.
					string strCodigoProducto = pgRead.GetString(1).Trim();
					
					crProducto.RecuperarRegistro ( strCodigoProducto );
					if ( !crProducto.Recuperado )
					{
						throw new Exception ( "\nProducto no pudo ser recuperado " + strCodigoProducto );
					}
					
					((Galnelin.Core.Detalle)crTallerODetalle).Cantidad			= pgRead.GetInt32(3);
					((Galnelin.Core.DetalleVenta)crTallerODetalle).PrecioVenta	= pgRead.GetDecimal(4);
					crTallerODetalle.Tipo				= "N";
					crTallerODetalle.Producto			= crProducto;
					
					// The transaction is checked per row, just before each save that needs it.
					if ( this.psTrans == null )
					{
						throw new Exception ("El objeto transaccion es nulo");
					}
					// A false return from the save becomes an exception that carries the detail's
					// own Message.
					if (!crTallerODetalle.SalvarBaseDatos ( this.psTrans ) )
					{
						throw new Exception ("\nNo se pudo salvar el producto en el detalle de orden de trabajo : " + strCodigoProducto + ", error: " + crTallerODetalle.Message );
					}
				}
				
				// The reader is closed before GenerarHojaInspeccion runs its own queries on the
				// same connection.
				pgRead.Close();
			}
			
			//
			// Ahora procedemos a crear la hoja de inspeccion
			//
			this.GenerarHojaInspeccion ( pdsHojaInspeccion );
		}

		/// <summary>
		/// Intersects the caller's services and inspections with those linked to this order's
		/// recorded promotions, stages the matches in dsInspeccion1, then saves the sheet followed
		/// by its three mappers; the || chain stops at the first failed save and throws.
		/// </summary>
		private void GenerarHojaInspeccion(Galnelin.WorkShop.DataSets.dsHojaInspeccion inspeccion)
		{
			//
			// Limpiamos el dataset de inspecciones
			//
			this.dsInspeccion1.Clear();
			
			//
			// Por cada servicio, verificamos si cumple la cantidad requerida por el mapper
			//
			PgSqlDataAdapter pgData = new PgSqlDataAdapter ( @"select servicioid,cantidad 
 from taller.promo_servicios where promocionid in 
          (select promocionid from taller.promo_historial_ventas where ordentrabajoid = " + this.iOrdenTrabajoID + ")", 
			                                                this.psConnection);
			// Holds servicioid and cantidad pairs; a failed fill is swallowed and leaves it empty,
			// so no services are staged.
			DataTable dt1 = new DataTable ( "dt1" );
			
			try
			{
				pgData.Fill ( dt1 );
			}
			catch (Exception)
			{
			}
			
			// Nested match on servicioid; a service listed by two recorded promotions matches
			// twice and is offered twice.
			foreach ( Galnelin.WorkShop.DataSets.dsHojaInspeccion.servicioRow servicio in inspeccion.servicio.Rows )
			{
				foreach (DataRow subservicio in dt1.Rows)
				{
					if ( servicio.servicioid == Convert.ToInt32 ( subservicio["servicioid"] ) )
					{
						//
						// Ahora añadimos el servicio ( en forma de objeto ) y la cantidad de cada uno
						// ( este es para que el mapper pueda usarlo para crear la hoja de inspeccion )
						//
						try
						{
							// The quantity comes from promo_servicios; any row the dataset rejects
							// is skipped silently.
							this.dsInspeccion1.t_hojainspeccion_servicio.Addt_hojainspeccion_servicioRow (0, servicio.servicioid, Convert.ToInt32 ( subservicio["cantidad"] ) );
						}
						catch (Exception) 
						{
						}
					}
				}
			}
			
			//
			// Por cada inspeccion, verificamos si cumple la cantidad requerida por el mapper
			//
			pgData = new PgSqlDataAdapter ( @"select inspeccionid from taller.promo_inspecciones where promocionid in 
                 (select promocionid from taller.promo_historial_ventas where ordentrabajoid = " + this.iOrdenTrabajoID + ")", 
			                               this.psConnection);
			// Same pattern for inspection ids, which carry no quantity.
			DataTable dt2 = new DataTable ( "dt2" );
			
			try
			{
				pgData.Fill ( dt2 );
			}
			catch (Exception)
			{
			}
			
			// Only inspections present both in the caller's dataset and in the recorded promotions
			// are staged.
			foreach ( Galnelin.WorkShop.DataSets.dsHojaInspeccion.inspeccionRow inspeccion11 in inspeccion.inspeccion.Rows )
			{
				foreach (DataRow inspeccion1 in dt2.Rows)
				{
					if ( inspeccion11.inspeccionid == Convert.ToInt32 ( inspeccion1["inspeccionid"] ) )
					{
						try
						{
							this.dsInspeccion1.t_hojainspeccion_inspeccion.Addt_hojainspeccion_inspeccionRow (0, inspeccion11.inspeccionid);
						}
						catch (Exception) 
						{
						}
					}
				}
			}

			Galnelin.Core.Taller.HojaInspeccion nuevoHojaInspeccion;
			
			// The sheet is linked to the work order and stamped with the time returned by
			// Tools.Now for this connection.
			nuevoHojaInspeccion = new Galnelin.Core.Taller.HojaInspeccion ( this.psConnection );
			nuevoHojaInspeccion.AgregarRegistro();
			
			nuevoHojaInspeccion.CodigoOrdenTrabajo 	= this.iOrdenTrabajoID;
			nuevoHojaInspeccion.Fecha 				= Galnelin.Core.Tools.Now(this.psConnection);

			nuevoHojaInspeccion.Notas				= this.txtObservacionesHojaInspeccion.Text.Trim().ToUpper();
			
			//
			// Procedemos a crear el inspeccion mapper
			//
			Galnelin.Core.Taller.HojaInspeccion_InspeccionMapper nuevoInspeccionMapper = new Galnelin.Core.Taller.HojaInspeccion_InspeccionMapper ( this.psConnection );
			// The mappers must be filled from dsInspeccion1 before the saves below, which read
			// them.
			this.CrearInspeccionMapper ( nuevoInspeccionMapper );
			
			//
			// Procedemos a crear el servicio mapper
			//
			Galnelin.Core.Taller.HojaInspeccion_ServicioMapper nuevoServicioMapper = new Galnelin.Core.Taller.HojaInspeccion_ServicioMapper ( this.psConnection );
			// CrearServicioMapper also rebuilds ArregloCantidades, which the service mapper's save
			// receives, so this call must come before that save.
			this.CrearServicioMapper ( nuevoServicioMapper );

			Galnelin.Core.Taller.HojaInspeccion_SintomaMapper nuevoSintomaMapper = new Galnelin.Core.Taller.HojaInspeccion_SintomaMapper ( this.psConnection );
			this.CrearSintomaMapper ( nuevoSintomaMapper );
			
			// The sheet is saved first; each mapper's save then receives the sheet object.
			if ( !nuevoHojaInspeccion.SalvarBaseDatos ( this.psTrans ) ||
				!nuevoInspeccionMapper.SalvarBaseDatos ( this.psTrans, nuevoHojaInspeccion ) ||
				!nuevoServicioMapper.SalvarBaseDatos ( this.psTrans, nuevoHojaInspeccion, ArregloCantidades ) ||
				!nuevoSintomaMapper.SalvarBaseDatos ( this.psTrans, nuevoHojaInspeccion ) )
			{
				throw new System.Exception ( "Error" );
			}
		}
		
		/// <summary>
		/// Adds each staged inspection id in row order.
		/// </summary>
		private void CrearInspeccionMapper(Galnelin.Core.Taller.HojaInspeccion_InspeccionMapper iMapper)
		{
			//
			// Ahora añadimos todas las inspecciones seleccionadas a la hoja de inspeccion
			//
			foreach (Galnelin.WorkShop.DataSets.dsInspeccion.t_hojainspeccion_inspeccionRow nuevaLinea in this.dsInspeccion1.t_hojainspeccion_inspeccion.Rows)
			{
				iMapper.Add ( nuevaLinea.inspeccionid );
			}
		}
		
		/// <summary>
		/// Clearing first keeps quantities from an earlier save out; staged rows (5,2) and (8,1)
		/// give mapper ids 5 and 8 with ArregloCantidades [2,1], matched by position.
		/// </summary>
		private void CrearServicioMapper(Galnelin.Core.Taller.HojaInspeccion_ServicioMapper sMapper)
		{
			//
			// Ahora añadimos todos los servicios seleccionados a la hoja de inspeccion
			//
			this.ArregloCantidades.Clear();
			foreach (Galnelin.WorkShop.DataSets.dsInspeccion.t_hojainspeccion_servicioRow nuevaLinea in this.dsInspeccion1.t_hojainspeccion_servicio.Rows)
			{
				sMapper.Add ( nuevaLinea.servicioid );
				this.ArregloCantidades.Add ( nuevaLinea.cantidades );
			}
		}
		
		/// <summary>
		/// Builds one SintomaMap per staged symptom row, with the id as code and an empty
		/// description.
		/// </summary>
		private void CrearSintomaMapper(Galnelin.Core.Taller.HojaInspeccion_SintomaMapper sMapper)
		{
			foreach (Galnelin.WorkShop.DataSets.dsInspeccion.t_hojainspeccion_sintomaRow nuevaLinea in this.dsInspeccion1.t_hojainspeccion_sintoma.Rows)
			{
				SintomaMap s = new SintomaMap();
				s.Codigo = nuevaLinea.sintomaid;
				s.Descripcion = "";
				
				sMapper.Add ( s );
			}
		}
		
		/// <summary>
		/// Inserts one history row linking the order and promotion on the connection; nothing here
		/// checks whether the pair is already recorded.
		/// </summary>
		public void GuardarPromocionOrdenTrabajo(int PromocionID, int Ordentrabajoid)
		{
			string strSentenciaSql;

			strSentenciaSql = @"insert into taller.promo_historial_ventas(ordentrabajoid, promocionid) values (:otid,:promoid)";

			PgSqlCommand CommInsert = new PgSqlCommand(strSentenciaSql,this.psConnection);
			
			CommInsert.Parameters.Add("otid",PgSqlType.Int).Value = Ordentrabajoid;
			CommInsert.Parameters.Add("promoid",PgSqlType.Int).Value = PromocionID;

			CommInsert.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Saves the product lines of a single promotion as work order details, like the main save
		/// loop, and returns the saved detail objects; a promotion with no products returns an
		/// empty list.
		/// </summary>
		public System.Collections.ArrayList GuardarDetallePromocion(int iPromocionID)
		{
			string strSQL = @"select pp.promocionid,
        pp.codigoproducto,   
        pr.descripcion,      
        pp.cantidad,         
        pp.precio,           
        pp.cantidad * pp.precio as subtotal
from taller.promo_productos pp join 
     public.producto pr on pp.codigoproducto = pr.codigoproducto
where pp.promocionid = :promocionid";

			PgSqlCommand Comm = new PgSqlCommand (strSQL , this.psConnection);
			Comm.Parameters.Add("promocionid", PgSqlType.Int).Value = iPromocionID;
			
			PgSqlDataReader crPromoReader = Comm.ExecuteReader();
			
			ArrayList arregloOT = new ArrayList();
			
			while ( crPromoReader.Read() )
			{
				Galnelin.Core.Taller.OrdenTrabajoDetalle crTallerODetalle = new Galnelin.Core.Taller.OrdenTrabajoDetalle ( this.psConnection );
				crTallerODetalle.AgregarRegistro();
				
				crTallerODetalle.OrdenTrabajo		= this.iOrdenTrabajoID;
				crTallerODetalle.Facturado			= false;
				crTallerODetalle.Sucursal			= this.sSucursal;
				
				Galnelin.Core.Producto crProducto = new Galnelin.Core.Producto ( this.psConnection );
				
				string strCodigoProducto = crPromoReader.GetString(1).Trim();
				
				crProducto.RecuperarRegistro ( strCodigoProducto );
				if ( !crProducto.Recuperado )
				{
					// The message names both the product code and the promotion.
					throw new Exception ( "\nProducto no pudo ser recuperado " + strCodigoProducto + " de la promocion #" + iPromocionID + "\n" );
				}
				
				crTallerODetalle.Cantidad			= crPromoReader.GetInt32(3);
				crTallerODetalle.PrecioVenta		= crPromoReader.GetDecimal(4);
				crTallerODetalle.Tipo				= "N";
				crTallerODetalle.Producto			= crProducto;
				
				if ( this.psTrans == null )
				{
					throw new Exception ("El objeto transaccion es nulo");
				}
				if ( !crTallerODetalle.SalvarBaseDatos ( this.psTrans ) )
				{
					throw new Exception ( "\nNo se pudo salvar el producto en el detalle de orden de trabajo : " + strCodigoProducto + ", error: " + crTallerODetalle.Message );
				}
				
				arregloOT.Add ( crTallerODetalle );
			}
			
			crPromoReader.Close();
			
			return arregloOT;
		}
		
		/// <summary>
		/// Builds the same detail objects for one promotion but never calls SalvarBaseDatos, so it
		/// returns them unsaved; it still throws if no transaction is set.
		/// </summary>
		public System.Collections.ArrayList ArregloOTDetallePromocion(int iPromocionID)
		{
			string strSQL = @"select pp.promocionid,
        pp.codigoproducto,   
        pr.descripcion,      
        pp.cantidad,         
        pp.precio,           
        pp.cantidad * pp.precio as subtotal
from taller.promo_productos pp join 
     public.producto pr on pp.codigoproducto = pr.codigoproducto
where pp.promocionid = :promocionid";

			PgSqlCommand Comm = new PgSqlCommand (strSQL , this.psConnection);
			Comm.Parameters.Add("promocionid", PgSqlType.Int).Value = iPromocionID;
			
			PgSqlDataReader crPromoReader = Comm.ExecuteReader();
			
			ArrayList arregloOT = new ArrayList();
			
			while ( crPromoReader.Read() )
			{
				Galnelin.Core.Taller.OrdenTrabajoDetalle crTallerODetalle = new Galnelin.Core.Taller.OrdenTrabajoDetalle ( this.psConnection );
				crTallerODetalle.AgregarRegistro();
				
				crTallerODetalle.OrdenTrabajo		= this.iOrdenTrabajoID;
				crTallerODetalle.Facturado			= false;
				crTallerODetalle.Sucursal			= this.sSucursal;
				
				Galnelin.Core.Producto crProducto = new Galnelin.Core.Producto ( this.psConnection );
				// Unlike the other loops, the product code is passed here without trimming.
				crProducto.RecuperarRegistro ( crPromoReader.GetString(1) );
				if ( !crProducto.Recuperado )
				{
					throw new Exception ( "Producto no pudo ser recuperado" );
				}
				
				crTallerODetalle.Cantidad			= crPromoReader.GetInt32(3);
				crTallerODetalle.PrecioVenta		= crPromoReader.GetDecimal(4);
				crTallerODetalle.Tipo				= "N";
				crTallerODetalle.Producto			= crProducto;
				
				if ( this.psTrans == null )
				{
					throw new Exception ( "El objeto transaccion es nulo" );
				}
				arregloOT.Add ( crTallerODetalle );
			}
			
			crPromoReader.Close();
			
			return arregloOT;
		}

		#region USERCONTROL METODOS
		public string Sucursal
		{
			set { this.sSucursal = value; }
			get { return this.sSucursal; }
		}
		
		public PgSqlConnection Conexion
		{
			set { this.psConnection = value; }
			get { return this.psConnection; }
		}
		
		/// <summary>
		/// Reflects the count written by the last seleccionar change; it is not recomputed here.
		/// </summary>
		public int CantidadCombosMarcardos
		{
			get { return (int)this.txtCantidadPromocionesSeleccionadas.Value; }
		}
		
		/// <summary>
		/// Must be nonzero before SalvarDetallePromocion_a_DetalleOrdenTrabajo is called.
		/// </summary>
		public int OrdenTrabajoID 
		{
			set { this.iOrdenTrabajoID = value;	}
			get { return this.iOrdenTrabajoID;	}
		}
		
		/// <summary>
		/// Must be set before either save method runs, or their product loops throw.
		/// </summary>
		public PgSqlTransaction Transaccion 
		{
			set { this.psTrans = value;		}
			get { return this.psTrans;		}
		}
		#endregion
		#region USERCONTROL CODIGO
		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on explicit disposal, not from a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				
			}
			base.Dispose( disposing );
		}

		#region Windows Forms Designer generated code
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido de este método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("promociones", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("promocionid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechainicio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechafin");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("seleccionar");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_promociones_promo_productos");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_promociones_promo_servicios");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_promociones_promo_inspecciones");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_promociones_promo_productos", 0);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_promociones_promo_servicios", 0);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_promociones_promo_inspecciones", 0);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("promo_productos", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("promocionid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("precio");
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subtotal");
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			this.dsPromociones1 = new Galnelin.WorkShop.DataSets.dsPromociones();
			this.panel1 = new System.Windows.Forms.Panel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.txtCantidadPromocionesSeleccionadas = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.txtTotalPagarPromociones = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.panel2 = new System.Windows.Forms.Panel();
			this.txtObservacionesHojaInspeccion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.grdPromociones = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.dsInspeccion1 = new Galnelin.WorkShop.DataSets.dsInspeccion();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.panel5 = new System.Windows.Forms.Panel();
			this.grdPromoProductos = new Infragistics.Win.UltraWinGrid.UltraGrid();
			((System.ComponentModel.ISupportInitialize)(this.dsPromociones1)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtCantidadPromocionesSeleccionadas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalPagarPromociones)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtObservacionesHojaInspeccion)).BeginInit();
			this.panel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdPromociones)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsInspeccion1)).BeginInit();
			this.panel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdPromoProductos)).BeginInit();
			this.SuspendLayout();
			// 
			// dsPromociones1
			// 
			this.dsPromociones1.DataSetName = "dsPromociones";
			this.dsPromociones1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.ButtonShadow;
			this.panel1.Controls.Add(this.ultraLabel1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(776, 17);
			this.panel1.TabIndex = 2;
			// 
			// ultraLabel1
			// 
			appearance1.BackColor = System.Drawing.SystemColors.Control;
			appearance1.BackColor2 = System.Drawing.Color.White;
			appearance1.BackHatchStyle = Infragistics.Win.BackHatchStyle.VerticalLight75Percent;
			appearance1.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
			appearance1.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel1.Appearance = appearance1;
			this.ultraLabel1.BackColor = System.Drawing.SystemColors.Control;
			this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(776, 17);
			this.ultraLabel1.TabIndex = 0;
			// 
			// ultraLabel2
			// 
			appearance2.TextHAlign = Infragistics.Win.HAlign.Right;
			this.ultraLabel2.Appearance = appearance2;
			this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel2.Location = new System.Drawing.Point(0, 7);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(151, 21);
			this.ultraLabel2.TabIndex = 3;
			this.ultraLabel2.Text = "Promociones Seleccionadas:";
			// 
			// txtCantidadPromocionesSeleccionadas
			// 
			appearance4.BackColor = System.Drawing.Color.White;
			appearance4.BackColor2 = System.Drawing.Color.White;
			appearance4.BackColorDisabled = System.Drawing.Color.White;
			appearance4.BackColorDisabled2 = System.Drawing.Color.White;
			appearance4.ForeColor = System.Drawing.Color.Black;
			appearance4.ForeColorDisabled = System.Drawing.Color.Black;
			this.txtCantidadPromocionesSeleccionadas.Appearance = appearance4;
			this.txtCantidadPromocionesSeleccionadas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCantidadPromocionesSeleccionadas.Location = new System.Drawing.Point(165, 5);
			this.txtCantidadPromocionesSeleccionadas.Name = "txtCantidadPromocionesSeleccionadas";
			this.txtCantidadPromocionesSeleccionadas.ReadOnly = true;
			this.txtCantidadPromocionesSeleccionadas.Size = new System.Drawing.Size(105, 21);
			this.txtCantidadPromocionesSeleccionadas.TabIndex = 4;
			// 
			// txtTotalPagarPromociones
			// 
			this.txtTotalPagarPromociones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance6.BackColor = System.Drawing.Color.White;
			appearance6.BackColor2 = System.Drawing.Color.White;
			appearance6.BackColorDisabled = System.Drawing.Color.White;
			appearance6.BackColorDisabled2 = System.Drawing.Color.White;
			appearance6.ForeColor = System.Drawing.Color.Black;
			appearance6.ForeColorDisabled = System.Drawing.Color.Black;
			this.txtTotalPagarPromociones.Appearance = appearance6;
			this.txtTotalPagarPromociones.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtTotalPagarPromociones.Location = new System.Drawing.Point(668, 5);
			this.txtTotalPagarPromociones.Name = "txtTotalPagarPromociones";
			this.txtTotalPagarPromociones.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.txtTotalPagarPromociones.ReadOnly = true;
			this.txtTotalPagarPromociones.Size = new System.Drawing.Size(105, 21);
			this.txtTotalPagarPromociones.TabIndex = 6;
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.SystemColors.Control;
			this.panel2.Controls.Add(this.txtObservacionesHojaInspeccion);
			this.panel2.Controls.Add(this.txtTotalPagarPromociones);
			this.panel2.Controls.Add(this.ultraLabel4);
			this.panel2.Controls.Add(this.ultraLabel3);
			this.panel2.Controls.Add(this.txtCantidadPromocionesSeleccionadas);
			this.panel2.Controls.Add(this.ultraLabel2);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 229);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(776, 76);
			this.panel2.TabIndex = 7;
			// 
			// txtObservacionesHojaInspeccion
			// 
			this.txtObservacionesHojaInspeccion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtObservacionesHojaInspeccion.AutoSize = true;
			this.txtObservacionesHojaInspeccion.Location = new System.Drawing.Point(165, 29);
			this.txtObservacionesHojaInspeccion.Multiline = true;
			this.txtObservacionesHojaInspeccion.Name = "txtObservacionesHojaInspeccion";
			this.txtObservacionesHojaInspeccion.Size = new System.Drawing.Size(608, 43);
			this.txtObservacionesHojaInspeccion.TabIndex = 9;
			// 
			// ultraLabel4
			// 
			appearance7.TextHAlign = Infragistics.Win.HAlign.Right;
			this.ultraLabel4.Appearance = appearance7;
			this.ultraLabel4.Location = new System.Drawing.Point(8, 29);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(143, 35);
			this.ultraLabel4.TabIndex = 8;
			this.ultraLabel4.Text = "Observaciones para la Hoja de Inspeccion:";
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance8.TextHAlign = Infragistics.Win.HAlign.Right;
			this.ultraLabel3.Appearance = appearance8;
			this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel3.Location = new System.Drawing.Point(514, 11);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(148, 15);
			this.ultraLabel3.TabIndex = 7;
			this.ultraLabel3.Text = "Gran Total a Pagar:";
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.grdPromociones);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel4.Location = new System.Drawing.Point(0, 17);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(270, 212);
			this.panel4.TabIndex = 8;
			// 
			// grdPromociones
			// 
			this.grdPromociones.DataMember = "promociones";
			this.grdPromociones.DataSource = this.dsPromociones1;
			this.grdPromociones.DisplayLayout.AutoFitColumns = true;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn2.Header.Caption = "Promocion";
			ultraGridColumn2.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(195, 0);
			ultraGridColumn2.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 20);
			ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn3.Hidden = true;
			ultraGridColumn4.Hidden = true;
			ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn5.Header.Caption = "Fin de Promocion";
			ultraGridColumn5.RowLayoutColumnInfo.OriginX = 4;
			ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(68, 0);
			ultraGridColumn5.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 20);
			ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn6.Header.Caption = "";
			ultraGridColumn6.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(26, 0);
			ultraGridColumn6.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 20);
			ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn7.Header.VisiblePosition = 8;
			ultraGridColumn8.Header.VisiblePosition = 6;
			ultraGridColumn9.Header.VisiblePosition = 7;
			ultraGridBand1.Columns.Add(ultraGridColumn1);
			ultraGridBand1.Columns.Add(ultraGridColumn2);
			ultraGridBand1.Columns.Add(ultraGridColumn3);
			ultraGridBand1.Columns.Add(ultraGridColumn4);
			ultraGridBand1.Columns.Add(ultraGridColumn5);
			ultraGridBand1.Columns.Add(ultraGridColumn6);
			ultraGridBand1.Columns.Add(ultraGridColumn7);
			ultraGridBand1.Columns.Add(ultraGridColumn8);
			ultraGridBand1.Columns.Add(ultraGridColumn9);
			ultraGridBand1.UseRowLayout = true;
			this.grdPromociones.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.grdPromociones.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.grdPromociones.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
			this.grdPromociones.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
			this.grdPromociones.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.grdPromociones.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.grdPromociones.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.grdPromociones.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.grdPromociones.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdPromociones.Location = new System.Drawing.Point(0, 0);
			this.grdPromociones.Name = "grdPromociones";
			this.grdPromociones.Size = new System.Drawing.Size(270, 212);
			this.grdPromociones.TabIndex = 2;
			this.grdPromociones.Text = "Promociones";
			this.grdPromociones.AfterRowActivate += new System.EventHandler(this.grdPromociones_AfterRowActivate);
			this.grdPromociones.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdPromociones_CellChange);
			// 
			// dsInspeccion1
			// 
			this.dsInspeccion1.DataSetName = "dsInspeccion";
			this.dsInspeccion1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// splitter1
			// 
			this.splitter1.BackColor = System.Drawing.Color.LightSteelBlue;
			this.splitter1.Location = new System.Drawing.Point(270, 17);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(5, 212);
			this.splitter1.TabIndex = 10;
			this.splitter1.TabStop = false;
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.grdPromoProductos);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel5.Location = new System.Drawing.Point(275, 17);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(501, 212);
			this.panel5.TabIndex = 11;
			// 
			// grdPromoProductos
			// 
			this.grdPromoProductos.DataMember = "promociones.FK_promociones_promo_productos";
			this.grdPromoProductos.DataSource = this.dsPromociones1;
			this.grdPromoProductos.DisplayLayout.AutoFitColumns = true;
			ultraGridColumn10.Hidden = true;
			ultraGridColumn10.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn11.Header.Caption = "Codigo Producto";
			ultraGridColumn11.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn11.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(92, 0);
			ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn12.Header.Caption = "Descripcion";
			ultraGridColumn12.RowLayoutColumnInfo.OriginX = 4;
			ultraGridColumn12.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn12.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(235, 0);
			ultraGridColumn12.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn12.RowLayoutColumnInfo.SpanY = 2;
			appearance3.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn13.CellAppearance = appearance3;
			ultraGridColumn13.Format = "#,##0";
			ultraGridColumn13.Header.Caption = "Cantidad";
			ultraGridColumn13.RowLayoutColumnInfo.OriginX = 6;
			ultraGridColumn13.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn13.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(32, 0);
			ultraGridColumn13.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn13.RowLayoutColumnInfo.SpanY = 2;
			appearance5.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn14.CellAppearance = appearance5;
			ultraGridColumn14.Format = "#,##0.00";
			ultraGridColumn14.Header.Caption = "Precio";
			ultraGridColumn14.RowLayoutColumnInfo.OriginX = 8;
			ultraGridColumn14.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn14.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(87, 0);
			ultraGridColumn14.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn14.RowLayoutColumnInfo.SpanY = 2;
			appearance9.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn15.CellAppearance = appearance9;
			ultraGridColumn15.Format = "#,##0.00";
			ultraGridColumn15.Header.Caption = "SubTotal";
			ultraGridBand5.Columns.Add(ultraGridColumn10);
			ultraGridBand5.Columns.Add(ultraGridColumn11);
			ultraGridBand5.Columns.Add(ultraGridColumn12);
			ultraGridBand5.Columns.Add(ultraGridColumn13);
			ultraGridBand5.Columns.Add(ultraGridColumn14);
			ultraGridBand5.Columns.Add(ultraGridColumn15);
			ultraGridBand5.SummaryFooterCaption = "Totales";
			ultraGridBand5.UseRowLayout = true;
			this.grdPromoProductos.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
			this.grdPromoProductos.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.grdPromoProductos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.grdPromoProductos.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.grdPromoProductos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.grdPromoProductos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance10.BackColor = System.Drawing.Color.White;
			appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.grdPromoProductos.DisplayLayout.Override.SummaryFooterAppearance = appearance10;
			appearance11.BackColor = System.Drawing.Color.White;
			appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.grdPromoProductos.DisplayLayout.Override.SummaryValueAppearance = appearance11;
			this.grdPromoProductos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdPromoProductos.Location = new System.Drawing.Point(0, 0);
			this.grdPromoProductos.Name = "grdPromoProductos";
			this.grdPromoProductos.Size = new System.Drawing.Size(501, 212);
			this.grdPromoProductos.TabIndex = 0;
			this.grdPromoProductos.Text = "Detalle de Productos ( Incluidos en Promocion )";
			// 
			// cPromociones
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panel5);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Name = "cPromociones";
			this.Size = new System.Drawing.Size(776, 305);
			((System.ComponentModel.ISupportInitialize)(this.dsPromociones1)).EndInit();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtCantidadPromocionesSeleccionadas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalPagarPromociones)).EndInit();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtObservacionesHojaInspeccion)).EndInit();
			this.panel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdPromociones)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsInspeccion1)).EndInit();
			this.panel5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdPromoProductos)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
