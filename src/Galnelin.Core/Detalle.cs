namespace Galnelin.Core
{
    /// <summary>Línea de un documento: la cantidad (base de DetalleVenta).</summary>
    public class Detalle
    {
        public decimal Cantidad { get; set; }
    }
}
