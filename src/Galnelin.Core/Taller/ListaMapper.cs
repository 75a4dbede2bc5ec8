using System;
using System.Collections;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Taller
{
    /// <summary>
    /// Tabla de enlace que la pantalla edita fila por fila: la lista va al paso de las filas de
    /// su grid (Add al insertar, this[i] al editar, RemoveAt al borrar). Cada elemento es el
    /// codigo enlazado (int) o null mientras la fila no lo tiene.
    /// </summary>
    public abstract class ListaMapper : ArrayList
    {
        protected readonly PgSqlConnection pscConnection;
        protected readonly string tabla;
        protected readonly string columnaPadre;
        protected readonly string columnaHijo;

        protected ListaMapper(PgSqlConnection pConnection, string pTabla, string pColumnaPadre, string pColumnaHijo)
        {
            pscConnection = pConnection;
            tabla = pTabla;
            columnaPadre = pColumnaPadre;
            columnaHijo = pColumnaHijo;
            Message = "";
        }

        public string Message { get; set; }

        /// <summary>Columnas de mas que se leen y escriben con cada elemento.</summary>
        protected virtual string[] ColumnasExtra { get { return new string[0]; } }

        /// <summary>El elemento de la lista para una fila leida.</summary>
        protected virtual object Elemento(IDataRecord fila)
        {
            return Convert.ToInt32(fila[columnaHijo]);
        }

        /// <summary>Codigo enlazado de un elemento (0 si no tiene).</summary>
        protected virtual int Hijo(object elemento)
        {
            return elemento == null || elemento == DBNull.Value ? 0 : Convert.ToInt32(elemento);
        }

        /// <summary>Valores de las columnas de mas de un elemento.</summary>
        protected virtual object[] Extras(object elemento)
        {
            return new object[0];
        }

        /// <summary>Cambia la lista por los enlaces guardados del padre dado.</summary>
        public bool RecuperarRegistros(int pPadre)
        {
            Clear();
            try
            {
                string extra = "";
                foreach (string c in ColumnasExtra)
                    extra += ", " + c;
                PgSqlCommand cmd = new PgSqlCommand("SELECT " + columnaHijo + extra + " FROM " + tabla + " WHERE " + columnaPadre + " = :padre ORDER BY " + columnaHijo + ";", pscConnection);
                cmd.Parameters.Add("padre", PgSqlType.Int).Value = pPadre;
                using (PgSqlDataReader rdr = cmd.ExecuteReader())
                {
                    while (rdr.Read())
                        Add(Elemento(rdr));
                }
                return true;
            }
            catch (Exception e)
            {
                Message = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Pone en la tabla (de columnas iguales a las de la base) las filas de la lista para el
        /// padre dado, en el mismo orden, sin cambios pendientes.
        /// </summary>
        public void FillTable(DataTable pTabla, int pPadre)
        {
            foreach (DataRow r in pTabla.Select(columnaPadre + " = " + pPadre))
                pTabla.Rows.Remove(r);
            foreach (object elemento in this)
            {
                DataRow fila = pTabla.NewRow();
                fila[columnaPadre] = pPadre;
                fila[columnaHijo] = Hijo(elemento);
                object[] extras = Extras(elemento);
                for (int i = 0; i < ColumnasExtra.Length; i++)
                    if (pTabla.Columns.Contains(ColumnasExtra[i]))
                        fila[ColumnasExtra[i]] = extras[i];
                pTabla.Rows.Add(fila);
            }
            pTabla.AcceptChanges();
        }

        /// <summary>Borra los enlaces del padre y escribe los de la lista que tienen codigo.</summary>
        protected bool Salvar(PgSqlTransaction transaction, int pPadre)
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
                ArrayList escritos = new ArrayList();
                foreach (object elemento in this)
                {
                    int hijo = Hijo(elemento);
                    if (hijo <= 0 || escritos.Contains(hijo))
                        continue;
                    escritos.Add(hijo);
                    string columnas = columnaPadre + ", " + columnaHijo;
                    string valores = ":padre, :hijo";
                    foreach (string c in ColumnasExtra)
                    {
                        columnas += ", " + c;
                        valores += ", :" + c;
                    }
                    PgSqlCommand cmd = TablaTaller.Comando("INSERT INTO " + tabla + " (" + columnas + ") VALUES (" + valores + ");", pscConnection, transaction);
                    cmd.Parameters.Add("padre", PgSqlType.Int).Value = pPadre;
                    cmd.Parameters.Add("hijo", PgSqlType.Int).Value = hijo;
                    object[] extras = Extras(elemento);
                    for (int i = 0; i < ColumnasExtra.Length; i++)
                        cmd.Parameters.Add(ColumnasExtra[i], PgSqlType.Int).Value = extras[i];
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

    /// <summary>Las inspecciones que un servicio requiere (taller.t_servicio_inspeccion).</summary>
    public class Servicio_InspeccionMapper : ListaMapper
    {
        public Servicio_InspeccionMapper(PgSqlConnection pConnection)
            : base(pConnection, "taller.t_servicio_inspeccion", "servicioid", "inspeccionid") { }

        public bool SalvarBaseDatos(PgSqlTransaction transaction, Servicio pServicio)
        {
            return Salvar(transaction, pServicio.Codigo);
        }
    }

    /// <summary>Las inspecciones que un sintoma pide (taller.t_sintoma_inspeccion).</summary>
    public class Sintoma_InspeccionMapper : ListaMapper
    {
        public Sintoma_InspeccionMapper(PgSqlConnection pConnection)
            : base(pConnection, "taller.t_sintoma_inspeccion", "sintomaid", "inspeccionid") { }

        public bool SalvarBaseDatos(PgSqlTransaction transaction, Sintoma pSintoma)
        {
            return Salvar(transaction, pSintoma.Codigo);
        }
    }

    /// <summary>
    /// Las tareas de una inspeccion con su posicion en la hoja
    /// (taller.t_inspeccion_tareainspeccion); cada elemento es un t_TareaInspeccion.
    /// </summary>
    public class Inspeccion_TareaInspeccionMapper : ListaMapper
    {
        private static readonly string[] extra = { "posicion_v", "posicion_h" };

        public Inspeccion_TareaInspeccionMapper(PgSqlConnection pConnection)
            : base(pConnection, "taller.t_inspeccion_tareainspeccion", "inspeccionid", "tareainspeccionid") { }

        protected override string[] ColumnasExtra { get { return extra; } }

        protected override object Elemento(IDataRecord fila)
        {
            t_TareaInspeccion t = new t_TareaInspeccion();
            t.iTareaInspeccionId = Convert.ToInt32(fila["tareainspeccionid"]);
            t.iPosicionV = fila["posicion_v"] == DBNull.Value ? 0 : Convert.ToInt32(fila["posicion_v"]);
            t.iPosicionH = fila["posicion_h"] == DBNull.Value ? 0 : Convert.ToInt32(fila["posicion_h"]);
            return t;
        }

        protected override int Hijo(object elemento)
        {
            t_TareaInspeccion t = elemento as t_TareaInspeccion;
            return t == null ? 0 : t.iTareaInspeccionId;
        }

        protected override object[] Extras(object elemento)
        {
            t_TareaInspeccion t = (t_TareaInspeccion)elemento;
            return new object[] { t.iPosicionV, t.iPosicionH };
        }

        public bool SalvarBaseDatos(PgSqlTransaction transaction, Inspeccion pInspeccion)
        {
            return Salvar(transaction, pInspeccion.Codigo);
        }
    }
}
