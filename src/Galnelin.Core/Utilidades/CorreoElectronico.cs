/*
 * Wraps a MailMessage built at construction and sends it through SmtpClient, using the server,
 * port, SSL flag and credentials of a MailUserConfiguration that must already be loaded.
 * Attachments can be added between construction and EnviarMensaje. GetMailBodyV2 stands apart and
 * only builds the plain-text body for an estimate or a work order.
 */
using System;
using System.Net;
using System.Net.Mail;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Utilidades
{
    /// <summary>Mensaje de correo que se envía por el servidor SMTP de la cuenta de salida.</summary>
    public class CorreoElectronico
    {
        public enum TipoDocumento_Correo
        {
            ESTIMADO,
            OrdenTrabajo
        }

        private readonly MailMessage mMensaje;
        private readonly MailUserConfiguration oCuenta;

        /// <summary>pPara y pCopia pueden llevar varias direcciones separadas por coma o punto y coma.</summary>
        public CorreoElectronico(string pDe, string pPara, string pCopia, string pAsunto, string pCuerpo, MailUserConfiguration pCuenta)
        {
            oCuenta = pCuenta;
            mMensaje = new MailMessage();
            mMensaje.From = new MailAddress(pDe);
            AgregarDirecciones(mMensaje.To, pPara);
            AgregarDirecciones(mMensaje.CC, pCopia);
            mMensaje.Subject = pAsunto;
            mMensaje.Body = pCuerpo;
        }

        private static void AgregarDirecciones(MailAddressCollection pLista, string pDirecciones)
        {
            foreach (string direccion in (pDirecciones ?? "").Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (direccion.Trim() != "")
                    pLista.Add(direccion.Trim());
            }
        }

        public void Adjuntararchivo(string pArchivo)
        {
            mMensaje.Attachments.Add(new Attachment(pArchivo));
        }

        public void EnviarMensaje()
        {
            using (SmtpClient smtp = new SmtpClient(oCuenta.Servidor, oCuenta.Puerto))
            {
                smtp.EnableSsl = oCuenta.Ssl;
                smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
                smtp.Credentials = new NetworkCredential(oCuenta.Email, oCuenta.Password);
                // The timeout is in milliseconds, so Send waits up to 20 seconds.
                smtp.Timeout = 20000;
                smtp.Send(mMensaje);
            }
            // Only reached when Send returns without an exception. Disposing also releases the
            // attachments, so the object cannot send again.
            mMensaje.Dispose();
        }

        /// <summary>Cuerpo del correo con que se envía un estimado o una orden de trabajo al cliente.</summary>
        public static string GetMailBodyV2(ref PgSqlConnection pConnection, string pCliente, string pVendedor, string pSucursal,
            TipoDocumento_Correo pTipoDocumento, string pCorreoVendedor)
        {
            // Any value other than ESTIMADO reads as a work order.
            string documento = pTipoDocumento == TipoDocumento_Correo.ESTIMADO ? "el estimado" : "la orden de trabajo";
            return "Estimado(a) " + pCliente.Trim() + ":\r\n\r\n" +
                   "Adjunto encontrará " + documento + " de su vehículo en nuestra sucursal " + pSucursal + ".\r\n\r\n" +
                   "Para cualquier consulta puede responder a este correo o escribir a " + pCorreoVendedor + ".\r\n\r\n" +
                   "Atentamente,\r\n" + pVendedor + "\r\n" + pSucursal;
        }
    }
}
