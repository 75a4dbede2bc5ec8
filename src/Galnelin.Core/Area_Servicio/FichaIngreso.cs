using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Area_Servicio
{
    /// <summary>
    /// Datos de la ficha de ingreso (area_servicio.ficha_ingreso) de una orden de trabajo que
    /// muestran las pantallas de la orden: la ficha completa por su número la carga la ficha del
    /// historial de vehículos (WorkShop/Historial_de_Vehiculos/Clases/Taller/FichaIngreso.cs).
    /// </summary>
    public class FichaIngreso
    {
        private readonly PgSqlConnection pscConnection;

        public FichaIngreso(PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
        }

        public int ProIdFichaIngreso { get; private set; }
        public string ProNumeroLlanta { get; private set; }
        /// <summary>Número de unidad (flota) del vehículo de la ficha.</summary>
        public string ProNumeroUnidad { get; private set; }
        public DateTime ProFechaPromesa { get; private set; }
        public DateTime ProFechaPromesaClienteFinal { get; private set; }

        /// <summary>Carga la última ficha no anulada de la orden de trabajo.</summary>
        public bool RecuperarRegistro(int pOrdenTrabajoId)
        {
            PgSqlCommand cmd = new PgSqlCommand(
                "select f.id_ficha_ingreso, coalesce(f.numero_llanta, ''), coalesce(v.numero_unidad, ''), f.fecha_promesa_real, " +
                "f.fecha_promesa_espectativa_final from area_servicio.ficha_ingreso f left join taller.vehiculo v on v.vehiculoid = f.id_vehiculo " +
                "where f.id_ordentrabajo = :ordentrabajoid and not coalesce(f.nula, false) order by f.id_ficha_ingreso desc limit 1;", pscConnection);
            cmd.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = pOrdenTrabajoId;
            PgSqlDataReader lector = cmd.ExecuteReader();
            try
            {
                if (!lector.Read())
                    return false;
                ProIdFichaIngreso = lector.GetInt32(0);
                ProNumeroLlanta = lector.GetString(1);
                ProNumeroUnidad = lector.GetString(2);
                ProFechaPromesa = lector.IsDBNull(3) ? DateTime.MinValue : lector.GetDateTime(3);
                ProFechaPromesaClienteFinal = lector.IsDBNull(4) ? DateTime.MinValue : lector.GetDateTime(4);
                return true;
            }
            finally
            {
                lector.Close();
            }
        }
    }
}
