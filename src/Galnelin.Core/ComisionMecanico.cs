/*
 * Records that an invoice has mechanic commissions and later marks them confirmed. SalvarBaseDatos
 * inserts a row holding only the invoice number, so NumeroFactura must be set first. Commit then
 * flags every row with that invoice number, not just the row this instance inserted.
 */
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// Registro de comisiones de mecánicos de una factura (public.comisiones_mecanico); los
    /// montos por mecánico los calcula funciones.generar_comisiones.
    /// </summary>
    public class ComisionMecanico
    {
        private readonly PgSqlConnection pscConnection;

        public ComisionMecanico(ref PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
        }

        public string NumeroFactura { get; set; }

        public bool SalvarBaseDatos()
        {
            PgSqlCommand cmd = new PgSqlCommand("insert into public.comisiones_mecanico (numerofactura) values (:numerofactura);", pscConnection);
            cmd.Parameters.Add("numerofactura", PgSqlType.VarChar).Value = NumeroFactura;
            return cmd.ExecuteNonQuery() > 0;
        }

        public void Commit()
        {
            // Because this matches only on the invoice number, a second save for the same invoice
            // is confirmed together with the first.
            PgSqlCommand cmd = new PgSqlCommand("update public.comisiones_mecanico set confirmada = true where numerofactura = :numerofactura;", pscConnection);
            cmd.Parameters.Add("numerofactura", PgSqlType.VarChar).Value = NumeroFactura;
            cmd.ExecuteNonQuery();
        }
    }
}
