using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>
    /// Cambio entre la moneda base de los precios y la moneda local (public.monedas). La moneda
    /// base se da por código o es la de la sucursal (public.localidades.codigomoneda).
    /// </summary>
    public class MonedaCambio
    {
        public MonedaCambio(PgSqlConnection pConnection, int pCodigoMoneda)
        {
            Base = Moneda.Recuperar(pConnection, pCodigoMoneda);
        }

        public MonedaCambio(PgSqlConnection pConnection, string pSucursal)
        {
            PgSqlCommand cmd = new PgSqlCommand("select codigomoneda from public.localidades where sucursal = :sucursal;", pConnection);
            cmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = pSucursal;
            object codigo = cmd.ExecuteScalar();
            if (codigo == null || codigo == DBNull.Value)
                throw new GalnelinException("No existe la sucursal " + pSucursal + ".");
            Base = Moneda.Recuperar(pConnection, Convert.ToInt32(codigo));
        }

        public MonedaCambio(PgSqlConnection pConnection, Sucursal pSucursal)
            : this(pConnection, pSucursal.NumSucursal)
        {
        }

        /// <summary>Moneda en que están los precios.</summary>
        public Moneda Base { get; private set; }

        /// <summary>Pasa un valor de la moneda base a la moneda local.</summary>
        public decimal CambioLocalBase(decimal pValor)
        {
            return Math.Round(pValor * Base.TasaCambio, 2);
        }

        public class Moneda
        {
            public int CodigoMoneda { get; private set; }
            public string Descripcion { get; private set; }
            /// <summary>Unidades de moneda local por unidad de esta moneda.</summary>
            public decimal TasaCambio { get; private set; }

            internal static Moneda Recuperar(PgSqlConnection pConnection, int pCodigoMoneda)
            {
                PgSqlCommand cmd = new PgSqlCommand("select descripcion, tasacambio from public.monedas where codigomoneda = :codigomoneda;", pConnection);
                cmd.Parameters.Add("codigomoneda", PgSqlType.Int).Value = pCodigoMoneda;
                PgSqlDataReader lector = cmd.ExecuteReader();
                try
                {
                    if (!lector.Read())
                        throw new GalnelinException("No existe la moneda " + pCodigoMoneda + ".");
                    return new Moneda { CodigoMoneda = pCodigoMoneda, Descripcion = lector.GetString(0), TasaCambio = lector.GetDecimal(1) };
                }
                finally
                {
                    lector.Close();
                }
            }
        }
    }
}
