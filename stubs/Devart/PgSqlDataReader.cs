// Stands in for Devart.Data.PostgreSql.PgSqlDataReader (the commercial PostgreSQL driver's reader):
// reads the rows of an NpgsqlDataReader; a typed getter converts the column's value when its
// PostgreSQL type is another one (e.g. GetInt32 on a bigint count).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using Npgsql;

namespace Devart.Data.PostgreSql
{
    public class PgSqlDataReader : DbDataReader
    {
        private readonly NpgsqlDataReader interno;

        // Rows of the current result read ahead into memory once another command needs the connection
        // (the code runs commands while a reader of the same connection is still open).
        private List<object[]> filas;
        private int posicion;
        private bool enFila, cerrado;
        private string[] nombres, tiposPg;
        private Type[] tipos;

        internal PgSqlDataReader(NpgsqlDataReader interno)
        {
            this.interno = interno;
        }

        /// <summary>Reads the rest of the current result into memory and frees the connection.</summary>
        internal void Desconectar()
        {
            if (filas != null || interno.IsClosed)
                return;
            int n = interno.FieldCount;
            nombres = new string[n]; tipos = new Type[n]; tiposPg = new string[n];
            for (int i = 0; i < n; i++)
            {
                nombres[i] = interno.GetName(i); tipos[i] = interno.GetFieldType(i); tiposPg[i] = interno.GetDataTypeName(i);
            }
            filas = new List<object[]>();
            posicion = -1;
            if (enFila)
            {
                object[] actual = new object[n]; interno.GetValues(actual); filas.Add(actual); posicion = 0;
            }
            while (interno.Read())
            {
                object[] fila = new object[n]; interno.GetValues(fila); filas.Add(fila);
            }
            interno.Close();
        }

        public override bool Read()
        {
            if (filas != null)
                return ++posicion < filas.Count;
            try
            {
                return enFila = interno.Read();
            }
            catch (NpgsqlException ex)
            {
                throw PgSqlException.Desde(ex);
            }
        }

        public override bool NextResult()
        {
            // Once the reader has read its rows ahead, only the current result is kept. NextResult
            // then gives false, where Devart's reader would move to a further result set if the
            // command returned one.
            if (filas != null)
                return false;
            try
            {
                return interno.NextResult();
            }
            catch (NpgsqlException ex)
            {
                throw PgSqlException.Desde(ex);
            }
        }

        public override void Close() { if (filas != null) cerrado = true; else interno.Close(); }

        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        public override int Depth { get { return interno.Depth; } }
        public override int FieldCount { get { return filas != null ? nombres.Length : interno.FieldCount; } }
        public override bool HasRows { get { return filas != null ? filas.Count > 0 : interno.HasRows; } }
        public override bool IsClosed { get { return filas != null ? cerrado : interno.IsClosed; } }
        public override int RecordsAffected { get { return interno.RecordsAffected; } }

        public override string GetName(int ordinal) { return filas != null ? nombres[ordinal] : interno.GetName(ordinal); }
        public override int GetOrdinal(string name)
        {
            if (filas == null)
                return interno.GetOrdinal(name);
            int i = Array.FindIndex(nombres, x => string.Equals(x, name, StringComparison.OrdinalIgnoreCase));
            if (i < 0)
                throw new IndexOutOfRangeException(name);
            return i;
        }
        public override string GetDataTypeName(int ordinal) { return filas != null ? tiposPg[ordinal] : interno.GetDataTypeName(ordinal); }
        public override Type GetFieldType(int ordinal) { return filas != null ? tipos[ordinal] : interno.GetFieldType(ordinal); }
        public override object GetValue(int ordinal) { return filas != null ? filas[posicion][ordinal] : interno.GetValue(ordinal); }
        public override int GetValues(object[] values)
        {
            if (filas == null)
                return interno.GetValues(values);
            int n = Math.Min(values.Length, nombres.Length);
            Array.Copy(filas[posicion], values, n);
            return n;
        }
        public override bool IsDBNull(int ordinal) { return GetValue(ordinal) is DBNull; }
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
            object v = GetValue(ordinal);
            if (v is DBNull)
                throw new InvalidCastException("La columna " + GetName(ordinal) + " es NULL.");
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
