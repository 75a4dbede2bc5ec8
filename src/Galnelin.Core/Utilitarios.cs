/*
 * Reads the commission tax percentage from the single-row table public.utilitarios, using the
 * connection given at construction.
 */
using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>Valores generales del sistema (public.utilitarios, una fila).</summary>
    public class Utilitarios
    {
        private readonly PgSqlConnection pscConnection;

        public Utilitarios(PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
        }

        /// <summary>Impuesto que se descuenta de las comisiones, en porcentaje.</summary>
        public decimal ImpuestoSobreComisiones { get; private set; }

        public bool RecuperarRegistro()
        {
            PgSqlCommand cmd = new PgSqlCommand("select impuesto_sobre_comisiones from public.utilitarios limit 1;", pscConnection);
            object valor = cmd.ExecuteScalar();
            // With no row or a null value the method returns false, and ImpuestoSobreComisiones
            // keeps its earlier value, which is 0 on a new instance.
            if (valor == null || valor == DBNull.Value)
                return false;
            ImpuestoSobreComisiones = Convert.ToDecimal(valor);
            return true;
        }
    }
}
