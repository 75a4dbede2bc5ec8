/*
 * Loads one row of public.televentas_ticket by its id, using the connection given at construction,
 * and exposes the row's id and description. RecuperarRegistro must run before the properties hold
 * anything.
 */
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Televentas
{
    /// <summary>Ticket de televentas (public.televentas_ticket) asociado a una orden o factura.</summary>
    public class Ticket
    {
        private readonly PgSqlConnection pscConnection;

        public Ticket(PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
        }

        public bool Recuperado { get; private set; }
        public int TicketId { get; private set; }
        public string Descripcion { get; private set; }

        public bool RecuperarRegistro(int pTicketId)
        {
            // Resetting first makes a call that finds no row report false. TicketId and
            // Descripcion then keep whatever an earlier call loaded.
            Recuperado = false;
            PgSqlCommand cmd = new PgSqlCommand("select ticketid, coalesce(descripcion, '') from public.televentas_ticket where ticketid = :ticketid;", pscConnection);
            cmd.Parameters.Add("ticketid", PgSqlType.Int).Value = pTicketId;
            PgSqlDataReader lector = cmd.ExecuteReader();
            try
            {
                if (lector.Read())
                {
                    TicketId = lector.GetInt32(0);
                    // The SQL coalesce turns a null description into an empty string, so GetString
                    // never meets a null here.
                    Descripcion = lector.GetString(1);
                    Recuperado = true;
                }
            }
            finally
            {
                lector.Close();
            }
            return Recuperado;
        }
    }
}
