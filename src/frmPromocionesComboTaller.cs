/*
 * Lets a user pick maintenance combos and promotions for an existing work order and, in one
 * database transaction, turns the picks into a quotation linked to that order and an inspection
 * sheet linked to the order and an appointment. The constructor loads the vehicle's applicable
 * services, symptoms and inspections into dsHojaInspeccion1, gives the two grid components the
 * connection, branch, vehicle and order ids, and fills the read-only header fields. On
 * confirmation, cmdGenerarOT_Click saves each checked combo and promotion and merges their product
 * lines by product code. It then builds and saves the quotation through ConstruirCotizacion, runs
 * a stored procedure for the order, and has GenerarHojaInspeccion write the sheet; any exception
 * along the way rolls the transaction back. A docked browser pane shows a script page only when
 * MostrarVisorScriptTeleventas is set before the form loads.
 */
using System;
using System.Data;
using System.Data.Sql;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

#region using Infragistics
using Infragistics.Win.UltraWinGrid;
#endregion

#region using PostgreSQL
using Devart.Data.PostgreSql;
#endregion

#region using Galnelin
using Galnelin.WorkShop.COrdenTrabajo;
using Galnelin.WorkShop.DataSets;
using taller = Galnelin.Core.Taller;
using core = Galnelin.Core;
#endregion

namespace Galnelin.WorkShop
{
    public partial class frmPromocionesComboTaller : Form
    {
        /// <summary>
        /// Read only in the Load handler, so a caller must set it after construction and before
        /// showing the form; when false, the docked browser area is hidden.
        /// </summary>
        public bool MostrarVisorScriptTeleventas = false;
        /// <summary>
        /// The single connection behind every query, adapter, grid component and the transaction in
        /// this form; BuildCotizacion passes it by reference, so the Cotizacion constructor may
        /// reassign this field.
        /// </summary>
        private PgSqlConnection psConnection;

        private String sSucursal;
        private int iVehiculoid;
        private String sCodigoCliente;
        private int iOrdenTrabajo;
        /// <summary>
        /// Appointment id, used only for the link row written by GuardarInspeccionCita after the
        /// inspection sheet has been saved.
        /// </summary>
        private int iCitaID;

        /// <summary>
        /// Service quantities rebuilt by CrearServicioMapper alongside the service ids added to the
        /// service mapper, then handed to that mapper's save call.
        /// </summary>
        private System.Collections.ArrayList ArregloCantidades = new System.Collections.ArrayList();

        public frmPromocionesComboTaller(PgSqlConnection pConnection,
                                         String pSucursal, int pVehiculoID, int OrdenTrabajoID, String pCliente, int Citaid)
        {
            InitializeComponent();
            psConnection = pConnection;
            sSucursal = pSucursal;
            iVehiculoid = pVehiculoID;
            sCodigoCliente = pCliente;
            iOrdenTrabajo = OrdenTrabajoID;
            iCitaID = Citaid;
            // Runs after iVehiculoid is set because it reads that vehicle's specification ids; the
            // filled dsHojaInspeccion1 is handed to the combo component a few lines below.
            CargarDatosServiciosTareasInspecciones();
            // Chained assignments give both grid components the same connection and branch before
            // either of them loads.
            cCombosTaller1.Conexion = cPromociones1.Conexion = psConnection;
            cCombosTaller1.Sucursal = cPromociones1.Sucursal = sSucursal;
            cCombosTaller1.VehiculoID = pVehiculoID;
            cCombosTaller1.dsDatasetHojaInspeccion = this.dsHojaInspeccion1;
            // The designer leaves the order id at 0, so the real id must be in place before
            // CargarCombo and CargarPromociones run at the end of the constructor.
            cCombosTaller1.OrdenTrabajoID = cPromociones1.OrdenTrabajoID = OrdenTrabajoID;
            taller.Vehiculo mivehiculo = new taller.Vehiculo(psConnection);
            mivehiculo.RecuperarRegistro(iVehiculoid);
            taller.Cliente micliente = new taller.Cliente(psConnection);
            micliente.RecuperarRegistro(sCodigoCliente);

            txtCodigoCliente.Value = micliente.Codigo;
            // Four name parts joined with single spaces; an empty part leaves two spaces in a row,
            // and string concatenation treats a null part as empty.
            txtNombreCliente.Value = micliente.Nombre1 + " " + micliente.Nombre2 + " " + micliente.Apellido1 + " " + micliente.Apellido2;
            txtVehiculoDescripcion.Value = mivehiculo.DescripcionEspecificacion;
            // Both odometer editors use the format "#,##0", so a reading of 12345 shows with a
            // group separator and no decimals.
            txtUltimoOdometroRegistrado.Value = mivehiculo.KilometrajeActual;
            txtOdometroActualProyectado.Value = mivehiculo.OdometroActualProyectadoEnBasePromedioDiario;
            // Called only after every component property above is set, since the loads depend on
            // connection, branch and ids.
            cCombosTaller1.CargarCombo();
            cPromociones1.CargarPromociones();
            CargarIconos();
        }

