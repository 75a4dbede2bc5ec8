/*
 * Maps a vehicle row to properties and holds Cliente and Especificacion objects, whose codes are
 * saved in the clienteid and especificacionid columns. RecuperarRegistro loads the row and then
 * CargarRelacionados reads the daily odometer average and loads the client and specification.
 * Validar, run by SalvarBaseDatos before writing, checks identity, specification and mileage, and
 * on an insert fills missing odometer dates from FechaIngreso, which are then written. Plate
 * lookups compare trimmed, upper-cased text. Vehiculo_ClubsMapper saves clubs under the vehicle's
 * Codigo, which an inserted vehicle only has after its own save.
 */
using System;
using System.Collections.Generic;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Taller
{
    /// <summary>
    /// Vehiculo de un cliente (taller.vehiculo): placa, VIN, especificacion, odometro.
    /// </summary>
    public class Vehiculo : RegistroTaller
    {
        /// <summary>
        /// Not part of Campos, so it is only read from the database and never written. It feeds the
        /// projected odometer value.
        /// </summary>
        private int promedioOdometroDiario;

        /// <summary>
        /// Cliente and Especificaciones start as empty objects because the Campos writers and
        /// CargarRelacionados assign their codes without creating them.
        /// </summary>
        public Vehiculo(PgSqlConnection pConnection) : base(pConnection)
        {
            Cliente = new Cliente(pConnection);
            Especificaciones = new Especificacion(pConnection);
            TipoOdometro = "K";
            // DBNull means no suspension type, and the save path writes it as NULL.
            TipoSuspencionID = DBNull.Value;
            FechaIngreso = DateTime.Now;
        }

        public int Codigo { get; set; }
        public Cliente Cliente { get; set; }
        public int CodigoContacto { get; set; }
        public Especificacion Especificaciones { get; set; }
        public string Placa { get; set; }
        public string Vin { get; set; }
        public string Color { get; set; }
        public string NumeroLlanta { get; set; }
        public string Numero_Unidad { get; set; }
        /// <summary>"K" kilometros, "M" millas.</summary>
        public string TipoOdometro { get; set; }
        public int KilometrajeActual { get; set; }
        public int KilometrajeInicial { get; set; }
        public DateTime FechaOdometroInicial { get; set; }
        public DateTime FechaOdometroFinal { get; set; }
        public DateTime FechaIngreso { get; set; }
        /// <summary>Tipo de suspension (taller.tipos_suspenciones) o DBNull.</summary>
        public object TipoSuspencionID { get; set; }

        /// <summary>Texto de la especificacion del vehiculo (taller.tools_sp_especificacion).</summary>
        public string DescripcionEspecificacion
        {
            get
            {
                // With no specification code, no query is run.
                if (Especificaciones == null || Especificaciones.Codigo <= 0)
                    return "";
                PgSqlCommand cmd = new PgSqlCommand("SELECT taller.tools_sp_especificacion(:especificacionid);", pscConnection);
                cmd.Parameters.Add("especificacionid", PgSqlType.Int).Value = Especificaciones.Codigo;
                return Texto(cmd.ExecuteScalar()) ?? "";
            }
        }

        /// <summary>
        /// El odometro de hoy segun el ultimo registrado y el promedio diario desde su fecha.
        /// </summary>
        public int OdometroActualProyectadoEnBasePromedioDiario
        {
            get
            {
                // Example: current 50000, last reading 10 days ago and an average of 30 gives
                // 50300. A reading dated today or in the future returns the current value
                // unchanged.
                if (FechaOdometroFinal == DateTime.MinValue || promedioOdometroDiario <= 0)
                    return KilometrajeActual;
                int dias = (int)(DateTime.Today - FechaOdometroFinal.Date).TotalDays;
                return dias <= 0 ? KilometrajeActual : KilometrajeActual + dias * promedioOdometroDiario;
            }
        }

        protected override string Tabla { get { return "taller.vehiculo"; } }
        protected override string Llave { get { return "vehiculoid"; } }
        /// <summary>
        /// Entero turns the inserted id, or null, into Codigo.
        /// </summary>
        protected override object ValorLlave
        {
            get { return Codigo; }
            set { Codigo = Entero(value); }
        }

        /// <summary>
        /// clienteid is text because Cliente.Codigo is a string. contactoid and especificacionid
        /// are saved as NULL when 0 or below. The suspension mapping round-trips DBNull to NULL,
        /// and a read value of 5 is stored as a boxed 5.
        /// </summary>
        protected override Campo[] Campos()
        {
            return new Campo[]
            {
                Campo.Texto("clienteid", () => Cliente == null ? null : Cliente.Codigo, v => Cliente.Codigo = v),
                Campo.EnteroNulo("contactoid", () => CodigoContacto, v => CodigoContacto = v),
                Campo.EnteroNulo("especificacionid", () => Especificaciones == null ? 0 : Especificaciones.Codigo, v => Especificaciones.Codigo = v),
                Campo.Texto("placa", () => Placa, v => Placa = v),
                Campo.Texto("vin", () => Vin, v => Vin = v),
                Campo.Texto("color", () => Color, v => Color = v),
                Campo.Texto("numerollanta", () => NumeroLlanta, v => NumeroLlanta = v),
                Campo.Texto("numero_unidad", () => Numero_Unidad, v => Numero_Unidad = v),
                Campo.Texto("tipo_odometro", () => TipoOdometro, v => TipoOdometro = v),
                Campo.Entero("kilometraje", () => KilometrajeActual, v => KilometrajeActual = v),
                Campo.Entero("kilometrajeinicial", () => KilometrajeInicial, v => KilometrajeInicial = v),
                Campo.Fecha("fechaodometroinicial", () => FechaOdometroInicial, v => FechaOdometroInicial = v),
                Campo.Fecha("fechaultimoodometro", () => FechaOdometroFinal, v => FechaOdometroFinal = v),
                Campo.EnteroNulo("tipo_suspencion_id", () => TipoSuspencionID == null || TipoSuspencionID == DBNull.Value ? 0 : Convert.ToInt32(TipoSuspencionID),
                                 v => TipoSuspencionID = v == 0 ? (object)DBNull.Value : v),
                Campo.Fecha("fechaingreso", () => FechaIngreso, v => FechaIngreso = v),
            };
        }

        protected override bool Validar()
        {
            // A plate or VIN made only of spaces counts as missing; one of the two is enough.
            if ((string.IsNullOrEmpty(Placa) || Placa.Trim() == "") && (string.IsNullOrEmpty(Vin) || Vin.Trim() == ""))
            {
                Message = "El vehiculo no tiene placa ni VIN.";
                return false;
            }
            if (Especificaciones == null || Especificaciones.Codigo <= 0)
            {
                Message = "El vehiculo no tiene especificacion.";
                return false;
            }
            // Example: a current reading of 1000 against an initial reading of 1200 fails.
            if (KilometrajeActual < KilometrajeInicial)
            {
                Message = "El kilometraje actual es menor que el inicial.";
                return false;
            }
            // This branch changes the record during validation. After a Rollback the filled dates
            // remain, so a retry writes the same values.
            if (OperacionSql == Galnelin.Core.Tools.OperacionSql.Insertar)
            {
                // Un vehiculo nuevo empieza su historial de odometro el dia que ingresa.
                if (FechaOdometroInicial == DateTime.MinValue)
                    FechaOdometroInicial = FechaIngreso;
                if (FechaOdometroFinal == DateTime.MinValue)
                    FechaOdometroFinal = FechaIngreso;
            }
            return true;
        }

        /// <summary>Carga el vehiculo con su cliente y su especificacion.</summary>
        public bool RecuperarRegistro(int pCodigo)
        {
            if (!Recuperar(pCodigo))
                return false;
            // The key, client and specification come from the row that Recuperar just loaded.
            return CargarRelacionados();
        }

        /// <summary>
        /// Returns true even when the client or specification cannot be loaded. Their results are
        /// not checked.
        /// </summary>
        private bool CargarRelacionados()
        {
            // El promedio diario lo calcula la base de datos al registrar odometros; solo se lee.
            PgSqlCommand cmd = new PgSqlCommand("SELECT promedioodometrodiario FROM taller.vehiculo WHERE vehiculoid = :vehiculoid;", pscConnection);
            cmd.Parameters.Add("vehiculoid", PgSqlType.Int).Value = Codigo;
            promedioOdometroDiario = Entero(cmd.ExecuteScalar());
            if (!string.IsNullOrEmpty(Cliente.Codigo))
                Cliente.RecuperarRegistro(Cliente.Codigo);
            if (Especificaciones.Codigo > 0)
                Especificaciones.RecuperarRegistro(Especificaciones.Codigo);
            // Copies the vehicle's suspension type onto the specification, using 0 when there is
            // none.
            Especificaciones.Tipo_Suspencion = TipoSuspencionID == null || TipoSuspencionID == DBNull.Value ? 0 : Convert.ToInt32(TipoSuspencionID);
            return true;
        }

        /// <summary>Cuantos vehiculos tienen la placa dada.</summary>
        public int CantidadRegistrosPorPlaca(string pPlaca)
        {
            PgSqlCommand cmd = new PgSqlCommand("SELECT count(*) FROM taller.vehiculo WHERE upper(trim(placa)) = upper(trim(:placa));", pscConnection);
            // A null plate is compared as the empty string.
            cmd.Parameters.Add("placa", PgSqlType.VarChar).Value = pPlaca ?? "";
            return Convert.ToInt32(cmd.ExecuteScalar());
        }

        /// <summary>Carga el (primer) vehiculo con la placa dada.</summary>
        public bool RecuperarRegistroPorPlaca(string pPlaca)
        {
            // When several vehicles share a plate, the one with the lowest id is loaded.
            PgSqlCommand cmd = new PgSqlCommand("SELECT vehiculoid FROM taller.vehiculo WHERE upper(trim(placa)) = upper(trim(:placa)) ORDER BY vehiculoid LIMIT 1;", pscConnection);
            cmd.Parameters.Add("placa", PgSqlType.VarChar).Value = pPlaca ?? "";
            object id = cmd.ExecuteScalar();
            if (id == null || id == DBNull.Value)
            {
                // Marks the object as not loaded, the same way Recuperar does on a miss.
                Recuperado = false;
                Message = "No existe un vehiculo con la placa " + pPlaca + ".";
                return false;
            }
            return RecuperarRegistro(Convert.ToInt32(id));
        }
    }

    /// <summary>
    /// Los clubes de un vehiculo (taller.t_vehiculo_club): SalvarBaseDatos deja exactamente los
    /// agregados con Add.
    /// </summary>
    public class Vehiculo_ClubsMapper : MapperTaller
    {
        /// <summary>
        /// Passes the table, the vehicle-key column and the club column to the base mapper.
        /// </summary>
        public Vehiculo_ClubsMapper(PgSqlConnection pConnection)
            : base(pConnection, "taller.t_vehiculo_club", "vehiculoid", "clubid") { }

        public void Add(int pClub)
        {
            Agregar(pClub);
        }

        /// <summary>
        /// Call this after the vehicle's own SalvarBaseDatos in the same transaction, so a newly
        /// inserted vehicle already has its generated Codigo.
        /// </summary>
        public bool SalvarBaseDatos(PgSqlTransaction transaction, Vehiculo pVehiculo)
        {
            return Salvar(transaction, pVehiculo.Codigo);
        }
    }
}
