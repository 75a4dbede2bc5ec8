/*
 * Displays workshop statistics in a chart that fills the form, with the data chosen by which
 * constructor runs: one builds a new two-column table from header rows, and the other binds an
 * inspections table as given.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.UltraChart.Data;
using Infragistics.UltraChart.Shared.Styles;
using Galnelin.WorkShop.DataSets;

namespace Galnelin.WorkShop
{
    public partial class frmGraficosEstadisticasTaller : Form
    {
        dsEstadisticasTaller.encabezadosDataTable dtEncabezado;
        dsEstadisticasTaller.encabezadosinspeccionesDataTable dtEncabezadoInspecciones;

        public frmGraficosEstadisticasTaller(dsEstadisticasTaller.encabezadosDataTable pEstadisticasTallerEncabezado)
        {
            InitializeComponent();
            // Each row is filled in column order, amount first and then name; an empty input
            // leaves the table with no rows.
            DataTable dt = new DataTable("tabladetalle");
            dt.Columns.Add("Monto Anual", typeof(Decimal));
            dt.Columns.Add("Nombre", typeof(String));

            foreach (dsEstadisticasTaller.encabezadosRow oRow in pEstadisticasTallerEncabezado.Rows)
            {
                dt.Rows.Add(new object[] { oRow.montoanual, oRow.nombre });
            }

            this.uChart.DataSource = dt;
        }

        /// <summary>
        /// The same table reference is kept in a field and bound directly, so the chart shows its
        /// columns unchanged.
        /// </summary>
        public frmGraficosEstadisticasTaller(dsEstadisticasTaller.encabezadosinspeccionesDataTable pEstadisticasTallerEncabezadoInspecciones)
        { 
            InitializeComponent();
            this.dtEncabezadoInspecciones = pEstadisticasTallerEncabezadoInspecciones;
            this.uChart.DataSource = this.dtEncabezadoInspecciones;
        }
    }
}
