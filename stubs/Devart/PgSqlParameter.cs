// Stands in for Devart.Data.PostgreSql.PgSqlParameter and PgSqlParameterCollection (the commercial
// PostgreSQL driver's parameters): each one holds an NpgsqlParameter that is sent with the command.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using Npgsql;
using NpgsqlTypes;

namespace Devart.Data.PostgreSql
{
    public class PgSqlParameter : DbParameter
    {
        internal readonly NpgsqlParameter Interno = new NpgsqlParameter();
        private string nombre = "";
        private object valor;
        private PgSqlType? tipo;
        private NpgsqlParameter enviado;

        public PgSqlParameter()
        {
        }

        internal PgSqlParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        internal PgSqlParameter(string parameterName, PgSqlType dbType)
        {
            ParameterName = parameterName;
            PgSqlType = dbType;
        }

        internal PgSqlParameter(string parameterName, PgSqlType dbType, int size)
            : this(parameterName, dbType)
        {
            Size = size;
        }

        /// <summary>The name as the code wrote it; PostgreSQL sees it without ':' or '@'.</summary>
        public override string ParameterName
        {
            get { return nombre; }
            set
            {
                nombre = value ?? "";
                Interno.ParameterName = NombreSinPrefijo(nombre);
            }
        }

        public PgSqlType PgSqlType
        {
            get { return tipo ?? PgSqlType.VarChar; }
            set { tipo = value; }
        }

        public override object Value
        {
            get { return valor; }
            set { valor = value; }
        }

        public override DbType DbType
        {
            get { return Interno.DbType; }
            set { Interno.DbType = value; tipo = null; }
        }

        public override ParameterDirection Direction
        {
            get { return Interno.Direction; }
            set { Interno.Direction = value; }
        }

        public override bool IsNullable
        {
            get { return Interno.IsNullable; }
            set { Interno.IsNullable = value; }
        }

        public override int Size
        {
            get { return Interno.Size; }
            set { Interno.Size = value; }
        }

        public override string SourceColumn
        {
            get { return Interno.SourceColumn; }
            set { Interno.SourceColumn = value; }
        }

        public override bool SourceColumnNullMapping
        {
            get { return Interno.SourceColumnNullMapping; }
            set { Interno.SourceColumnNullMapping = value; }
        }

        public override DataRowVersion SourceVersion
        {
            get { return Interno.SourceVersion; }
            set { Interno.SourceVersion = value; }
        }

        public override void ResetDbType()
        {
            Interno.ResetDbType();
            tipo = null;
        }

        internal static string NombreSinPrefijo(string nombre)
        {
            if (!string.IsNullOrEmpty(nombre) && (nombre[0] == ':' || nombre[0] == '@'))
                return nombre.Substring(1);
            return nombre ?? "";
        }

        /// <summary>
        /// Makes the NpgsqlParameter that is sent, with the value as the declared type asks: null is sent as NULL,
        /// a string given for a non-text type is sent as untyped text for PostgreSQL to read, other
        /// values are converted to the declared type.
        /// </summary>
        internal NpgsqlParameter AntesDeEjecutar()
        {
            enviado = Interno.Clone();
            object v = valor ?? DBNull.Value;
            if (tipo == null)
            {
                enviado.Value = v;
                return enviado;
            }
            PgSqlType t = tipo.Value;
            if (v is DBNull)
            {
                enviado.NpgsqlDbType = PgSqlTypeMap.ANpgsql(t);
                enviado.Value = v;
                return enviado;
            }
            if (v is string && !PgSqlTypeMap.EsTexto(t))
            {
                enviado.NpgsqlDbType = NpgsqlDbType.Unknown;
                enviado.Value = v;
                return enviado;
            }
            // A number (or other non-text value) given for a text type is sent as its text,
            // untyped, for PostgreSQL to read as the column or argument it meets; so is a string
            // given for a text type, which the code also compares with integer columns (e.g.
            // "ordentrabajoid = :otid" with :otid bound as VarChar).
            if (PgSqlTypeMap.EsTexto(t) && !(v is char) && v is IConvertible)
            {
                enviado.NpgsqlDbType = NpgsqlDbType.Unknown;
                enviado.Value = Convert.ToString(v, CultureInfo.InvariantCulture);
                return enviado;
            }
            enviado.NpgsqlDbType = PgSqlTypeMap.ANpgsql(t);
            Type destino = PgSqlTypeMap.TipoClr(t);
            if (destino != null && v.GetType() != destino && !(destino == typeof(string) && v is char))
            {
                if (destino == typeof(string))
                    v = Convert.ToString(v, CultureInfo.CurrentCulture);
                else if (v is IConvertible)
                    v = Convert.ChangeType(v, destino, CultureInfo.CurrentCulture);
            }
            enviado.Value = v;
            return enviado;
        }

