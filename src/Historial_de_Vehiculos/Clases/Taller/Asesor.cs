/*
 * Loads one service advisor from area_servicio.asesores by employee code into the instance's
 * properties. Function_Recuperar_Registro resets Pro_Recuperado to false and sets it to true only
 * after all six columns have been copied. Callers should check that flag or the return value
 * before trusting the other properties.
 */
namespace Galnelin.WorkShop.Historial_de_Vehiculos.Clases.Taller
{
    using Galnelin.WorkShop.Historial_de_Vehiculos.Clases.Herramientas;
    using Devart.Data.PostgreSql;
    using System;
    using System.Text;

    public class Asesor
    {
        /// <summary>
        /// Stored as given; neither the constructor nor the property checks or opens it.
        /// </summary>
        private PgSqlConnection _pro_psConnection;
        public Asesor(PgSqlConnection pConnection)
        {
            this._pro_psConnection = pConnection;
        }
        public PgSqlConnection Pro_psConnection
        {
            get
            {
                return _pro_psConnection;
            }

            set
            {
                _pro_psConnection = value;
            }
        }

        /// <summary>
        /// Backing fields for the properties below, filled by Function_Recuperar_Registro or by
        /// callers through the setters.
        /// </summary>
        private String _pro_codigo_empleado;
        private bool _pro_Recuperado;
        private bool _pro_Permisos_torre;
        private String _pro_nombre;
        private String _pro_apellido;
        private String _pro_codigo_vendedor;
        private bool _pro_habilitado;


        public string Pro_codigo_empleado
        {
            get
            {
                return _pro_codigo_empleado;
            }

            set
            {
                _pro_codigo_empleado = value;
            }
        }
        public bool Pro_Recuperado
        {
            get
            {
                return _pro_Recuperado;
            }

            set
            {
                _pro_Recuperado = value;
            }
        }

        public string Pro_nombre
        {
            get
            {
                return _pro_nombre;
            }

            set
            {
                _pro_nombre = value;
            }
        }
        public string Pro_apellido
        {
            get
            {
                return _pro_apellido;
            }

            set
            {
                _pro_apellido = value;
            }
        }

        public bool Pro_Permisos_torre
        {
            get
            {
                return _pro_Permisos_torre;
            }

            set
            {
                _pro_Permisos_torre = value;
            }
        }

        public string Pro_codigo_vendedor
        {
            get
            {
                return _pro_codigo_vendedor;
            }

            set
            {
                _pro_codigo_vendedor = value;
            }
        }

        public bool Pro_habilitado
        {
            get
            {
                return _pro_habilitado;
            }

            set
            {
                _pro_habilitado = value;
            }
        }

        public Boolean Function_Recuperar_Registro(String pCodigoEmpleado)
        {
            // Only this flag is reset. The other properties keep the values of an earlier load
            // when no row matches or an error occurs.
            this.Pro_Recuperado = false;
            try
            {
                // The order of the selected columns fixes the reader indexes below: 0 nombre, 1
                // apellidos, 2 codigo_empleado, 3 permisos_torre, 4 habilitado, 5 codigo_vendedor.
                var pfsCmmamd = new PgSqlCommand(@"SELECT nombre,
                                      apellidos,
                                      codigo_empleado,
                                      permisos_torre,
                                      habilitado,
                                      codigo_vendedor
                               FROM area_servicio.asesores ase
                               where ase.codigo_empleado = :p_codigo;", _pro_psConnection);
                pfsCmmamd.Parameters.Add("p_codigo", PgSqlType.VarChar).Value = pCodigoEmpleado;
                // The reader is closed on leaving this block so later commands on the same
                // connection are not blocked.
                using (PgSqlDataReader pfdReader = pfsCmmamd.ExecuteReader())
                {
                // Only the first matching row is read; any further rows with the same code are
                // ignored.
                if (pfdReader.Read())
                {
                    this.Pro_nombre = pfdReader.GetString(0);
                    this.Pro_apellido = pfdReader.GetString(1);
                    this.Pro_codigo_empleado = pfdReader.GetString(2);
                    this.Pro_Permisos_torre = pfdReader.GetBoolean(3);
                    this.Pro_habilitado = pfdReader.GetBoolean(4);
                    this.Pro_codigo_vendedor = pfdReader.GetString(5);
                    // Set last, so an exception in any earlier read leaves it false even though
                    // some properties were already overwritten.
                    this.Pro_Recuperado = true;
                }
                }
            }
            catch (Exception e)
            {

                // Errors are shown in a dialog and not rethrown, and the method then returns
                // false.
                CajaDialogo.Error(e.Message);
            }



            return Pro_Recuperado;
        }
    }
}
