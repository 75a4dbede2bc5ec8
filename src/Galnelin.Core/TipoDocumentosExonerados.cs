namespace Galnelin.Core
{
    /// <summary>Documento con que un cliente exonerado justifica la factura sin impuesto.</summary>
    public enum TipoDocumentosExonerados
    {
        Ninguno = 0,
        Constancia_de_Registro_Exoneración = 1,
        Orden_de_Compra_Exenta = 2,
        Registro_de_SAG = 3
    }
}
