/*
 * Lists road-test types and manages which road tests are tied to symptoms and to services, each
 * through a taller_conf function on one shared connection. The type list comes back as an unrun
 * PgSqlDataAdapter, the two lookups return an open PgSqlDataReader, and the two link methods
 * execute a reader and close it at once. A caller holding one of the open readers must close it
 * before another command runs on the same connection. Errors go to CajaDialogo.Error and become
 * null or false.
 */
using Core.Clases.CajaDialogo;
using Devart.Data.PostgreSql;
using System;


namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Clases
{
    class PruebasCarreteras
    {
        private PgSqlConnection pro_pgsConnection;

        public PruebasCarreteras(PgSqlConnection pgsConnection)
        {
            pro_pgsConnection = pgsConnection;
        }
        public PgSqlDataAdapter recuperarPruebasCarreterasTipo()
        {

            try
            {

               // The adapter wraps a command that has not run, so the catch only covers building
               // it. Query errors appear when the caller fills the adapter.
               return new PgSqlDataAdapter(new PgSqlCommand("Select * from taller_conf.ft_view_prueba_carretera_tipos();",pro_pgsConnection));

            }
            catch (Exception e)
            {
                CajaDialogo.Error("Error:" + e);
                return null;

            }
        }
        public PgSqlDataReader recuperarPruebasAsociadasSintomas(int p_id_sintoma)
        {

            try
            {

                PgSqlCommand pgsCmd = new PgSqlCommand("Select * from taller_conf.ft_proc_devuelve_pruebas_sintomas(:p_id_sintoma);", pro_pgsConnection);
                pgsCmd.Parameters.Add("p_id_sintoma",PgSqlType.Int).Value = p_id_sintoma;
                // The reader is returned open and the caller owns it: it must be read and closed,
                // since this method disposes neither the command nor the reader.
                return pgsCmd.ExecuteReader();
                
            }
            catch (Exception e)
            {
                CajaDialogo.Error("Error:" + e);
                return null;

            }
        }
        public PgSqlDataReader recuperarPruebasAsociadasServicios(int p_id_servicio)
        {

            try
            {

                // The service id is bound to the placeholder named :p_id_sintoma, which is the
                // name this SQL text uses. The Add call below must keep that name to match it.
                PgSqlCommand pgsCmd = new PgSqlCommand("Select * from taller_conf.ft_proc_devuelve_pruebas_servicios(:p_id_sintoma);", pro_pgsConnection);
                pgsCmd.Parameters.Add("p_id_sintoma", PgSqlType.Int).Value = p_id_servicio;
                return pgsCmd.ExecuteReader();

            }
            catch (Exception e)
            {
                CajaDialogo.Error("Error:" + e);
                return null;

            }
        }
        public bool insertaSintomaPruebaCarretera(int p_id_sintoma, int p_id_prueba_carretera)
        {

            try
            {

                // Any rows the function returns are not read. true means only that the call ran
                // without an exception.
                PgSqlCommand pgsCmd = new PgSqlCommand("Select * from taller_conf.ft_mant_insert_delete_sintomas_pruebas_carretera(:p_id_sintoma,:p_id_prueba_carretera);", pro_pgsConnection);
                pgsCmd.Parameters.Add("p_id_sintoma", PgSqlType.Int).Value = p_id_sintoma;
                pgsCmd.Parameters.Add("p_id_prueba_carretera", PgSqlType.Int).Value = p_id_prueba_carretera;
                // The reader is closed right away, so the connection is free for the next command.
                pgsCmd.ExecuteReader().Close();
                return true;
            }
            catch (Exception e)
            {
                CajaDialogo.Error("Error:" + e);
                return false;

            }
        }
        public bool insertaServicioPruebaCarretera(int p_id_servicio, int p_id_prueba_carretera)
        {

            try
            {

                // Mirrors the symptom link, with a service id bound to :p_id_servicio.
                PgSqlCommand pgsCmd = new PgSqlCommand("Select * from taller_conf.ft_mant_insert_delete_servicios_pruebas_carretera(:p_id_servicio,:p_id_prueba_carretera);", pro_pgsConnection);
                pgsCmd.Parameters.Add("p_id_servicio", PgSqlType.Int).Value = p_id_servicio;
                pgsCmd.Parameters.Add("p_id_prueba_carretera", PgSqlType.Int).Value = p_id_prueba_carretera;
                // Same rule as the symptom link: the reader is closed after the call.
                pgsCmd.ExecuteReader().Close();
                return true;
            }
            catch (Exception e)
            {
                CajaDialogo.Error("Error:" + e);
                return false;

            }
        }
        
    }
}
