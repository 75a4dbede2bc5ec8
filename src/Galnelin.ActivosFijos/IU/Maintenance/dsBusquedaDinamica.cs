namespace Galnelin.ActivosFijos.IU.Maintenance
{
    /// <summary>
    /// DataSet de la busqueda dinamica. El mantenimiento de inspecciones lo tiene en su diseno
    /// pero no le agrega tablas ni lo llena.
    /// </summary>
    public class dsBusquedaDinamica : System.Data.DataSet
    {
        public dsBusquedaDinamica()
        {
            DataSetName = "dsBusquedaDinamica";
        }
    }
}
