/*
 * Maps one client address to taller.clientedireccion through RegistroTaller, with a generated
 * integer key and the owning client's text code in clienteid. Every address field is a plain text
 * column, and Validar requires only the client code.
 */
using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Taller
{
    /// <summary>Una direccion de un cliente (taller.clientedireccion).</summary>
    public class ClienteDireccion : RegistroTaller
    {
        public ClienteDireccion(PgSqlConnection pConnection) : base(pConnection) { }

        public int Codigo { get; set; }
        /// <summary>
        /// Cliente holds the client's text code, not a Cliente object.
        /// </summary>
        public string Cliente { get; set; }
        public string Calle { get; set; }
        public string Avenida { get; set; }
        public string Barrio { get; set; }
        public string Zip { get; set; }
        public string Direccion1 { get; set; }
        public string Direccion2 { get; set; }
        public string Estado { get; set; }
        public string Ciudad { get; set; }
        public string Pais { get; set; }

        protected override string Tabla { get { return "taller.clientedireccion"; } }
        protected override string Llave { get { return "direccionid"; } }
        protected override object ValorLlave
        {
            get { return Codigo; }
            set { Codigo = Entero(value); }
        }

        protected override Campo[] Campos()
        {
            return new Campo[]
            {
                Campo.Texto("clienteid", () => Cliente, v => Cliente = v),
                Campo.Texto("calle", () => Calle, v => Calle = v),
                Campo.Texto("avenida", () => Avenida, v => Avenida = v),
                Campo.Texto("barrio", () => Barrio, v => Barrio = v),
                Campo.Texto("zip", () => Zip, v => Zip = v),
                Campo.Texto("direccion1", () => Direccion1, v => Direccion1 = v),
                Campo.Texto("direccion2", () => Direccion2, v => Direccion2 = v),
                Campo.Texto("estado", () => Estado, v => Estado = v),
                Campo.Texto("ciudad", () => Ciudad, v => Ciudad = v),
                Campo.Texto("pais", () => Pais, v => Pais = v),
            };
        }

        protected override bool Validar()
        {
            // Only a null or empty client code is rejected; a code of spaces passes.
            if (string.IsNullOrEmpty(Cliente))
            {
                Message = "La direccion no tiene cliente.";
                return false;
            }
            return true;
        }
    }
}
