/*
 * Starts and stops helper processes: the TabTip on-screen keyboard, a hidden scanner reader and a
 * startup item for the image drive. It also looks up a branch's photo directory. Start and kill
 * failures are ignored, except in inicializaDiscoImagenes, which shows an error dialog and returns
 * false.
 */
using Devart.Data.PostgreSql;
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using gp = System.Diagnostics.Process;

namespace Galnelin.WorkShop.Historial_de_Vehiculos.Clases.Herramientas
{
    public static class Teclado
    {
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern IntPtr SendMessage(IntPtr hWnd, UInt32 Msg, IntPtr wParam, IntPtr lParam);

        public static void abrirTeclado()
        {
            try
            {
                // The bare name TabTip.exe is resolved by the system when the process starts. If
                // it cannot be found, the exception is ignored.
                gp.Start("TabTip.exe");
            }
            catch (Exception exc)
            {

            }
        }

        static Process touch_keyboard = new Process();

        public static void cerrarTeclado()
        {
            try
            {
                // Kills every process named TabTip, including ones this class did not start. The
                // try wraps the whole loop, so one failed kill skips the remaining processes.
                foreach (Process oProcess in Process.GetProcessesByName("TabTip"))
                {
                    oProcess.Kill();
                    oProcess.Dispose();
                }
            }
            catch (Exception exc)
            {

            }
        }

        public static void abrirLector()
        {
            try
            {
                gp.Start(new ProcessStartInfo() { FileName = @"C:\Program Files\Scanner_OpticonRL\OpticonRL.exe", WindowStyle = ProcessWindowStyle.Hidden });
            }
            catch (Exception exc)
            {

            }
        }


        public static Boolean inicializaDiscoImagenes()
        {
            try
            {
                // Returns true as soon as the start call succeeds; it does not wait for the
                // started item to finish.
                Process.Start(
                    new ProcessStartInfo()
                    {
                        FileName = @"C:\ProgramData\Microsoft\Windows\Start Menu\Programs\StartUp\hdd_imagenes",
                        WindowStyle = ProcessWindowStyle.Hidden
                    });

                return true;
            }
            catch (Exception exc)
            {
                CajaDialogo.Error("Error al buscar unidad, Verifique la unidad de imagenes y su conexion a la red." + exc.Message);

                return false;
            }

        }

        public static string DirectorioFoto(PgSqlConnection p_psConnection, string p_suc)
        {
            // The query appends a backslash, so the result ends with a separator and a file name
            // can be added directly. LIMIT 1 keeps one row when several match the branch.
            string queryString = @"select directoriofoto || '\' 
                            from planilla.configuracionciudades 
                            where sucursal = :p_sucursal LIMIT 1;";

            // A replacement connection made by ConexionActiva is used only inside this method.
            ClassConexionDB.ConexionActiva(ref p_psConnection);
            PgSqlCommand command = new PgSqlCommand(queryString, p_psConnection);
            command.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = p_suc;
            try
            {
                // Only PgSqlException is wrapped with the Spanish message; other errors propagate
                // unchanged.
                string pathFoto = command.ExecuteScalar().ToString();
                return pathFoto;
            }
            catch (PgSqlException ex)
            {
                throw new Exception("No se puedo recuperar el directorio de la fotofgrafias en la base de datos " + ex.Message);
            }
        }
    }
}
