using System;
using Devart.Data.PostgreSql;
using Galnelin.WorkShop.Historial_de_Vehiculos.Clases.ConexionDB;

namespace Galnelin.Core
{
    /// <summary>
    /// Herramientas comunes: fecha del servidor, fecha de facturación y los tipos que comparten
    /// las pantallas. Las fechas las da TimeNow (Historial_de_Vehiculos/Clases/ConexionDB).
    /// </summary>
    public static class Tools
    {
        /// <summary>Operación pendiente sobre un registro; los nombres de una misma operación comparten valor.</summary>
        public enum OperacionSql
        {
            Ninguna = 0, OSNinguna = 0,
            Insert = 1, Insertar = 1, INSERT = 1, Insercion = 1, Add = 1, ADD = 1, Crear = 1,
            Update = 2, UPDATE = 2, Actualizar = 2, Actualizacion = 2, Modificar = 2, OSUpdate = 2, Guardar = 2,
            Delete = 3, DELETE = 3, Eliminar = 3, Borrar = 3,
            Select = 4,
            Reporte = 5,
            SPECIAL = 6
        }

        /// <summary>
        /// Tipo de precio / facturación. Los valores 1, 2 y 3 son los de tipoprecioacordado
        /// (1 detalle, 2 flota, 3 mayorista); el detalle es el precio normal del cliente final.
        /// </summary>
        public enum TipoFacturacion
        {
            Interno = 0,
            Detalle = 1, Normal = 1, Final = 1, Minorista = 1,
            Flota = 2,
            Mayorista = 3,
            Especial = 4, Preferencial = 4,
            Credito = 5, Cr = 5,
            CreditoFiscal = 6,
            Cotizacion = 7, COTIZACION = 7,
            TF_DIRECTO = 8,
            GoMiles = 9,
            MMC = 10,
            Welnelor = 11,
            Cliente = 12,
            Mecanico = 13,
            Crédito_Contado = 14
        }

        public enum TiposPago
        {
            None = 0,
            Efectivo = 1, EFECTIVO = 1, Contado = 1, TP_CONTADO = 1,
            Credito = 2,
            TarjetaCredito = 3,
            Cheque = 4,
            ExtraFinanciamiento = 5,
            TarjetaCreditoConDiferido = 6,
            TarjetaCreditoPor = 7,
            TarjetaCreditoSin = 8
        }

        public enum TiposFactura
        {
            NINGUNA = 0,
            Efectivo = 1, Contado = 1,
            Credito = 2,
            TF_CREDITO_FISCAL = 3
        }

        public enum TipoPersona { Individual = 0, Juridica = 1 }

        public enum TipoFinalidad { Interno = 0 }

        public enum TipoTransaccionVenta { NoEspecificado = 0 }

        /// <summary>Propiedades de la aplicación (frmOrden_Trabajo.Designer lo nombra como alias Empresa).</summary>
        public static class PropertiesApp
        {
        }

        /// <summary>Fecha y hora del servidor de base de datos.</summary>
        public static DateTime Now(PgSqlConnection pConnection)
        {
            return TimeNow.now(pConnection);
        }

        /// <summary>Fecha de facturación de la sucursal.</summary>
        public static DateTime FacturacionDate(ref PgSqlConnection pConnection, string pSucursal)
        {
            return TimeNow.FacturacionDate(pConnection, pSucursal);
        }
    }
}
