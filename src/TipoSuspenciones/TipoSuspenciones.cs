using System;
using System.Data;

namespace Galnelin.WorkShop.TipoSuspenciones
{
    /// <summary>
    /// DataSet tipado de frmMantenimientoTipoSuspencionesModeloMotor: los tipos de suspensión
    /// (1 = baja, 2 = alta) de un modelo motor (taller.tipos_suspenciones).
    /// </summary>
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    public class TipoSuspenciones : DataSet
    {
        private SuspencionesDataTable tableSuspenciones;

        public TipoSuspenciones()
        {
            this.DataSetName = "TipoSuspenciones";
            this.tableSuspenciones = new SuspencionesDataTable();
            this.Tables.Add(this.tableSuspenciones);
        }

        public SuspencionesDataTable Suspenciones
        {
            get { return this.tableSuspenciones; }
        }

        /// <summary>
        /// Filas de la grilla. Las nuevas (aún no guardadas) reciben ids negativos: -1, -2, ...
        /// Un tipo de suspensión aparece una sola vez por modelo motor.
        /// </summary>
        [Serializable]
        public class SuspencionesDataTable : DataTable
        {
            public SuspencionesDataTable() : base("Suspenciones")
            {
                DataColumn id = new DataColumn("tipo_suspencion_id", typeof(int));
                id.AutoIncrement = true;
                id.AutoIncrementSeed = -1;
                id.AutoIncrementStep = -1;
                this.Columns.Add(id);
                DataColumn tipo = new DataColumn("tipo_suspencion", typeof(int));
                this.Columns.Add(tipo);
                this.Columns.Add(new DataColumn("descripcion", typeof(string)));
                this.PrimaryKey = new DataColumn[] { id };
                this.Constraints.Add(new UniqueConstraint(tipo));
            }
        }
    }
}
