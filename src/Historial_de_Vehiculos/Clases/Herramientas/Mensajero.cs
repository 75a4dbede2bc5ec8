/*
 * Emails an intake-sheet report as a PDF attachment. enviarFichaIngresoCliente asks the database
 * for the client addresses of a sheet and calls enviarFichaIngresoCorreo once per address. Each of
 * those calls loads the SMTP settings into the static Pro_ properties through servicioCorreo,
 * exports the report to PDF in memory and sends it. The Pro_ properties are static, so every
 * caller reads the values from the last load. Each database method calls ConexionActiva on its own
 * connection parameter, so a replacement connection is used only inside that method and never
 * reaches the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Text;
using Devart.Data.PostgreSql;
using DevExpress.XtraReports.UI;

namespace Galnelin.WorkShop.Historial_de_Vehiculos.Clases.Herramientas
{
    public static class Mensajero
    {
        /// <summary>
        /// Written only by servicioCorreo and read by enviarFichaIngresoCorreo when it builds the
        /// message and the SMTP client.
        /// </summary>
        private static string Pro_correo { get; set; }
        private static string Pro_Pass { get; set; }
        private static int Pro_port { get; set; }
        private static bool Pro_EnableSsl { get; set; }
        private static string Pro_Smtp { get; set; }

        /// <summary>
        /// Returns true whenever the query runs, even if no row matches the address. In that case
        /// the Pro_ properties keep their earlier values, or null, 0 and false if nothing was ever
        /// loaded.
        /// </summary>
        private static bool servicioCorreo(PgSqlConnection p_psconnection, string p_correo = "ventas@taller.example")
        {
            string queryString = @"SELECT  email,
	                                 password,
	                                 smtp_server,
	                                 smtp_server_port,
	                                 ssl
                            FROM funciones.configuracion_correos_galnelin
                            WHERE email = :p_email";

            // ConexionActiva may swap p_psconnection for a new connection. The command below uses
            // the new one, but the caller's variable does not change.
            ClassConexionDB.ConexionActiva(ref p_psconnection);
            PgSqlCommand command = new PgSqlCommand(queryString, p_psconnection);
            command.Parameters.Add("p_email", PgSqlType.VarChar).Value = p_correo;
            try
            {
                using (PgSqlDataReader counter = command.ExecuteReader())
                {
                    // Only the first matching row is used. A failure on any column jumps to the
                    // catch and returns false, and properties already set keep their new values.
                    if (counter.Read())
                    {
                        Pro_correo = counter.GetString("email");
                        Pro_Pass = counter.GetString("password");
                        Pro_Smtp = counter.GetString("smtp_server");
                        Pro_port = counter.GetInt32("smtp_server_port");
                        Pro_EnableSsl = counter.GetBoolean("ssl");
                    }
                }
                return true;
            }
            catch (Exception exc)
            {
                return false;
            }
        }

        /// <summary>
        /// Sends the report to every address the function returns for the intake sheet. True if at
        /// least one send succeeded; a query error returns false.
        /// </summary>
        public static bool enviarFichaIngresoCliente(XtraReport reporte, int p_id_ficha_ingreso, PgSqlConnection p_connection)
        {
            bool enviandoCorreo = false;
            string queryString = "SELECT * FROM area_servicio.ft_proc_devuelve_correos_clientes ( :p_id_ficha_ingreso );";

            ClassConexionDB.ConexionActiva(ref p_connection);
            PgSqlCommand command = new PgSqlCommand(queryString, p_connection);
            command.Parameters.Add("p_id_ficha_ingreso", PgSqlType.Int).Value = p_id_ficha_ingreso;
            try
            {


                List<string> listaCorreos = new List<string>();
                using (PgSqlDataReader correos = command.ExecuteReader())
                {
                    // Column 0 of each row is taken as an address. Each row causes one send, so a
                    // duplicate address is mailed twice.
                    while (correos.Read())
                        listaCorreos.Add(correos.GetString(0));
                }
                // Send failures are caught inside enviarFichaIngresoCorreo, so the loop always
                // finishes. For example, with three addresses where only the second fails, the
                // method still returns true.
                foreach (string correo in listaCorreos)
                {
                    // The reader is closed before each send runs a new query on the same
                    // connection.
                    if (enviarFichaIngresoCorreo(reporte, correo, p_connection))
                    {
                        enviandoCorreo = true;
                    }
                }

            }
            catch (Exception exc)
            {
                enviandoCorreo = false;
            }

            return enviandoCorreo;

        }

        private static bool enviarFichaIngresoCorreo(XtraReport reporte, string p_correo_cliente, PgSqlConnection p_connection)
        {
            try
            {

                  ClassConexionDB.ConexionActiva(ref p_connection);
                // The second lookup runs only when the first returns false, and it repeats the
                // same address. If both fail, the exception thrown here is caught below and the
                // method returns false.
                if (!servicioCorreo(p_connection, "ventas@taller.example") 
                    && !servicioCorreo(p_connection, "ventas@taller.example"))
                {

                    throw new Exception("Error de coneccion al enviar correo");
                }


                // The PDF is exported into memory and the stream is rewound to position 0, so the
                // attachment reads the whole file instead of starting at its end.
                var stream = new MemoryStream();
                reporte.ExportToPdf(stream);
                stream.Seek(0, SeekOrigin.Begin);
                var pdfAttachment = new Attachment(stream, "Ingreso_vehiculo.pdf", "application/pdf");
                MailMessage mail = new MailMessage();
                mail.Attachments.Add(pdfAttachment);
                // The address of the loaded settings row is both sender and display name. The
                // recipient also uses its own address as its display name.
                mail.From = new MailAddress(Pro_correo, Pro_correo);
                mail.To.Add(new MailAddress(p_correo_cliente, p_correo_cliente));
                
                mail.Subject = "Ficha Ingreso";
                mail.Body = "Ficha de ingreso de Vehiculo a taller de GALNELIN";
                
                // Host, port, SSL and credentials all come from the values servicioCorreo just
                // loaded. The timeout of 20000 ms allows 20 seconds per send.
                SmtpClient smtp = new SmtpClient
                {
                    Host = Pro_Smtp,
                    Port = Pro_port,
                    EnableSsl = Pro_EnableSsl,
                    DeliveryMethod = SmtpDeliveryMethod.Network,
                    Credentials = new NetworkCredential(Pro_correo, Pro_Pass),
                    Timeout = 20000
                };

                smtp.Send(mail);
                stream.Close();

                return true;
            }
            catch (Exception exc)
            {
                return false;
            }
        }

        /// <summary>
        /// Errors are swallowed, so the caller gets no sign of whether the sheet was marked.
        /// </summary>
        private static void marcaCorreoEnviadoEnFicha(int p_ficha_ingreso, PgSqlConnection p_psConnection)
        {
            string queryString = "SELECT * FROM taller.ft_mant_marca_correo_enviado_ficha_ingreso ( :p_id_ficha_ingreso );";
            ClassConexionDB.ConexionActiva(ref p_psConnection);
            PgSqlCommand command = new PgSqlCommand(queryString, p_psConnection);
            command.Parameters.Add("p_id_ficha_ingreso", PgSqlType.Int).Value = p_ficha_ingreso;
            try
            {
                command.ExecuteNonQuery();
            }
            catch (Exception exc)
            {

            }
        }
    }
}
