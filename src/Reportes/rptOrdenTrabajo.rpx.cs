/*
 * Builds and prints a work order from PostgreSQL data. A constructor stores the order id, the
 * branch and an open connection, which is either passed in or taken from a pool. ReportStart sets
 * the QR text and the branch address, then fills dtTable from a stored function and binds it as
 * the data source. The formatting handlers attach three subreports that share the same connection
 * and order id, stretch the grid lines to the taller subreport, and look up the seller name. The
 * connection must stay open until ReportEnd, which returns it to the pool only when the pool
 * supplied it.
 */
using System;
using System.Data;
using Devart.Data.PostgreSql;
using GrapeCity.ActiveReports;
using DDCssLib;

namespace Galnelin.WorkShop.Reportes
{
	/// <summary>
	/// Summary description for rptOrdenTrabajo.
	/// </summary>
	public partial class rptOrdenTrabajo : GrapeCity.ActiveReports.SectionReport
	{
        #region Variables Privadas
        private PgSqlConnection pscConnection; // Variable de conexion
        private int iOrdenTrabajo;
        /// <summary>
        /// Set to true only by the connection-string constructor; ReportEnd closes the connection
        /// only when it is true, so a caller-supplied connection stays the caller's to close.
        /// </summary>
        private Boolean usaPool;
        private Galnelin.Core.ConnectionPool cpPool; // Variable del Pool de Conexiones
        private DataTable dtTable;

        private string sSucursal;
        #endregion

        #region Constructor

        public rptOrdenTrabajo(PgSqlConnection pConnection, int pOrdenTrabajo, string pSucursal)
		{
            InitializeComponent();

            pscConnection = pConnection;
            iOrdenTrabajo = pOrdenTrabajo;
            sSucursal = pSucursal;

            dtTable = new System.Data.DataTable();

            // The print timestamp is taken when the report is constructed, not when it is
            // rendered.
            this.txtFechaHora.Value = DateTime.Now;
		}

        public rptOrdenTrabajo(string sConnectionstring, int pOrdenTrabajo, string pSucursal)
        {
            InitializeComponent();

            // The pool is looked up by connection string, and Open supplies the connection used by
            // every query and subreport.
            cpPool = Galnelin.Core.ConnectionPool.InstanceOf(sConnectionstring);
            pscConnection = cpPool.Open();
            usaPool = true;
            
            iOrdenTrabajo = pOrdenTrabajo;
            sSucursal = pSucursal;
            dtTable = new System.Data.DataTable();

            this.txtFechaHora.Value = DateTime.Now;
        }


        #endregion

        #region Eventos  
      
        private void rptOrdenTrabajo_ReportStart(object sender, EventArgs eArgs)
        {
            // For example, order 42 gives the QR text "OT$$42".
            this.barcode1.Text = "OT$$" + iOrdenTrabajo;

            Galnelin.Core.Sucursal sucursal = new Galnelin.Core.Sucursal(pscConnection);
            sucursal.RecuperarRegistro(sSucursal);
            this.txtDireccion.Value = sucursal.Localidad;

            // The rows returned for this order and branch become the report's data source, and the
            // designer fields are bound to their column names.
            PgSqlDataAdapter dataAdapter = new PgSqlDataAdapter("SELECT * FROM taller.reportes_sp_ordentrabajo(:ordentrabajoid, :sucursal) ;", pscConnection);
            dataAdapter.SelectCommand.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = iOrdenTrabajo;
            dataAdapter.SelectCommand.Parameters.Add("sucursal", PgSqlType.Char).Value = sSucursal;

            dataAdapter.Fill(dtTable);
            this.DataSource = dtTable;

        }

        #endregion

        #region EventosFormato

