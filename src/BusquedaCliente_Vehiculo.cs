/*
 * Builds SQL SELECT text for vehicle, client, specification and vehicle-component lookups in the
 * taller schema, without running any query. Every string ends in a space, so a caller can append
 * further clauses.
 */
using System;

namespace Galnelin.WorkShop
{
    public class BusquedaCliente_Vehiculo
    {
        public static string Vehiculo()
        {
            return
                "SELECT v.vehiculoid, v.placa, v.vin, v.especificacionid, v.color, v.clienteid, "+
                "taller.sp_devuelve_nombrecliente(v.clienteid)as clientenombre, fechaultimomantenimiento "+
                "FROM taller.vehiculo v ";
        }
        public static string Cliente(string txtcliente)
        {
            // A null filter becomes empty, and each single quote is doubled so the value stays
            // inside the SQL string literal, for example O'Neil becomes O''Neil.
            string filtro = (txtcliente ?? string.Empty).Replace("'", "''");
            return "SELECT clienteid, saludo, nombre1, nombre2, apellido1, apellido2, es_empresa, nombre_empresa, sucursal " +
                "FROM taller.sp_consulta_clientes('" + filtro + "') ";
        }
        /// <summary>
        /// Unlike the filtered overload, this reads the cliente table directly with the same column
        /// list.
        /// </summary>
        public static string Cliente()
        {
            return "SELECT clienteid, saludo, nombre1, nombre2, apellido1, apellido2, es_empresa, nombre_empresa, sucursal " +
                "FROM taller.cliente ";
        }

        public static string Vehiculo_Club()
        {
            return "SELECT vehiculoid, clubid FROM taller.t_vehiculo_club ";
        }
        public static string Especificacion()
        {
            // The caller must bind the :vehiculoid parameter before the query can run.
            return "SELECT *, taller.tools_sp_especificacion_vehiculo ( :vehiculoid ) as full_desc FROM taller.especificacion  ";
        }
        public static string Especificacion_Modificada()
        {
            return "SELECT * FROM taller.especificacion  ";
        }
        public static string Modelo()
        {
            return "SELECT modeloid, marcaid, anio, modelo FROM taller.modelo ";
        }
        public static string Marca()
        {
            return "SELECT marcaid, version, marca FROM taller.marca ";
        }

        public static string Inyeccion()
        {
            return "SELECT * FROM taller.vehiculoinyeccion ";
        }
        public static string Frenos()
        {
            return "SELECT * FROM taller.vehiculofrenos ";
        }
        public static string Transmision()
        {
            return "SELECT * FROM taller.vehiculotransmision ";
        }
    }
}
