using System;
using System.Collections.Generic;
using System.Text;
using Devart.Data.PostgreSql;
using OperacionSql = Galnelin.Core.Tools.OperacionSql;

namespace Galnelin.Core.Taller
{
    /// <summary>
    /// Una columna de la tabla de un registro: su nombre, su tipo y como se lee y escribe la
    /// propiedad que la refleja.
    /// </summary>
    public class Campo
    {
        public readonly string Columna;
        public readonly PgSqlType Tipo;
        internal readonly Func<object> Leer;
        internal readonly Action<object> Escribir;

        private Campo(string columna, PgSqlType tipo, Func<object> leer, Action<object> escribir)
        {
            Columna = columna;
            Tipo = tipo;
            Leer = leer;
            Escribir = escribir;
        }

        public static Campo Texto(string columna, Func<string> leer, Action<string> escribir)
        {
            return new Campo(columna, PgSqlType.VarChar, () => leer(),
                v => escribir(v == null || v == DBNull.Value ? null : Convert.ToString(v)));
        }

        public static Campo Entero(string columna, Func<int> leer, Action<int> escribir)
        {
            return new Campo(columna, PgSqlType.Int, () => leer(),
                v => escribir(v == null || v == DBNull.Value ? 0 : Convert.ToInt32(v)));
        }

        /// <summary>Entero que sin valor (0 o negativo) se guarda como nulo (llaves foraneas opcionales).</summary>
        public static Campo EnteroNulo(string columna, Func<int> leer, Action<int> escribir)
        {
            return new Campo(columna, PgSqlType.Int, () => { int i = leer(); return i <= 0 ? (object)DBNull.Value : i; },
                v => escribir(v == null || v == DBNull.Value ? 0 : Convert.ToInt32(v)));
        }

        public static Campo Decimal(string columna, Func<decimal> leer, Action<decimal> escribir)
        {
            return new Campo(columna, PgSqlType.Numeric, () => leer(),
                v => escribir(v == null || v == DBNull.Value ? 0m : Convert.ToDecimal(v)));
        }