        private void Detail_Format(object sender, EventArgs eArgs)
        {
            // A new instance of each subreport is created every time Detail formats, and all of
            // them query through the shared pscConnection.
            rptOrdenTrabajo_Repuestos subRepuestos = new rptOrdenTrabajo_Repuestos(pscConnection, iOrdenTrabajo);
            this.sRepuestos.Report = subRepuestos;

            rptOrdenTrabajo_Servicios subServicios = new rptOrdenTrabajo_Servicios(pscConnection, iOrdenTrabajo);
            this.sServicios.Report = subServicios;

            rptSubReporteObservacionesOT subObservaciones = new rptSubReporteObservacionesOT(pscConnection, iOrdenTrabajo);
            this.rptObservaciones.Report = subObservaciones;
        }

        private void ReportHeader_Format(object sender, EventArgs eArgs)
        {
        }

        private void rptOrdenTrabajo_ReportEnd(object sender, EventArgs eArgs)
        {
            // Only a pooled connection is released here; the field is nulled afterwards so it is
            // not used again.
            if (usaPool)
            {
                cpPool.Close(pscConnection);

                pscConnection = null;
            }
        }
        #endregion 

        private void grpCliente_BeforePrint(object sender, EventArgs eArgs)
        {
        }

        private void Detail_BeforePrint(object sender, EventArgs eArgs)
        {
            // COMPARAMOS LAS SUBSECCIONES PARA AJUSTAR LOS BORDES DE LA GRILLA DE ORDEN DE TRABAJO
            // AJUSTAMOS LA ALTURA DE LAS LINEAS DE LA GRILLA PARA QUE ABARQUE LA ALTURA DE LA SUBSECCION DE SERVICIOS
            // EN CASO QUE LA SUBSECCION DE SERVICIOS SEA MAS GRANDE QUE LA SUBSECCION DE REPUESTOS
            // AJUSTAMOS LA ALTURA DE LAS LINEAS DE LA GRILLA PARA QUE ABARQUE LA ALTURA DE LA SUBSECCION DE REPUESTOS
            // EN CASO QUE LA SUBSECCION DE REPUESTOS SEA MAS GRANDE QUE LA SUBSECCION DE SERVICIOS
            if (sServicios.Height > sRepuestos.Height)
            {
                // Grid lines only grow past their current height, which is 4.1875 from the
                // designer. For example, with services at 5.0 and parts at 3.0, the ten listed
                // vertical lines and the bottom rules Line22 and Line26 all move to 5.0.
                if (sServicios.Height > Line21.Height)
                {
                    line1.Height = Line21.Height = Line20.Height = Line17.Height = Line24.Height = Line25.Height = Line16.Height = Line14.Height = Line13.Height = Line12.Height = sServicios.Height;
                    Line22.Y1 = Line22.Y2 = Line26.Y1 = Line26.Y2 = this.sServicios.Height;
                }

            }
            else if (sRepuestos.Height > Line21.Height)
            {
                // When both subreports have the same height, this branch runs and uses the parts
                // height, which gives the same result.
                line1.Height = Line21.Height = Line20.Height = Line17.Height = Line24.Height = Line25.Height = Line16.Height = Line14.Height = Line13.Height = Line12.Height = sRepuestos.Height;
                Line22.Y1 = Line22.Y2 = Line26.Y1 = Line26.Y2 = this.sRepuestos.Height;
            }
        }

        private void ReportHeader_BeforePrint(object sender, EventArgs eArgs)
        {
            try
            {
                PgSqlCommand cmd = new PgSqlCommand("select v1.nombre from taller.ordentrabajo o,public.vendedores v1 where ordentrabajoid = :codigo and o.vendedorid = v1.codigovendedor", pscConnection);
                // TextBox4 holds the bound ordentrabajoid. If the query finds no seller, the null
                // result throws, and the empty catch leaves txtvendedor blank.
                cmd.Parameters.Add("codigo", PgSqlType.Int).Value = Convert.ToInt32(TextBox4.Value);
                txtvendedor.Text = cmd.ExecuteScalar().ToString().ToUpper();

            }
            catch (Exception)
            {
                
            }
        }

        private void GroupFooter1_Format(object sender, EventArgs e)
        {
        }
        
	}
}
