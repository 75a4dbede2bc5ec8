/*
 * Shows a vehicle's most recent earlier maintenance. LoadData takes the vehicle from the Cliente
 * dataset and finds its work orders that carry a template row at the latest template date. It
 * fills the old-order dataset, the first order's template rows and the template names the grid
 * shows. LoadServicios runs when the grid gets focus and loads the services, service areas and
 * suggested work for those templates and that first order. Connection and Cliente must be set
 * before LoadData, and LoadServicios does nothing until LoadData has found template rows. Each
 * load is skipped once its target table holds rows, so later calls keep the first result.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using Galnelin.WorkShop.DataSets;

namespace Galnelin.WorkShop.VIP
{
    public partial class cServicioAnterior : UserControl, IVipGrid
    {
        /// <summary>
        /// Used by every query in this control; it stays null until the Connection setter is
        /// called.
        /// </summary>
        private Devart.Data.PostgreSql.PgSqlConnection pscConnection;

        public cServicioAnterior()
        {

            InitializeComponent();

            // Band index 10 is the eleventh band the designer adds, the work order template band.
            // Binding plantillaid to the hidden dropdown makes each cell show the template's
            // nombre in place of its id.
            grdAnterior.DisplayLayout.Bands[10].Columns["plantillaid"].ValueList = ddPlantilla;
            grdAnterior.DisplayLayout.Bands[10].Columns["plantillaid"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
        }


        public void LoadData()
        {
            // Only the first call queries the database; once old orders are loaded, later calls do
            // nothing, even if a different Cliente has been set.
            if (dsOTVieja.ordentrabajo.Rows.Count == 0)
            {
                String SVentas;
                String SServicios;
                String SPlantilla;
                // Picks the vehicle's orders that have a template row at the latest template date
                // among all that vehicle's orders. If several orders share that date, each one is
                // returned.
                SVentas = "SELECT ordentrabajoid, fecha, kilometraje FROM taller.ordentrabajo " +
                    "WHERE vehiculoid = :codigo AND ordentrabajoid in " +
                    "( SELECT ordentrabajoid FROM taller.t_ordentrabajo_plantilla WHERE fecha in (SELECT MAX(fecha) " +
                    "FROM taller.t_ordentrabajo_plantilla WHERE ordentrabajoid in " +
                    "( SELECT ordentrabajoid FROM taller.ordentrabajo WHERE vehiculoid = :codigo)) " +
                    "GROUP BY ordentrabajoid);";


                SServicios = "SELECT * FROM taller.t_ordentrabajo_plantilla WHERE ordentrabajoid = :codigo;";
                SPlantilla = "SELECT plantillaid, nombre FROM taller.plantilla WHERE plantillaid " + 
                               "in (SELECT plantillaid FROM taller.t_ordentrabajo_plantilla WHERE ordentrabajoid = :codigo);";

                Devart.Data.PostgreSql.PgSqlDataAdapter MyAdapter =
                   new Devart.Data.PostgreSql.PgSqlDataAdapter(SVentas, pscConnection);

                // Needs at least one row in the Cliente dataset's vehiculo table, since indexing
                // an empty table throws. Both :codigo markers in the query take this one value.
                MyAdapter.SelectCommand.Parameters.Add("codigo",
                   Devart.Data.PostgreSql.PgSqlType.Int).Value = dsCliente1.vehiculo[0].vehiculoid;
                MyAdapter.Fill(dsOTVieja, this.dsOTVieja.ordentrabajo.TableName);

                if (dsOTVieja.ordentrabajo.Rows.Count > 0)
                {
                    MyAdapter.SelectCommand.CommandText = SServicios;
                    // Only the first returned order is used. The same codigo parameter, now
                    // holding that order id, is reused by the template-name query below.
                    MyAdapter.SelectCommand.Parameters["codigo"].Value = dsOTVieja.ordentrabajo[0].ordentrabajoid;
                    MyAdapter.Fill(dsOTVieja, this.dsOTVieja.t_ordentrabajo_plantilla.TableName);

                    MyAdapter.SelectCommand.CommandText = SPlantilla;                    
                    MyAdapter.Fill(dsPlantillas1, this.dsPlantillas1.plantilla.TableName);
                }

                grdAnterior.Rows.ExpandAll(true);
            }

        }

        [Category("Action")]
        [Description("Se ejecuta cuando se tiene que hacer cambio de data source en el GUI.")]
        public event IGrid.CambioDataSourceHandler CambioDataSource;
        /// <summary>
        /// Does nothing when no handler is subscribed; the grid's Enter handler raises it after
        /// LoadServicios.
        /// </summary>
        public virtual void OnCambioDataSource()
        {
            if (CambioDataSource != null)
            {
                CambioDataSource();
            }
        }

        /// <summary>
        /// Always reports false, and any assigned value is ignored.
        /// </summary>
        public bool Flat
        {
            get
            {
                return false;
            }
            set
            {

            }
        }

        public Devart.Data.PostgreSql.PgSqlConnection Connection
        {
            set
            {
                pscConnection = value;
            }
        }

        public dsHojaInspeccion Inspeccion
        {
            get
            {
                return dsHojaInspeccion1;
            }
        }


        public dsPlantillas Plantilla
        {
            get
            {
                return dsPlantillas1;
            }
        }


        public dsOrdenTrabajo OrdenTrabajo
        {
            set
            {
                dsOrdenTrabajo1 = value;
            }
        }

        public dsCliente Cliente
        {
            set
            {
                dsCliente1 = value;
            }
        }

        public void LoadServicios()
        {
            // Nothing is reloaded once the servicio table holds rows.
            if (dsHojaInspeccion1.servicio.Rows.Count == 0)
            {
                StringBuilder SServicios;
                StringBuilder SAreaServicio;
                StringBuilder SServiciosSum;
                StringBuilder SOrdenes;

                SServicios = new StringBuilder();
                SAreaServicio = new StringBuilder();
                SServiciosSum = new StringBuilder();
                SOrdenes = new StringBuilder();

                // Skips the queries when the templates' services are already loaded or LoadData
                // found no template rows for the old order.
                if (dsPlantillas1.t_plantilla_servicio.Rows.Count == 0
                    && dsOTVieja.t_ordentrabajo_plantilla.Rows.Count > 0)
                {

                    int i = 0;

                    SServicios.Append("SELECT * FROM taller.t_plantilla_servicio WHERE ");
                    SServiciosSum.Append("SELECT * FROM taller.servicio WHERE servicioid in (SELECT servicioid FROM taller.t_plantilla_servicio WHERE ");
                    SAreaServicio.Append("SELECT * FROM taller.areaservicio WHERE areaservicioid in (SELECT areaservicioid " +
                                            "FROM taller.servicio WHERE servicioid in (SELECT servicioid FROM taller.t_plantilla_servicio WHERE ");

                    // Builds the shared filter. For template ids 3 and 7 it yields "plantillaid =
                    // 3 OR plantillaid = 7"; the counter keeps the last entry free of a trailing
                    // OR.
                    foreach (dsOrdenTrabajo.t_ordentrabajo_plantillaRow Row in dsOTVieja.t_ordentrabajo_plantilla.Rows)
                    {
                        i++;
                        SOrdenes.Append("plantillaid = ");
                        SOrdenes.Append(Row.plantillaid.ToString());
                        if (i < dsOTVieja.t_ordentrabajo_plantilla.Rows.Count)
                        {
                            SOrdenes.Append(" OR ");
                        }
                    }

                    SServicios.Append(SOrdenes.ToString());
                    SAreaServicio.Append(SOrdenes.ToString());
                    SServiciosSum.Append(SOrdenes.ToString());

                    SServicios.Append(" ");
                    // Closes the two nested IN subqueries of the area query; the service query has
                    // only one to close.
                    SAreaServicio.Append(")) ");
                    SServiciosSum.Append(") ");

                    Devart.Data.PostgreSql.PgSqlDataAdapter MyAdapter =
                            new Devart.Data.PostgreSql.PgSqlDataAdapter(SServicios.ToString(), pscConnection);
                    // These three queries take no parameters, because the template ids are written
                    // into the SQL text itself.
                    MyAdapter.Fill(dsPlantillas1, "t_plantilla_servicio");
                    MyAdapter.SelectCommand.CommandText = SAreaServicio.ToString();
                    MyAdapter.Fill(dsHojaInspeccion1, "areaservicio");
                    MyAdapter.SelectCommand.CommandText = SServiciosSum.ToString();
                    MyAdapter.Fill(dsHojaInspeccion1, "servicio");

                    String SOTSugerido;
                    SOTSugerido = "SELECT * FROM taller.trabajosugerido WHERE ordentrabajoid = :codigo";

                    MyAdapter.SelectCommand.CommandText = SOTSugerido;
                    MyAdapter.SelectCommand.Parameters.Clear();
                    // Uses the same first old order that LoadData used for its templates; it
                    // requires that order row to exist.
                    MyAdapter.SelectCommand.Parameters.Add("codigo", Devart.Data.PostgreSql.PgSqlType.Int).
                                Value = dsOTVieja.ordentrabajo[0].ordentrabajoid;
                    MyAdapter.Fill(dsOTVieja, "trabajosugerido");

                }  
            }    
        }
        
        
        public dsOrdenTrabajo OrdenTrabajoVieja
	    {
            get {return dsOTVieja;}
	    }

    }
}
