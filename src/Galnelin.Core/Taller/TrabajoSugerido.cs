/*
 * Maps one suggested-work row of an order to typed properties through the Campo list that
 * RegistroTaller's load and save methods use, so reading, inserting and updating go through
 * TablaTaller with this class supplying only the table, the key and the columns. Validar runs
 * inside SalvarBaseDatos before an insert or update and stops at the first broken rule with
 * Message set. RecuperarRegistro loads the row and then tries to load the Producto behind the
 * stored code. CalcularPrecio sets Precio from that Producto, loading it by code first when no
 * object is held yet.
 */
using System;
using Devart.Data.PostgreSql;
using Galnelin.Core.Cache;
using TipoFacturacion = Galnelin.Core.Tools.TipoFacturacion;

namespace Galnelin.Core.Taller
{
    /// <summary>
    /// Trabajo sugerido al cliente en una orden de trabajo (taller.trabajosugerido): producto o
    /// servicio, cantidad sugerida y autorizada, precio y descuento, y si el cliente lo autorizo,
    /// lo requirio o lo cancelo.
    /// </summary>
    public class TrabajoSugerido : RegistroTaller
    {
        /// <summary>
        /// Value written to the codigoproducto column. The pProducto setter overwrites it, but
        /// assigning a code does not clear the held Producto object.
        /// </summary>
        private string codigoProducto;
        /// <summary>
        /// Stays null until RecuperarRegistro finds the product, pProducto is assigned, or
        /// CalcularPrecio loads it.
        /// </summary>
        private Producto producto;

        /// <summary>
        /// Both permission flags start true, so an insert that never touches them writes true to
        /// their columns.
        /// </summary>
        public TrabajoSugerido(PgSqlConnection pConnection) : base(pConnection)
        {
            bPermitirCambioPrecio = true;
            bPermitirCambioDescuento = true;
        }

        public int Codigo { get; set; }
        public int CodigoOrdenTrabajo { get; set; }

        /// <summary>Codigo del producto; al poner un producto toma el suyo.</summary>
        public string CodigoProducto
        {
            get { return codigoProducto; }
            // Campo.Texto's writer goes through this setter, so codes read from the database are
            // trimmed too: " AB1 " becomes "AB1". Null stays null, and Validar then rejects it.
            set { codigoProducto = value == null ? null : value.Trim(); }
        }

        /// <summary>Producto sugerido.</summary>
        public Producto pProducto
        {
            get { return producto; }
            set
            {
                producto = value;
                // Assigning null clears the object but keeps the previous code.
                if (value != null)
                    codigoProducto = value.CodigoProducto;
            }
        }

        public string Descripcion { get; set; }
        public decimal CantidadSugerida { get; set; }
        public decimal CantidadAutorizada { get; set; }
        /// <summary>Precio por unidad.</summary>
        public decimal Precio { get; set; }
        /// <summary>Descuento por unidad.</summary>
        public decimal Descuento { get; set; }
        public bool Autorizado { get; set; }
        public bool Requerido { get; set; }
        public bool Cancelado { get; set; }
        public string Observaciones { get; set; }
        /// <summary>"N" normal, "C" combo / servicio asociado, etc.</summary>
        public string sTipo { get; set; }
        /// <summary>Tipo de precio acordado (valor de Tools.TipoFacturacion); 0 si aun no se acordo.</summary>
        public int iTipoPrecioAcordado { get; set; }
        public bool bPermitirCambioPrecio { get; set; }
        public bool bPermitirCambioDescuento { get; set; }
        public decimal pPorcentajeDescuentoObligatorio { get; set; }
        public int Fila_padre_ordentrabajodetalleid { get; set; }
        public decimal Costo_Producto_Especial { get; set; }

        protected override string Tabla { get { return "taller.trabajosugerido"; } }
        protected override string Llave { get { return "trabajosugeridoid"; } }
        /// <summary>
        /// After an insert, the value from RETURNING arrives here and Entero turns it into Codigo.
        /// A Rollback writes back the earlier key, for example 0.
        /// </summary>
        protected override object ValorLlave
        {
            get { return Codigo; }
            set { Codigo = Entero(value); }
        }

