namespace Galnelin.Core.Utilidades.Caja
{
    /// <summary>Forma de pago de una factura (facturas.formapago; la orden la guarda en tipopago).</summary>
    public enum FormasPago
    {
        Efectivo = 1,
        TarjetaCredito = 2,
        Consignacion = 3
    }

    /// <summary>Ejemplar impreso de un documento de caja.</summary>
    public enum Original_Copia_Documento_Caja
    {
        Original,
        Copia
    }
}
