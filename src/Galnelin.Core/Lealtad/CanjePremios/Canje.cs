/*
 * Loads one loyalty prize redemption from lealtad_premios.canjes by its id and exposes its flags
 * and linked work order. Recuperado records whether the last load found a row.
 */
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Lealtad.CanjePremios
{
    /// <summary>Canje de premios de lealtad (lealtad_premios.canjes).</summary>
    public class Canje
    {
        private readonly PgSqlConnection pscConnection;

        public Canje(PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
        }

        public bool Recuperado { get; private set; }
        public int CanjeId { get; private set; }
        public int ClienteId { get; private set; }
        public bool ProcesadoEnCaja { get; private set; }
        public bool ContieneServicios { get; private set; }
        public bool Nulo { get; private set; }
        public int OrdenDeTrabajoId { get; private set; }

        public bool RecuperarRegistro(int pCanjeId)
        {
            // Reset first so a failed lookup reports false. The other properties keep the values
            // from any earlier successful load.
            Recuperado = false;
            // A redemption with no work order reads as 0.
            PgSqlCommand cmd = new PgSqlCommand(
                "select canje_id, cliente_id, procesado_en_caja, contiene_servicios, nulo, coalesce(ordentrabajoid, 0) " +
                "from lealtad_premios.canjes where canje_id = :canje_id;", pscConnection);
            cmd.Parameters.Add("canje_id", PgSqlType.Int).Value = pCanjeId;
            PgSqlDataReader lector = cmd.ExecuteReader();
            try
            {
                if (lector.Read())
                {
                    CanjeId = lector.GetInt32(0);
                    ClienteId = lector.GetInt32(1);
                    ProcesadoEnCaja = lector.GetBoolean(2);
                    ContieneServicios = lector.GetBoolean(3);
                    Nulo = lector.GetBoolean(4);
                    OrdenDeTrabajoId = lector.GetInt32(5);
                    Recuperado = true;
                }
            }
            finally
            {
                // Closing in finally releases the reader even if a column read throws.
                lector.Close();
            }
            return Recuperado;
        }
    }
}
