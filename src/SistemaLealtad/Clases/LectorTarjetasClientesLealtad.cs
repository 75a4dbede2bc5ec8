using System;
using Core.Lealtad.Clases;
using Devart.Data.PostgreSql;

namespace SistemaLealtad.Clases
{
    /// <summary>
    /// Lee una tarjeta de lealtad (el lector la escribe como texto): la tarjeta debe estar activa
    /// en lealtad.tarjetas y su cliente ser de la clase pedida; SoloPuntos acepta cualquier
    /// cliente, porque todos acumulan puntos.
    /// </summary>
    public class LectorTarjetasClientesLealtad
    {
        private readonly PgSqlConnection pscConnection;

        public LectorTarjetasClientesLealtad(PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
        }

        public string TarjetaID { get; private set; }
        public ClienteLealtad Cliente_Lealtad_Asociado { get; private set; }

        public bool LeerTarjeta(string pTarjeta, ClienteLealtad.TipoCliente_Lealtad pTipoCliente)
        {
            PgSqlCommand cmd = new PgSqlCommand("select cliente_id from lealtad.tarjetas where numero_tarjeta = :numero_tarjeta and activa;", pscConnection);
            cmd.Parameters.Add("numero_tarjeta", PgSqlType.VarChar).Value = pTarjeta.Trim();
            object clienteId = cmd.ExecuteScalar();
            if (clienteId == null || clienteId == DBNull.Value)
                return false;

            ClienteLealtad cliente = new ClienteLealtad(pscConnection);
            if (!cliente.RecuperarRegistro(Convert.ToInt32(clienteId)))
                return false;
            if (pTipoCliente != ClienteLealtad.TipoCliente_Lealtad.SoloPuntos && cliente.Tipo != pTipoCliente)
                return false;

            TarjetaID = pTarjeta.Trim();
            Cliente_Lealtad_Asociado = cliente;
            return true;
        }
    }
}
