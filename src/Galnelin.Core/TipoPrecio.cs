namespace Galnelin.Core
{
    /// <summary>Tipos de precio de public.producto_precio.</summary>
    public enum TipoPrecio
    {
        Contado = 1,
        Descuento00_100 = 2
    }
}
