/*
 * Keeps a client's phones and emails in memory and writes them to their tables as a full
 * replacement. Callers Add items, then call SalvarBaseDatos with an open transaction and a client
 * whose Codigo is set: all existing rows for that client are deleted, then one row is inserted per
 * non-blank item. Both savers run every statement on the caller's transaction, so committing or
 * rolling back stays with the caller. Telefono and CorreoElectronico are the plain item holders.
 */
using System;
using System.Collections.Generic;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Taller
{
    /// <summary>Un telefono de cliente: numero y tipo (casa, celular, ...).</summary>
    public class Telefono
    {
        public string Numero { get; set; }
        public string Tipo { get; set; }
    }

    /// <summary>Un correo de cliente: direccion y tipo.</summary>
    public class CorreoElectronico
    {
        public string Correo { get; set; }
        public string Tipo { get; set; }
    }

    /// <summary>
    /// Los telefonos de un cliente (taller.clientetelefonos): SalvarBaseDatos deja en la tabla
    /// exactamente los agregados con Add.
    /// </summary>
    public class ClienteTelefonos
    {
        private readonly PgSqlConnection pscConnection;
        /// <summary>
        /// Items stay in the order added; no duplicate check is made, so a number added twice is
        /// inserted twice.
        /// </summary>
        private readonly List<Telefono> telefonos = new List<Telefono>();

        public ClienteTelefonos(PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
            // Message keeps the last failure; a later successful save does not clear it.
            Message = "";
        }

        public string Message { get; set; }

        public void Add(Telefono pTelefono)
        {
            telefonos.Add(pTelefono);
        }

        public bool SalvarBaseDatos(PgSqlTransaction transaction, Cliente pCliente)
        {
            try
            {
                // The delete runs before any insert so rows not in the list disappear; an empty
                // list leaves the client with no phones.
                PgSqlCommand borrar = TablaTaller.Comando("DELETE FROM taller.clientetelefonos WHERE clienteid = :clienteid;", pscConnection, transaction);
                borrar.Parameters.Add("clienteid", PgSqlType.VarChar).Value = pCliente.Codigo;
                borrar.ExecuteNonQuery();
                foreach (Telefono t in telefonos)
                {
                    // Blank numbers are skipped and the rest are stored trimmed; a null entry in
                    // the list throws here and ends as false.
                    if (string.IsNullOrEmpty(t.Numero) || t.Numero.Trim() == "")
                        continue;
                    PgSqlCommand cmd = TablaTaller.Comando("INSERT INTO taller.clientetelefonos (clienteid, telefono, tipo) VALUES (:clienteid, :telefono, :tipo);", pscConnection, transaction);
                    cmd.Parameters.Add("clienteid", PgSqlType.VarChar).Value = pCliente.Codigo;
                    cmd.Parameters.Add("telefono", PgSqlType.VarChar).Value = t.Numero.Trim();
                    // A null type is sent as DBNull so the column gets NULL.
                    cmd.Parameters.Add("tipo", PgSqlType.VarChar).Value = (object)t.Tipo ?? DBNull.Value;
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception e)
            {
                // On failure the statements already run stay in the transaction, so the caller
                // must roll back to keep the old rows.
                Message = e.Message;
                return false;
            }
        }
    }

    /// <summary>
    /// Los correos de un cliente (taller.clientecorreoelectronico): SalvarBaseDatos deja en la
    /// tabla exactamente los agregados con Add.
    /// </summary>
    public class ClienteCorreoElectronico
    {
        private readonly PgSqlConnection pscConnection;
        private readonly List<CorreoElectronico> correos = new List<CorreoElectronico>();

        public ClienteCorreoElectronico(PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
            Message = "";
        }

        public string Message { get; set; }

        public void Add(CorreoElectronico pCorreo)
        {
            correos.Add(pCorreo);
        }

        public bool SalvarBaseDatos(PgSqlTransaction transaction, Cliente pCliente)
        {
            try
            {
                // Deleting first makes the table hold just the emails in the list, none if it is
                // empty.
                PgSqlCommand borrar = TablaTaller.Comando("DELETE FROM taller.clientecorreoelectronico WHERE clienteid = :clienteid;", pscConnection, transaction);
                borrar.Parameters.Add("clienteid", PgSqlType.VarChar).Value = pCliente.Codigo;
                borrar.ExecuteNonQuery();
                foreach (CorreoElectronico c in correos)
                {
                    // Blank emails are skipped and the rest are stored trimmed, in the order they
                    // were added.
                    if (string.IsNullOrEmpty(c.Correo) || c.Correo.Trim() == "")
                        continue;
                    PgSqlCommand cmd = TablaTaller.Comando("INSERT INTO taller.clientecorreoelectronico (clienteid, correoelectronico, tipo) VALUES (:clienteid, :correo, :tipo);", pscConnection, transaction);
                    cmd.Parameters.Add("clienteid", PgSqlType.VarChar).Value = pCliente.Codigo;
                    cmd.Parameters.Add("correo", PgSqlType.VarChar).Value = c.Correo.Trim();
                    cmd.Parameters.Add("tipo", PgSqlType.VarChar).Value = (object)c.Tipo ?? DBNull.Value;
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception e)
            {
                // Earlier deletes and inserts are not undone here; rolling back the transaction is
                // up to the caller.
                Message = e.Message;
                return false;
            }
        }
    }
}
