/*
 * Marca and Modelo are RegistroTaller records: each names its table and key column, lists its
 * columns as Campo getter/setter pairs, and checks itself in Validar. Modelo owns a Marca built on
 * the same connection. Its marcaid column reads and writes that Marca's Codigo, and
 * RecuperarRegistro loads the model first and then the brand with that code.
 */
using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Taller
{
    /// <summary>Marca de vehiculo (taller.marca).</summary>
    public class Marca : RegistroTaller
    {
        public Marca(PgSqlConnection pConnection) : base(pConnection) { }

        public int Codigo { get; set; }
        public string Descripcion { get; set; }
        public string Origen { get; set; }
        public string Version { get; set; }

        protected override string Tabla { get { return "taller.marca"; } }
        protected override string Llave { get { return "marcaid"; } }
        /// <summary>
        /// The key travels as an object; the setter converts it through Entero before storing it in
        /// Codigo.
        /// </summary>
        protected override object ValorLlave
        {
            get { return Codigo; }
            set { Codigo = Entero(value); }
        }

        protected override Campo[] Campos()
        {
            return new Campo[]
            {
                Campo.Texto("marca", () => Descripcion, v => Descripcion = v),
                Campo.Texto("origen", () => Origen, v => Origen = v),
                Campo.Texto("version", () => Version, v => Version = v),
            };
        }

        protected override bool Validar()
        {
            // Blank text counts as missing: "   " is not empty, but it trims to "" and fails.
            if (string.IsNullOrEmpty(Descripcion) || Descripcion.Trim() == "")
            {
                Message = "La marca no tiene nombre.";
                return false;
            }
            return true;
        }

        public bool RecuperarRegistro(int pCodigo)
        {
            return Recuperar(pCodigo);
        }
    }

    /// <summary>Modelo de una marca, por año y estilo (taller.modelo).</summary>
    public class Modelo : RegistroTaller
    {
        public Modelo(PgSqlConnection pConnection) : base(pConnection)
        {
            // The brand exists from construction, so the marcaid Campo can read and write
            // Marca.Codigo without a null check.
            Marca = new Marca(pConnection);
        }

        public int Codigo { get; set; }
        public string Descripcion { get; set; }
        public int Anio { get; set; }
        public string Estilo { get; set; }
        public Marca Marca { get; set; }

        protected override string Tabla { get { return "taller.modelo"; } }
        protected override string Llave { get { return "modeloid"; } }
        protected override object ValorLlave
        {
            get { return Codigo; }
            set { Codigo = Entero(value); }
        }

        /// <summary>
        /// marcaid is stored as the brand's code, not as its own property, so putting another Marca
        /// object here changes which code is written.
        /// </summary>
        protected override Campo[] Campos()
        {
            return new Campo[]
            {
                Campo.Texto("modelo", () => Descripcion, v => Descripcion = v),
                Campo.Entero("anio", () => Anio, v => Anio = v),
                Campo.Texto("estilo", () => Estilo, v => Estilo = v),
                Campo.Entero("marcaid", () => Marca.Codigo, v => Marca.Codigo = v),
            };
        }

        protected override bool Validar()
        {
            if (string.IsNullOrEmpty(Descripcion) || Descripcion.Trim() == "")
            {
                Message = "El modelo no tiene nombre.";
                return false;
            }
            // Marca is public and settable, so it can be null here; the default code of 0 also
            // fails.
            if (Marca == null || Marca.Codigo <= 0)
            {
                Message = "El modelo no tiene marca.";
                return false;
            }
            return true;
        }

        /// <summary>Carga el modelo y su marca.</summary>
        public bool RecuperarRegistro(int pCodigo)
        {
            if (!Recuperar(pCodigo))
                return false;
            // Marca.Codigo now holds the marcaid just read for the model, so this must follow
            // Recuperar. On failure the brand's message is copied for the caller, while the model
            // fields already loaded stay as they are.
            if (!Marca.RecuperarRegistro(Marca.Codigo))
            {
                Message = Marca.Message;
                return false;
            }
            return true;
        }
    }
}