        /// <summary>Numero que la pantalla maneja como texto; vacio se guarda como nulo.</summary>
        public static Campo TextoNumerico(string columna, Func<string> leer, Action<string> escribir)
        {
            return new Campo(columna, PgSqlType.Numeric,
                () =>
                {
                    string t = leer();
                    decimal d;
                    if (t == null || t.Trim() == "")
                        return DBNull.Value;
                    if (!decimal.TryParse(t.Trim(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out d)
                        && !decimal.TryParse(t.Trim(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out d))
                        throw new GalnelinException("El valor de " + columna + " no es un numero: " + t);
                    return d;
                },
                v => escribir(v == null || v == DBNull.Value ? null : Convert.ToString(v)));
        }

        public static Campo Logico(string columna, Func<bool> leer, Action<bool> escribir)
        {
            return new Campo(columna, PgSqlType.Boolean, () => leer(),
                v => escribir(v != null && v != DBNull.Value && Convert.ToBoolean(v)));
        }

        public static Campo Fecha(string columna, Func<DateTime> leer, Action<DateTime> escribir)
        {
            return new Campo(columna, PgSqlType.TimeStamp,
                () => { DateTime d = leer(); return d == DateTime.MinValue ? (object)DBNull.Value : d; },
                v => escribir(v == null || v == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(v)));
        }
    }

    /// <summary>
    /// Una fila de una tabla del taller vista por su llave: lo que TablaTaller necesita para
    /// leerla y escribirla.
    /// </summary>
    public interface IFilaTaller
    {
        /// <summary>Tabla con esquema, p. ej. "taller.marca".</summary>
        string Tabla { get; }
        /// <summary>Columna llave.</summary>
        string Llave { get; }
        /// <summary>Si la llave la da la base de datos (serial) al insertar.</summary>
        bool LlaveGenerada { get; }
        PgSqlType TipoLlave { get; }
        object ValorLlave { get; set; }
        /// <summary>Columnas fuera de la llave.</summary>
        Campo[] Campos();
    }

    /// <summary>Lee, inserta, actualiza y borra una fila de IFilaTaller, con parametros.</summary>
    public static class TablaTaller
    {
        /// <summary>Tipo de precio de contado (public.producto_precio.tipoprecio).</summary>
        public const int TipoPrecioContado = 1;

        /// <summary>Comando sobre la conexion, dentro de la transaccion dada si la hay.</summary>
        public static PgSqlCommand Comando(string pSql, PgSqlConnection pConnection, PgSqlTransaction transaction)
        {
            PgSqlCommand cmd = new PgSqlCommand(pSql, pConnection);
            if (transaction != null)
                cmd.Transaction = transaction;
            return cmd;
        }

        /// <summary>Carga la fila de la llave dada en el registro; devuelve si la encontro.</summary>
        public static bool Recuperar(PgSqlConnection pConnection, IFilaTaller pFila, object pLlave)
        {
            Campo[] campos = pFila.Campos();
            StringBuilder sql = new StringBuilder("SELECT ");
            sql.Append(pFila.Llave);
            foreach (Campo c in campos)
                sql.Append(", ").Append(c.Columna);
            sql.Append(" FROM ").Append(pFila.Tabla).Append(" WHERE ").Append(pFila.Llave).Append(" = :llave;");
            PgSqlCommand cmd = new PgSqlCommand(sql.ToString(), pConnection);
            cmd.Parameters.Add("llave", pFila.TipoLlave).Value = pLlave ?? DBNull.Value;
            using (PgSqlDataReader rdr = cmd.ExecuteReader())
            {
                if (!rdr.Read())
                    return false;
                pFila.ValorLlave = rdr[pFila.Llave];
                foreach (Campo c in campos)
                    c.Escribir(rdr[c.Columna]);
            }
            return true;
        }

        /// <summary>Si existe una fila con la llave dada.</summary>
        public static bool Existe(PgSqlConnection pConnection, IFilaTaller pFila, object pLlave)
        {
            PgSqlCommand cmd = new PgSqlCommand("SELECT count(*) FROM " + pFila.Tabla + " WHERE " + pFila.Llave + " = :llave;", pConnection);
            cmd.Parameters.Add("llave", pFila.TipoLlave).Value = pLlave ?? DBNull.Value;
            return Convert.ToInt64(cmd.ExecuteScalar()) > 0;
        }

        /// <summary>Inserta la fila; una llave generada queda en el registro.</summary>
        public static void Insertar(PgSqlConnection pConnection, PgSqlTransaction transaction, IFilaTaller pFila)
        {
            Campo[] campos = pFila.Campos();
            StringBuilder columnas = new StringBuilder();
            StringBuilder valores = new StringBuilder();
            if (!pFila.LlaveGenerada)
            {
                columnas.Append(pFila.Llave);
                valores.Append(":llave_registro");
            }
            foreach (Campo c in campos)
            {
                if (columnas.Length > 0) { columnas.Append(", "); valores.Append(", "); }
                columnas.Append(c.Columna);
                valores.Append(":").Append(c.Columna);
            }
            string sql = "INSERT INTO " + pFila.Tabla + " (" + columnas + ") VALUES (" + valores + ") RETURNING " + pFila.Llave + ";";
            PgSqlCommand cmd = TablaTaller.Comando(sql, pConnection, transaction);
            if (!pFila.LlaveGenerada)
                cmd.Parameters.Add("llave_registro", pFila.TipoLlave).Value = pFila.ValorLlave ?? DBNull.Value;
            foreach (Campo c in campos)
                cmd.Parameters.Add(c.Columna, c.Tipo).Value = c.Leer() ?? DBNull.Value;
            pFila.ValorLlave = cmd.ExecuteScalar();
        }

        /// <summary>
        /// Actualiza la fila de la llave del registro; falla si no existe. Con pConservarNulos
        /// (un registro que no se leyo antes) una propiedad sin valor deja la columna como esta.
        /// </summary>
        public static void Actualizar(PgSqlConnection pConnection, PgSqlTransaction transaction, IFilaTaller pFila, bool pConservarNulos)
        {
            Campo[] campos = pFila.Campos();
            StringBuilder sets = new StringBuilder();
            foreach (Campo c in campos)
            {
                if (sets.Length > 0) sets.Append(", ");
                if (pConservarNulos)
                    sets.Append(c.Columna).Append(" = coalesce(:").Append(c.Columna).Append(", ").Append(c.Columna).Append(")");
                else
                    sets.Append(c.Columna).Append(" = :").Append(c.Columna);
            }
            string sql = "UPDATE " + pFila.Tabla + " SET " + sets + " WHERE " + pFila.Llave + " = :llave_registro;";
            PgSqlCommand cmd = TablaTaller.Comando(sql, pConnection, transaction);
            foreach (Campo c in campos)
                cmd.Parameters.Add(c.Columna, c.Tipo).Value = c.Leer() ?? DBNull.Value;
            cmd.Parameters.Add("llave_registro", pFila.TipoLlave).Value = pFila.ValorLlave ?? DBNull.Value;
            if (cmd.ExecuteNonQuery() == 0)
                throw new GalnelinException("No existe el registro " + Convert.ToString(pFila.ValorLlave) + " en " + pFila.Tabla + ".");
        }

        /// <summary>Borra la fila de la llave del registro.</summary>
        public static void Borrar(PgSqlConnection pConnection, PgSqlTransaction transaction, IFilaTaller pFila)
        {
            PgSqlCommand cmd = TablaTaller.Comando("DELETE FROM " + pFila.Tabla + " WHERE " + pFila.Llave + " = :llave_registro;", pConnection, transaction);
            cmd.Parameters.Add("llave_registro", pFila.TipoLlave).Value = pFila.ValorLlave ?? DBNull.Value;
            cmd.ExecuteNonQuery();
        }

        /// <summary>Escribe el registro segun la operacion dada.</summary>
        public static void Salvar(PgSqlConnection pConnection, PgSqlTransaction transaction, IFilaTaller pFila, OperacionSql pOperacion)
        {
            Salvar(pConnection, transaction, pFila, pOperacion, false);
        }

        /// <summary>Escribe el registro segun la operacion dada; ver Actualizar para pConservarNulos.</summary>
        public static void Salvar(PgSqlConnection pConnection, PgSqlTransaction transaction, IFilaTaller pFila, OperacionSql pOperacion, bool pConservarNulos)
        {
            switch (pOperacion)
            {
                case OperacionSql.Insertar:
                    Insertar(pConnection, transaction, pFila);
                    break;
                case OperacionSql.Actualizar:
                    Actualizar(pConnection, transaction, pFila, pConservarNulos);
                    break;
                case OperacionSql.Borrar:
                    Borrar(pConnection, transaction, pFila);
                    break;
            }
        }
    }

    /// <summary>
    /// Lo comun de los registros del taller: cada uno refleja una fila de una tabla por su llave.
    /// RecuperarRegistro la carga, AgregarRegistro / ModificarRegistro / BorrarRegistro dicen que
    /// hara SalvarBaseDatos dentro de la transaccion del llamador, y Commit / Rollback dejan el
    /// objeto de acuerdo con lo que el llamador hizo con esa transaccion.
    /// </summary>
    public abstract class RegistroTaller : IFilaTaller
    {
        protected PgSqlConnection pscConnection;
        private OperacionSql operacionSql = OperacionSql.Ninguna;
        private object llaveAntesDeSalvar;
        private OperacionSql operacionSalvada = OperacionSql.Ninguna;

        protected RegistroTaller(PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
            Message = "";
        }

        public PgSqlConnection Connection
        {
            get { return pscConnection; }
            set { pscConnection = value; }
        }

        /// <summary>Que hara SalvarBaseDatos: insertar, actualizar, borrar o nada.</summary>
        public OperacionSql OperacionSql
        {
            get { return operacionSql; }
            set { operacionSql = value; }
        }

        /// <summary>Texto del ultimo error.</summary>
        public string Message { get; set; }

        /// <summary>Si el objeto refleja una fila leida (o guardada) de la base de datos.</summary>
        public bool Recuperado { get; protected set; }

        protected abstract string Tabla { get; }
        protected abstract string Llave { get; }
        protected virtual bool LlaveGenerada { get { return true; } }
        protected virtual PgSqlType TipoLlave { get { return PgSqlType.Int; } }
        protected abstract object ValorLlave { get; set; }
        protected abstract Campo[] Campos();

        string IFilaTaller.Tabla { get { return Tabla; } }
        string IFilaTaller.Llave { get { return Llave; } }
        bool IFilaTaller.LlaveGenerada { get { return LlaveGenerada; } }
        PgSqlType IFilaTaller.TipoLlave { get { return TipoLlave; } }
        object IFilaTaller.ValorLlave { get { return ValorLlave; } set { ValorLlave = value; } }
        Campo[] IFilaTaller.Campos() { return Campos(); }

        /// <summary>Reglas del registro antes de insertar o actualizar; pone Message si falla.</summary>
        protected virtual bool Validar()
        {
            return true;
        }

        public virtual void AgregarRegistro()
        {
            OperacionSql = OperacionSql.Insertar;
        }

        public virtual void ModificarRegistro()
        {
            OperacionSql = OperacionSql.Actualizar;
        }

        public virtual void BorrarRegistro()
        {
            OperacionSql = OperacionSql.Borrar;
        }

        /// <summary>Carga la fila de la llave dada; devuelve si la encontro.</summary>
        protected bool Recuperar(object llave)
        {
            Recuperado = false;
            try
            {
                if (!TablaTaller.Recuperar(pscConnection, this, llave))
                {
                    Message = "No existe el registro " + Convert.ToString(llave) + " en " + Tabla + ".";
                    return false;
                }
                Recuperado = true;
                OperacionSql = OperacionSql.Actualizar;
                return true;
            }
            catch (Exception e)
            {
                Message = e.Message;
                return false;
            }
        }

        /// <summary>Si existe una fila con la llave dada.</summary>
        protected bool Existe(object llave)
        {
            return TablaTaller.Existe(pscConnection, this, llave);
        }

        /// <summary>
        /// Escribe el registro segun OperacionSql dentro de la transaccion dada. Devuelve false
        /// con Message si no pudo; la transaccion queda para que el llamador la deshaga.
        /// </summary>
        public virtual bool SalvarBaseDatos(PgSqlTransaction transaction)
        {
            llaveAntesDeSalvar = ValorLlave;
            operacionSalvada = OperacionSql;
            try
            {
                if ((OperacionSql == OperacionSql.Insertar || OperacionSql == OperacionSql.Actualizar) && !Validar())
                    return false;
                // Un registro actualizado sin leerlo antes no borra lo que no se le dio.
                TablaTaller.Salvar(pscConnection, transaction, this, OperacionSql, !Recuperado);
                return SalvarDependientes(transaction);
            }
            catch (Exception e)
            {
                Message = e.Message;
                return false;
            }
        }

        /// <summary>Lo que un registro guarda despues de su fila, en la misma transaccion.</summary>
        protected virtual bool SalvarDependientes(PgSqlTransaction transaction)
        {
            return true;
        }

        /// <summary>
        /// El llamador confirmo su transaccion: lo insertado o actualizado queda como registro
        /// recuperado que se actualizara; lo borrado deja de existir.
        /// </summary>
        public virtual void Commit()
        {
            if (operacionSalvada == OperacionSql.Borrar)
            {
                Recuperado = false;
                OperacionSql = OperacionSql.Ninguna;
            }
            else if (operacionSalvada != OperacionSql.Ninguna)
            {
                Recuperado = true;
                OperacionSql = OperacionSql.Actualizar;
            }
            operacionSalvada = OperacionSql.Ninguna;
        }

        /// <summary>
        /// El llamador deshizo su transaccion: la llave vuelve a la de antes de SalvarBaseDatos
        /// (una insercion deshecha no dejo fila) y la operacion queda por repetir.
        /// </summary>
        public virtual void Rollback()
        {
            if (operacionSalvada != OperacionSql.Ninguna)
            {
                ValorLlave = llaveAntesDeSalvar;
                OperacionSql = operacionSalvada;
            }
            operacionSalvada = OperacionSql.Ninguna;
        }

        protected static string Texto(object v)
        {
            return v == null || v == DBNull.Value ? null : Convert.ToString(v);
        }

        protected static int Entero(object v)
        {
            return v == null || v == DBNull.Value ? 0 : Convert.ToInt32(v);
        }
    }
}
