namespace Galnelin.WorkShop.COrdenTrabajo
{
    public partial class cOrdenTrabajo
    {
        /// <summary>
        /// Tipos del taller que cOrdenTrabajo nombra como Type.* (anidado aqui para que
        /// cOrdenTrabajo lo encuentre antes que System.Type).
        /// </summary>
        private static class Type
        {
            /// <summary>Estado de una linea de la orden (los mismos valores que ValidacionTaller.eEstados).</summary>
            public enum EstadoOrdenTrabajoDetalle
            {
                Anulado = ValidacionTaller.eEstados.Anulado,
                Pendiente = ValidacionTaller.eEstados.Pendiente
            }
        }
    }
}
