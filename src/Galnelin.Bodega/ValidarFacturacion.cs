using System;
using Devart.Data.PostgreSql;
using Galnelin.Core;
using Galnelin.Core.Users_Login;
using TipoFacturacion = Galnelin.Core.Tools.TipoFacturacion;
using TiposPago = Galnelin.Core.Tools.TiposPago;
using TiposFactura = Galnelin.Core.Tools.TiposFactura;

namespace Galnelin.Bodega
{
    /// <summary>
    /// Revisiones de precio y descuento de una linea antes de facturarla. El precio de sistema es
    /// el que da el producto para el tipo de facturacion; vender por debajo de el, o con mas
    /// descuento que el maximo que fija la gerencia para el producto, pide un usuario con nivel de
    /// autorizacion de gerencia.
    /// </summary>
    public class ValidarFacturacion
    {
        private PgSqlConnection pscConnection;
        private string sUser;
        private UsersLogin ulUsuario;

        public ValidacionesFacturacion ValidacionesFacturacion { get; private set; }

        public ValidarFacturacion(PgSqlConnection pConnection, string pUser, TipoFacturacion pTipoFacturacion, TiposPago pTipoPago, TiposFactura pTipoFactura, UsersLogin pUsuario)
        {
            pscConnection = pConnection;
            sUser = pUser;
            ulUsuario = pUsuario;
            ValidacionesFacturacion = new ValidacionesFacturacion(pConnection, pTipoFacturacion, pTipoPago, pTipoFactura, pUsuario);
        }

        /// <summary>
        /// El precio escrito en pDetalle.PrecioVenta no puede ser menor que el precio de sistema,
        /// salvo que pUsuario tenga autorizacion de gerencia en la sucursal.
        /// </summary>
        public bool ValidarPrecio(DetalleVenta pDetalle, Inventario pInventario, int pCodigoTipoPrecio, object pCodigoMoneda, UsersLogin pUsuario, string pSucursal)
        {
            decimal lPrecioSistema = ValidacionesFacturacion.PrecioSistema(pDetalle, pInventario, pCodigoTipoPrecio);
            if (pDetalle.PrecioVenta >= lPrecioSistema)
                return true;
            if (ValidacionesFacturacion.TieneAutorizacionGerencia(pUsuario, pSucursal))
                return true;
            AlertasSistema.Warning("No esta autorizado para bajar el precio.\nPrecio de sistema: " + lPrecioSistema.ToString("N2"));
            return false;
        }

        /// <summary>
        /// El descuento de pDetalle no puede pasar del maximo del producto, salvo que pUsuario tenga
        /// autorizacion de gerencia. Si se rechaza, pDetalle vuelve a pDescuentoAnterior.
        /// </summary>
        public bool ValidarDescuento(DetalleVenta pDetalle, Inventario pInventario, int pCodigoTipoPrecio, decimal pDescuentoAnterior, UsersLogin pUsuario, string pSucursal, int pClienteExperto, int pClienteExclusivo)
        {
            decimal lMaximo = ValidacionesFacturacion.DescuentoMaximo(pDetalle, pSucursal);
            if (pDetalle.Descuento <= lMaximo)
                return true;
            if (ValidacionesFacturacion.TieneAutorizacionGerencia(pUsuario, pSucursal))
                return true;
            AlertasSistema.Warning("El descuento que desea ingresar es mayor al permitido por la gerencia.\nDescuento maximo: " + lMaximo.ToString("N2"));
            pDetalle.Descuento = pDescuentoAnterior;
            return false;
        }

        /// <summary>
        /// Deja en pDetalle un precio y un descuento validos para el tipo de facturacion: el precio
        /// nunca por debajo del de sistema y el descuento nunca sobre el maximo del producto.
        /// </summary>
        public void ValidarRecuperar(TipoFacturacion pTipoFacturacion, TiposPago pTipoPago, TiposFactura pTipoFactura, DetalleVenta pDetalle, Inventario pInventario, int pCodigoTipoPrecio, int pClienteExclusivoID)
        {
            decimal lPrecioSistema = ValidacionesFacturacion.PrecioSistema(pDetalle, pInventario, pCodigoTipoPrecio, pTipoFacturacion);
            if (pDetalle.PrecioVenta < lPrecioSistema)
                pDetalle.PrecioVenta = lPrecioSistema;

            decimal lMaximo = ValidacionesFacturacion.DescuentoMaximo(pDetalle, pDetalle.Sucursal);
            if (pDetalle.Descuento > lMaximo)
                pDetalle.Descuento = lMaximo;
            if (pDetalle.Descuento < decimal.Zero)
                pDetalle.Descuento = decimal.Zero;
        }
    }

    /// <summary>
    /// Tipo de facturacion, de pago y de factura con que se valida, y las reglas de precio y
    /// descuento que usan.
    /// </summary>
    public class ValidacionesFacturacion
    {
        /// <summary>Nivel de autorizacion de gerencia (el mismo que piden las pantallas de taller).</summary>
        private const int NIVEL_GERENCIA = 15;