        /// <summary>After the command ran: an output value comes back into Value.</summary>
        internal void DespuesDeEjecutar()
        {
            if (Direction != ParameterDirection.Input && enviado != null)
                valor = enviado.Value;
        }
    }

    public class PgSqlParameterCollection : DbParameterCollection
    {
        private readonly List<PgSqlParameter> lista = new List<PgSqlParameter>();

        internal IEnumerable<PgSqlParameter> Todos { get { return lista; } }

        public new PgSqlParameter this[int index]
        {
            get { return lista[index]; }
            set { lista[index] = value; }
        }

        public new PgSqlParameter this[string parameterName]
        {
            get
            {
                int i = IndexOf(parameterName);
                if (i < 0)
                    throw new IndexOutOfRangeException("No existe el parámetro " + parameterName + ".");
                return lista[i];
            }
            set
            {
                int i = IndexOf(parameterName);
                if (i < 0)
                    throw new IndexOutOfRangeException("No existe el parámetro " + parameterName + ".");
                lista[i] = value;
            }
        }

        public PgSqlParameter Add(PgSqlParameter parameter)
        {
            lista.Add(parameter);
            return parameter;
        }

        public PgSqlParameter Add(string parameterName, PgSqlType dbType)
        {
            return Add(new PgSqlParameter(parameterName, dbType));
        }

        public PgSqlParameter Add(string parameterName, PgSqlType dbType, int size)
        {
            return Add(new PgSqlParameter(parameterName, dbType, size));
        }

        public PgSqlParameter Add(string parameterName, object value)
        {
            return Add(new PgSqlParameter(parameterName, value));
        }

        public PgSqlParameter AddWithValue(string parameterName, object value)
        {
            return Add(new PgSqlParameter(parameterName, value));
        }

        public override int Add(object value)
        {
            lista.Add((PgSqlParameter)value);
            return lista.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object v in values)
                Add(v);
        }

        public override void Clear() { lista.Clear(); }
        public override bool Contains(object value) { return lista.Contains(value as PgSqlParameter); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)lista).CopyTo(array, index); }
        public override int Count { get { return lista.Count; } }
        public override IEnumerator GetEnumerator() { return lista.GetEnumerator(); }
        public override int IndexOf(object value) { return lista.IndexOf(value as PgSqlParameter); }

        public override int IndexOf(string parameterName)
        {
            string buscado = PgSqlParameter.NombreSinPrefijo(parameterName);
            for (int i = 0; i < lista.Count; i++)
                if (string.Equals(PgSqlParameter.NombreSinPrefijo(lista[i].ParameterName), buscado, StringComparison.OrdinalIgnoreCase))
                    return i;
            return -1;
        }

        public override void Insert(int index, object value) { lista.Insert(index, (PgSqlParameter)value); }
        public override bool IsFixedSize { get { return false; } }
        public override bool IsReadOnly { get { return false; } }
        public override bool IsSynchronized { get { return false; } }
        public override void Remove(object value) { lista.Remove(value as PgSqlParameter); }
        public override void RemoveAt(int index) { lista.RemoveAt(index); }

        public override void RemoveAt(string parameterName)
        {
            int i = IndexOf(parameterName);
            if (i >= 0)
                lista.RemoveAt(i);
        }

        public override object SyncRoot { get { return ((ICollection)lista).SyncRoot; } }
        protected override DbParameter GetParameter(int index) { return lista[index]; }
        protected override DbParameter GetParameter(string parameterName) { return this[parameterName]; }
        protected override void SetParameter(int index, DbParameter value) { lista[index] = (PgSqlParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { this[parameterName] = (PgSqlParameter)value; }
    }
}