        /// <summary>
        /// A new array is built on each call, and its order sets the column order of the generated
        /// SELECT, INSERT and UPDATE. The key is left out because TablaTaller adds it itself. For
        /// fila_padre, 0 or a negative value is saved as NULL, and a NULL read back becomes 0.
        /// </summary>
        protected override Campo[] Campos()
        {
            return new Campo[]
            {
                Campo.Entero("ordentrabajoid", () => CodigoOrdenTrabajo, v => CodigoOrdenTrabajo = v),
                Campo.Texto("codigoproducto", () => CodigoProducto, v => CodigoProducto = v),
                Campo.Texto("descripcion", () => Descripcion, v => Descripcion = v),
                Campo.Decimal("cantidadsugerida", () => CantidadSugerida, v => CantidadSugerida = v),
                Campo.Decimal("cantidadautorizada", () => CantidadAutorizada, v => CantidadAutorizada = v),
                Campo.Decimal("precio", () => Precio, v => Precio = v),
                Campo.Decimal("descuento", () => Descuento, v => Descuento = v),
                Campo.Logico("autorizado", () => Autorizado, v => Autorizado = v),
                Campo.Logico("requerido", () => Requerido, v => Requerido = v),
                Campo.Logico("cancelado", () => Cancelado, v => Cancelado = v),
                Campo.Texto("notas", () => Observaciones, v => Observaciones = v),
                Campo.Texto("tipo", () => sTipo, v => sTipo = v == null ? null : v.Trim()),
                Campo.Entero("tipoprecioacordado", () => iTipoPrecioAcordado, v => iTipoPrecioAcordado = v),
                Campo.Logico("permitir_cambio_precio", () => bPermitirCambioPrecio, v => bPermitirCambioPrecio = v),
                Campo.Logico("permitir_cambio_descuento", () => bPermitirCambioDescuento, v => bPermitirCambioDescuento = v),
                Campo.Decimal("porcentaje_descuento_obligatorio", () => pPorcentajeDescuentoObligatorio, v => pPorcentajeDescuentoObligatorio = v),
                Campo.EnteroNulo("fila_padre_ordentrabajodetalleid", () => Fila_padre_ordentrabajodetalleid, v => Fila_padre_ordentrabajodetalleid = v),
                Campo.Decimal("costo_producto_especial", () => Costo_Producto_Especial, v => Costo_Producto_Especial = v),
            };
        }

        /// <summary>
        /// Example: a suggested quantity of 2 with 3 authorized fails, and a price of 100 with a
        /// discount of 120 fails. A discount equal to the price passes.
        /// </summary>
        protected override bool Validar()
        {
            if (CodigoOrdenTrabajo <= 0)
            {
                Message = "El trabajo sugerido no tiene orden de trabajo.";
                return false;
            }
            if (string.IsNullOrEmpty(CodigoProducto))
            {
                Message = "El trabajo sugerido no tiene producto.";
                return false;
            }
            if (CantidadSugerida <= 0)
            {
                Message = "La cantidad sugerida de " + CodigoProducto + " debe ser mayor que cero.";
                return false;
            }
            if (CantidadAutorizada < 0 || CantidadAutorizada > CantidadSugerida)
            {
                Message = "La cantidad autorizada de " + CodigoProducto + " debe estar entre cero y la sugerida.";
                return false;
            }
            if (Precio < 0 || Descuento < 0 || Descuento > Precio)
            {
                Message = "El precio o el descuento de " + CodigoProducto + " no es valido.";
                return false;
            }
            return true;
        }

        /// <summary>Carga el trabajo sugerido y su producto.</summary>
        public bool RecuperarRegistro(int pCodigo)
        {
            // When the row is missing, Recuperar has already set Message. A product that cannot be
            // found still returns true, with producto left null.
            if (!Recuperar(pCodigo))
                return false;
            // The reset keeps a product from a previously loaded record from carrying over.
            producto = null;
            if (!string.IsNullOrEmpty(codigoProducto))
            {
                Producto p = new Producto(pscConnection);
                if (p.RecuperarRegistro(codigoProducto))
                    producto = p;
            }
            return true;
        }

        /// <summary>
        /// Pone el precio del producto para el tipo de facturacion dado (detalle, flota o
        /// mayorista; una lista de precio especial tiene prioridad), pasado a la moneda local.
        /// </summary>
        public void CalcularPrecio(TipoFacturacion pTipo, string pSucursal, MonedaCambio pCambio, InventariosCache pInventarios, int pCodigoTipoPrecio)
        {
            // Unlike RecuperarRegistro, a missing code or product here throws GalnelinException
            // instead of returning false.
            if (producto == null)
            {
                if (string.IsNullOrEmpty(codigoProducto))
                    throw new GalnelinException("El trabajo sugerido no tiene producto para calcular su precio.");
                Producto p = new Producto(pscConnection);
                if (!p.RecuperarRegistro(codigoProducto))
                    throw new GalnelinException("No existe el producto " + codigoProducto + ".");
                producto = p;
            }
            // Without an inventory cache, no Inventario is passed to the price methods.
            Inventario inventario = pInventarios == null ? null : pInventarios.Get(producto.CodigoProducto, false);
            // Receives the by-ref flag from the price methods. Its value is not used afterwards.
            bool aplicado = false;
            decimal precio;
            // Every type other than Flota and Mayorista takes the default branch. All three
            // branches pass the caller's price type and TipoPrecioContado (1).
            switch (pTipo)
            {
                case TipoFacturacion.Flota:
                    precio = producto.CalcularPrecioFlota(inventario, ref aplicado, pCodigoTipoPrecio, TablaTaller.TipoPrecioContado);
                    break;
                case TipoFacturacion.Mayorista:
                    precio = producto.CalcularPrecioMayorista(inventario, ref aplicado, pCodigoTipoPrecio, TablaTaller.TipoPrecioContado);
                    break;
                default:
                    precio = producto.CalcularPrecio(inventario, ref aplicado, pCodigoTipoPrecio, TablaTaller.TipoPrecioContado);
                    break;
            }
            // With no exchange object, the computed price is stored as is. Descuento is left
            // unchanged, so a later Validar can fail if the new price falls below it.
            Precio = pCambio == null ? precio : pCambio.CambioLocalBase(precio);
        }
    }
}
