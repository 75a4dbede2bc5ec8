/*
 * Maps a vehicle specification to taller.especificacion through RegistroTaller: a Modelo object
 * plus text details and integer ids of its parts. Saving needs a model code, and when Descripcion
 * is empty Validar builds it from the model and text fields. Loading reads the row and then the
 * model it points to, so SetDescripcion can use the brand, model, year and style.
 */
using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Taller
{
    /// <summary>
    /// Especificacion de vehiculo (taller.especificacion): un modelo con su motor, chasis y las
    /// piezas (transmision, tren de manejo, frenos, direccion, inyeccion, suspensiones).
    /// </summary>
    public class Especificacion : RegistroTaller
    {
        public Especificacion(PgSqlConnection pConnection) : base(pConnection)
        {
            // The Modelo is created up front so the modeloid getter and setter in Campos always
            // have an object to work on.
            Modelo = new Modelo(pConnection);
        }

        public int Codigo { get; set; }
        public Modelo Modelo { get; set; }
        public string Descripcion { get; set; }
        public string Motor { get; set; }
        public string Combustible { get; set; }
        public string Chasis { get; set; }
        public string Peso { get; set; }
        public string Traccion { get; set; }
        public int TransmisionId { get; set; }
        public int TrenManejoId { get; set; }
        public int FrenosId { get; set; }
        public int DireccionId { get; set; }
        public int InyeccionId { get; set; }
        public int Susp_dId { get; set; }
        public int Susp_tId { get; set; }
        public int ModeloMotorID { get; set; }

        /// <summary>Tipo de suspension del vehiculo que la lleva (taller.tipos_suspenciones); 0 si no tiene.</summary>
        public int Tipo_Suspencion { get; set; }

        protected override string Tabla { get { return "taller.especificacion"; } }
        protected override string Llave { get { return "especificacionid"; } }
        protected override object ValorLlave
        {
            get { return Codigo; }
            set { Codigo = Entero(value); }
        }

        protected override Campo[] Campos()
        {
            return new Campo[]
            {
                Campo.EnteroNulo("modeloid", () => Modelo.Codigo, v => Modelo.Codigo = v),
                Campo.Texto("descripcion", () => Descripcion, v => Descripcion = v),
                Campo.Texto("motor", () => Motor, v => Motor = v),
                Campo.Texto("combustible", () => Combustible, v => Combustible = v),
                Campo.Texto("chasis", () => Chasis, v => Chasis = v),
                Campo.TextoNumerico("peso", () => Peso, v => Peso = v),
                Campo.Texto("traccion", () => Traccion, v => Traccion = v),
                Campo.EnteroNulo("transmisionid", () => TransmisionId, v => TransmisionId = v),
                Campo.EnteroNulo("trenmanejoid", () => TrenManejoId, v => TrenManejoId = v),
                Campo.EnteroNulo("frenosid", () => FrenosId, v => FrenosId = v),
                Campo.EnteroNulo("direccionid", () => DireccionId, v => DireccionId = v),
                Campo.EnteroNulo("inyeccionid", () => InyeccionId, v => InyeccionId = v),
                Campo.EnteroNulo("suspencion_did", () => Susp_dId, v => Susp_dId = v),
                Campo.EnteroNulo("suspencion_tid", () => Susp_tId, v => Susp_tId = v),
                Campo.EnteroNulo("modelomotorid", () => ModeloMotorID, v => ModeloMotorID = v),
            };
        }

        protected override bool Validar()
        {
            // A null model or a code of 0 or below stops the save.
            if (Modelo == null || Modelo.Codigo <= 0)
            {
                Message = "La especificacion no tiene modelo.";
                return false;
            }
            // The description is built only when empty, from whatever Modelo data is loaded at
            // that moment; one the caller set is kept.
            if (string.IsNullOrEmpty(Descripcion))
                SetDescripcion();
            return true;
        }

        /// <summary>Carga la especificacion y su modelo (con su marca).</summary>
        public bool RecuperarRegistro(int pCodigo)
        {
            // The model is loaded only after the row gives its code, and only when that code is
            // above 0.
            if (!Recuperar(pCodigo))
                return false;
            if (Modelo.Codigo > 0 && !Modelo.RecuperarRegistro(Modelo.Codigo))
            {
                // If the model fails to load, its message is passed up and the result is false
                // even though this record's fields were filled.
                Message = Modelo.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Arma la descripcion con marca, modelo, año, estilo, motor, chasis, combustible y
        /// traccion, la guarda en Descripcion y la devuelve.
        /// </summary>
        public string SetDescripcion()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            if (Modelo != null)
            {
                if (Modelo.Marca != null)
                    Agregar(sb, Modelo.Marca.Descripcion);
                Agregar(sb, Modelo.Descripcion);
                // A year of 0 or below is left out.
                if (Modelo.Anio > 0)
                    Agregar(sb, Modelo.Anio.ToString());
                Agregar(sb, Modelo.Estilo);
            }
            Agregar(sb, Motor);
            Agregar(sb, Chasis);
            Agregar(sb, Combustible);
            Agregar(sb, Traccion);
            Descripcion = sb.ToString();
            return Descripcion;
        }

        private static void Agregar(System.Text.StringBuilder sb, string parte)
        {
            // Null or blank parts are skipped, and the others are trimmed and joined with single
            // spaces: "A", " " and "B " give "A B".
            if (string.IsNullOrEmpty(parte) || parte.Trim() == "")
                return;
            if (sb.Length > 0)
                sb.Append(' ');
            sb.Append(parte.Trim());
        }
    }
}
