/*
 * Maps one workshop client to taller.cliente through RegistroTaller, with a text key that the
 * caller supplies instead of one the database generates. Validar decides which name fields are
 * required by whether the client is a company. Besides the base load and existence check, the
 * class reads the client's emails straight from taller.clientecorreoelectronico and joins them
 * into one string.
 */
using System;
using System.Text;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Taller
{
    /// <summary>
    /// Cliente del taller (taller.cliente). La llave es el codigo de texto que da
    /// taller.core_sp_insert_cliente_pk; el llamador la pone antes de insertar.
    /// </summary>
    public class Cliente : RegistroTaller
    {
        public Cliente(PgSqlConnection pConnection) : base(pConnection)
        {
            // New clients start with the current local time as their entry date, so an insert
            // always has one unless the caller changes it.
            FechaIngreso = DateTime.Now;
        }

        public string Codigo { get; set; }
        public string Saludo { get; set; }
        public string Nombre1 { get; set; }
        public string Nombre2 { get; set; }
        public string Apellido1 { get; set; }
        public string Apellido2 { get; set; }
        public string NombreEmpresa { get; set; }
        public bool Es_Empresa { get; set; }
        public bool es_flota { get; set; }
        public DateTime FechaIngreso { get; set; }
        public string Sucursal { get; set; }

        protected override string Tabla { get { return "taller.cliente"; } }
        protected override string Llave { get { return "clienteid"; } }
        protected override bool LlaveGenerada { get { return false; } }
        protected override PgSqlType TipoLlave { get { return PgSqlType.VarChar; } }
        protected override object ValorLlave
        {
            get { return Codigo; }
            // The key is kept as text through the base helper Texto, matching the VarChar key type
            // above.
            set { Codigo = Texto(value); }
        }

        protected override Campo[] Campos()
        {
            return new Campo[]
            {
                Campo.Texto("saludo", () => Saludo, v => Saludo = v),
                Campo.Texto("nombre1", () => Nombre1, v => Nombre1 = v),
                Campo.Texto("nombre2", () => Nombre2, v => Nombre2 = v),
                Campo.Texto("apellido1", () => Apellido1, v => Apellido1 = v),
                Campo.Texto("apellido2", () => Apellido2, v => Apellido2 = v),
                Campo.Texto("nombre_empresa", () => NombreEmpresa, v => NombreEmpresa = v),
                Campo.Logico("es_empresa", () => Es_Empresa, v => Es_Empresa = v),
                Campo.Logico("es_flota", () => es_flota, v => es_flota = v),
                Campo.Fecha("fechaingreso", () => FechaIngreso, v => FechaIngreso = v),
                Campo.Texto("sucursal", () => Sucursal, v => Sucursal = v),
            };
        }

        protected override bool Validar()
        {
            // The code must be set before saving, since it is the key and nothing generates it
            // here.
            if (string.IsNullOrEmpty(Codigo) || Codigo.Trim() == "")
            {
                Message = "El cliente no tiene codigo.";
                return false;
            }
            // A company needs NombreEmpresa or Nombre1; a person needs Nombre1 or Apellido1.
            // Example: Es_Empresa false with only Apellido1 filled passes. Only emptiness is
            // checked, so a name made of spaces passes.
            if (Es_Empresa ? string.IsNullOrEmpty(NombreEmpresa) && string.IsNullOrEmpty(Nombre1)
                           : string.IsNullOrEmpty(Nombre1) && string.IsNullOrEmpty(Apellido1))
            {
                Message = "El cliente " + Codigo + " no tiene nombre.";
                return false;
            }
            return true;
        }

        /// <summary>Carga el cliente del codigo dado; devuelve si existe.</summary>
        public bool RecuperarRegistro(string pCodigo)
        {
            return Recuperar(pCodigo);
        }

        /// <summary>Si existe un cliente con el codigo dado.</summary>
        public bool isValid(string pCodigo)
        {
            // A null or blank code returns false without touching the database.
            if (pCodigo == null || pCodigo.Trim() == "")
                return false;
            try
            {
                return Existe(pCodigo);
            }
            catch (Exception e)
            {
                // A database error also gives false, so callers can tell it apart from a missing
                // client only by Message.
                Message = e.Message;
                return false;
            }
        }

        /// <summary>Los correos del cliente (taller.clientecorreoelectronico) separados por ';'.</summary>
        public string Correos_Electronicos_del_Cliente
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                PgSqlCommand cmd = new PgSqlCommand("SELECT correoelectronico FROM taller.clientecorreoelectronico WHERE clienteid = :clienteid ORDER BY id_correo;", pscConnection);
                // With Codigo null the parameter is NULL, and clienteid = NULL matches no row, so
                // the result is an empty string.
                cmd.Parameters.Add("clienteid", PgSqlType.VarChar).Value = (object)Codigo ?? DBNull.Value;
                using (PgSqlDataReader rdr = cmd.ExecuteReader())
                {
                    while (rdr.Read())
                    {
                        // Blank entries are skipped and the rest are trimmed, with ';' only
                        // between kept values: rows " A ", "" and "B" give "A;B". Order follows
                        // id_correo.
                        string correo = Texto(rdr[0]);
                        if (string.IsNullOrEmpty(correo) || correo.Trim() == "")
                            continue;
                        if (sb.Length > 0)
                            sb.Append(";");
                        sb.Append(correo.Trim());
                    }
                }
                return sb.ToString();
            }
        }
    }
}
