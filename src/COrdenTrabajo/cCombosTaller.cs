/*
 * Lets a user pick, for one branch, which predefined workshop combos to apply to a work order,
 * then writes the chosen combos' products, services and inspections into that order. The host sets
 * Conexion and Sucursal and calls CargarCombo to fill the left grid. Each row activation reloads
 * the right grid with that combo's products, services and inspections, keeping only the services
 * and inspections present in the dsHojaInspeccion data. Ticking the seleccionar column updates the
 * selected count at the bottom. To save, the host sets OrdenTrabajoID and Transaccion and calls
 * SalvarDetalleCombo_a_DetalleOrdenTrabajo, which records each ticked combo, creates order detail
 * lines for its products and then builds one inspection sheet from the recorded combos.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galnelin.WorkShop.DataSets;
using Galnelin.Core.Taller;
using Galnelin.Core;
using System.Collections;


using Devart.Data.PostgreSql;

namespace Galnelin.WorkShop.COrdenTrabajo
{
    public partial class cCombosTaller : UserControl
    {
        /// <summary>
        /// Connection used by every query and save. CargarCombo refuses to run while it is null;
        /// the other methods use it without a check.
        /// </summary>
        private PgSqlConnection psConnection;
        /// <summary>
        /// Branch code. It filters the combo list and is stamped on each order detail line. It also
        /// drives the inventory, branch and price lookups.
        /// </summary>
        private string sSucursal;

        /// <summary>
        /// Work order the ticked combos are attached to. The value 0 makes saving stop with an
        /// exception.
        /// </summary>
        private int iOrdenTrabajoID;
        /// <summary>
        /// Transaction supplied by the host and passed to every SalvarBaseDatos call. This control
        /// never commits or rolls it back.
        /// </summary>
        private PgSqlTransaction psTrans;
        private int iVehiculoID;
        
        /// <summary>
        /// Quantities kept parallel to the service ids that CrearServicioMapper adds to the service
        /// mapper, in the same order and count, so index i holds the quantity of the i-th service.
        /// </summary>
        private ArrayList ArregloCantidades = new ArrayList();
        
        public cCombosTaller()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reloads the combo list for the current branch, then refreshes both lookup tables. It
        /// shows a message and returns early when the connection is null or the branch is an empty
        /// string.
        /// </summary>
        public void CargarCombo()
        {
            if ( psConnection == null )
            {
                MessageBox.Show("No ha asignado la conexion");
                return;
            }
            
            if ( sSucursal == "" )
            {
                MessageBox.Show("No ha asignado la sucursal");
                return;
            }
            
            PgSqlCommand com = new PgSqlCommand( "select comb.comboid,            comb.descripcion,         comb.sucursal " +
                                                 "  from taller.combos comb " +
                                                 " where comb.sucursal = :sucursal "                                    , psConnection );
            com.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;

            // Clearing first keeps a reload from leaving combos of an earlier branch in the grid.
            dsCombosTaller1.Clear();
            PgSqlDataAdapter padp = new PgSqlDataAdapter( com );
            padp.Fill(this.dsCombosTaller1.combos);
            
            
            // These lookups feed the hidden cmbInspeccion and cmbServicio. The detail grid uses
            // them as editors of its inspeccionid and servicioid columns, so those ids display as
            // descriptions.
            this.CargarInspecciones();
            this.CargarServicios();
        }

        /// <summary>
        /// Reads all inspections, ordered by description, into a new table on each call. Binds that
        /// table to cmbInspeccion with inspeccionid as the value and descripcion as the text.
        /// </summary>
        public void CargarInspecciones()
        {   
            PgSqlDataAdapter dap = new PgSqlDataAdapter("select inspeccionid,        descripcion " +
                                                        "  from taller.inspeccion " +
                                                        " order by descripcion", psConnection );
                                                            
            DataTable dtCat = new DataTable("dtInspecciones");
            dap.Fill( dtCat );

            this.cmbInspeccion.DataSource = dtCat;
            this.cmbInspeccion.ValueMember = "inspeccionid";
            this.cmbInspeccion.DisplayMember = "descripcion";
       }

        /// <summary>
        /// Works like CargarInspecciones, but for services, and binds the result to cmbServicio.
        /// </summary>
        public void CargarServicios()
        {   
            PgSqlDataAdapter dap = new PgSqlDataAdapter("select servicioid,           descripcion " +
                                                        "  from taller.servicio " +
                                                        " order by descripcion"                    , psConnection );

            DataTable dtCat = new DataTable("dtServicios");
            dap.Fill( dtCat );
            
            this.cmbServicio.DataSource = dtCat;            
            this.cmbServicio.ValueMember = "servicioid";
            this.cmbServicio.DisplayMember = "descripcion";
        }

        /// <summary>
        /// Whenever a combo row becomes active, the right grid is reloaded for that row's comboid.
        /// With no active row nothing changes.
        /// </summary>
        private void grdCombos_AfterRowActivate(object sender, EventArgs e)
        {
            if ( this.grdCombos.ActiveRow != null )
            {
                this.CargarDetalleCombo(Convert.ToInt32(this.grdCombos.ActiveRow.Cells["comboid"].Value));
            }
        }

        /// <summary>
        /// Fills dsCombosTaller2 with one combo and its products, services and inspections.
        /// grdPromoProductos shows them as a parent row with child bands.
        /// </summary>
        private void CargarDetalleCombo( int iComboId )
        {
            
            string strQuery = "";
            
            strQuery = "select comb.comboid,             comb.descripcion,         comb.sucursal " +
                       "  from taller.combos comb " +
                       " where comb.comboid = :comboid ";

            PgSqlCommand com = new PgSqlCommand( strQuery, psConnection );
            com.Parameters.Add("comboid", PgSqlType.Int).Value = iComboId;
            
            // Clearing the whole dataset empties every table, so details of the previously shown
            // combo never mix with the new one.
            this.dsCombosTaller2.Clear();
            PgSqlDataAdapter padp = new PgSqlDataAdapter( com );
            padp.Fill(this.dsCombosTaller2.combos);
            


            strQuery = "select pp.comboid,        pp.codigoproducto,           pr.descripcion,              pp.cantidad    " +
                       "  from taller.combo_productos pp join" +
                       "       public.producto pr on pp.codigoproducto = pr.codigoproducto " +
                       " where pp.comboid = :comboid";
            
            
            // The command is reused with only its text changed. The comboid parameter added above
            // still applies because the new query names the same parameter.
            com.CommandText = strQuery;
            
            this.dsCombosTaller2.combo_productos.Clear();
            padp = new PgSqlDataAdapter( com );
            try
            {
                padp.Fill(this.dsCombosTaller2.combo_productos);                
            }
            catch( Exception Ex )
            {
            }
            
            // Services and inspections are loaded and filtered inside this call, after the parent
            // combo row already exists.
            this.QuitarServiciosInspeccionesQueNoPertenecen(this.dsHojaInspeccion1, iComboId);
            
            // Expanding the single combo row makes its product, service and inspection bands
            // visible without a click.
            if ( this.grdPromoProductos.Rows.Count > 0 )
            {
                this.grdPromoProductos.Rows[0].ExpandAll();
            }
        }
        
        /// <summary>
        /// Loads the combo's inspections and services, then keeps only those whose id also appears
        /// in the given dataset. It is called with dsHojaInspeccion1, which the host may replace
        /// through dsDatasetHojaInspeccion.
        /// </summary>
        private void QuitarServiciosInspeccionesQueNoPertenecen( Galnelin.WorkShop.DataSets.dsHojaInspeccion inspeccion, int comboid )
        {
            string strQuery = "";
            // The command starts with empty text. The parameter is bound once and survives both
            // text changes below.
            PgSqlCommand com = new PgSqlCommand( strQuery, psConnection );
            com.Parameters.Add("comboid", PgSqlType.Int).Value = comboid;
            
            strQuery = "select comboid,        inspeccionid " +
                       "  from taller.combo_inspecciones" +
                       " where comboid = :comboid";

            
            
            com.CommandText = strQuery;
            this.dsCombosTaller2.combo_inspecciones.Clear();
            PgSqlDataAdapter padp = new PgSqlDataAdapter( com );
            try
            {
                padp.Fill(this.dsCombosTaller2.combo_inspecciones);                
            }
            catch( Exception Ex )
            {
            }


            strQuery = "select comboid,        servicioid,          cantidad " +
                       "  from taller.combo_servicios" +
                       " where comboid = :comboid";
            com.CommandText = strQuery;
            this.dsCombosTaller2.combo_servicios.Clear();
            padp = new PgSqlDataAdapter( com );
            try
            {
                padp.Fill(this.dsCombosTaller2.combo_servicios);                
            }
            catch( Exception Ex )
            {
            }

            // Matches are staged in dt1 because the table being filtered is also the one being
            // iterated. The rows are copied back after that table is cleared.
            DataTable dt1 = new DataTable("dt1");
            
            dt1.Columns.Add("comboid", typeof(int));
            dt1.Columns.Add("servicioid", typeof(int));
            dt1.Columns.Add("cantidad", typeof(int));
            // Nested scan over both tables: a combo service is kept once per matching dataset row.
            // Example: with combo services 3 and 7 and dataset services 7 and 9, only the row for
            // 7 remains. If 7 appeared twice in the dataset, its row would be added twice.
            foreach ( dsHojaInspeccion.servicioRow servRow in inspeccion.servicio.Rows )
            {
                foreach ( dsCombosTaller.combo_serviciosRow servicioCombo in this.dsCombosTaller2.combo_servicios.Rows )
                {
                    if ( servRow.servicioid == servicioCombo.servicioid )
                    {
                        dt1.Rows.Add(servicioCombo.comboid,
                                     servicioCombo.servicioid,
                                     servicioCombo.cantidad );
                    }
                }
            }
            
            this.dsCombosTaller2.combo_servicios.Clear();
            
            foreach ( DataRow r in dt1.Rows )
            {
                // Values are added by position, so they rely on the typed table's columns being
                // ordered comboid, servicioid, cantidad.
                this.dsCombosTaller2.combo_servicios.Rows.Add(r[0],
                                                              r[1],
                                                              r[2]);
            }
            
            
            //deferencias en inspecciones.
            DataTable dt2 = new DataTable("dt2");
            dt2.Columns.Add("comboid", typeof(int));
            dt2.Columns.Add("inspeccionid", typeof(int));
            // Same filtering for inspections, keyed on inspeccionid and with no quantity.
            foreach ( dsHojaInspeccion.inspeccionRow inspecRow in inspeccion.inspeccion.Rows )
            {
                foreach ( dsCombosTaller.combo_inspeccionesRow inspValorizadas in this.dsCombosTaller2.combo_inspecciones.Rows )
                {
                    if ( inspecRow.inspeccionid == inspValorizadas.inspeccionid )
                    {
                        dt2.Rows.Add(inspValorizadas.comboid,
                                     inspValorizadas.inspeccionid );
                    }
                }
            }
            
            this.dsCombosTaller2.combo_inspecciones.Clear();
            
            foreach ( DataRow r in dt2.Rows )
            {
                this.dsCombosTaller2.combo_inspecciones.Rows.Add(r[0],
                                                                 r[1]);
            }
        }

        /// <summary>
        /// On each edit of the seleccionar cell, recounts the ticked combos over all rows. Ticked
        /// rows are tinted LightSteelBlue, the others white, and the count is shown.
        /// </summary>
        private void grdCombos_CellChange(object sender, CellEventArgs e)
        {
            if ( e.Cell.Column.Key == "seleccionar" )
            {
                int iCantidadCombos = 0;
                foreach ( UltraGridRow row in this.grdCombos.Rows )
                {
                    // Text is read rather than Value because, during CellChange, the edited cell's
                    // Value is not yet committed; Text already holds the new check state.
                    if ( Convert.ToBoolean(row.Cells["seleccionar"].Text) )
                    {
                        iCantidadCombos++;
                        row.Appearance.BackColor = Color.LightSteelBlue;
                    }
                    else
                    {
                        row.Appearance.BackColor = Color.White;
                    }
                }
                this.txtCantidadPromocionesSeleccionadas.Value = iCantidadCombos;
            }
        }
        
        /// <summary>
        /// Saves every ticked combo into the current work order. For each one it records the
        /// combo-order link, then creates detail lines for its products. After the loop it builds
        /// one inspection sheet from all linked combos. OrdenTrabajoID and Transaccion must be set
        /// first.
        /// </summary>
        public void SalvarDetalleCombo_a_DetalleOrdenTrabajo( dsHojaInspeccion pdsHojaInspeccion)
        {
            
            // A zero order id shows a message and then throws, so the caller's save path stops
            // before any insert.
            if ( this.iOrdenTrabajoID == 0 )
            {
                MessageBox.Show("Debe especificar un numero de orden de trabajo", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
                throw new Exception("Error: No se puede continuar, no se sabe a que orden de trabajo asignaremos el detalle");
            }
            
            foreach ( UltraGridRow row in this.grdCombos.Rows )
            {
                // Value is read here because saving happens after editing has ended.
                if ( Convert.ToBoolean(row.Cells["seleccionar"].Value) )
                {
                    // The link row must be inserted before GenerarHojaInspeccion runs, because
                    // that method finds the order's combos through combo_historial_ventas.
                    GuardarComboOrdenTrabajo( Convert.ToInt32(row.Cells["comboid"].Value), iOrdenTrabajoID );
                    GuardarDetalleCombo( Convert.ToInt32(row.Cells["comboid"].Value) );
                }
            }
            

            
            // Runs once for all ticked combos, and also when none is ticked.
            GenerarHojaInspeccion(pdsHojaInspeccion);

        }
        
        /// <summary>
        /// Builds and saves one inspection sheet for the work order. It uses the services and
        /// inspections of every combo linked to the order, limited to those also present in the
        /// passed dataset. All four saves share psTrans.
        /// </summary>
        private void GenerarHojaInspeccion(dsHojaInspeccion inspeccion)
        {
            string sqlstr;
            sqlstr = "select servicioid,cantidad " +
                " from taller.combo_servicios  where comboid in     " +
                "      (select comboid from taller.combo_historial_ventas where ordentrabajoid = :ordentrabajoid) ";
            System.Data.DataTable aDatatable;
            
            PgSqlCommand com = new PgSqlCommand( sqlstr, psConnection );
            com.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = iOrdenTrabajoID;
            PgSqlDataAdapter psDataAdapter = new PgSqlDataAdapter( com );

            aDatatable = new DataTable("dt1");
            psDataAdapter.Fill( aDatatable );
            
            // dsInspeccion1 is a staging area. Clearing it drops rows from any earlier call, so
            // the mappers below see only this order's items.
            dsInspeccion1.Clear();
            
            // One row is staged per match, so a service contained in two linked combos yields two
            // rows. Example: service 5 is in the dataset, in combo A with quantity 2 and in combo
            // B with quantity 1, giving rows (0,5,2) and (0,5,1).
            foreach ( dsHojaInspeccion.servicioRow servRow in inspeccion.servicio.Rows )
            {
                foreach ( DataRow r1 in aDatatable.Rows )
                {
                    if ( servRow.servicioid == Convert.ToInt32(r1["servicioid"]) )
                    {                        
                        dsInspeccion1.t_hojainspeccion_servicio.Addt_hojainspeccion_servicioRow(0, servRow.servicioid, Convert.ToInt32(r1["cantidad"]));
                    }
                }
            }
            
            // The inspection query gets a new command and table. The service rows already staged
            // above are kept.
            sqlstr = "select inspeccionid from taller.combo_inspecciones where comboid in " +
                     "                 (select comboid from taller.combo_historial_ventas where ordentrabajoid = :ordentrabajoid) ";
            
            com = new PgSqlCommand( sqlstr, psConnection );
            com.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = iOrdenTrabajoID;
            psDataAdapter = new PgSqlDataAdapter( com );
            aDatatable = new DataTable("dt2");
            psDataAdapter.Fill( aDatatable );
            
            foreach ( dsHojaInspeccion.inspeccionRow inspeccionRow in inspeccion.inspeccion.Rows )
            {
                foreach( DataRow r2 in aDatatable.Rows )
                {
                    if ( inspeccionRow.inspeccionid == Convert.ToInt32(r2["inspeccionid"]) )
                    {
                        dsInspeccion1.t_hojainspeccion_inspeccion.Addt_hojainspeccion_inspeccionRow(0, inspeccionRow.inspeccionid);                        
                    }
                }
            }
                                    
            // The sheet header gets the order id, the date from Tools.Now on the connection and
            // empty notes before the mappers are filled.
            HojaInspeccion  aHojaInspeccion = new HojaInspeccion(psConnection);
            aHojaInspeccion.AgregarRegistro();
            aHojaInspeccion.CodigoOrdenTrabajo = iOrdenTrabajoID;
            aHojaInspeccion.Fecha = Tools.Now(psConnection);
            aHojaInspeccion.Notas = "";
            
            HojaInspeccion_InspeccionMapper iMapper = new HojaInspeccion_InspeccionMapper(psConnection);            
            this.CrearInspeccionMapper(iMapper);
            
            HojaInspeccion_ServicioMapper sMapper = new HojaInspeccion_ServicioMapper(psConnection);
            CrearServicioMapper(sMapper);
            
            HojaInspeccion_SintomaMapper symapper = new HojaInspeccion_SintomaMapper(psConnection);
            CrearSintomaMapper(symapper);
            
            // Saves run in this order: header, inspections, services, symptoms. The || chain stops
            // at the first false and the method throws; rolling back psTrans is left to whoever
            // owns it.
            if ( !aHojaInspeccion.SalvarBaseDatos( psTrans ) ||
                 !iMapper.SalvarBaseDatos( psTrans, aHojaInspeccion ) ||
                 !sMapper.SalvarBaseDatos( psTrans, aHojaInspeccion, ArregloCantidades ) ||
                 !symapper.SalvarBaseDatos( psTrans, aHojaInspeccion) )
                throw new Exception("Error");
        }
        
        /// <summary>
        /// Copies each staged inspection id into the mapper.
        /// </summary>
        private void CrearInspeccionMapper( HojaInspeccion_InspeccionMapper iMapper )
        {
            foreach ( dsInspeccion.t_hojainspeccion_inspeccionRow inspeccionRow in dsInspeccion1.t_hojainspeccion_inspeccion.Rows )
            {
                iMapper.Add(inspeccionRow.inspeccionid);
            }
        }

        /// <summary>
        /// Fills the mapper and ArregloCantidades together so both stay index-aligned. The list is
        /// cleared first because it is a field reused across calls.
        /// </summary>
        private void CrearServicioMapper( HojaInspeccion_ServicioMapper sMapper )
        {
            this.ArregloCantidades.Clear();
            foreach ( dsInspeccion.t_hojainspeccion_servicioRow servicioRow in dsInspeccion1.t_hojainspeccion_servicio.Rows )
            {
                sMapper.Add(servicioRow.servicioid);
                this.ArregloCantidades.Add( servicioRow.cantidades );
            }
        }
        
        /// <summary>
        /// Adds one SintomaMap, with an empty description, for each staged symptom row.
        /// </summary>
        private void CrearSintomaMapper( HojaInspeccion_SintomaMapper sMapper )
        {
            foreach ( dsInspeccion.t_hojainspeccion_sintomaRow  sintomaRow in dsInspeccion1.t_hojainspeccion_sintoma.Rows )
            {
                Galnelin.Core.Taller.SintomaMap smap = new Galnelin.Core.Taller.SintomaMap();
                smap.Codigo = sintomaRow.sintomaid;
                smap.Descripcion = "";
                
                sMapper.Add(smap);
            }
           
        }
        
        /// <summary>
        /// Inserts one combo_historial_ventas row linking the combo to the order. This method does
        /// not check for an existing link.
        /// </summary>
        public void GuardarComboOrdenTrabajo( int ComboID, int Ordentrabajoid )
        {
            string strQuery;
            
            strQuery = "insert into taller.combo_historial_ventas(ordentrabajoid, comboid)" +
                       " values (:otid,:comboid)";
            
            PgSqlCommand com = new PgSqlCommand( strQuery, psConnection);
            com.Parameters.Add("otid",PgSqlType.Int).Value = Ordentrabajoid;
            com.Parameters.Add("comboid",PgSqlType.Int).Value = ComboID;
            com.ExecuteNonQuery();
        }
        
        /// <summary>
        /// Creates and saves one work-order detail line per product of the combo and returns the
        /// lines. Each line takes the quantity from the combo, type N and not invoiced, with a
        /// price computed for the branch.
        /// </summary>
        public ArrayList GuardarDetalleCombo(int iComboID)
        {
            
            string strQuery;
            strQuery = "select pp.comboid,        pp.codigoproducto,           pr.descripcion,              pp.cantidad    " +
                       "  from taller.combo_productos pp join" +
                       "       public.producto pr on pp.codigoproducto = pr.codigoproducto " +
                       " where pp.comboid = :comboid";
            
            PgSqlCommand com = new PgSqlCommand( strQuery, psConnection );
            com.Parameters.Add("comboid", PgSqlType.Int).Value = iComboID;
            
            // Columns are read by position (1 is codigoproducto, 3 is cantidad), so reordering the
            // select list breaks these reads.
            PgSqlDataReader dr = com.ExecuteReader();

            ArrayList aList = new ArrayList();
            while ( dr.Read() )
            {
                OrdenTrabajoDetalle aOrdenTrabajoDetalle = new OrdenTrabajoDetalle(psConnection);
                aOrdenTrabajoDetalle.AgregarRegistro();
                aOrdenTrabajoDetalle.OrdenTrabajo = iOrdenTrabajoID;
                aOrdenTrabajoDetalle.Facturado = false;
                aOrdenTrabajoDetalle.Sucursal = sSucursal;
                
                Producto aProducto = new Producto(psConnection);
                // A product that cannot be loaded aborts the loop with an exception.
                aProducto.RecuperarRegistro( dr.GetString(1) );
                if ( !aProducto.Recuperado )
                {
                    throw new Exception("Producto no pudo ser recuperado");
                }
                

                aOrdenTrabajoDetalle.Cantidad = dr.GetInt32(3);

                
                
                CotizacionDetalle      aDetalleCotizacion = new Galnelin.Core.CotizacionDetalle(psConnection);
                aDetalleCotizacion.Sucursal = sSucursal;
                aDetalleCotizacion.Producto = aProducto;
                Inventario inv = new Inventario(psConnection);
                inv.RecuperarRegistro( dr.GetString(1), this.sSucursal );
                
                bool EsMenudeo = false;
                Sucursal aSucursal = new Sucursal(psConnection);
                aSucursal.RecuperarRegistro(this.sSucursal);
                MonedaCambio MCambioDolar = new MonedaCambio(psConnection, aSucursal);
                
                // The price comes from Producto.CalcularPrecio. It is given the branch inventory
                // record, the EsMenudeo flag by reference, 0, and the base currency code of the
                // branch exchange setup.
                aOrdenTrabajoDetalle.PrecioVenta = aDetalleCotizacion.Producto.CalcularPrecio(inv, ref EsMenudeo, 0, MCambioDolar.Base.CodigoMoneda);
                aOrdenTrabajoDetalle.Tipo = "N";
                aOrdenTrabajoDetalle.Producto = aProducto;
                
                
                // This check runs per row, after the price is computed, so a combo with no
                // products never reaches it.
                if ( psTrans == null )
                {
                    throw new Exception("El objeto transaccion es nulo");
                }
                
                aOrdenTrabajoDetalle.SalvarBaseDatos( this.psTrans );
                
                aList.Add(aOrdenTrabajoDetalle);
            }
            dr.Close();
            
            return(aList);
        }
        
        /// <summary>
        /// Builds the same detail lines as GuardarDetalleCombo but does not save them. It still
        /// throws when no transaction is set, as long as the combo has at least one product.
        /// </summary>
        public ArrayList DevuelveArregloOTDetalleCombo(int iComboID)
        {
            
            string strQuery;
            strQuery = "select pp.comboid,        pp.codigoproducto,           pr.descripcion,              pp.cantidad    " +
                       "  from taller.combo_productos pp join" +
                       "       public.producto pr on pp.codigoproducto = pr.codigoproducto " +
                       " where pp.comboid = :comboid";
            
            PgSqlCommand com = new PgSqlCommand( strQuery, psConnection );
            com.Parameters.Add("comboid", PgSqlType.Int).Value = iComboID;
            
            PgSqlDataReader dr = com.ExecuteReader();

            ArrayList aList = new ArrayList();
            while ( dr.Read() )
            {
                OrdenTrabajoDetalle aOrdenTrabajoDetalle = new OrdenTrabajoDetalle(psConnection);
                aOrdenTrabajoDetalle.AgregarRegistro();
                aOrdenTrabajoDetalle.OrdenTrabajo = iOrdenTrabajoID;
                aOrdenTrabajoDetalle.Facturado = false;
                aOrdenTrabajoDetalle.Sucursal = sSucursal;
                
                Producto aProducto = new Producto(psConnection);
                aProducto.RecuperarRegistro( dr.GetString(1) );
                if ( !aProducto.Recuperado )
                {
                    throw new Exception("Producto no pudo ser recuperado");
                }
                

                aOrdenTrabajoDetalle.Cantidad = dr.GetInt32(3);

                
                
                CotizacionDetalle      aDetalleCotizacion = new Galnelin.Core.CotizacionDetalle(psConnection);
                aDetalleCotizacion.Sucursal = sSucursal;
                aDetalleCotizacion.Producto = aProducto;
                Inventario inv = new Inventario(psConnection);
                inv.RecuperarRegistro( dr.GetString(1), this.sSucursal );
                
                bool EsMenudeo = false;
                Sucursal aSucursal = new Sucursal(psConnection);
                aSucursal.RecuperarRegistro(this.sSucursal);
                MonedaCambio MCambioDolar = new MonedaCambio(psConnection, aSucursal);
                
                aOrdenTrabajoDetalle.PrecioVenta = aDetalleCotizacion.Producto.CalcularPrecio(inv, ref EsMenudeo, 0, MCambioDolar.Base.CodigoMoneda);
                aOrdenTrabajoDetalle.Tipo = "N";
                aOrdenTrabajoDetalle.Producto = aProducto;
                
                
                if ( psTrans == null )
                {
                    throw new Exception("El objeto transaccion es nulo");
                }
                
                aList.Add(aOrdenTrabajoDetalle);
            }
            dr.Close();
            
            return(aList);
        }


        #region accesores
        
        /// <summary>
        /// Branch used by CargarCombo and by pricing. Set it before loading.
        /// </summary>
        public string Sucursal
        {
            get
            {
                return sSucursal;
            }
            set
            {
                sSucursal = value;
            }
        }
        
        /// <summary>
        /// Connection for all queries. It must be set before CargarCombo is called.
        /// </summary>
        public Devart.Data.PostgreSql.PgSqlConnection Conexion
        {
            get
            {
                return psConnection;
            }
            set
            {
                psConnection = value;
            }
        }
        
        
        /// <summary>
        /// Count last written by grdCombos_CellChange, cast from the editor's value.
        /// </summary>
        public System.Int32 CantidadCombosMarcardos
        {
            get
            {
                return (int)this.txtCantidadPromocionesSeleccionadas.Value;
            }
        }
        
        
         public System.Int32 VehiculoID
        {
            get
            {
                return iVehiculoID;
            }
            set
            {
                iVehiculoID = value;
            }
        }
         
        /// <summary>
        /// Zero means no order; saving throws in that case.
        /// </summary>
        public int OrdenTrabajoID
        {
          get
          {
            return this.iOrdenTrabajoID;  
          }
          set
          {
            this.iOrdenTrabajoID = value;
          }
        }

        /// <summary>
        /// Must be non-null before saving, or GuardarDetalleCombo throws. The sheet and mapper
        /// saves also receive it.
        /// </summary>
        public PgSqlTransaction Transaccion
        {
          get
          {
            return psTrans;  
          }
          set
          {
            this.psTrans = value;
          }
        }
        
        /// <summary>
        /// Dataset that CargarDetalleCombo uses to filter services and inspections. The save method
        /// takes its own dataset argument, so the grid matches the saved sheet only when the same
        /// instance is passed.
        /// </summary>
        public dsHojaInspeccion dsDatasetHojaInspeccion
        {
          get
          {
            return this.dsHojaInspeccion1;
          }
          set
          {
            this.dsHojaInspeccion1 = value;
          }
        }

        #endregion

        /// <summary>
        /// Does no work; data loads only when the host calls CargarCombo.
        /// </summary>
        private void cCombosTaller_Load(object sender, EventArgs e)
        {

        }
    }
}
