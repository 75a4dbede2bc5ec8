/*
 * Maps a maintenance template, a delivery against a work-order line and two link tables onto the
 * RegistroTaller and MapperTaller bases by handing them table names, key columns and property
 * getters and setters. Each record class names its table and key, exposes the key through
 * ValorLlave, lists its other columns as Campo entries and rejects bad data in Validar by setting
 * Message and returning false. The mappers collect ids through Add and write them in
 * SalvarBaseDatos under the owner's Codigo. That Codigo is read at the moment of saving, so it
 * must already hold the owner's id.
 */
using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Taller
{
    /// <summary>
    /// Plantilla de mantenimiento (taller.plantilla): cada cuantos kilometros, millas o meses se
    /// hace; sus servicios los guarda Plantilla_ServicioMapper.
    /// </summary>
    public class Plantilla : RegistroTaller
    {
        public Plantilla(PgSqlConnection pConnection) : base(pConnection) { }

        public int Codigo { get; set; }
        public string Nombre { get; set; }
        public string Alias { get; set; }
        public int Kilometros { get; set; }
        public int Millas { get; set; }
        public int Meses { get; set; }

        /// <summary>
        /// The key column is kept out of Campos and reached only through ValorLlave, which hands
        /// Codigo to the base as an object and converts incoming values with Entero.
        /// </summary>
        protected override string Tabla { get { return "taller.plantilla"; } }
        protected override string Llave { get { return "plantillaid"; } }
        protected override object ValorLlave
        {
            get { return Codigo; }
            set { Codigo = Entero(value); }
        }

        /// <summary>
        /// Each Campo ties a column name to a getter and a setter on one property, so a new column
        /// needs both a property above and an entry here.
        /// </summary>
        protected override Campo[] Campos()
        {
            return new Campo[]
            {
                Campo.Texto("nombre", () => Nombre, v => Nombre = v),
                Campo.Texto("alias", () => Alias, v => Alias = v),
                Campo.Entero("kilometros", () => Kilometros, v => Kilometros = v),
                Campo.Entero("millas", () => Millas, v => Millas = v),
                Campo.Entero("meses", () => Meses, v => Meses = v),
            };
        }

        protected override bool Validar()
        {
            // The Trim check catches names such as three spaces, which IsNullOrEmpty lets through.
            if (string.IsNullOrEmpty(Nombre) || Nombre.Trim() == "")
            {
                Message = "La plantilla no tiene nombre.";
                return false;
            }
            // Zero passes for each interval, so a template may leave any of them at 0; a single
            // negative value rejects the whole record.
            if (Kilometros < 0 || Millas < 0 || Meses < 0)
            {
                Message = "Los kilometros, millas y meses de la plantilla no pueden ser negativos.";
                return false;
            }
            return true;
        }

        public bool RecuperarRegistro(int pCodigo)
        {
            return Recuperar(pCodigo);
        }
    }

    /// <summary>Los servicios de una plantilla (taller.t_plantilla_servicio).</summary>
    public class Plantilla_ServicioMapper : MapperTaller
    {
        /// <summary>
        /// As in the other mappers in these files, the column of the record given to
        /// SalvarBaseDatos comes before the column of the ids given to Add.
        /// </summary>
        public Plantilla_ServicioMapper(PgSqlConnection pConnection)
            : base(pConnection, "taller.t_plantilla_servicio", "plantillaid", "servicioid") { }

        public void Add(int pServicio)
        {
            Agregar(pServicio);
        }

        /// <summary>
        /// Nothing is committed here; the caller's transaction is passed on to Salvar together with
        /// the template's current Codigo.
        /// </summary>
        public bool SalvarBaseDatos(PgSqlTransaction transaction, Plantilla pPlantilla)
        {
            return Salvar(transaction, pPlantilla.Codigo);
        }
    }

    /// <summary>Las plantillas que aplican a una especificacion (taller.t_plantilla_especificacion).</summary>
    public class Plantilla_EspecificacionMapper : MapperTaller
    {
        public Plantilla_EspecificacionMapper(PgSqlConnection pConnection)
            : base(pConnection, "taller.t_plantilla_especificacion", "especificacionid", "plantillaid") { }

        public void Add(int pPlantilla)
        {
            Agregar(pPlantilla);
        }

        public bool SalvarBaseDatos(PgSqlTransaction transaction, Especificacion pEspecificacion)
        {
            return Salvar(transaction, pEspecificacion.Codigo);
        }
    }

    /// <summary>
    /// Entrega de un renglon de orden de trabajo (taller.entrega): cuanto se entrego, de que
    /// tipo, cuando y a que mecanico.
    /// </summary>
    public class Entrega : RegistroTaller
    {
        public Entrega(PgSqlConnection pConnection) : base(pConnection)
        {
            // A new delivery is dated with the local current time unless the caller sets Fecha
            // afterwards.
            Fecha = DateTime.Now;
        }

        public int Codigo { get; set; }
        public int DetalleId { get; set; }
        public decimal Cantidad { get; set; }
        public string Tipo { get; set; }
        public DateTime Fecha { get; set; }
        /// <summary>Mecanico que recibe; -1 si ninguno.</summary>
        public int Mecanico { get; set; }

        protected override string Tabla { get { return "taller.entrega"; } }
        protected override string Llave { get { return "entregaid"; } }
        protected override object ValorLlave
        {
            get { return Codigo; }
            set { Codigo = Entero(value); }
        }

        protected override Campo[] Campos()
        {
            return new Campo[]
            {
                Campo.Entero("ordentrabajodetalleid", () => DetalleId, v => DetalleId = v),
                Campo.Decimal("cantidad", () => Cantidad, v => Cantidad = v),
                Campo.Texto("tipo", () => Tipo, v => Tipo = v),
                Campo.Fecha("fecha", () => Fecha, v => Fecha = v),
                Campo.EnteroNulo("mecanicoid", () => Mecanico, v => Mecanico = v),
            };
        }

        protected override bool Validar()
        {
            // Only the work-order line and the quantity are checked; Tipo and Mecanico may stay
            // unset. Cantidad is decimal, so 0.5 passes while 0 or -1 fail.
            if (DetalleId <= 0)
            {
                Message = "La entrega no tiene renglon de orden de trabajo.";
                return false;
            }
            if (Cantidad <= 0)
            {
                Message = "La cantidad entregada debe ser mayor que cero.";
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
