/*
 * Maps an inspection sheet for a work order to taller.hojainspeccion, and links inspections,
 * services and symptoms to it through three MapperTaller subclasses. Each mapper is built with its
 * link table, the sheet key column and the item key column, and writes its list under the sheet's
 * Codigo. The sheet must therefore hold its key before any mapper saves, and the services mapper
 * can also store a quantity per item.
 */
using System;
using System.Collections;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Taller
{
    /// <summary>
    /// Hoja de inspeccion de una orden de trabajo (taller.hojainspeccion); sus inspecciones,
    /// servicios y sintomas los guardan los mappers HojaInspeccion_*Mapper.
    /// </summary>
    public class HojaInspeccion : RegistroTaller
    {
        public HojaInspeccion(PgSqlConnection pConnection) : base(pConnection)
        {
            // New sheets are dated with the current local time unless the caller changes it.
            Fecha = DateTime.Now;
        }

        public int Codigo { get; set; }
        public int CodigoOrdenTrabajo { get; set; }
        public DateTime Fecha { get; set; }
        public string Notas { get; set; }
        public int CodigoMecanico { get; set; }

        protected override string Tabla { get { return "taller.hojainspeccion"; } }
        protected override string Llave { get { return "hojainspeccionid"; } }
        protected override object ValorLlave
        {
            get { return Codigo; }
            set { Codigo = Entero(value); }
        }

        protected override Campo[] Campos()
        {
            return new Campo[]
            {
                Campo.EnteroNulo("ordentrabajoid", () => CodigoOrdenTrabajo, v => CodigoOrdenTrabajo = v),
                Campo.Fecha("fecha", () => Fecha, v => Fecha = v),
                Campo.Texto("notas", () => Notas, v => Notas = v),
                Campo.EnteroNulo("mecanicoid", () => CodigoMecanico, v => CodigoMecanico = v),
            };
        }

        protected override bool Validar()
        {
            // A work order code is required, so a sheet cannot be saved on its own.
            if (CodigoOrdenTrabajo <= 0)
            {
                Message = "La hoja de inspeccion no tiene orden de trabajo.";
                return false;
            }
            return true;
        }

        public bool RecuperarRegistro(int pCodigo)
        {
            return Recuperar(pCodigo);
        }
    }

    /// <summary>Las inspecciones de una hoja (taller.t_hojainspeccion_inspeccion).</summary>
    public class HojaInspeccion_InspeccionMapper : MapperTaller
    {
        public HojaInspeccion_InspeccionMapper(PgSqlConnection pConnection)
            : base(pConnection, "taller.t_hojainspeccion_inspeccion", "hojainspeccionid", "inspeccionid") { }

        public void Add(int pInspeccion)
        {
            Agregar(pInspeccion);
        }

        public bool SalvarBaseDatos(PgSqlTransaction transaction, HojaInspeccion pHoja)
        {
            // pHoja.Codigo must already hold the sheet's key, so the sheet is saved before this
            // call.
            return Salvar(transaction, pHoja.Codigo);
        }
    }

    /// <summary>
    /// Los servicios de una hoja con su cantidad (taller.t_hojainspeccion_servicio); la cantidad
    /// del servicio i es el elemento i de la lista que se da al salvar.
    /// </summary>
    public class HojaInspeccion_ServicioMapper : MapperTaller
    {
        public HojaInspeccion_ServicioMapper(PgSqlConnection pConnection)
            : base(pConnection, "taller.t_hojainspeccion_servicio", "hojainspeccionid", "servicioid") { }

        public void Add(int pServicio)
        {
            // Codes go straight into the base list, in order, so that position i lines up with
            // quantity i at save time.
            codigos.Add(pServicio);
        }

        public bool SalvarBaseDatos(PgSqlTransaction transaction, HojaInspeccion pHoja)
        {
            // This overload passes no quantity list.
            return Salvar(transaction, pHoja.Codigo, "cantidades", null);
        }

        public bool SalvarBaseDatos(PgSqlTransaction transaction, HojaInspeccion pHoja, IList pCantidades)
        {
            return Salvar(transaction, pHoja.Codigo, "cantidades", pCantidades);
        }
    }

    /// <summary>Los sintomas de una hoja (taller.t_hojainspeccion_sintoma).</summary>
    public class HojaInspeccion_SintomaMapper : MapperTaller
    {
        public HojaInspeccion_SintomaMapper(PgSqlConnection pConnection)
            : base(pConnection, "taller.t_hojainspeccion_sintoma", "hojainspeccionid", "sintomaid") { }

        public void Add(SintomaMap pSintoma)
        {
            // Only the symptom's Codigo is kept; its Descripcion is not stored.
            Agregar(pSintoma.Codigo);
        }

        public bool SalvarBaseDatos(PgSqlTransaction transaction, HojaInspeccion pHoja)
        {
            return Salvar(transaction, pHoja.Codigo);
        }
    }
}
