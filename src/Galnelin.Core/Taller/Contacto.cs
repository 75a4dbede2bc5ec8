/*
 * Maps a client's contact person to taller.contacto through RegistroTaller, with a generated
 * integer key and the client's text code in clienteid. Validar requires only a non-blank Nombre.
 */
using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Taller
{
    /// <summary>Persona de contacto de un cliente (taller.contacto).</summary>
    public class Contacto : RegistroTaller
    {
        public Contacto(PgSqlConnection pConnection) : base(pConnection) { }

        public int Codigo { get; set; }
        /// <summary>
        /// Holds the client's text code, stored in the clienteid column.
        /// </summary>
        public string CodigoCliente { get; set; }
        public string Nombre { get; set; }
        public string Apellido { get; set; }
        public string Telefono { get; set; }
        public string Celular { get; set; }

        protected override string Tabla { get { return "taller.contacto"; } }
        protected override string Llave { get { return "contactoid"; } }
        protected override object ValorLlave
        {
            get { return Codigo; }
            set { Codigo = Entero(value); }
        }

        protected override Campo[] Campos()
        {
            return new Campo[]
            {
                Campo.Texto("clienteid", () => CodigoCliente, v => CodigoCliente = v),
                Campo.Texto("nombre", () => Nombre, v => Nombre = v),
                Campo.Texto("apellido", () => Apellido, v => Apellido = v),
                Campo.Texto("telefono", () => Telefono, v => Telefono = v),
                Campo.Texto("celular", () => Celular, v => Celular = v),
            };
        }

        protected override bool Validar()
        {
            // A name made only of spaces is rejected; the other fields are not checked.
            if (string.IsNullOrEmpty(Nombre) || Nombre.Trim() == "")
            {
                Message = "El contacto no tiene nombre.";
                return false;
            }
            return true;
        }

        public bool RecuperarRegistro(int pCodigo)
        {
            return Recuperar(pCodigo);
        }
    }
}
