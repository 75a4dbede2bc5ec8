// Stands in for Devart.Data.PostgreSql.PgSqlDataAdapter (the commercial PostgreSQL driver's data
// adapter): Fill is ADO.NET's own DbDataAdapter working through the PgSqlCommands.
using System.Data;
using System.Data.Common;

namespace Devart.Data.PostgreSql
{
    public class PgSqlDataAdapter : DbDataAdapter
    {
        public PgSqlDataAdapter()
        {
        }

        public PgSqlDataAdapter(PgSqlCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public PgSqlDataAdapter(string selectCommandText, PgSqlConnection selectConnection)
        {
            SelectCommand = new PgSqlCommand(selectCommandText, selectConnection);
        }

        public new PgSqlCommand SelectCommand
        {
            get { return (PgSqlCommand)base.SelectCommand; }
            set { base.SelectCommand = value; }
        }
    }
}
