/*
 * Loads a customer's credit account by its code and answers two questions about it: whether the
 * account has an overdue balance and whether a product has negotiated pricing. RecuperarRegistro
 * fills the properties. SaldoVencido and Producto_En_Lista_Precio then use the loaded
 * CuentaCredito, so they ask about a real account only after a successful load. The nested
 * ConfiguracionProductoListaPrecio reads the negotiated price and discount for whatever account
 * and product it is given.
 */
using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// Cuenta de crédito de un cliente (public.clientescredito), su saldo vencido
    /// (public.movimientosclientes) y su lista de precios negociados
    /// (public.clientescredito_listaprecio_detalle).
    /// </summary>
    public class ClienteCredito
    {
        private readonly PgSqlConnection pscConnection;

        public ClienteCredito(PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
            // Starts empty rather than null, so SaldoVencido can trim it even before any load.
            CuentaCredito = "";
        }

        public bool Recuperado { get; private set; }
        public string CuentaCredito { get; private set; }
        public string CodigoCliente { get; private set; }
        public string Nombre { get; private set; }
        public string Rtn { get; private set; }
        public decimal LimiteCredito { get; private set; }
        public int DiasPlazo { get; private set; }
        public bool Es_Incobrable { get; private set; }
        public bool Cuenta_Credito_Acumula_Puntos { get; private set; }
        /// <summary>La cuenta exige el número de unidad en las facturas de taller.</summary>
        public bool Validar_numero_unidad_en_facturas_taller { get; private set; }

        public bool RecuperarRegistro(string pCuentaCredito)
        {
            // Reset first so that a lookup that finds nothing reports false. The other properties
            // are not cleared and keep whatever an earlier load put there.
            Recuperado = false;
            PgSqlCommand cmd = new PgSqlCommand(
                "select cuentacredito, codigocliente, nombre, coalesce(rtn, ''), limitecredito, diasplazo, es_incobrable, " +
                "acumula_puntos, validar_numero_unidad from public.clientescredito where btrim(cuentacredito) = :cuentacredito;", pscConnection);
            // Both sides are trimmed, btrim in SQL and Trim here, so a padded stored code such as
            // 'C001  ' matches 'C001'. A null argument searches for the empty code.
            cmd.Parameters.Add("cuentacredito", PgSqlType.VarChar).Value = pCuentaCredito == null ? "" : pCuentaCredito.Trim();
            PgSqlDataReader lector = cmd.ExecuteReader();
            try
            {
                if (lector.Read())
                {
                    // Codes are trimmed on read, so later queries in this class compare against
                    // the bare code.
                    CuentaCredito = lector.GetString(0).Trim();
                    CodigoCliente = lector.GetString(1).Trim();
                    Nombre = lector.GetString(2);
                    Rtn = lector.GetString(3);
                    LimiteCredito = lector.GetDecimal(4);
                    DiasPlazo = lector.GetInt32(5);
                    Es_Incobrable = lector.GetBoolean(6);
                    Cuenta_Credito_Acumula_Puntos = lector.GetBoolean(7);
                    Validar_numero_unidad_en_facturas_taller = lector.GetBoolean(8);
                    Recuperado = true;
                }
            }
            finally
            {
                // Closing the reader in finally lets the shared connection run its next command
                // even when a column read throws.
                lector.Close();
            }
            return Recuperado;
        }

        /// <summary>Indica si la cuenta cargada tiene saldo vencido.</summary>
        public bool SaldoVencido()
        {
            return SaldoVencido_(CuentaCredito);
        }

        /// <summary>
        /// Indica si la cuenta tiene saldo vencido: cargos con fecha de vencimiento pasada que
        /// suman más que todos los créditos de la cuenta.
        /// </summary>
        public bool SaldoVencido_(string pCuentaCredito)
        {
            // Overdue charges are those whose due date is before today, while every credit counts,
            // due or not. Example: 500 overdue and 300 not yet due, against 400 in credits, gives
            // 500 - 400 = 100, so the result is true. With 600 in credits it is -100, which is
            // false.
            PgSqlCommand cmd = new PgSqlCommand(
                "select coalesce(sum(case when fechavencimiento < current_date then cargo else 0 end), 0) - coalesce(sum(credito), 0) " +
                "from public.movimientosclientes where cuentacredito = :cuentacredito;", pscConnection);
            cmd.Parameters.Add("cuentacredito", PgSqlType.VarChar).Value = pCuentaCredito.Trim();
            // An account with no movements gets 0 from the coalesce calls, which reads as not
            // overdue.
            return Convert.ToDecimal(cmd.ExecuteScalar()) > 0;
        }

        /// <summary>Indica si el producto está en la lista de precios negociados de la cuenta.</summary>
        public bool Producto_En_Lista_Precio(string pCodigoProducto)
        {
            PgSqlCommand cmd = new PgSqlCommand(
                "select count(*) from public.clientescredito_listaprecio_detalle where btrim(cuentacredito) = :cuentacredito and codigoproducto = :codigoproducto;", pscConnection);
            // Uses the loaded, already trimmed account rather than an argument. Only the product
            // code is trimmed here.
            cmd.Parameters.Add("cuentacredito", PgSqlType.VarChar).Value = CuentaCredito;
            cmd.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto.Trim();
            return Convert.ToInt64(cmd.ExecuteScalar()) > 0;
        }

        /// <summary>Precio y descuento negociados de un producto para una cuenta de crédito.</summary>
        public class ConfiguracionProductoListaPrecio
        {
            private readonly PgSqlConnection pscConnection;

            public ConfiguracionProductoListaPrecio(PgSqlConnection pConnection)
            {
                pscConnection = pConnection;
            }

            public decimal Precio { get; private set; }
            public decimal Descuento { get; private set; }

            public bool RecuperarProductoListaPrecio(string pCuentaCredito, string pCodigoProducto)
            {
                // When several rows match the pair, limit 1 takes whichever row the database
                // returns first. When none matches, Precio and Descuento keep their previous
                // values and the method returns false.
                PgSqlCommand cmd = new PgSqlCommand(
                    "select precio, descuento from public.clientescredito_listaprecio_detalle where btrim(cuentacredito) = :cuentacredito and codigoproducto = :codigoproducto limit 1;", pscConnection);
                cmd.Parameters.Add("cuentacredito", PgSqlType.VarChar).Value = pCuentaCredito.Trim();
                cmd.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto.Trim();
                PgSqlDataReader lector = cmd.ExecuteReader();
                try
                {
                    if (!lector.Read())
                        return false;
                    Precio = lector.GetDecimal(0);
                    Descuento = lector.GetDecimal(1);
                    return true;
                }
                finally
                {
                    lector.Close();
                }
            }
        }
    }
}
