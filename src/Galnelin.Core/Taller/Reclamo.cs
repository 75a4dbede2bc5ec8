/*
 * Keeps complaint data for the workshop. Reclamo and Razon are table records built on
 * RegistroTaller, while the reason and solution mappers write a complaint's lists with their own
 * SQL. Each of those two mappers gathers items through Add. In SalvarBaseDatos it deletes every
 * stored row for the complaint and inserts the gathered ones inside the caller's transaction, so
 * the saved set is replaced rather than merged. They need the complaint's Codigo to be positive,
 * so the Reclamo is saved before them. Failures come back as false with the text in Message, not
 * as exceptions, and Razon_SintomaMapper links catalogue reasons to symptoms through MapperTaller.
 */
using System;
using System.Collections.Generic;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Taller
{
    /// <summary>
    /// Reclamo de un cliente sobre un trabajo (taller.reclamo): la orden reclamada, el area de
    /// servicio, la factura y las observaciones; sus razones y soluciones las guardan
    /// Reclamo_RazonMapper y Reclamo_SolucionMapper.
    /// </summary>
    public class Reclamo : RegistroTaller
    {
        public Reclamo(PgSqlConnection pConnection) : base(pConnection)
        {
            // A new complaint is dated with the local current time unless the caller sets Fecha
            // afterwards.
            Fecha = DateTime.Now;
        }

        public int Codigo { get; set; }
        /// <summary>Orden reclamada; -1 si no se sabe.</summary>
        public int OrdenTrabajoId { get; set; }
        /// <summary>Orden de trabajo en la que se atiende el reclamo.</summary>
        public int OrdenTrabajoReclamoId { get; set; }
        public int AreaServicioId { get; set; }
        public string NumeroFactura { get; set; }
        public DateTime Fecha { get; set; }
        public string Observaciones { get; set; }

        protected override string Tabla { get { return "taller.reclamo"; } }
        protected override string Llave { get { return "reclamoid"; } }
        protected override object ValorLlave
        {
            get { return Codigo; }
            set { Codigo = Entero(value); }
        }

        protected override Campo[] Campos()
        {
            return new Campo[]
            {
                Campo.EnteroNulo("ordentrabajoid", () => OrdenTrabajoId, v => OrdenTrabajoId = v),
                Campo.EnteroNulo("reclamo_ordentrabajoid", () => OrdenTrabajoReclamoId, v => OrdenTrabajoReclamoId = v),
                Campo.EnteroNulo("areaservicioid", () => AreaServicioId, v => AreaServicioId = v),
                Campo.Texto("numerofactura", () => NumeroFactura, v => NumeroFactura = v),
                Campo.Fecha("fecha", () => Fecha, v => Fecha = v),
                Campo.Texto("observaciones", () => Observaciones, v => Observaciones = v),
            };
        }

        protected override bool Validar()
        {
            // Only the service area is required; the order ids, invoice number and observations
            // may stay unset.
            if (AreaServicioId <= 0)
            {
                Message = "El reclamo no tiene area de servicio.";
                return false;
            }
            return true;
        }

        public bool RecuperarRegistro(int pCodigo)
        {
            return Recuperar(pCodigo);
        }

        /// <summary>Escribe el reclamo atendido en la orden de trabajo dada.</summary>
        public bool SalvarBaseDatos(PgSqlTransaction transaction, int pOrdenTrabajoId)
        {
            // The given order overwrites whatever OrdenTrabajoReclamoId held before the record is
            // written. The one-argument call below cannot bind to this two-argument overload, so
            // it does not recurse.
            OrdenTrabajoReclamoId = pOrdenTrabajoId;
            return SalvarBaseDatos(transaction);
        }
    }

    /// <summary>
    /// Las razones de un reclamo (taller.t_reclamo_razon): una del catalogo (RazonId) o, con
    /// RazonId -1, solo su texto.
    /// </summary>
    public class Reclamo_RazonMapper
    {
        /// <summary>Una razon del reclamo.</summary>
        public class Reclamo_Razon
        {
            /// <summary>
            /// A RazonId of 0 or less marks a reason known only by its text.
            /// </summary>
            public int RazonId { get; set; }
            public string Descripcion { get; set; }
        }

        private readonly PgSqlConnection pscConnection;
        /// <summary>
        /// Kept in memory until SalvarBaseDatos and never cleared, so saving again writes the same
        /// list again.
        /// </summary>
        private readonly List<Reclamo_Razon> razones = new List<Reclamo_Razon>();

        public Reclamo_RazonMapper(PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
            // Message starts empty and is set only on failure, so after a later success it still
            // holds the older error.
            Message = "";
        }

        public string Message { get; set; }

        public void Add(Reclamo_Razon pRazon)
        {
            razones.Add(pRazon);
        }

        public bool SalvarBaseDatos(PgSqlTransaction transaction, Reclamo pReclamo)
        {
            // Without a positive complaint code nothing is deleted or inserted.
            if (pReclamo.Codigo <= 0)
            {
                Message = "No se pueden guardar las razones sin el reclamo.";
                return false;
            }
            try
            {
                // Deleting first makes the save a full replacement: stored reasons missing from
                // the list disappear, and an empty list leaves none.
                PgSqlCommand borrar = TablaTaller.Comando("DELETE FROM taller.t_reclamo_razon WHERE reclamoid = :reclamoid;", pscConnection, transaction);
                borrar.Parameters.Add("reclamoid", PgSqlType.Int).Value = pReclamo.Codigo;
                borrar.ExecuteNonQuery();
                foreach (Reclamo_Razon r in razones)
                {
                    // A reason with neither a catalogue id nor text is dropped. For example,
                    // RazonId 0 with "  " is skipped, and RazonId 0 with "ruido" is inserted with
                    // a null razonid. RazonId 7 with null text is inserted with a null
                    // descripcion.
                    if (r.RazonId <= 0 && (string.IsNullOrEmpty(r.Descripcion) || r.Descripcion.Trim() == ""))
                        continue;
                    PgSqlCommand cmd = TablaTaller.Comando("INSERT INTO taller.t_reclamo_razon (reclamoid, razonid, descripcion) VALUES (:reclamoid, :razonid, :descripcion);", pscConnection, transaction);
                    cmd.Parameters.Add("reclamoid", PgSqlType.Int).Value = pReclamo.Codigo;
                    cmd.Parameters.Add("razonid", PgSqlType.Int).Value = r.RazonId > 0 ? (object)r.RazonId : DBNull.Value;
                    // The text is stored as given, without Trim, unlike the solutions below.
                    cmd.Parameters.Add("descripcion", PgSqlType.VarChar).Value = (object)r.Descripcion ?? DBNull.Value;
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception e)
            {
                // A failure partway, say on the third insert, leaves the delete and the first two
                // inserts in the transaction; nothing is rolled back here, so the caller decides.
                Message = e.Message;
                return false;
            }
        }
    }

    /// <summary>Las soluciones dadas a un reclamo (taller.reclamo_solucion), como texto.</summary>
    public class Reclamo_SolucionMapper
    {
        private readonly PgSqlConnection pscConnection;
        /// <summary>
        /// Solutions are plain strings with no id; blank ones are dropped only at save time.
        /// </summary>
        private readonly List<string> soluciones = new List<string>();

        public Reclamo_SolucionMapper(PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
            Message = "";
        }

        public string Message { get; set; }

        public void Add(string pSolucion)
        {
            soluciones.Add(pSolucion);
        }

        public bool SalvarBaseDatos(PgSqlTransaction transaction, Reclamo pReclamo)
        {
            if (pReclamo.Codigo <= 0)
            {
                Message = "No se pueden guardar las soluciones sin el reclamo.";
                return false;
            }
            try
            {
                PgSqlCommand borrar = TablaTaller.Comando("DELETE FROM taller.reclamo_solucion WHERE reclamoid = :reclamoid;", pscConnection, transaction);
                borrar.Parameters.Add("reclamoid", PgSqlType.Int).Value = pReclamo.Codigo;
                borrar.ExecuteNonQuery();
                foreach (string s in soluciones)
                {
                    // Blank entries are skipped and the others stored trimmed, so "  cambio de
                    // filtro " is saved as "cambio de filtro".
                    if (string.IsNullOrEmpty(s) || s.Trim() == "")
                        continue;
                    PgSqlCommand cmd = TablaTaller.Comando("INSERT INTO taller.reclamo_solucion (reclamoid, solucion) VALUES (:reclamoid, :solucion);", pscConnection, transaction);
                    cmd.Parameters.Add("reclamoid", PgSqlType.Int).Value = pReclamo.Codigo;
                    cmd.Parameters.Add("solucion", PgSqlType.VarChar).Value = s.Trim();
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception e)
            {
                // As with the reasons, earlier statements stay in the caller's transaction; only
                // the message is recorded here.
                Message = e.Message;
                return false;
            }
        }
    }

    /// <summary>Razon de reclamo del catalogo (taller.razon), por area de servicio.</summary>
    public class Razon : RegistroTaller
    {
        public Razon(PgSqlConnection pConnection) : base(pConnection) { }

        public int Codigo { get; set; }
        /// <summary>Area de servicio; -1 si no tiene.</summary>
        public int AreaServicioId { get; set; }
        public string Descripcion { get; set; }
        public string Notas { get; set; }
        public int Prioridad { get; set; }

        protected override string Tabla { get { return "taller.razon"; } }
        protected override string Llave { get { return "razonid"; } }
        protected override object ValorLlave
        {
            get { return Codigo; }
            set { Codigo = Entero(value); }
        }

        protected override Campo[] Campos()
        {
            return new Campo[]
            {
                Campo.EnteroNulo("areaservicioid", () => AreaServicioId, v => AreaServicioId = v),
                Campo.Texto("descripcion", () => Descripcion, v => Descripcion = v),
                Campo.Texto("notas", () => Notas, v => Notas = v),
                Campo.Entero("prioridad", () => Prioridad, v => Prioridad = v),
            };
        }

        protected override bool Validar()
        {
            // Prioridad is not checked, so any int, negative included, is accepted.
            if (string.IsNullOrEmpty(Descripcion) || Descripcion.Trim() == "")
            {
                Message = "La razon no tiene descripcion.";
                return false;
            }
            // The property may hold -1, but a catalogue reason is saved only with a positive area.
            if (AreaServicioId <= 0)
            {
                Message = "La razon no tiene area de servicio.";
                return false;
            }
            return true;
        }

        public bool RecuperarRegistro(int pCodigo)
        {
            return Recuperar(pCodigo);
        }
    }

    /// <summary>Los sintomas que llevan a una razon (taller.t_razon_sintoma).</summary>
    public class Razon_SintomaMapper : MapperTaller
    {
        /// <summary>
        /// The constructor arguments follow the order the other mappers use: the owning reason's
        /// column first, then the symptom column.
        /// </summary>
        public Razon_SintomaMapper(PgSqlConnection pConnection)
            : base(pConnection, "taller.t_razon_sintoma", "razonid", "sintomaid") { }

        public void Add(int pSintoma)
        {
            Agregar(pSintoma);
        }

        public bool SalvarBaseDatos(PgSqlTransaction transaction, Razon pRazon)
        {
            // The reason's Codigo is read now, so the Razon must already have its id when this
            // runs.
            return Salvar(transaction, pRazon.Codigo);
        }
    }
}