        private PgSqlConnection pscConnection;
        private UsersLogin ulUsuario;

        public TipoFacturacion TipoFacturacion { get; private set; }
        public TiposPago TipoPago { get; private set; }
        public TiposFactura TipoFactura { get; private set; }

        public ValidacionesFacturacion(PgSqlConnection pConnection, TipoFacturacion pTipoFacturacion, TiposPago pTipoPago, TiposFactura pTipoFactura, UsersLogin pUsuario)
        {
            pscConnection = pConnection;
            TipoFacturacion = pTipoFacturacion;
            TipoPago = pTipoPago;
            TipoFactura = pTipoFactura;
            ulUsuario = pUsuario;
        }

        /// <summary>
        /// Valida el descuento de pDetalle contra el maximo del producto; si lo pasa y el usuario de
        /// la validacion no tiene autorizacion de gerencia, deja en pDetalle el maximo y devuelve
        /// false.
        /// </summary>
        public bool ValidarDescuento(DetalleVenta pDetalle, Inventario pInventario, bool pValidarAutorizacion, int pCodigoTipoPrecio, TiposPago pTipoPago, decimal pDescuento, int pClienteExperto, int pClienteExclusivoID)
        {
            decimal lMaximo = DescuentoMaximo(pDetalle, pDetalle.Sucursal);
            if (pDescuento <= lMaximo)
            {
                pDetalle.Descuento = pDescuento;
                return true;
            }
            if (pValidarAutorizacion && TieneAutorizacionGerencia(ulUsuario, pDetalle.Sucursal))
            {
                pDetalle.Descuento = pDescuento;
                return true;
            }
            pDetalle.Descuento = lMaximo;
            return false;
        }

        internal decimal PrecioSistema(DetalleVenta pDetalle, Inventario pInventario, int pCodigoTipoPrecio)
        {
            return PrecioSistema(pDetalle, pInventario, pCodigoTipoPrecio, TipoFacturacion);
        }

        internal decimal PrecioSistema(DetalleVenta pDetalle, Inventario pInventario, int pCodigoTipoPrecio, TipoFacturacion pTipoFacturacion)
        {
            return PrecioProducto(pDetalle.Producto, pInventario, pCodigoTipoPrecio, pTipoFacturacion);
        }

        /// <summary>
        /// Precio de contado del producto para el tipo de facturacion: 1 precio normal, 2 precio de
        /// flota, cualquier otro el de mayorista; la lista de precios pCodigoTipoPrecio (si la hay)
        /// tiene prioridad.
        /// </summary>
        internal static decimal PrecioProducto(Producto pProducto, Inventario pInventario, int pCodigoTipoPrecio, TipoFacturacion pTipoFacturacion)
        {
            bool lDescuento = false;
            switch ((int)pTipoFacturacion)
            {
                case 1:
                    return pProducto.CalcularPrecio(pInventario, ref lDescuento, pCodigoTipoPrecio, (int)Galnelin.Core.TipoPrecio.Contado);
                case 2:
                    return pProducto.CalcularPrecioFlota(pInventario, ref lDescuento, pCodigoTipoPrecio, (int)Galnelin.Core.TipoPrecio.Contado);
                default:
                    return pProducto.CalcularPrecioMayorista(pInventario, ref lDescuento, pCodigoTipoPrecio, (int)Galnelin.Core.TipoPrecio.Contado);
            }
        }

        /// <summary>
        /// Descuento maximo por unidad: el porcentaje que fija la gerencia para el producto en la
        /// sucursal (public.ft_descuento_maximo) aplicado al precio de venta de la linea.
        /// </summary>
        internal decimal DescuentoMaximo(DetalleVenta pDetalle, string pSucursal)
        {
            PgSqlCommand cmdMaximo = new PgSqlCommand("select public.ft_descuento_maximo(:codigoproducto, :sucursal);", pscConnection);
            cmdMaximo.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pDetalle.Producto.CodigoProducto.Trim();
            cmdMaximo.Parameters.Add("sucursal", PgSqlType.VarChar).Value = pSucursal;
            object lPorcentaje = cmdMaximo.ExecuteScalar();
            decimal lPorcentajeMaximo = (lPorcentaje == null || lPorcentaje == DBNull.Value) ? decimal.Zero : Convert.ToDecimal(lPorcentaje);
            return Math.Round(pDetalle.PrecioVenta * lPorcentajeMaximo / 100, 2);
        }

        internal bool TieneAutorizacionGerencia(UsersLogin pUsuario, string pSucursal)
        {
            if (pUsuario == null)
                return false;
            return pUsuario.TieneAutorizacionEnEsteNivel(pUsuario.CodigoEmpleado.Trim(), NIVEL_GERENCIA, pSucursal.Trim());
        }
    }
}
