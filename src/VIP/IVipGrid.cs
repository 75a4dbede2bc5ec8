/*
 * Contract for a grid component: the caller supplies a PostgreSQL connection, a work order and a
 * client through write-only properties, calls LoadData or LoadServicios, and reads back inspection
 * and template datasets.
 */
namespace Galnelin.WorkShop.VIP
{
    using Galnelin.WorkShop;
    using Galnelin.WorkShop.DataSets;
    using DevExpress.XtraBars;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using System.Windows.Forms;

    public interface IVipGrid
    {
        bool Flat { get; set; }
        Devart.Data.PostgreSql.PgSqlConnection Connection { set; }
        Galnelin.WorkShop.DataSets.dsHojaInspeccion Inspeccion { get; }
        Galnelin.WorkShop.DataSets.dsPlantillas Plantilla { get; }
        Galnelin.WorkShop.DataSets.dsOrdenTrabajo OrdenTrabajo { set; }
        Galnelin.WorkShop.DataSets.dsCliente Cliente { set; }
        void LoadData();
        void LoadServicios();
    }
}
