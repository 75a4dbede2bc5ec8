/*
 * Record classes for the workshop catalogs: service areas, services, symptoms and inspections,
 * plus two plain holders for sheet data. Each RegistroTaller subclass gives the base class its
 * table, key column, key value and a Campos list pairing each column with a getter and a setter,
 * and adds a Validar check. Servicio and Sintoma share every column, check and load step through
 * RegistroDeArea and differ only in table and key. RegistroDeArea keeps a nested AreaServicio on
 * the same connection, so loading a service or symptom also loads its area.
 */
using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Taller
{
    /// <summary>Area de servicio del taller (taller.areaservicio).</summary>
    public class AreaServicio : RegistroTaller
    {
        public AreaServicio(PgSqlConnection pConnection) : base(pConnection) { }

        public int Codigo { get; set; }
        public string Descripcion { get; set; }
        public string Alias { get; set; }

        protected override string Tabla { get { return "taller.areaservicio"; } }
        protected override string Llave { get { return "areaservicioid"; } }
        protected override object ValorLlave
        {
            get { return Codigo; }
            // The key comes in as an object and is turned into an int through the base helper
            // Entero.
            set { Codigo = Entero(value); }
        }

        /// <summary>
        /// The key column is not in this list; it goes through Llave and ValorLlave.
        /// </summary>
        protected override Campo[] Campos()
        {
            return new Campo[]
            {
                Campo.Texto("descripcion", () => Descripcion, v => Descripcion = v),
                Campo.Texto("alias", () => Alias, v => Alias = v),
            };
        }

        protected override bool Validar()
        {
            // A description made only of spaces is rejected like an empty one.
            if (string.IsNullOrEmpty(Descripcion) || Descripcion.Trim() == "")
            {
                Message = "El area de servicio no tiene descripcion.";
                return false;
            }
            return true;
        }

        public bool RecuperarRegistro(int pCodigo)
        {
            return Recuperar(pCodigo);
        }
    }

    /// <summary>
    /// Lo comun de servicio y sintoma: una descripcion dentro de un area de servicio, con su
    /// comentario y si es general (se ofrece a todo vehiculo).
    /// </summary>
    public abstract class RegistroDeArea : RegistroTaller
    {
        protected RegistroDeArea(PgSqlConnection pConnection) : base(pConnection)
        {
            // The nested area is created up front so the areaservicioid setter in Campos has an
            // object to write Codigo into when a row loads.
            AreaServicio = new AreaServicio(pConnection);
        }

        public int Codigo { get; set; }
        public string Descripcion { get; set; }
        public string Comentario { get; set; }
        public bool General { get; set; }
        public AreaServicio AreaServicio { get; set; }

        protected override object ValorLlave
        {
            get { return Codigo; }
            set { Codigo = Entero(value); }
        }

        protected override Campo[] Campos()
        {
            return new Campo[]
            {
                Campo.EnteroNulo("areaservicioid", () => AreaServicio == null ? 0 : AreaServicio.Codigo, v => AreaServicio.Codigo = v),
                Campo.Texto("descripcion", () => Descripcion, v => Descripcion = v),
                Campo.Texto("comentario", () => Comentario, v => Comentario = v),
                Campo.Logico("general", () => General, v => General = v),
            };
        }

        protected override bool Validar()
        {
            if (string.IsNullOrEmpty(Descripcion) || Descripcion.Trim() == "")
            {
                Message = "Falta la descripcion.";
                return false;
            }
            // Both a null area and a code of 0 or below fail, so a record can only pass with an
            // area chosen.
            if (AreaServicio == null || AreaServicio.Codigo <= 0)
            {
                Message = "Falta el area de servicio.";
                return false;
            }
            return true;
        }

        /// <summary>Carga el registro y su area de servicio.</summary>
        public bool RecuperarRegistro(int pCodigo)
        {
            // The row loads first so AreaServicio.Codigo holds the stored area code before the
            // area is looked up.
            if (!Recuperar(pCodigo))
                return false;
            // The area is loaded only when a code was stored, which fills its Descripcion and
            // Alias for display.
            if (AreaServicio.Codigo > 0)
                AreaServicio.RecuperarRegistro(AreaServicio.Codigo);
            return true;
        }
    }

    /// <summary>Servicio del taller (taller.servicio).</summary>
    public class Servicio : RegistroDeArea
    {
        public Servicio(PgSqlConnection pConnection) : base(pConnection) { }

        protected override string Tabla { get { return "taller.servicio"; } }
        protected override string Llave { get { return "servicioid"; } }
    }

    /// <summary>Sintoma que reporta el cliente (taller.sintoma).</summary>
    public class Sintoma : RegistroDeArea
    {
        public Sintoma(PgSqlConnection pConnection) : base(pConnection) { }

        protected override string Tabla { get { return "taller.sintoma"; } }
        protected override string Llave { get { return "sintomaid"; } }
    }

    /// <summary>Un sintoma en una hoja de inspeccion o una razon.</summary>
    public class SintomaMap
    {
        public int Codigo { get; set; }
        public string Descripcion { get; set; }
    }

    /// <summary>Inspeccion del taller (taller.inspeccion); Posicion es su lugar en la hoja.</summary>
    public class Inspeccion : RegistroTaller
    {
        public Inspeccion(PgSqlConnection pConnection) : base(pConnection) { }

        public int Codigo { get; set; }
        public string Descripcion { get; set; }
        public string Comentario { get; set; }
        /// <summary>
        /// Posicion is written to the posicion_v column.
        /// </summary>
        public int Posicion { get; set; }

        protected override string Tabla { get { return "taller.inspeccion"; } }
        protected override string Llave { get { return "inspeccionid"; } }
        protected override object ValorLlave
        {
            get { return Codigo; }
            set { Codigo = Entero(value); }
        }

        protected override Campo[] Campos()
        {
            return new Campo[]
            {
                Campo.Texto("descripcion", () => Descripcion, v => Descripcion = v),
                Campo.Texto("comentario", () => Comentario, v => Comentario = v),
                Campo.Entero("posicion_v", () => Posicion, v => Posicion = v),
            };
        }

        protected override bool Validar()
        {
            if (string.IsNullOrEmpty(Descripcion) || Descripcion.Trim() == "")
            {
                Message = "La inspeccion no tiene descripcion.";
                return false;
            }
            return true;
        }

        public bool RecuperarRegistro(int pCodigo)
        {
            return Recuperar(pCodigo);
        }
    }

    /// <summary>Una tarea dentro de una inspeccion, con su posicion en la hoja.</summary>
    public class t_TareaInspeccion
    {
        public int iTareaInspeccionId;
        public int iPosicionV;
        public int iPosicionH;
    }
}
