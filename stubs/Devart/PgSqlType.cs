// Stands in for Devart.Data.PostgreSql.PgSqlType (the commercial PostgreSQL driver's parameter
// types): each name that the code of src/ uses, turned into Npgsql's NpgsqlDbType.
using System;
using NpgsqlTypes;

namespace Devart.Data.PostgreSql
{
    public enum PgSqlType
    {
        Int,
        Integer,
        Int4,
        BigInt,
        VarChar,
        Char,
        BpChar,
        Boolean,
        Numeric,
        Double,
        TimeStamp,
        Timestamp,
        Date,
        Interval,
        Bit
    }

    internal static class PgSqlTypeMap
    {
        /// <summary>The Npgsql type that a PgSqlType is sent as.</summary>
        internal static NpgsqlDbType ANpgsql(PgSqlType tipo)
        {
            switch (tipo)
            {
                case PgSqlType.Int:
                case PgSqlType.Integer:
                case PgSqlType.Int4: return NpgsqlDbType.Integer;
                case PgSqlType.BigInt: return NpgsqlDbType.Bigint;
                case PgSqlType.VarChar: return NpgsqlDbType.Varchar;
                case PgSqlType.Char:
                case PgSqlType.BpChar: return NpgsqlDbType.Char;
                case PgSqlType.Boolean: return NpgsqlDbType.Boolean;
                case PgSqlType.Numeric: return NpgsqlDbType.Numeric;
                case PgSqlType.Double: return NpgsqlDbType.Double;
                case PgSqlType.TimeStamp:
                case PgSqlType.Timestamp: return NpgsqlDbType.Timestamp;
                case PgSqlType.Date: return NpgsqlDbType.Date;
                case PgSqlType.Interval: return NpgsqlDbType.Interval;
                case PgSqlType.Bit: return NpgsqlDbType.Bit;
            }
            throw new ArgumentOutOfRangeException(nameof(tipo));
        }

        /// <summary>The .NET type that a value of this PgSqlType is converted to before it is sent
        /// (null where Npgsql takes the value as it is).</summary>
        internal static Type TipoClr(PgSqlType tipo)
        {
            switch (tipo)
            {
                case PgSqlType.Int:
                case PgSqlType.Integer:
                case PgSqlType.Int4: return typeof(int);
                case PgSqlType.BigInt: return typeof(long);
                case PgSqlType.VarChar:
                case PgSqlType.Char:
                case PgSqlType.BpChar: return typeof(string);
                case PgSqlType.Boolean: return typeof(bool);
                case PgSqlType.Numeric: return typeof(decimal);
                case PgSqlType.Double: return typeof(double);
                case PgSqlType.TimeStamp:
                case PgSqlType.Timestamp:
                case PgSqlType.Date: return typeof(DateTime);
                case PgSqlType.Interval: return typeof(TimeSpan);
            }
            return null;
        }

        internal static bool EsTexto(PgSqlType tipo)
        {
            return tipo == PgSqlType.VarChar || tipo == PgSqlType.Char || tipo == PgSqlType.BpChar;
        }
    }
}
