/*
 * Runs a parameterized query and returns the first column of its first row. Parameters are given
 * as name, type and string value.
 */
using Galnelin.WorkShop.Historial_de_Vehiculos.Clases.Herramientas;
using Galnelin.WorkShop.Historial_de_Vehiculos.Clases.ConexionDB;
using Devart.Data.PostgreSql;
using System;

namespace Galnelin.WorkShop.Historial_de_Vehiculos.Clases.Herramientas.PgQuery
{
    public class PgParameter
    {
        public String name;
        public PgSqlType type;
        public String valor;

        /// <summary>
        /// The value is always a string and is assigned unchanged to a parameter of the given
        /// PgSqlType.
        /// </summary>
        public PgParameter(String p_name, PgSqlType p_type, String p_value)
        {
            this.type = p_type;
            this.valor = p_value;
            this.name = p_name;

        }
    }

    public static class PgQuery
    {
        public static Object Scalar(PgSqlConnection p_psConnection, String p_query, params PgParameter[] p_parametro)
        {
            ClassConexionDB.ConexionActiva(ref p_psConnection);
            PgSqlCommand psCommand = new PgSqlCommand(p_query, p_psConnection);

            // Parameters are added by name, so placeholders in the query must match
            // PgParameter.name.
            foreach (var item in p_parametro)
            {
                psCommand.Parameters.Add(item.name, item.type).Value = item.valor;
            }
            Object returnValue;
            try
            {
                returnValue = psCommand.ExecuteScalar();
            }
            catch (Exception e)
            {
                CajaDialogo.Error("Error al cargar comboBox " + e.Message);
                // ExecuteScalar also gives null for an empty result, so callers cannot tell that
                // case from an error shown in the dialog.
                returnValue = null;
            }

            return returnValue;
        }



    }



}
