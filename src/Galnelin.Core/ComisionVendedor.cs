/*
 * Carries one salesperson's commission for an invoice through two steps. AgregarRegistro holds the
 * values in memory, SalvarBaseDatos inserts them, and Commit writes the current Comision and marks
 * the row confirmed. NumeroFactura is set separately from AgregarRegistro and must be set before
 * either database step. Because Comision has a public setter, a caller can change the amount
 * between saving and committing.
 */
using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// Comisión del vendedor por una factura (public.comisiones_vendedor). Se guarda con el monto
    /// calculado y Commit deja el monto definitivo.
    /// </summary>
    public class ComisionVendedor
    {
        private readonly PgSqlConnection pscConnection;

        public ComisionVendedor(ref PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
        }

        public string CodigoVendedor { get; private set; }
        public decimal Comision { get; set; }
        public DateTime Fecha { get; private set; }
        /// <summary>La comisión se genera aunque la factura no esté pagada (facturas a crédito).</summary>
        public bool CreaComision { get; private set; }
        public string NumeroFactura { get; set; }

        /// <summary>
        /// Only fills properties; nothing reaches the database until SalvarBaseDatos runs.
        /// </summary>
        public void AgregarRegistro(string pOrigenDatos, string pCodigoVendedor, decimal pComision, DateTime pFecha, bool pCreaComision)
        {
            CodigoVendedor = pCodigoVendedor;
            Comision = pComision;
            Fecha = pFecha;
            CreaComision = pCreaComision;
        }

        public bool SalvarBaseDatos()
        {
            PgSqlCommand cmd = new PgSqlCommand(
                "insert into public.comisiones_vendedor (numerofactura, codigovendedor, comision, fecha, crea_comision) " +
                "values (:numerofactura, :codigovendedor, :comision, :fecha, :crea_comision);", pscConnection);
            cmd.Parameters.Add("numerofactura", PgSqlType.VarChar).Value = NumeroFactura;
            cmd.Parameters.Add("codigovendedor", PgSqlType.VarChar).Value = CodigoVendedor;
            cmd.Parameters.Add("comision", PgSqlType.Numeric).Value = Comision;
            cmd.Parameters.Add("fecha", PgSqlType.TimeStamp).Value = Fecha;
            cmd.Parameters.Add("crea_comision", PgSqlType.Boolean).Value = CreaComision;
            return cmd.ExecuteNonQuery() > 0;
        }

        public void Commit()
        {
            // Finds the row by invoice and salesperson. If SalvarBaseDatos never ran for that
            // pair, the update matches nothing, writes nothing and reports nothing.
            PgSqlCommand cmd = new PgSqlCommand("update public.comisiones_vendedor set comision = :comision, confirmada = true where numerofactura = :numerofactura and codigovendedor = :codigovendedor;", pscConnection);
            cmd.Parameters.Add("comision", PgSqlType.Numeric).Value = Comision;
            cmd.Parameters.Add("numerofactura", PgSqlType.VarChar).Value = NumeroFactura;
            cmd.Parameters.Add("codigovendedor", PgSqlType.VarChar).Value = CodigoVendedor;
            cmd.ExecuteNonQuery();
        }
    }
}
