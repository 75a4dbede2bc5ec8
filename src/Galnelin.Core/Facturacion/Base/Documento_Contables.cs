/*
 * Raises the print count of an invoice in its public.facturas_estado row. Reprints are refused
 * unless the user holds authorization level 15 in the document's branch. The number, branch and
 * document type are fixed at construction.
 */
using System;
using Devart.Data.PostgreSql;
using Galnelin.Core.Users_Login;

namespace Galnelin.Core.Facturacion.Base
{
    /// <summary>Control de impresiones de un documento contable (public.documentos_impresiones).</summary>
    public class Documento_Contables
    {
        public enum Enumerador_Documentos_Contables
        {
            Factura = 1
        }

        private readonly PgSqlConnection pscConnection;
        private readonly string sNumero;
        private readonly string sSucursal;
        private readonly Enumerador_Documentos_Contables eTipo;

        public Documento_Contables(PgSqlConnection pConnection, string pNumero, string pSucursal, Enumerador_Documentos_Contables pTipo)
        {
            pscConnection = pConnection;
            sNumero = pNumero;
            sSucursal = pSucursal;
            eTipo = pTipo;
        }

        /// <summary>
        /// Cuenta una impresión más. Una reimpresión (pEsReimpresion) solo la puede hacer un
        /// usuario con nivel de autorización 15 (gerencia) en la sucursal.
        /// </summary>
        public bool IncrementarCantidadImpresiones(bool pEsReimpresion, UsersLogin pUsuario)
        {
            // A first print skips the authorization check. A reprint with no user is refused
            // before any query runs.
            if (pEsReimpresion && (pUsuario == null || !pUsuario.TieneAutorizacionEnEsteNivel(pUsuario.CodigoEmpleado, 15, sSucursal)))
                return false;
            // Inserts through a select from public.facturas, so a number not present in that
            // branch inserts nothing and the method returns false. If a status row already exists,
            // its count is incremented instead, for example from 2 to 3.
            PgSqlCommand cmd = new PgSqlCommand(
                "insert into public.facturas_estado (numerofactura, sucursal, cantidad_impresiones) select numerofactura, sucursal, 1 from public.facturas " +
                "where numerofactura = :numero and sucursal = :sucursal on conflict (numerofactura, sucursal) " +
                "do update set cantidad_impresiones = public.facturas_estado.cantidad_impresiones + 1;", pscConnection);
            cmd.Parameters.Add("numero", PgSqlType.VarChar).Value = sNumero;
            cmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
            // The type is tested first, so the command is never executed for any type other than
            // Factura.
            return eTipo == Enumerador_Documentos_Contables.Factura && cmd.ExecuteNonQuery() > 0;
        }
    }
}
