using System;
using Devart.Data.PostgreSql;

namespace Core.BarcodeReader
{
    /// <summary>
    /// Lee lo que el lector de código de barras escribió en una celda: si es un código de barras
    /// registrado (public.producto_codigo_barra) deja el producto en DetallesLecturaActual.
    /// </summary>
    public class LectorCodigoBarra
    {
        private readonly PgSqlConnection pscConnection;

        public LectorCodigoBarra(PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
        }

        public DetalleLectura DetallesLecturaActual { get; private set; }

        public bool LeerCodigoBarra(string pLectura)
        {
            DetallesLecturaActual = null;
            PgSqlCommand cmd = new PgSqlCommand("select codigoproducto from public.producto_codigo_barra where codigo_barra = :codigo_barra;", pscConnection);
            cmd.Parameters.Add("codigo_barra", PgSqlType.VarChar).Value = pLectura.Trim();
            object codigo = cmd.ExecuteScalar();
            if (codigo == null || codigo == DBNull.Value)
                return false;
            DetallesLecturaActual = new DetalleLectura { CodigoBarra = pLectura.Trim(), CodigoProducto = codigo.ToString().Trim() };
            return true;
        }

        public class DetalleLectura
        {
            public string CodigoBarra { get; internal set; }
            public string CodigoProducto { get; internal set; }
        }
    }
}
