namespace Galnelin.WorkShop.COrdenTrabajo
{
    /// <summary>
    /// Reglas del taller sobre las lineas de la orden de trabajo (cOrdenTrabajo).
    /// </summary>
    public static class ValidacionTaller
    {
        /// <summary>
        /// Estado de una linea (taller.ordentrabajodetalle.estado): la fila nueva de la grilla nace
        /// en 0 y la linea guardada queda en 1 (el valor por omision de la tabla) mientras no se
        /// devuelva del taller.
        /// </summary>
        public enum eEstados
        {
            Anulado = 0,
            Pendiente = 1
        }
    }
}
