namespace Galnelin.WorkShop.COrdenTrabajo
{
    /// <summary>
    /// Tipos del taller que cOrdenTrabajo nombra como Type.* (en este namespace para que
    /// cOrdenTrabajo lo encuentre antes que System.Type).
    /// </summary>
    public static class Type
    {
        /// <summary>Estado de una linea de la orden (los mismos valores que ValidacionTaller.eEstados).</summary>
        public enum EstadoOrdenTrabajoDetalle
        {
            Anulado = ValidacionTaller.eEstados.Anulado,
            Pendiente = ValidacionTaller.eEstados.Pendiente
        }
    }
}