        /// <summary>
        /// Replaces the button images set in the designer with images from RecursosOT; runs last in
        /// the constructor.
        /// </summary>
        private void CargarIconos()
        {
            cmdCancelar.Appearance.Image = RecursosOT.cancel;
            cmdGenerarOT.Appearance.Image = RecursosOT.disk;
            cmdRefrescarDatos.Appearance.Image = RecursosOT.arrow_refresh;
        }

        private void cmdRefrescarDatos_Click(object sender, EventArgs e)
        {
            // Connection and branch are assigned again before both grids reload; the vehicle and
            // order ids set in the constructor are left as they are.
            cCombosTaller1.Conexion = cPromociones1.Conexion = psConnection;
            cCombosTaller1.Sucursal = cPromociones1.Sucursal = sSucursal;
            cCombosTaller1.CargarCombo();
            cPromociones1.CargarPromociones();
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            // Cancel lets the caller tell this exit apart from the OK result set after a
            // successful generation.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// Loads into dsHojaInspeccion1 the service areas plus the services, symptoms, inspections,
        /// inspection tasks and link rows that apply to this vehicle's specifications.
        /// </summary>
        private void CargarDatosServiciosTareasInspecciones()
        {
            // Clearing first means a repeated call replaces the data instead of appending to it.
            dsHojaInspeccion1.Clear();

            // obtener los campos frenosid,trenmanejoid,suspensionid
            String sqlCamposInspeccion = " WHERE inspeccionid in (SELECT inspeccionid FROM taller.t_inspeccion_transmision WHERE transmisionid = :transmisionid) OR inspeccionid in (SELECT inspeccionid FROM taller.t_inspeccion_trenmanejo WHERE trenmanejoid = :trenmanejoid) OR inspeccionid in (SELECT inspeccionid FROM taller.t_inspeccion_frenos WHERE frenosid = :frenosid) OR inspeccionid in (SELECT inspeccionid FROM taller.t_inspeccion_suspencion_d WHERE suspencion_did = :suspencion_did) OR inspeccionid in (SELECT inspeccionid FROM taller.t_inspeccion_suspencion_t WHERE suspencion_tid = :suspencion_tid) OR inspeccionid in (SELECT inspeccionid FROM taller.t_inspeccion_direccion WHERE direccionid = :direccionid) OR inspeccionid in (SELECT inspeccionid FROM taller.t_inspeccion_inyeccion WHERE inyeccionid = :inyeccionid) OR inspeccionid in (SELECT inspeccionid FROM taller.t_servicio_inspeccion WHERE servicioid in (SELECT servicioid FROM taller.servicio WHERE general = true)) OR inspeccionid in (SELECT inspeccionid FROM taller.t_sintoma_inspeccion WHERE sintomaid in (SELECT sintomaid FROM taller.sintoma WHERE general = true)) ";


            // sqlCamposInspeccion, appended to every query below except this first one, keeps an
            // inspection if it is linked to any of the vehicle's seven specification ids or to a
            // service or symptom flagged general.
            String SqlAreaServicio = "SELECT * FROM taller.areaservicio;";
            // Services flagged general are always included, plus any service linked to a matching
            // inspection.
            String SqlServicio = "SELECT * FROM taller.servicio WHERE general = true OR servicioid in (SELECT servicioid FROM taller.t_servicio_inspeccion WHERE inspeccionid in (SELECT inspeccionid FROM taller.inspeccion " + sqlCamposInspeccion + "));";

            // Symptoms follow the same rule as services: flagged general, or linked to a matching
            // inspection.
            String SqlSintoma = "SELECT * FROM taller.sintoma WHERE general = true OR sintomaid in (SELECT sintomaid FROM taller.t_sintoma_inspeccion WHERE inspeccionid in (SELECT inspeccionid FROM taller.inspeccion " + sqlCamposInspeccion + "));";

            String SqlInspeccion = "SELECT * FROM taller.inspeccion " + sqlCamposInspeccion + ";";

            // Tasks are reached through the inspection-task link table, restricted to matching
            // inspections.
            String SqlTareaInspeccion = "SELECT * FROM taller.tareainspeccion WHERE tareainspeccionid in (SELECT tareainspeccionid FROM taller.t_inspeccion_tareainspeccion WHERE inspeccionid in (SELECT inspeccionid FROM taller.inspeccion " + sqlCamposInspeccion + "))";
            String SqlTInspeccionTareainspeccion = "SELECT * FROM taller.t_inspeccion_tareainspeccion WHERE inspeccionid in (SELECT inspeccionid FROM taller.inspeccion " + sqlCamposInspeccion + ");";

            String SqlTservicioinspeccion = "SELECT * FROM taller.t_servicio_inspeccion WHERE inspeccionid in (SELECT inspeccionid FROM taller.inspeccion " + sqlCamposInspeccion + ");";
            String SqlTsintomainspeccion = "SELECT * FROM taller.t_sintoma_inspeccion WHERE inspeccionid in (SELECT inspeccionid FROM taller.inspeccion " + sqlCamposInspeccion + ");";

            // The vehicle's Especificaciones supply the seven ids bound to the named placeholders
            // below.
            taller.Vehiculo mivehiculo = new taller.Vehiculo(psConnection);
            mivehiculo.RecuperarRegistro(iVehiculoid);


            // One adapter is reused for every table and only CommandText changes between fills, so
            // the parameters added here stay bound for the later queries that use them, even
            // though this first query has no placeholders.
            PgSqlDataAdapter daTransaccionesTareas = new PgSqlDataAdapter(SqlAreaServicio, psConnection);
            daTransaccionesTareas.SelectCommand.Parameters.Add("transmisionid", PgSqlType.Int).Value = mivehiculo.Especificaciones.TransmisionId;
            daTransaccionesTareas.SelectCommand.Parameters.Add("trenmanejoid", PgSqlType.Int).Value = mivehiculo.Especificaciones.TrenManejoId;
            daTransaccionesTareas.SelectCommand.Parameters.Add("frenosid", PgSqlType.Int).Value = mivehiculo.Especificaciones.FrenosId;
            daTransaccionesTareas.SelectCommand.Parameters.Add("suspencion_did", PgSqlType.Int).Value = mivehiculo.Especificaciones.Susp_dId;
            daTransaccionesTareas.SelectCommand.Parameters.Add("suspencion_tid", PgSqlType.Int).Value = mivehiculo.Especificaciones.Susp_tId;
            daTransaccionesTareas.SelectCommand.Parameters.Add("direccionid", PgSqlType.Int).Value = mivehiculo.Especificaciones.DireccionId;
            daTransaccionesTareas.SelectCommand.Parameters.Add("inyeccionid", PgSqlType.Int).Value = mivehiculo.Especificaciones.InyeccionId;
            // Each Fill names a table of the typed dataset, so the rows go into that existing
            // table.
            daTransaccionesTareas.Fill(dsHojaInspeccion1, "areaservicio");


            // The remaining fills reuse the same command and parameters, swapping only the SQL
            // text before each one.
            daTransaccionesTareas.SelectCommand.CommandText = SqlServicio;
            daTransaccionesTareas.Fill(dsHojaInspeccion1, "servicio");

            daTransaccionesTareas.SelectCommand.CommandText = SqlSintoma;
            daTransaccionesTareas.Fill(dsHojaInspeccion1, "sintoma");

            daTransaccionesTareas.SelectCommand.CommandText = SqlInspeccion;
            daTransaccionesTareas.Fill(dsHojaInspeccion1, "inspeccion");

            daTransaccionesTareas.SelectCommand.CommandText = SqlTareaInspeccion;
            daTransaccionesTareas.Fill(dsHojaInspeccion1, "tareainspeccion");

            daTransaccionesTareas.SelectCommand.CommandText = SqlTInspeccionTareainspeccion;
            daTransaccionesTareas.Fill(dsHojaInspeccion1, "t_inspeccion_tareainspeccion");

            daTransaccionesTareas.SelectCommand.CommandText = SqlTservicioinspeccion;
            daTransaccionesTareas.Fill(dsHojaInspeccion1, "t_servicio_inspeccion");

            daTransaccionesTareas.SelectCommand.CommandText = SqlTsintomainspeccion;
            daTransaccionesTareas.Fill(dsHojaInspeccion1, "t_sintoma_inspeccion");
        }



        /// <summary>
        /// A confirmation prompt is shown only when at least one row is checked in either grid, and
        /// No is its default button. All database work after a Yes runs between BeginTransaction
        /// and either Commit or, on any exception, Rollback. On success the dialog result becomes
        /// OK and the form closes.
        /// </summary>
        private void cmdGenerarOT_Click(object sender, EventArgs e)
        {
            if (FilasSeleccionadas(cPromociones1.grdPromociones.Rows) || FilasSeleccionadas(cCombosTaller1.grdCombos.Rows))
            {
                if (MessageBox.Show("Esta seguro de crear esta hoja de inspeccion?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // The transaction is started on the shared connection and passed to both
                    // components so their saves run inside it.
                    PgSqlTransaction trans = psConnection.BeginTransaction();
                    /*
                     Asignar la transacción a todos los componentes que intervienen en el proceso de asignación de promociones o 
                     combos.
                     */
                    cCombosTaller1.Transaccion = cPromociones1.Transaccion = trans;
                    try
                    {
                        //ArrayList con todos los productos que se asignaron en esta apertura de la orden de trabajo
                        //cada elemento de la lista es un ArrayList
                        System.Collections.ArrayList ListadoDetalleCotizacion = new System.Collections.ArrayList();
                        // For each checked combo the combo is saved against the order first, then
                        // its product detail list is read; an empty list is skipped and adds
                        // nothing to the merge.
                        foreach (UltraGridRow renglon in cCombosTaller1.grdCombos.Rows)
                        {
                            if (Convert.ToBoolean(renglon.Cells["seleccionar"].Value) == true)
                            {
                                //Concretar la asignación del combo a la orden de trabajo
                                cCombosTaller1.GuardarComboOrdenTrabajo(Convert.ToInt32(renglon.Cells["comboid"].Value), iOrdenTrabajo);
                                //Obtener el listado de productos asignados
                                System.Collections.ArrayList ListaOTD = cCombosTaller1.DevuelveArregloOTDetalleCombo(Convert.ToInt32(renglon.Cells["comboid"].Value));
                                if (ListaOTD.Count > 0)
                                {
                                    ListadoDetalleCotizacion.Add(ListaOTD);
                                }
                            }
                        }

                        // Promotions are handled after combos, so combo lines come first in
                        // ListadoDetalleCotizacion and win the first slot for a product code in
                        // the merge below.
                        foreach (UltraGridRow renglon in cPromociones1.grdPromociones.Rows)
                        {
                            if (Convert.ToBoolean(renglon.Cells["seleccionar"].Value) == true)
                            {
                                //Concretar la asignación de la promocion a la orden de trabajo
                                cPromociones1.GuardarPromocionOrdenTrabajo(Convert.ToInt32(renglon.Cells["promocionid"].Value), iOrdenTrabajo);
                                //Obtener el listado de productos asignados
                                System.Collections.ArrayList listaOTD = cPromociones1.ArregloOTDetallePromocion(Convert.ToInt32(renglon.Cells["promocionid"].Value));
                                if (listaOTD.Count > 0)
                                {
                                    ListadoDetalleCotizacion.Add(listaOTD);
                                }
                            }
                        }
                        // Merges all detail lists by product code. Example: a combo gives product
                        // A with quantity 2, and a promotion gives A with 3 and B with 1;
                        // Finalarreglo ends with A at 5 and B at 1.
                        ArrayList Finalarreglo = new ArrayList();
                        foreach (System.Collections.ArrayList renglon in ListadoDetalleCotizacion)
                        {
                            foreach (Galnelin.Core.Taller.OrdenTrabajoDetalle DetalleOT in renglon)
                            {
                                // Por cada producto en el arreglo de las cotizaciones...
                                bool existe = false;

                                //recorremos la nueva lista buscando el codigo de producto
                                foreach (Galnelin.Core.Taller.OrdenTrabajoDetalle cotizacion in Finalarreglo)
                                {
                                    // Verificamos que el codigo del producto no esté contenido en la lista
                                    if (cotizacion.CodigoProducto == DetalleOT.CodigoProducto)
                                    {
                                        // The first detail object seen for a code is kept and its
                                        // Cantidad grows in place, so that object from the combo
                                        // or promotion list is itself changed.
                                        cotizacion.Cantidad = cotizacion.Cantidad + (DetalleOT.Cantidad);
                                        existe = true;
                                        break;
                                    }
                                }

                                // En caso que el producto NO existiera en la nueva lista, lo agregamos.
                                if (!existe)
                                    Finalarreglo.Add(DetalleOT);
                            }
                        }

                        #region Crea cotizacion
                        // An empty merged list throws, which rolls back the combo and promotion
                        // saves even though some rows were checked.
                        if (Finalarreglo.Count > 0)
                        {
                            /*
                            Permite crear una cotizacion con todos los productos de que fueron seleccionados por medio de 
                            los combos o promociones.
                            */
                            if (this.ConstruirCotizacion(Finalarreglo, trans))
                            {
                                // INICIO. Se llena la tabla temporal que se utiliza al guardar la orden de trabajo
                                PgSqlCommand ComandoPL = new PgSqlCommand("SELECT * FROM taller.sp_crear_detalle_orden_trabajo_desde_trabajos_sugeridos(:ordentrabajoid);", psConnection);
                                // Binds the order id for the stored procedure that fills the
                                // temporary table later used when the work order is saved.
                                ComandoPL.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = iOrdenTrabajo;
                                try
                                {
                                    // A database error here is rethrown with a descriptive prefix
                                    // and reaches the outer catch, which rolls back.
                                    ComandoPL.ExecuteScalar();
                                }
                                catch (PgSqlException ex)
                                {
                                    //Si se presenta una excepción deshacemos la transacción en proceso
                                    //Esta situación impedirá que se cree la orden de trabajo y si esta existiera se 
                                    //eliminaria.

                                    throw new Exception("Error al tratar de insertar los trabajos sugeridos a la orden de trabajo.\n" +
                                        ex.Message);

                                }
                                // FIN. Se llena la tabla temporal que se utiliza al guardar la orden de trabajo
                            }
                            else
                            {
                                //Si se presenta un inconveniente al momento de cuardar la cotizacion revertimos la transaccion
                                //y reportamos el error.
                                throw new Exception("No se pudo contruir la cotización.");
                            }

                        }
                        else // no fue selecciona ningun promocion aunque si se selecciono el check en el grid
                        {
                            // Reached when the checked rows produced no product lines at all.
                            throw new Exception("No se encontro ningun producto para agregar lo a cotizacion.");
                        }
                        #endregion

                        //Inserccion de la hojainspeccion
                        GenerarHojaInspeccion(this.dsHojaInspeccion1, trans);

                        // Commit happens only after the quotation, the stored procedure and the
                        // inspection sheet have all succeeded.
                        trans.Commit();
                        MessageBox.Show("Hoja de Inspeccion creada satisfactoriamente!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // para cerrar el frmOrdenTrabajo y refrescarlo
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        // The rollback undoes everything written in this transaction; the message
                        // shows the exception source and stack trace, and the form stays open so
                        // the user can try again.
                        trans.Rollback();
                        MessageBox.Show(ex.Message + "\n" + ex.Source + "\n" + ex.StackTrace);
                    }
                }
            }
            else
            {
                // Shown when neither grid has a checked row; nothing is written to the database.
                MessageBox.Show("No se puede continuar porque no fue selecionado ningun Mantenimiento Preventivo y/o Promocion", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }


        }

        #region ConstruirCotizacion

        /// <summary>
        /// Builds the quotation, saves it, and writes the row linking it to this order and branch.
        /// It returns true or throws; it has no path that returns false. A NullReferenceException
        /// while building becomes a message about invalid data, a GalnelinException while saving
        /// gets an operation-error prefix, and other exceptions pass through unchanged.
        /// </summary>
        private bool ConstruirCotizacion(System.Collections.ArrayList ListadoProductos_enCotizacion, PgSqlTransaction trans_)
        {
            //Carga el encabezado de la cotizacion
            core.Cotizacion mi_cotizacion = null;
            try
            {
                mi_cotizacion = BuildCotizacion(ListadoProductos_enCotizacion);
                // CrearBackup runs right after the build and before TipoFacturacion is assigned
                // below.
                mi_cotizacion.CrearBackup();
            }
            catch (NullReferenceException ex)
            {
                throw new Exception("Existe uno o mas errores en los datos ingresados, en este momento no se puede cotizar.\n" + ex.Message);
            }
            mi_cotizacion.TipoFacturacion = Core.Tools.TipoFacturacion.Cotizacion.ToString();

            try
            {
                if (mi_cotizacion.SalvarBaseDatos())
                {
                    String sqlOTCotizacion = "INSERT INTO taller.t_ordentrabajo_cotizacion (ordentrabajoid, numerocotizacion, sucursal) VALUES (:ordentrabajoid, :numerocotizacion, :sucursal);";
                    PgSqlCommand cOTCotizacion = new PgSqlCommand(sqlOTCotizacion, psConnection);
                    cOTCotizacion.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = iOrdenTrabajo;
                    cOTCotizacion.Parameters.Add("numerocotizacion", PgSqlType.VarChar).Value = mi_cotizacion.NumeroCotizacion;
                    cOTCotizacion.Parameters.Add("sucursal", PgSqlType.Char).Value = sSucursal;
                    // Zero affected rows counts as failure; this plain Exception is not caught by
                    // the GalnelinException handler below and goes straight to the caller, which
                    // rolls back.
                    if (cOTCotizacion.ExecuteNonQuery() <= 0)
                    {
                        throw new Exception("No se pudo crear el enlace entre cotizacion y orden trabajo, solicite ayuda a su administrador.");
                    }
                    return true;
                }
                else
                {
                    throw new Exception("Error al crear la cotización.\n" + mi_cotizacion.Message);
                }
            }
            catch (core.GalnelinException e)
            {
                throw new Exception("Error en la operación.\n" + e.Message);
            }
        }

        /// <summary>
        /// Computes the totals from the merged lines and fills a new quotation header, with its
        /// detail collection built by BuildCotizacionDetalle.
        /// </summary>
        private core.Cotizacion BuildCotizacion(ArrayList ListaProductos)
        {
            // psConnection is passed by reference, so the Cotizacion constructor can replace the
            // form's connection field.
            core.Cotizacion oCotizacion = new core.Cotizacion(ref psConnection);
            String NIT = "";
            try
            {
                taller.Cliente DatosCliente = new taller.Cliente(psConnection);
                // The client is read again using the trimmed text of the header field rather than
                // sCodigoCliente.
                DatosCliente.RecuperarRegistro(txtCodigoCliente.Text.Trim());
                core.ClienteCredito CreditoCliente = new core.ClienteCredito(psConnection);

                decimal subtotal = 0;
                decimal descuento = 0;
                decimal impuesto = 0;
                decimal total = 0;

                // Descuento is multiplied by quantity, so it is treated as a per-unit amount: 3
                // units at 100 with a discount of 5 add 300 to the subtotal and 15 to the
                // discount.
                foreach (Galnelin.Core.Taller.OrdenTrabajoDetalle otd in ListaProductos)
                {
                    subtotal += otd.Cantidad * otd.PrecioVenta;
                    descuento += otd.Cantidad * otd.Descuento;
                }
                // The date comes from the database server and is used for both the quotation date
                // and its validity date.
                DateTime FechaActual = RecuperarFechaActual();

                core.Sucursal SucursalDatos = new core.Sucursal(psConnection);
                SucursalDatos.RecuperarRegistro(sSucursal);
                // The branch rate is a percentage turned into a fraction and rounded to two
                // places, and tax is charged on the subtotal before discount. Example: rate 12
                // gives 0.12; a subtotal of 1000 with a discount of 50 gives tax 120 and a total
                // of 1070.
                impuesto = subtotal * Math.Round(SucursalDatos.Impuesto / 100, 2);
                total = subtotal - descuento + impuesto;

                // Status 1, not billable, document type 1, and empty NIT, origin, user and
                // itinerary fields are passed as fixed values for every quotation built here.
                oCotizacion.AgregarRegistro("", // OrigenDatos
                                            this.sSucursal,// Sucursal
                                            DatosCliente,// DatosCliente
                                            CreditoCliente,//
                                            this.txtNombreCliente.Value.ToString(), // NombreCliente
                                            1, // Estatus
                                            "", // Observaciones
                                            FechaActual,// FechaCotizacion
                                            FechaActual, // FechaVigencia
                                            subtotal,// _Subtotal
                                            descuento, //Descuento
                                            impuesto,//Impuesto
                                            total, //Total
                                            NIT, //NIT_CUI
                                            "", //NumeroitinerarioVenta 
                                            "",//NumeroFacturaItinerario
                                            this.BuildCotizacionDetalle(ListaProductos),
                                            false, //Es facturable
                                            1, //TipoDocumentoID
                    Core.Tools.TipoFacturacion.Cotizacion.ToString(),// TipoFacturacion
                    Core.Tools.TipoFinalidad.Interno.ToString(), // TipoFinalidad
                    Core.Tools.TipoTransaccionVenta.NoEspecificado.ToString(), // TipoTransaccion
                    Core.Tools.TipoPersona.Individual.ToString(), // TipoPersona
                    "", // Usuario
                    true //Activo
                    );
            }

            catch (Exception ex)
            {
                throw ex;
            }
            return oCotizacion;
        }


        /// <summary>
        /// Asks the database for the current date; the initial DateTime.Now is only kept if a row
        /// is read. The reader is closed on both paths so the shared connection is free for the
        /// commands that follow.
        /// </summary>
        private DateTime RecuperarFechaActual()
        {
            DateTime FechaActual = DateTime.Now;
            PgSqlCommand Comandofecha = new PgSqlCommand("select * from public.fecha_actual()", psConnection);
            PgSqlDataReader DatosFecha = Comandofecha.ExecuteReader();
            if (DatosFecha.Read())
            {
                FechaActual = DatosFecha.GetDateTime(0);
                DatosFecha.Close();
            }
            else
            {
                DatosFecha.Close();
                // No row from the date function is reported as a GalnelinException, which
                // ConstruirCotizacion does not catch at this stage.
                throw new core.GalnelinException("No se pudo recuperar la fecha.");

            }
            return FechaActual;
        }

        /// <summary>
        /// Creates one CotizacionDetalle per merged line, carrying quantity, per-unit discount,
        /// sale price, agreed price type and special cost; the product description goes in the slot
        /// the call marks as marca.
        /// </summary>
        private core.CotizacionDetalleCollection BuildCotizacionDetalle(System.Collections.ArrayList ListadoProductos)
        {
            core.CotizacionDetalleCollection Detalle = new Core.CotizacionDetalleCollection(psConnection);
            foreach (taller.OrdenTrabajoDetalle ot in ListadoProductos)
            {
                core.CotizacionDetalle det = new Core.CotizacionDetalle(psConnection);
                det.AgregarRegistro("",// OrigenDatos
                                     this.sSucursal,// Sucursal
                                     ot.Producto, // Producto
                                     ot.Cantidad,// CantidadVenta
                                     ot.Descuento,// Descuento
                                     ot.PrecioVenta,// Precioventa
                                     ot.Producto.Descripcion, // marca
                                     ot.TipoPrecioAcordado,
                                     ot.Costo_Producto_Especial
                                     );
                Detalle.Add(det);
            }
            return Detalle;
        }
        #endregion

        /// <summary>
        /// Builds dsInspeccion1 rows from the services and inspections of the promotions and combos
        /// recorded for this order, keeping only those also loaded for this vehicle in
        /// dsHojaInspeccion1. It then creates the sheet header, fills three mappers from
        /// dsInspeccion1 and saves everything under trans.
        /// </summary>
        private void GenerarHojaInspeccion(Galnelin.WorkShop.DataSets.dsHojaInspeccion inspeccion, PgSqlTransaction trans)
        {
            // Clearing makes each call start from an empty set of sheet rows.
            dsInspeccion1.Clear();
            #region SERVICIOS
            // UNION joins the promotion and combo service lists; DISTINCT applies to (servicioid,
            // cantidad) pairs, so a service listed with two different quantities returns two rows.
            String SqlServicio = "select distinct servicioid,cantidad from  ( select servicioid,cantidad from taller.promo_servicios where promocionid in (select promocionid " +
                                 " from taller.promo_historial_ventas " +
                                 " where ordentrabajoid = :ordentrabajoid) union select servicioid,cantidad from taller.combo_servicios where comboid in (select comboid " +
                                 "  from taller.combo_historial_ventas " +
                                 "  where ordentrabajoid = :ordentrabajoid) ) filas ";

            PgSqlDataAdapter daServicio = new PgSqlDataAdapter(SqlServicio, psConnection);
            daServicio.SelectCommand.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = iOrdenTrabajo;
            DataTable dtServicios = new DataTable("dt1");
            daServicio.Fill(dtServicios);
            // Keeps the intersection of both sets. Example: the vehicle data holds services 3 and
            // 7 and the order's combos list 7 and 9, so only 7 is added; an add that throws is
            // skipped and the loop goes on.
            foreach (dsHojaInspeccion.servicioRow servicioInspeccion in inspeccion.servicio.Rows)
            {
                foreach (DataRow rw in dtServicios.Rows)
                {
                    if (servicioInspeccion.servicioid == Convert.ToInt32(rw["servicioid"]))
                    {
                        try
                        {
                            this.dsInspeccion1.t_hojainspeccion_servicio.Addt_hojainspeccion_servicioRow(0, servicioInspeccion.servicioid, Convert.ToInt32(rw["cantidad"]));
                        }
                        catch (Exception ex)
                        {
                            // Capturamos cualquier excepción, normalmente la excepcion sería no poderlo crear la promocion 
                            // porque no se encontró nada en este punto las promociones deben de estar correctas
                        }

                    }
                }
            }


            #endregion

            #region Inspeccion
            // Inspection ids from the same promotion and combo history lookup, made unique by
            // DISTINCT.
            String SqlInspecciones = "select distinct inspeccionid from " +
                                     "( " +
                                     " select inspeccionid from taller.promo_inspecciones where promocionid in " +
                                      " (select promocionid " +
                                      "  from taller.promo_historial_ventas " +
                                      "  where ordentrabajoid = :ordentrabajoid) " +
                                      "union " +
                                      "select inspeccionid from taller.combo_inspecciones where comboid in " +
                                      " (select comboid " +
                                       " from taller.combo_historial_ventas " +
                                       " where ordentrabajoid = :ordentrabajoid) " +
                                       " ) filas" +
                                      "  ";

            PgSqlDataAdapter daInspeccion = new PgSqlDataAdapter(SqlInspecciones, psConnection);
            daInspeccion.SelectCommand.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = iOrdenTrabajo;
            DataTable dtInspecciones = new DataTable("dt2");
            daInspeccion.Fill(dtInspecciones);
            // Same intersection as for services: an inspection is added only if it is also in the
            // vehicle's loaded inspection table.
            foreach (dsHojaInspeccion.inspeccionRow inspeccionorg in inspeccion.inspeccion.Rows)
            {
                foreach (DataRow rw in dtInspecciones.Rows)
                {
                    if (inspeccionorg.inspeccionid == Convert.ToInt32(rw["inspeccionid"]))
                    {
                        try
                        {
                            this.dsInspeccion1.t_hojainspeccion_inspeccion.Addt_hojainspeccion_inspeccionRow(0, inspeccionorg.inspeccionid);
                        }
                        catch (Exception ex)
                        {
                            // Capturamos cualquier excepción, normalmente la excepcion sería no poderlo crear la promocion 
                            // porque no se encontró nada en este punto las promociones deben de estar correctas
                        }

                    }
                }
            }
            #endregion

            //Crear hoja inspeccion
            Galnelin.Core.Taller.HojaInspeccion hojainspeccion = new taller.HojaInspeccion(psConnection);
            // The header gets the order id, the time read from the database through the
            // connection, and the trimmed notes text.
            hojainspeccion.AgregarRegistro();
            hojainspeccion.CodigoOrdenTrabajo = iOrdenTrabajo;
            hojainspeccion.Fecha = Galnelin.Core.Tools.Now(psConnection);
            hojainspeccion.Notas = txtObservaciones.Text.Trim();
            Galnelin.Core.Taller.HojaInspeccion_InspeccionMapper InspeccionMapper = new taller.HojaInspeccion_InspeccionMapper(psConnection);
            // Each mapper is filled from its matching dsInspeccion1 table before anything is
            // saved.
            CrearInspeccionMapper(InspeccionMapper);
            Galnelin.Core.Taller.HojaInspeccion_ServicioMapper ServicioMapper = new taller.HojaInspeccion_ServicioMapper(psConnection);
            CrearServicioMapper(ServicioMapper);
            Galnelin.Core.Taller.HojaInspeccion_SintomaMapper sintomaMapper = new taller.HojaInspeccion_SintomaMapper(psConnection);
            CrearSintomaMapper(sintomaMapper);

            // The && chain saves the header first, then passes it to each mapper; once a step
            // returns false, the later steps are skipped and the exception below makes the caller
            // roll back.
            if (hojainspeccion.SalvarBaseDatos(trans) &&
                InspeccionMapper.SalvarBaseDatos(trans, hojainspeccion) &&
                ServicioMapper.SalvarBaseDatos(trans, hojainspeccion, ArregloCantidades) &&
                sintomaMapper.SalvarBaseDatos(trans, hojainspeccion)
                )
            {
                // The appointment link is written only after all four saves succeed, using the
                // sheet code read after the header save.
                GuardarInspeccionCita(hojainspeccion.Codigo, iOrdenTrabajo);
            }
            else
            {
                throw new Exception("Error al salvar la hoja de inspeccion");
            }
        }

        /// <summary>
        /// Inserts the row tying the appointment given to the constructor to the new inspection
        /// sheet and the work order.
        /// </summary>
        private void GuardarInspeccionCita(int iCodigoHojaInspeccion, int pOrdenTrabajoid)
        {

            PgSqlCommand cmdInsertHojaInspeccionCita = new PgSqlCommand(
                                               @"insert into telemercadeo.citashojasinspeccion(citaid,
                                                hojainspeccionid,
                                                ordentrabajoid)
                                                values(:codigocita, 
                                                      :codigohojainspeccionid, :ordentrabajoid );", this.psConnection);

            cmdInsertHojaInspeccionCita.Parameters.Add("codigocita", PgSqlType.Int).Value = iCitaID;
            cmdInsertHojaInspeccionCita.Parameters.Add("codigohojainspeccionid", PgSqlType.Int).Value = iCodigoHojaInspeccion;
            cmdInsertHojaInspeccionCita.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = pOrdenTrabajoid;

            cmdInsertHojaInspeccionCita.ExecuteNonQuery();
        }

        private void CrearInspeccionMapper(Galnelin.Core.Taller.HojaInspeccion_InspeccionMapper iMapper)
        {
            // Each inspection row adds its id to the mapper; an add that throws is skipped.
            foreach (dsInspeccion.t_hojainspeccion_inspeccionRow item in this.dsInspeccion1.t_hojainspeccion_inspeccion.Rows)
            {
                try
                {
                    iMapper.Add(item.inspeccionid);
                }
                catch (Exception ex)
                {
                    // Capturamos cualquier excepción, normalmente la excepcion sería no poderlo crear la promocion 
                    // porque no se encontró nada en este punto las promociones deben de estar correctas
                }
            }
        }

        private void CrearServicioMapper(Galnelin.Core.Taller.HojaInspeccion_ServicioMapper sMapper)
        {
            // Cleared first so quantities from an earlier call cannot mix with this one.
            ArregloCantidades.Clear();
            foreach (dsInspeccion.t_hojainspeccion_servicioRow item in dsInspeccion1.t_hojainspeccion_servicio.Rows)
            {
                try
                {
                    sMapper.Add(item.servicioid);
                    // Appended right after its service id goes into the mapper, following the
                    // table's row order.
                    ArregloCantidades.Add(item.cantidades);
                }
                catch (Exception ex)
                {
                    // Capturamos cualquier excepción, normalmente la excepcion sería no poderlo crear la promocion 
                    // porque no se encontró nada en este punto las promociones deben de estar correctas
                }
            }
        }

        private void CrearSintomaMapper(Galnelin.Core.Taller.HojaInspeccion_SintomaMapper sMapper)
        {
            // Each symptom row becomes a SintomaMap with its code and an empty description; an add
            // that throws is skipped.
            foreach (dsInspeccion.t_hojainspeccion_sintomaRow item in dsInspeccion1.t_hojainspeccion_sintoma.Rows)
            {
                try
                {
                    Galnelin.Core.Taller.SintomaMap unsintoma = new Core.Taller.SintomaMap();
                    unsintoma.Codigo = item.sintomaid;
                    unsintoma.Descripcion = "";
                    sMapper.Add(unsintoma);
                }
                catch (Exception ex)
                {
                    // Capturamos cualquier excepción, normalmente la excepcion sería no poderlo crear la promocion 
                    // porque no se encontró nada en este punto las promociones deben de estar correctas
                }
            }
        }

        /// <summary>
        /// Returns true at the first checked row and false for an empty or fully unchecked grid; a
        /// null cell value counts as unchecked because Convert.ToBoolean(null) is false.
        /// </summary>
        private bool FilasSeleccionadas(RowsCollection Filas)
        {
            //Este método valida que exista al menos una seleccion de un combo o promocion
            foreach (UltraGridRow renglon in Filas)
            {
                if (Convert.ToBoolean(renglon.Cells["seleccionar"].Value) == true)
                {
                    return true;
                }
            }
            return false;
        }

        private void cCombosTaller1_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter moves focus along a chain: combos, then promotions, then notes, then the
            // generate button.
            if (e.Control && e.KeyCode == Keys.Return)
            {
                cPromociones1.Focus();
            }
        }

        private void cPromociones1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Return)
            {
                txtObservaciones.SelectAll();
                txtObservaciones.Focus();
            }
        }

        private void txtObservaciones_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Return)
            {
                cmdGenerarOT.Focus();
            }
        }

