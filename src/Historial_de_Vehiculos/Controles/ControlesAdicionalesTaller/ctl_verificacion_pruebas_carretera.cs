/*
 * Shows the outcome of a vehicle road test in a master-detail grid and lets the user act on each
 * symptom row. construirControl is the entry point and must run first: it stores the load mode,
 * connection and notification id, fills the header labels, then loads symptom rows into the
 * "resultado" table and findings rows into "hallazgo", and finally evaluates the result. Grid
 * events read the typed dataset rows; button clicks run a reassignment function in PostgreSQL or
 * raise OnRealizarAccion to the host. In RESULTADO_PROBADOR mode, if no row has estado_accion
 * false, the pending notification is released.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.WorkShop.Historial_de_Vehiculos.Clases;
using Galnelin.WorkShop.Historial_de_Vehiculos.Clases.Herramientas;
using Galnelin.WorkShop.Historial_de_Vehiculos.DataSet;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace Galnelin.WorkShop.Historial_de_Vehiculos.Controles.ControlesAdicionalesTaller
{
    public partial class ctl_verificacion_pruebas_carretera : UserControl
    {
        #region "Miembros"
        /// <summary>
        /// Backing field for Pro_psConnection; every query in this control reads the connection
        /// through the property, not this field.
        /// </summary>
        private PgSqlConnection psConnection;
        #endregion

        #region "Propiedades"
        public PgSqlConnection Pro_psConnection
        {
            get
            {
                // The field is passed by reference, so ClassConexionDB.ConexionActiva can replace
                // it before it is returned to the caller.
                ClassConexionDB.ConexionActiva(ref psConnection);
                return this.psConnection;
            }

            set
            {
                this.psConnection = value;
            }
        }

        /// <summary>
        /// Id of the notification released by cerrarNotificacion; 0 means there is none to release.
        /// </summary>
        public int Pro_idNotificacion { get; set; }

        /// <summary>
        /// Definimos si el control creado corresponde a los resultados que devuelve el probador o 
        /// simplemente a la vista de resultados
        /// </summary>
        TIPO_CARGA Pro_tipoCargar { get; set; }

        #endregion 

        #region "Constructor"
        public ctl_verificacion_pruebas_carretera()
        {
            this.InitializeComponent();
        }
        #endregion 

        /// <summary>
        /// construirControl only checks for VISTA_RESULTADOS to hide columns, so DEFAULT shows the
        /// same columns as RESULTADO_PROBADOR. Only RESULTADO_PROBADOR makes
        /// verificaResultadoPrueba show the failure banner or release the notification.
        /// </summary>
        public enum TIPO_CARGA
        {
            DEFAULT,
            RESULTADO_PROBADOR,
            VISTA_RESULTADOS
        }

        #region "Metodos"


         /// <summary>
         /// Can be called again to reload. reasignarMecanicoDisponible does this after a failed
         /// call, always in RESULTADO_PROBADOR mode.
         /// </summary>
         public void construirControl(int p_idSolicitud,int p_idNotificacion, PgSqlConnection p_psConnection,TIPO_CARGA p_tipoCarga)
         {
            Pro_tipoCargar = p_tipoCarga;

            if (p_tipoCarga == TIPO_CARGA.VISTA_RESULTADOS)
            {
                this.gridView1.Columns.ColumnByName("colnombre_tecnico").Visible = false;
                this.gridView1.Columns.ColumnByName("colcono_actual").Visible = false;
                this.gridView1.Columns.ColumnByName("colAccion").Visible = false;
                this.gridView1.Columns.ColumnByName("col_btnAccion").Visible = false;
                this.lblNoAprobado.Visible = false;
            }
            else
            {
                this.gridView1.Columns.ColumnByName("colnombre_tecnico").Visible = true;
                this.gridView1.Columns.ColumnByName("colcono_actual").Visible = true;
                this.gridView1.Columns.ColumnByName("colAccion").Visible = true;
                this.gridView1.Columns.ColumnByName("col_btnAccion").Visible = true;
                this.lblNoAprobado.Visible = true;
            }

            // Set before any query, because datosVehiculo and construlleSintomas build their
            // commands from Pro_psConnection.
            Pro_psConnection = p_psConnection;
            this.Pro_idNotificacion = p_idNotificacion;

            this.datosVehiculo(p_idSolicitud);

            // Clearing first keeps rows from an earlier load from staying in the tables when Fill
            // runs again.
            dsVerificacionProbador1.Clear();

            this.construlleSintomas(p_idSolicitud);
            // The range is the row count plus a margin, so 12 symptom rows give a Maximum of 22.
            this.vScrollBarSintomas.Maximum = this.dsVerificacionProbador1.resultado.Count + 10;
            this.vScrollBarSintomas.Value = 0;

            verificaResultadoPrueba();
        }

         /// <summary>
         /// Reads only the first returned row into the header labels. If there is no row, the
         /// labels keep their previous text. Errors are shown in a dialog and are not rethrown.
         /// </summary>
         private void datosVehiculo(int p_idSolicitud)
        {
            PgSqlCommand comando = new PgSqlCommand(@"SELECT * FROM area_servicio.ft_proc_devuelve_vehiculo_from_solicutud_prueba ( :p_id_solicitud );", this.Pro_psConnection);
            comando.Parameters.Add("p_id_solicitud", PgSqlType.Int).Value = p_idSolicitud;
            try
            {
                using (PgSqlDataReader l_psReader = comando.ExecuteReader())
                {

                if (l_psReader.Read())
                {

                    this.lblCono.Text = l_psReader.GetString("cono");
                    this.lblVehiculo.Text = l_psReader.GetString("vehiculo");
                }
                }
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error al recuperar datos del cono. Error:" + ex.Message);
            }

        }

        /// <summary>
        /// Called with false, it fills "resultado" from the symptoms function and then calls itself
        /// with true to fill "hallazgo". If the first fill throws, the findings load is skipped
        /// because the recursive call is inside the try.
        /// </summary>
        private void construlleSintomas(int p_idSolicitudPrueba,bool p_es_recursividad = false)
        {
            string query_senitomas = @"SELECT * FROM area_servicio.ft_proc_devuelve_sintomas_solicitud ( :p_id_solicitud );";
            string query_hallazgos = @"SELECT * FROM area_servicio.ft_proc_devuelve_sintomas_solicitud_hallazgos ( :p_id_solicitud );";
        

            PgSqlCommand comando = new PgSqlCommand((!p_es_recursividad) ? query_senitomas : query_hallazgos, this.Pro_psConnection);
            comando.Parameters.Add("p_id_solicitud", PgSqlType.Int).Value = p_idSolicitudPrueba;

            try
            {
                PgSqlDataAdapter adp = new PgSqlDataAdapter(comando);
                // The cast gives both branches of the conditional the common type DataTable,
                // because the two typed tables are different classes.
                adp.Fill(!p_es_recursividad? (DataTable)this.dsVerificacionProbador1.resultado : this.dsVerificacionProbador1.hallazgo);

                if (!p_es_recursividad) { 
                           construlleSintomas(p_idSolicitudPrueba,true);
                }   
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("Error al construir resultados de prueba de carretera" + ex.Message);
            }
            // Runs in both calls and even after an error, so the findings scrollbar ends at the
            // hallazgo count plus 5.
            this.vScrollBarHallazgos.Maximum = this.dsVerificacionProbador1.hallazgo.Count + 5;

        }


        /// <summary>
        /// Returns true once the reassignment function runs without error. On failure it shows the
        /// message, reloads the whole control in RESULTADO_PROBADOR mode and returns false.
        /// </summary>
        private bool reasignarMecanicoDisponible(int p_id_sintoma,int p_id_solicitud)
        {
            string l_query = @"SELECT * FROM area_servicio.ft_proc_reasignacion_tecnico_por_prueba_carretera (
                                                                                            :p_id_solicitud,
                                                                                            :p_id_sintoma 
                                                                                           );";

            PgSqlCommand l_psComando = new PgSqlCommand (l_query, this.Pro_psConnection);

            l_psComando.Parameters.Add("p_id_sintoma", PgSqlType.Int).Value = p_id_sintoma;
            l_psComando.Parameters.Add("p_id_solicitud", PgSqlType.Int).Value = p_id_solicitud;

            try
            {
                l_psComando.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                CajaDialogo.Error(ex.Message);
                construirControl(p_id_solicitud, this.Pro_idNotificacion, this.Pro_psConnection, TIPO_CARGA.RESULTADO_PROBADOR);
                return false;
            }
        }

        /// <summary>
        /// Starts with the banner hidden. In RESULTADO_PROBADOR mode, the first row with
        /// estado_accion false shows the failure banner and stops; for example, rows true, true,
        /// false show it. If no such row exists, the notification is released and the banner stays
        /// hidden. In other modes the banner always ends hidden.
        /// </summary>
        private void verificaResultadoPrueba()
        {
            this.lblNoAprobado.Visible = false;
            foreach (dsVerificacionProbador.resultadoRow rowResultado in this.dsVerificacionProbador1.resultado)
            {
                if (rowResultado.estado_accion == false && Pro_tipoCargar == TIPO_CARGA.RESULTADO_PROBADOR)
                {
                    this.lblNoAprobado.Visible = true;
                    this.lblNoAprobado.BackColor = Color.Green;
                    this.lblNoAprobado.Text = "Segun resultados de las pruebas de carretera, el vehiculo No Paso la prueba. Por lo tanto debera realizar nuevamente los trabajos o inspecciones";
                    return;
                }
            }

            if (this.lblNoAprobado.Visible == false && Pro_tipoCargar == TIPO_CARGA.RESULTADO_PROBADOR)
            {
                this.lblNoAprobado.BackColor = Color.Green;
                this.lblNoAprobado.Text = "Resultados Exitosos en prueba de carretera";

                cerrarNotificacion();
                this.lblNoAprobado.Visible = false;
                return;
            }
        }


        /// <summary>
        /// Releases the notification through a Notificacion instance that shares this control's
        /// connection.
        /// </summary>
        private void cerrarNotificacion()
        {
            if (this.Pro_idNotificacion == 0)
                return;

            Notificacion l_notificacion = new Notificacion();
            l_notificacion.Pro_psConnection = this.Pro_psConnection ;
            l_notificacion.liberarNotificacion(this.Pro_idNotificacion);
        }

        #endregion 

        #region "Eventos"
        /// <summary>
        /// OnCerrarPopup is raised by cmdClose_Click. OnRealizarAccion passes
        /// row.id_ficha_reasignacion as the sender, so handlers must read the id from sender, not
        /// from the EventArgs.
        /// </summary>
        public event EventHandler OnCerrarPopup;
        public event EventHandler OnRealizarAccion;

        #endregion 

        #region "Eventos - Controles"


        /// <summary>
        /// Colours only cells bound to descripcion_accion: tipo_accion 1 is green, 2 is red and
        /// anything else is white. A row whose estado_accion is true is always grey, whatever its
        /// type.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            dsVerificacionProbador.resultadoRow row = (dsVerificacionProbador.resultadoRow)this.gridView1.GetDataRow(e.RowHandle);
            if (e.Column.FieldName == "descripcion_accion")
            {
                switch (row.tipo_accion)
                {
                    case 1:
                        e.Appearance.BackColor = Color.LawnGreen;
                        break;
                    case 2:
                        e.Appearance.BackColor = Color.Red;
                        break;
                    default:
                        e.Appearance.BackColor = Color.White;
                        break;
                }

                if (row.estado_accion == true)
                {
                    e.Appearance.BackColor = Color.Gray;
                }
            }
        }



        /// <summary>
        /// Works on the focused row and does nothing once estado_accion is true. Type 1 stores the
        /// reassignment result in estado_accion. Type 2 only raises the event and leaves
        /// estado_accion unchanged. Other types do nothing. RefreshData repaints the row so its new
        /// state colour shows.
        /// </summary>
        private void cmdAccion_Click(object sender, EventArgs e)
        {
            dsVerificacionProbador.resultadoRow row = (dsVerificacionProbador.resultadoRow)this.gridView1.GetFocusedDataRow();
            if (row.estado_accion == true)
                return;

            switch (row.tipo_accion)
            {
                case 1:
                   row.estado_accion = reasignarMecanicoDisponible(row.id_sintoma, row.id_solicitud);
                    break;
                case 2:
                    if (this.OnRealizarAccion != null)
                        this.OnRealizarAccion(row.id_ficha_reasignacion, new System.EventArgs());
                    break;
            }

            this.gridView1.RefreshData();
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            if (this.OnCerrarPopup != null)
                this.OnCerrarPopup(new object(), new System.EventArgs());
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {

        }

        private void vScrollBarSintomas_ValueChanged(object sender, EventArgs e)
        {
           // Convert.ToInt32 rounds halves to even, so scrollbar values 0, 1, 2, 3 and 4 give top
           // rows 0, 0, 2, 2 and 4.
           gridView1.TopRowIndex = System.Convert.ToInt32(System.Convert.ToDouble(this.vScrollBarSintomas.Value) - 0.5);
            
        }

        private void gridView1_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Each click on a row expands or collapses the findings detail of the focused row.
            gridView1.SetMasterRowExpanded(this.gridView1.FocusedRowHandle, !gridView1.GetMasterRowExpanded(this.gridView1.FocusedRowHandle));
           
        }

        private void vScrollBarHallazgos_ValueChanged(object sender, EventArgs e)
        {
            // The "as" cast gives null if the view is not a BandedGridView. That
            // NullReferenceException, or a missing view at index 1, is swallowed, so the scroll
            // simply has no effect.
            try
            {
                (this.grdDetalle.Views[1] as DevExpress.XtraGrid.Views.BandedGrid.BandedGridView).TopRowIndex = vScrollBarHallazgos.Value;
            }
            catch (Exception)
            {

            }
        }
        #endregion

    }
}
