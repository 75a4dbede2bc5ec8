using System;
using System.Collections.Generic;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Taller
{
    /// <summary>
    /// Lo comun de las tablas de enlace (taller.t_*): los codigos que se agregan con Add quedan,
    /// al salvar, como las unicas filas del registro padre en la tabla.
    /// </summary>
    public abstract class MapperTaller
    {
        protected readonly PgSqlConnection pscConnection;
        private readonly string tabla;
        private readonly string columnaPadre;
        private readonly string columnaHijo;
        protected readonly List<int> codigos = new List<int>();

        protected MapperTaller(PgSqlConnection pConnection, string pTabla, string pColumnaPadre, string pColumnaHijo)
        {
            pscConnection = pConnection;
            tabla = pTabla;
            columnaPadre = pColumnaPadre;
            columnaHijo = pColumnaHijo;
            Message = "";
        }

        public string Message { get; set; }

        public int Count { get { return codigos.Count; } }

        /// <summary>Agrega un codigo; uno repetido se ignora.</summary>
        protected void Agregar(int pCodigo)
        {
            if (!codigos.Contains(pCodigo))
                codigos.Add(pCodigo);
        }

        public void RemoveAt(int index)
        {
            codigos.RemoveAt(index);
        }

        /// <summary>Los codigos enlazados hoy al padre dado, en lugar de los agregados.</summary>
        protected bool Recuperar(int pPadre)
        {
            try
            {
                codigos.Clear();
                PgSqlCommand cmd = new PgSqlCommand("SELECT " + columnaHijo + " FROM " + tabla + " WHERE " + columnaPadre + " = :padre ORDER BY " + columnaHijo + ";", pscConnection);
                cmd.Parameters.Add("padre", PgSqlType.Int).Value = pPadre;
                using (PgSqlDataReader rdr = cmd.ExecuteReader())
                {
                    while (rdr.Read())
                        codigos.Add(Convert.ToInt32(rdr[0]));
                }
                return true;
            }
            catch (Exception e)
            {
                Message = e.Message;
                return false;
            }
        }

        /// <summary>Borra los enlaces del padre y escribe los agregados, en la transaccion dada.</summary>
        protected bool Salvar(PgSqlTransaction transaction, int pPadre)
        {
            return Salvar(transaction, pPadre, null, null);
        }

        /// <summary>
        /// Igual, con una columna mas cuyo valor para el codigo i es valores[i] (p. ej. la
        /// cantidad de un servicio).
        /// </summary>
        protected bool Salvar(PgSqlTransaction transaction, int pPadre, string columnaExtra, System.Collections.IList valores)
        {
            if (pPadre <= 0)
            {
                Message = "No se puede guardar " + tabla + " sin el registro al que pertenece.";
                return false;
            }
            try
            {
                PgSqlCommand borrar = TablaTaller.Comando("DELETE FROM " + tabla + " WHERE " + columnaPadre + " = :padre;", pscConnection, transaction);
                borrar.Parameters.Add("padre", PgSqlType.Int).Value = pPadre;
                borrar.ExecuteNonQuery();
                for (int i = 0; i < codigos.Count; i++)
                {
                    string sql = columnaExtra == null
                        ? "INSERT INTO " + tabla + " (" + columnaPadre + ", " + columnaHijo + ") VALUES (:padre, :hijo);"
                        : "INSERT INTO " + tabla + " (" + columnaPadre + ", " + columnaHijo + ", " + columnaExtra + ") VALUES (:padre, :hijo, :extra);";
                    PgSqlCommand cmd = TablaTaller.Comando(sql, pscConnection, transaction);
                    cmd.Parameters.Add("padre", PgSqlType.Int).Value = pPadre;
                    cmd.Parameters.Add("hijo", PgSqlType.Int).Value = codigos[i];
                    if (columnaExtra != null)
                        cmd.Parameters.Add("extra", PgSqlType.Numeric).Value = valores != null && i < valores.Count && valores[i] != null && valores[i] != DBNull.Value ? valores[i] : (object)1;
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception e)
            {
                Message = e.Message;
                return false;
            }
        }
    }
}
