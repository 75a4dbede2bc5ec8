using System.Collections;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>Colección de registros que se guardan juntos con la misma conexión.</summary>
    public abstract class AbstractCollection : CollectionBase
    {
        protected AbstractCollection(PgSqlConnection pConnection)
        {
            Connection = pConnection;
        }

        public PgSqlConnection Connection { get; private set; }

        public int Add(object pRegistro)
        {
            return List.Add(pRegistro);
        }
    }
}
