// Stands in for Devart.Data.PostgreSql.PgSqlDataReader (the commercial PostgreSQL driver's reader):
// reads the rows of an NpgsqlDataReader; a typed getter converts the column's value when its
// PostgreSQL type is another one (e.g. GetInt32 on a bigint count).
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Globalization;
using Npgsql;

namespace Devart.Data.PostgreSql
{
    public class PgSqlDataReader : DbDataReader
    {
        private readonly NpgsqlDataReader interno;

        internal PgSqlDataReader(NpgsqlDataReader interno)
        {
            this.interno = interno;
        }

        public override bool Read()
        {
            try
            {
                return interno.Read();
            }
            catch (NpgsqlException ex)
            {
                throw PgSqlException.Desde(ex);
            }
        }

        public override bool NextResult()
        {
            try
            {
                return interno.NextResult();
            }
            catch (NpgsqlException ex)
            {
                throw PgSqlException.Desde(ex);
            }
        }

        public override void Close() { interno.Close(); }

        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        public override int Depth { get { return interno.Depth; } }
        public override int FieldCount { get { return interno.FieldCount; } }
        public override bool HasRows { get { return interno.HasRows; } }
        public override bool IsClosed { get { return interno.IsClosed; } }
        public override int RecordsAffected { get { return interno.RecordsAffected; } }

        public override string GetName(int ordinal) { return interno.GetName(ordinal); }
        public override int GetOrdinal(string name) { return interno.GetOrdinal(name); }
        public override string GetDataTypeName(int ordinal) { return interno.GetDataTypeName(ordinal); }
        public override Type GetFieldType(int ordinal) { return interno.GetFieldType(ordinal); }
        public override object GetValue(int ordinal) { return interno.GetValue(ordinal); }
        public override int GetValues(object[] values) { return interno.GetValues(values); }
        public override bool IsDBNull(int ordinal) { return interno.IsDBNull(ordinal); }
        public override DataTable GetSchemaTable() { return interno.GetSchemaTable(); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }

        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(Valor(ordinal), CultureInfo.CurrentCulture); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(Valor(ordinal), CultureInfo.CurrentCulture); }
        public override char GetChar(int ordinal) { return Convert.ToChar(Valor(ordinal), CultureInfo.CurrentCulture); }
        public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(Valor(ordinal), CultureInfo.CurrentCulture); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(Valor(ordinal), CultureInfo.CurrentCulture); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(Valor(ordinal), CultureInfo.CurrentCulture); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(Valor(ordinal), CultureInfo.CurrentCulture); }
        public override Guid GetGuid(int ordinal) { return interno.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(Valor(ordinal), CultureInfo.CurrentCulture); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(Valor(ordinal), CultureInfo.CurrentCulture); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(Valor(ordinal), CultureInfo.CurrentCulture); }
        public override string GetString(int ordinal) { return Convert.ToString(Valor(ordinal), CultureInfo.CurrentCulture); }
        public string GetString(string name) { return GetString(GetOrdinal(name)); }
        public int GetInt32(string name) { return GetInt32(GetOrdinal(name)); }
        public bool GetBoolean(string name) { return GetBoolean(GetOrdinal(name)); }
        public DateTime GetDateTime(string name) { return GetDateTime(GetOrdinal(name)); }
        public double GetDouble(string name) { return GetDouble(GetOrdinal(name)); }
        public TimeSpan GetTimeSpan(int ordinal) { return (TimeSpan)Valor(ordinal); }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            return interno.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            return interno.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        /// <summary>The column's value; reading NULL through a typed getter is an error, as in
        /// every ADO.NET reader.</summary>
        private object Valor(int ordinal)
        {
            object v = interno.GetValue(ordinal);
            if (v is DBNull)
                throw new InvalidCastException("La columna " + interno.GetName(ordinal) + " es NULL.");
            return v;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                interno.Dispose();
            base.Dispose(disposing);
        }
    }
}