        private void txtDireccion_ValueChanged(object sender, EventArgs e)
        {
            // Any change to the hidden address field makes the browser navigate to its trimmed
            // text, so setting Text in the Load handler triggers the navigation.
            ExploradorInternet.Navigate(txtDireccion.Text.Trim());
        }

        private void frmPromocionesComboTaller_Load(object sender, EventArgs e)
        {
            // The script page is looked up only when the caller asked for it; otherwise the whole
            // docking area is hidden.
            if (MostrarVisorScriptTeleventas)
            {
                // obtener el registro de la tabla scripts televentas
                this.ExploradorInternet.Update();
                PgSqlCommand cmdIndex = new PgSqlCommand("select url_script from telemercadeo.scripts where tabkey = :key", this.psConnection);
                // The key is a fixed label that selects which script row's URL is read.
                cmdIndex.Parameters.Add("key", PgSqlType.VarChar).Value = "Seleccion de Combos y Servicios";
                String sVariable = cmdIndex.ExecuteScalar().ToString();
                // Assigning the URL raises ValueChanged on txtDireccion, which performs the actual
                // navigation.
                txtDireccion.Text = sVariable;
            }
            else
            {
                windowDockingArea1.Visible = false;
            }
        }

        private void frmPromocionesComboTaller_LocationChanged(object sender, EventArgs e)
        {
            // While the browser pane is docked, its floating position follows the form's right
            // edge, so floating it places it beside the form. Example: a form at (100, 50) that is
            // 842 wide sets the point (942, 50).
            if (this.windowDockingArea1.Pane != null && this.windowDockingArea1.Pane.DockedState == Infragistics.Win.UltraWinDock.DockedState.Docked)
            {
                System.Drawing.Point point = new Point(Location.X + Size.Width, Location.Y);
                this.windowDockingArea1.Pane.FloatingLocation = point;
            }
        }
    }
}
