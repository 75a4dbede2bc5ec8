using System.Windows.Forms;

namespace Galnelin.Bodega.V2.Facturacion.Components
{
    /// <summary>
    /// Detalle de una factura. De el, el taller usa el tipo de descuento que lleva cada linea.
    /// </summary>
    public class cDetalleFactura : UserControl
    {
        /// <summary>
        /// Tipo de descuento de una linea. Los valores son los mismos que los del descuento de la
        /// orden de trabajo: 0 sin descuento, 1 descuento obligatorio (un minimo, editable),
        /// 2 descuento del cliente credito (fijo, bloqueado). Los nombres en mayusculas son los que
        /// da la consulta de descuentos especiales; los otros, los que usa la cuadricula.
        /// </summary>
        public enum TiposDescuentos
        {
            NINGUNO = 0,
            DESCUENTO_GENERAL = 1,
            DESCUENTO_CLIENTE_CREDITO = 2,
            SinDescuento = NINGUNO,
            Limitado = DESCUENTO_GENERAL,
            Fijo = DESCUENTO_CLIENTE_CREDITO,
        }
    }
}
