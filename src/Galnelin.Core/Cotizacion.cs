/*
 * Saves a new quotation and its lines under a number the database assigns. AgregarRegistro copies
 * the header values into properties, and CrearBackup can snapshot the object. SalvarBaseDatos then
 * asks public.ft_siguiente_numero_cotizacion for the next number, inserts the header and inserts
 * one row per line in Detalle, all on the connection passed in. Errors are not thrown to the
 * caller: SalvarBaseDatos returns false and leaves the exception text in Message. No transaction
 * is opened here.
 */
using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// Cotización (public.cotizaciones y public.cotizacionesdetalle); el número lo da
    /// public.ft_siguiente_numero_cotizacion(sucursal) al guardar.
    /// </summary>
    public class Cotizacion
    {
        private readonly PgSqlConnection pscConnection;
        /// <summary>
        /// Shallow copy taken by CrearBackup; it stays null until that method runs.
        /// </summary>
        private Cotizacion oBackup;

        public Cotizacion(ref PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
        }

        public string NumeroCotizacion { get; private set; }
        public string Sucursal { get; private set; }
        public string CodigoCliente { get; private set; }
        public string CuentaCredito { get; private set; }
        public string NombreCliente { get; private set; }
        public int Estatus { get; private set; }
        public string Observaciones { get; private set; }
        public DateTime FechaCotizacion { get; private set; }
        public DateTime FechaVigencia { get; private set; }
        public decimal SubTotal { get; private set; }
        public decimal Descuento { get; private set; }
        public decimal Impuesto { get; private set; }
        public decimal Total { get; private set; }
        public CotizacionDetalleCollection Detalle { get; private set; }
        public bool EsFacturable { get; private set; }
        public int TipoDocumentoID { get; private set; }
        public string TipoFacturacion { get; set; }
        public string Usuario { get; private set; }
        /// <summary>Mensaje del último error al guardar.</summary>
        public string Message { get; private set; }

        public void AgregarRegistro(string pOrigenDatos, string pSucursal, Taller.Cliente pCliente, ClienteCredito pCuentaCredito,
            string pNombreCliente, int pEstatus, string pObservaciones, DateTime pFechaCotizacion, DateTime pFechaVigencia,
            decimal pSubTotal, decimal pDescuento, decimal pImpuesto, decimal pTotal, string pNit, string pNumeroItinerarioVenta,
            string pNumeroFacturaItinerario, CotizacionDetalleCollection pDetalle, bool pEsFacturable, int pTipoDocumentoID,
            string pTipoFacturacion, string pTipoFinalidad, string pTipoTransaccion, string pTipoPersona, string pUsuario, bool pActivo)
        {
            Sucursal = pSucursal;
            // A missing customer, or an account whose CuentaCredito is empty, becomes null, which
            // SalvarBaseDatos writes as a database NULL. A ClienteCredito that was constructed but
            // never loaded counts as empty.
            CodigoCliente = pCliente == null ? null : pCliente.Codigo;
            CuentaCredito = pCuentaCredito == null || pCuentaCredito.CuentaCredito == "" ? null : pCuentaCredito.CuentaCredito;
            NombreCliente = pNombreCliente;
            Estatus = pEstatus;
            Observaciones = pObservaciones;
            FechaCotizacion = pFechaCotizacion;
            FechaVigencia = pFechaVigencia;
            SubTotal = pSubTotal;
            Descuento = pDescuento;
            Impuesto = pImpuesto;
            Total = pTotal;
            Detalle = pDetalle;
            EsFacturable = pEsFacturable;
            TipoDocumentoID = pTipoDocumentoID;
            TipoFacturacion = pTipoFacturacion;
            Usuario = pUsuario;
        }

        /// <summary>Guarda una copia de los datos actuales; SalvarBaseDatos la repone si no se puede guardar.</summary>
        public void CrearBackup()
        {
            // MemberwiseClone copies references, so the backup shares the same Detalle collection.
            // Only value fields and the references themselves are frozen.
            oBackup = (Cotizacion)MemberwiseClone();
        }

        public bool SalvarBaseDatos()
        {
            Message = "";
            try
            {
                // The number is fetched before any insert because both the header and each line
                // carry it.
                PgSqlCommand cmdNumero = new PgSqlCommand("select public.ft_siguiente_numero_cotizacion(:sucursal);", pscConnection);
                cmdNumero.Parameters.Add("sucursal", PgSqlType.VarChar).Value = Sucursal;
                // Convert.ToString turns a null or DBNull result into an empty string, not null.
                NumeroCotizacion = Convert.ToString(cmdNumero.ExecuteScalar());

                // Every new quotation starts as not invoiced, because facturada is fixed to false
                // in the SQL.
                PgSqlCommand cmd = new PgSqlCommand(
                    "INSERT INTO public.cotizaciones (numerocotizacion, sucursal, codigocliente, cuentacredito, nombrecliente, tipocotizacion, " +
                    "fechaemision, fechavencimiento, subtotal, descuento, impuesto, total, facturada, tipofacturacion) VALUES (:numerocotizacion, " +
                    ":sucursal, :codigocliente, :cuentacredito, :nombrecliente, :tipocotizacion, :fechaemision, :fechavencimiento, :subtotal, " +
                    ":descuento, :impuesto, :total, false, :tipofacturacion);", pscConnection);
                cmd.Parameters.Add("numerocotizacion", PgSqlType.VarChar).Value = NumeroCotizacion;
                cmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = Sucursal;
                cmd.Parameters.Add("codigocliente", PgSqlType.VarChar).Value = (object)CodigoCliente ?? DBNull.Value;
                cmd.Parameters.Add("cuentacredito", PgSqlType.VarChar).Value = (object)CuentaCredito ?? DBNull.Value;
                cmd.Parameters.Add("nombrecliente", PgSqlType.VarChar).Value = NombreCliente;
                // The tipocotizacion column takes the value of TipoDocumentoID.
                cmd.Parameters.Add("tipocotizacion", PgSqlType.Int).Value = TipoDocumentoID;
                cmd.Parameters.Add("fechaemision", PgSqlType.TimeStamp).Value = FechaCotizacion;
                cmd.Parameters.Add("fechavencimiento", PgSqlType.TimeStamp).Value = FechaVigencia;
                cmd.Parameters.Add("subtotal", PgSqlType.Numeric).Value = SubTotal;
                cmd.Parameters.Add("descuento", PgSqlType.Numeric).Value = Descuento;
                cmd.Parameters.Add("impuesto", PgSqlType.Numeric).Value = Impuesto;
                cmd.Parameters.Add("total", PgSqlType.Numeric).Value = Total;
                cmd.Parameters.Add("tipofacturacion", PgSqlType.VarChar).Value = TipoFacturacion;
                cmd.ExecuteNonQuery();

                // Each element is cast to CotizacionDetalle. Any other object in Detalle throws
                // here, after the header has already been inserted, and the method returns false.
                foreach (CotizacionDetalle detalle in Detalle)
                {
                    // Line tax is written as 0 and the promotional flag as false, whatever the
                    // line holds.
                    PgSqlCommand cmdDetalle = new PgSqlCommand(
                        "INSERT INTO public.cotizacionesdetalle (numerocotizacion, sucursal, codigoproducto, descripcion, cantidad, precioventa, " +
                        "descuento, impuesto, es_producto_promocional) VALUES (:numerocotizacion, :sucursal, :codigoproducto, :descripcion, " +
                        ":cantidad, :precioventa, :descuento, 0, false);", pscConnection);
                    cmdDetalle.Parameters.Add("numerocotizacion", PgSqlType.VarChar).Value = NumeroCotizacion;
                    cmdDetalle.Parameters.Add("sucursal", PgSqlType.VarChar).Value = Sucursal;
                    cmdDetalle.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = detalle.Producto.CodigoProducto;
                    cmdDetalle.Parameters.Add("descripcion", PgSqlType.VarChar).Value = detalle.Descripcion;
                    // The cast truncates, so a quantity of 2.7 is stored as 2.
                    cmdDetalle.Parameters.Add("cantidad", PgSqlType.Int).Value = (int)detalle.Cantidad;
                    cmdDetalle.Parameters.Add("precioventa", PgSqlType.Numeric).Value = detalle.PrecioVenta;
                    cmdDetalle.Parameters.Add("descuento", PgSqlType.Numeric).Value = detalle.Descuento;
                    cmdDetalle.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                Message = ex.Message;
                // Only the number is restored. If a backup was taken before the save,
                // NumeroCotizacion returns to its earlier value (null for a new quotation) instead
                // of keeping a number that was drawn but not saved.
                if (oBackup != null)
                    NumeroCotizacion = oBackup.NumeroCotizacion;
                return false;
            }
        }
    }
}
