namespace Galnelin.WorkShop.Historial_de_Vehiculos.Clases.Herramientas
{
    using Devart.Data.PostgreSql;
    using System;
    using System.Data;




    using System.Linq;

    /// <summary>
    /// Clase con herramientas de operación para el taller
    /// </summary>
    public class ToolsTaller
    {
        private PgSqlConnection _pro_connection;
        private Boolean sistemaParalelo = false;
        public ToolsTaller(PgSqlConnection pConnection)
        {
            this.Pro_connection = pConnection;
        }

        /// <summary>
        /// Conexion de la base de datos
        /// </summary>
        public PgSqlConnection Pro_connection
        {
            get
            {
                return _pro_connection;
            }

            set
            {
                _pro_connection = value;
            }
        }
        /// <summary>
        /// Obtiene si es que esta activo el sistema de modo paralelo
        /// </summary>
        public Boolean SistemaParalelo
        {
            get
            {
                try
                {
                    // Every read of this property runs a database query; the cached field only
                    // keeps the last result and is overwritten on each get.
                    var v = new PgSqlCommand("select * from area_servicio.ft_proc_sistema_modo_paralelo ();", this.Pro_connection);
                    this.sistemaParalelo = Convert.ToBoolean(v.ExecuteScalar());
                }
                catch (Exception ex)
                {
                    // Any failure, including a closed connection or a null result, reads as
                    // parallel mode off, and the error is also shown to the user.
                    this.sistemaParalelo = false;
                    CajaDialogo.Error(ex.Message);
                }

                return this.sistemaParalelo;
            }

            // A value set here is lost on the next read, because the getter always replaces it
            // with the database result.
            set
            {
                this.sistemaParalelo = value;
            }
        }


        /// <summary>
        /// Devuelve el cono o número de torre al que se le actualizará a solicitado
        /// </summary>
        /// <param name="pSucursal">Sucursal desde donde recupera la información</param>
        /// <param name="pTipo">V->vehículos, P->pickup</param>
        public String ObtenerNumeroConito(String pSucursal, String pTipo)
        {
            // "N/D" is returned when the query fails, so callers must treat it as "no cone" rather
            // than as a cone number.
            String v = "N/D";

            try
            {
                var cmd = new PgSqlCommand("select * from area_servicio.ft_proc_tools_sp_consulta_cono_disponible_siguiente (:p_sucursal, :p_tipo);", this.Pro_connection);
                cmd.Parameters.Add("p_sucursal", PgSqlType.Char).Value = pSucursal;
                // The type code is upper-cased before sending, so lowercase input works; a null
                // pTipo throws inside the try and ends as "N/D".
                cmd.Parameters.Add("p_tipo", PgSqlType.Char).Value = pTipo.ToUpper();

                // A null scalar throws here and is caught, so a missing result also yields "N/D"
                // after an error dialog.
                v = cmd.ExecuteScalar().ToString();
            }
            catch (Exception ex)
            {
                CajaDialogo.Error(ex.Message);
            }
            return v;
        }
        /// <summary>
        /// Actualiza al siguiente cono disponible de acuerdo a la sucursal, L=livianos P=Pickup
        /// </summary>
        public String UpdateConito(String pSucursal, String pTipo)
        {
            string v = "N/D";

            try
            {
                var cmd = new PgSqlCommand("select * from area_servicio.ft_proc_tools_sp_update_cono_asignado (:p_sucursal, :p_tipo);", this.Pro_connection);
                cmd.Parameters.Add("p_sucursal", PgSqlType.Char).Value = pSucursal;
                cmd.Parameters.Add("p_tipo", PgSqlType.Char).Value = pTipo.ToUpper();
                v = cmd.ExecuteScalar().ToString();
            }
            catch (Exception e)
            {

                // The rethrow keeps the message but drops the original exception type and stack
                // trace.
                throw new Exception(e.Message);
            }

            return v;
        }


        /// <summary>
        /// Returns the database clock, opening the connection if it is not open; on failure it
        /// throws, so the local DateTime.Now is never returned.
        /// </summary>
        public static DateTime Now(PgSqlConnection pscConnection)
        {
            var n = DateTime.Now;
            try
            {
                if (pscConnection.State != ConnectionState.Open)
                {
                    pscConnection.Open();

                }
                var cmd = new PgSqlCommand("select * from public.fecha_actual()", pscConnection);
                n = Convert.ToDateTime(cmd.ExecuteScalar());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

            return n;
        }
        /// <summary>
        /// Tipos de operaciones en torre de control
        /// </summary>
        public enum OperacionSql
        {
            INSERT = 1,
            UPDATE = 2,
            DELETE = 3,
            NADA = 4,
            ANULAR = 5,
            INHABILITAR = 6,

        }
        /// <summary>
        /// Tipo de esperas para los proceso de torre de control
        /// </summary>
        public enum TipoEspera
        {
            EsperaEnTienda = 1,
            ClienteRegresa = 2
        }

    }


}
