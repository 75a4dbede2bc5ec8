/*
 * Loads one mechanic row from the taller.mecanico table into the public fields of a
 * MecanicoGalnelin instance. The constructor stores a PostgreSQL connection, and both
 * RecuperarRegistro overloads run their SELECT over it. One overload looks the row up by employee
 * code and the other by mechanic id. Both copy the nine columns into the fields by position, and
 * any exception is shown in a message box instead of being passed to the caller.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.WorkShop.Clases
{
    public class MecanicoGalnelin
    {
        /// <summary>
        /// Shared by both lookups; this class never opens, closes or disposes it.
        /// </summary>
        PgSqlConnection psConnection;

        public int MecanicoID;

        public string Sucursal;

        public string Nombre;

        public string Apellido;

        public string Cedula;

        public bool Inactivo;

        public string CodigoEmpleado;

        public string AliasApodo;

        public string Categoria;

        /// <summary>
        /// Set to true when a lookup finds a row. Neither overload resets it to false, so after one
        /// success it stays true even if a later lookup finds nothing.
        /// </summary>
        public bool RegistroRecuperado;

        public MecanicoGalnelin(PgSqlConnection pscConnection)
        {
            psConnection = pscConnection; 
        }    

        /// <summary>
        /// Looks up the mechanic whose codigoempleado matches the given code. Returns true only
        /// when a row was read; on no match or on error it returns false.
        /// </summary>
        public  bool RecuperarRegistro(string CodigoEmpleado)
        {
            bool resultado = false;

            try
            {
                PgSqlCommand pscGetRecord = new PgSqlCommand(
                    @"SELECT m.mecanicoid,
	                                  m.sucursal,
	                                  m.nombre,
	                                  m.apellido,
	                                  m.cedula,
	                                  m.inactivo,
	                                  m.codigoempleado,
	                                  m.alias_apodo,
	                                  m.categoria
                                FROM taller.mecanico m
                                where m.codigoempleado = :codigoempleado
                                limit 1;", psConnection);

                // The code is trimmed before matching, so " E12 " is compared as "E12". A null
                // code throws here, and the catch below reports it.
                pscGetRecord.Parameters.Add("codigoempleado", PgSqlType.VarChar).Value = CodigoEmpleado.Trim();

                using (PgSqlDataReader pr_tipomovimiento = pscGetRecord.ExecuteReader())
                {

                // When no row matches, every field keeps whatever value it held before the call.
                if (pr_tipomovimiento.Read())
                {
                    // Columns are read by position, so these indexes must follow the order of the
                    // SELECT list. A NULL in a column read with GetString or GetBoolean throws,
                    // leaving the fields already assigned in place.
                    MecanicoID = pr_tipomovimiento.GetInt32(0);

                    Sucursal = pr_tipomovimiento.GetString(1);

                    Nombre = pr_tipomovimiento.GetString(2);

                    Apellido = pr_tipomovimiento.GetString(3);

                    Cedula = pr_tipomovimiento.GetString(4);

                    Inactivo = pr_tipomovimiento.GetBoolean(5);

                    // this. is needed because the parameter of the same name hides the field.
                    this.CodigoEmpleado = pr_tipomovimiento.GetString(6);

                    AliasApodo = pr_tipomovimiento.GetString(7);

                    Categoria = pr_tipomovimiento.GetString(8);

                    resultado = RegistroRecuperado = true;
                }
                }
            }
            catch (Exception ex)
            {
                // The error is only reported to the user; resultado stays false, and that is what
                // the method returns.
                MessageBox.Show("¡Ocurrió un error al recuperar los datos del mecanico!\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }    

            return resultado;
        }

        /// <summary>
        /// Same lookup by primary id. The query has no limit, so if several rows matched, only the
        /// first would be read.
        /// </summary>
        public bool RecuperarRegistro(int pMecanico_id)
        {
            bool resultado = false;

            try
            {
                PgSqlCommand pscGetRecord = new PgSqlCommand(
                    @"SELECT m.mecanicoid,
	                                  m.sucursal,
	                                  m.nombre,
	                                  m.apellido,
	                                  m.cedula,
	                                  m.inactivo,
	                                  m.codigoempleado,
	                                  m.alias_apodo,
	                                  m.categoria
                                FROM taller.mecanico m
                                where m.mecanicoid = :mecanico_id;", psConnection);

                pscGetRecord.Parameters.Add("mecanico_id", PgSqlType.Int).Value = pMecanico_id;

                using (PgSqlDataReader pr_tipomovimiento = pscGetRecord.ExecuteReader())
                {

                if (pr_tipomovimiento.Read())
                {
                    MecanicoID = pr_tipomovimiento.GetInt32(0);

                    Sucursal = pr_tipomovimiento.GetString(1);

                    Nombre = pr_tipomovimiento.GetString(2);

                    Apellido = pr_tipomovimiento.GetString(3);

                    Cedula = pr_tipomovimiento.GetString(4);

                    Inactivo = pr_tipomovimiento.GetBoolean(5);

                    CodigoEmpleado = pr_tipomovimiento.GetString(6);

                    AliasApodo = pr_tipomovimiento.GetString(7);

                    Categoria = pr_tipomovimiento.GetString(8);

                    // Marks the instance as loaded and makes the method return true.
                    resultado = RegistroRecuperado = true;
                }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("¡Ocurrió un error al recuperar los datos del mecanico!\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return resultado;
        }

    }
}
