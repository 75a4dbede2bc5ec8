/*
 * Reads and writes workshop orders and data attached to them. OrdenTrabajo maps its properties to
 * taller.ordentrabajo columns through Campo pairs and checks them in Validar; it holds the seller
 * as text and stores it as a number. OrdenTrabajo_PlantillaMapper replaces all
 * maintenance-template rows of an order inside a given transaction, so the order needs its code
 * first. ProcesoCrearOt reads the latest vehicle and client recorded for a GUID and works apart
 * from the other classes.
 */
using System;
using System.Collections.Generic;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Taller
{
    /// <summary>
    /// Orden de trabajo del taller (taller.ordentrabajo): cliente, contacto, vehiculo, cono,
    /// condiciones de factura y estado.
    /// </summary>
    public class OrdenTrabajo : RegistroTaller
    {
        /// <summary>
        /// Seller code as text, exactly as given; only its numeric form reaches the vendedorid
        /// column, through CodigoVendedorNumero.
        /// </summary>
        private string vendedor;

        public OrdenTrabajo(PgSqlConnection pConnection) : base(pConnection)
        {
            Fecha = DateTime.Now;
            // New orders start dated now, with state and type codes at 1; with TipoFactura 1 the
            // credit-account check in Validar does not apply.
            Estado = 1;
            TipoCliente = 1;
            TipoFactura = 1;
            TipoPago = 1;
        }

        public int Codigo { get; set; }
        public string CodigoCliente { get; set; }
        public int CodigoContacto { get; set; }
        public int CodigoVehiculo { get; set; }
        public int CodigoMecanico { get; set; }
        public DateTime Fecha { get; set; }
        public int Estado { get; set; }
        public int TipoCliente { get; set; }
        public int TipoFactura { get; set; }
        public int TipoPago { get; set; }
        public string TipoOrden { get; set; }
        public string NombreClienteEnFactura { get; set; }
        public string CuentaCredito { get; set; }
        public int DiasCredito { get; set; }
        public int codigotipoprecio { get; set; }
        public string OrdenCompra { get; set; }
        public string Sucursal { get; set; }
        public string Conito { get; set; }
        public int Kilometraje { get; set; }
        public string Notas { get; set; }
        public bool Es_exonerada { get; set; }
        public int ClienteExclusivoID { get; set; }

        /// <summary>Vendedor de la orden (public.vendedores.codigovendedor) como lo da la pantalla.</summary>
        public string CodigoVendedor
        {
            get { return vendedor; }
            set { vendedor = value; }
        }

        protected override string Tabla { get { return "taller.ordentrabajo"; } }
        protected override string Llave { get { return "ordentrabajoid"; } }
        protected override object ValorLlave
        {
            get { return Codigo; }
            set { Codigo = Entero(value); }
        }

        /// <summary>
        /// Each Campo pairs a column with a getter and a setter, so a new column needs one entry
        /// here. vendedorid converts both ways: writing uses the parsed seller number, and reading
        /// turns a positive number back into text and anything else into null.
        /// </summary>
        protected override Campo[] Campos()
        {
            return new Campo[]
            {
                Campo.Texto("clienteid", () => CodigoCliente, v => CodigoCliente = v),
                Campo.EnteroNulo("contactoid", () => CodigoContacto, v => CodigoContacto = v),
                Campo.EnteroNulo("vehiculoid", () => CodigoVehiculo, v => CodigoVehiculo = v),
                Campo.Entero("mecanicoid", () => CodigoMecanico, v => CodigoMecanico = v), // 0: sin encargado (frmOrden_Trabajo lo lee como entero)
                Campo.Fecha("fecha", () => Fecha, v => Fecha = v),
                Campo.Entero("estado", () => Estado, v => Estado = v),
                Campo.Entero("tipocliente", () => TipoCliente, v => TipoCliente = v),
                Campo.Entero("tipofactura", () => TipoFactura, v => TipoFactura = v),
                Campo.Entero("tipopago", () => TipoPago, v => TipoPago = v),
                Campo.Texto("tipoorden", () => TipoOrden, v => TipoOrden = v),
                Campo.Texto("nombreclientefactura", () => NombreClienteEnFactura, v => NombreClienteEnFactura = v),
                Campo.Texto("cuentacredito", () => CuentaCredito, v => CuentaCredito = v),
                Campo.Entero("diascredito", () => DiasCredito, v => DiasCredito = v),
                Campo.Entero("codigotipoprecio", () => codigotipoprecio, v => codigotipoprecio = v),
                Campo.Texto("ordencompra", () => OrdenCompra, v => OrdenCompra = v),
                Campo.Texto("sucursal", () => Sucursal, v => Sucursal = v),
                Campo.Texto("conito", () => Conito, v => Conito = v),
                Campo.Entero("kilometraje", () => Kilometraje, v => Kilometraje = v),
                Campo.Texto("notas", () => Notas, v => Notas = v),
                Campo.Logico("es_exonerada", () => Es_exonerada, v => Es_exonerada = v),
                Campo.Entero("cliente_exclusivo_id", () => ClienteExclusivoID, v => ClienteExclusivoID = v),
                Campo.EnteroNulo("vendedorid", () => CodigoVendedorNumero(), v => vendedor = v > 0 ? v.ToString() : null),
            };
        }

        private int CodigoVendedorNumero()
        {
            // Trims before parsing, so " 12 " gives 12, while null, "ABC" or "12a" give 0.
            int codigo;
            return vendedor != null && int.TryParse(vendedor.Trim(), out codigo) ? codigo : 0;
        }

        protected override bool Validar()
        {
            // Only a non-blank seller that does not parse to a positive number fails: "ABC", "0"
            // and "-3" are rejected, while null or "  " pass as no seller. The checks run in
            // order, and the first failure sets Message.
            if (!string.IsNullOrEmpty(vendedor) && vendedor.Trim() != "" && CodigoVendedorNumero() <= 0)
            {
                Message = "El codigo de vendedor '" + vendedor + "' no es valido.";
                return false;
            }
            if (CodigoVehiculo <= 0)
            {
                Message = "La orden de trabajo no tiene vehiculo.";
                return false;
            }
            if (string.IsNullOrEmpty(CodigoCliente) || CodigoCliente.Trim() == "")
            {
                Message = "La orden de trabajo no tiene cliente.";
                return false;
            }
            if (string.IsNullOrEmpty(Sucursal) || Sucursal.Trim() == "")
            {
                Message = "La orden de trabajo no tiene sucursal.";
                return false;
            }
            // 2 = credito: la factura se carga a una cuenta de credito.
            if (TipoFactura == 2 && (string.IsNullOrEmpty(CuentaCredito) || CuentaCredito.Trim() == ""))
            {
                Message = "Una orden de trabajo al credito necesita la cuenta credito.";
                return false;
            }
            // Zero days is allowed; only negatives fail.
            if (DiasCredito < 0)
            {
                Message = "Los dias de credito no pueden ser negativos.";
                return false;
            }
            return true;
        }

        /// <summary>Carga la orden del codigo dado; devuelve si existe.</summary>
        public bool RecuperarRegistro(int pCodigo)
        {
            return Recuperar(pCodigo);
        }

        /// <summary>Escribe la orden con el vendedor dado (codigo de vendedor).</summary>
        public bool SalvarBaseDatos(PgSqlTransaction transaction, string pCodigoVendedor)
        {
            // The argument replaces whatever CodigoVendedor held, so this value is what vendedorid
            // gets on save; passing null clears the seller.
            vendedor = pCodigoVendedor;
            return SalvarBaseDatos(transaction);
        }
    }

    /// <summary>Un mantenimiento (plantilla) hecho en una orden, con su kilometraje y fecha.</summary>
    public class OrdenTrabajoPlantilla
    {
        public int PlantillaId { get; set; }
        public int Kilometraje { get; set; }
        public DateTime Fecha { get; set; }
    }

    /// <summary>
    /// Las plantillas de mantenimiento hechas en una orden (taller.t_ordentrabajo_plantilla):
    /// SalvarBaseDatos deja exactamente las agregadas con Add.
    /// </summary>
    public class OrdenTrabajo_PlantillaMapper
    {
        private readonly PgSqlConnection pscConnection;
        /// <summary>
        /// Kept in Add order; nothing removes entries or filters repeats, so a template added twice
        /// is inserted twice.
        /// </summary>
        private readonly List<OrdenTrabajoPlantilla> plantillas = new List<OrdenTrabajoPlantilla>();

        public OrdenTrabajo_PlantillaMapper(PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
            Message = "";
        }

        public string Message { get; set; }

        public void Add(OrdenTrabajoPlantilla pPlantilla)
        {
            plantillas.Add(pPlantilla);
        }

        public bool SalvarBaseDatos(PgSqlTransaction transaction, OrdenTrabajo pOrdenTrabajo)
        {
            // Every row is keyed by the order's code, so an order whose code is still 0 is
            // rejected here.
            if (pOrdenTrabajo.Codigo <= 0)
            {
                Message = "No se pueden guardar las plantillas sin la orden de trabajo.";
                return false;
            }
            try
            {
                // All current rows of the order are deleted before the inserts, so the table ends
                // up holding exactly the list; an empty list leaves the order with no templates.
                // Each statement receives the given transaction.
                PgSqlCommand borrar = TablaTaller.Comando("DELETE FROM taller.t_ordentrabajo_plantilla WHERE ordentrabajoid = :ordentrabajoid;", pscConnection, transaction);
                borrar.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = pOrdenTrabajo.Codigo;
                borrar.ExecuteNonQuery();
                foreach (OrdenTrabajoPlantilla p in plantillas)
                {
                    PgSqlCommand cmd = TablaTaller.Comando("INSERT INTO taller.t_ordentrabajo_plantilla (ordentrabajoid, plantillaid, kilometraje, fecha) VALUES (:ordentrabajoid, :plantillaid, :kilometraje, :fecha);", pscConnection, transaction);
                    cmd.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = pOrdenTrabajo.Codigo;
                    cmd.Parameters.Add("plantillaid", PgSqlType.Int).Value = p.PlantillaId;
                    cmd.Parameters.Add("kilometraje", PgSqlType.Int).Value = p.Kilometraje;
                    // A date never set, still DateTime.MinValue, is written as the moment of
                    // saving.
                    cmd.Parameters.Add("fecha", PgSqlType.TimeStamp).Value = p.Fecha == DateTime.MinValue ? DateTime.Now : p.Fecha;
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception e)
            {
                // Errors end here with Message set and false returned. This method does not undo
                // rows already deleted or inserted, so the caller decides what happens to the
                // transaction.
                Message = e.Message;
                return false;
            }
        }
    }

    /// <summary>
    /// El vehiculo y el cliente que se eligieron en la pagina de lealtad para crear una orden
    /// (taller.proceso_crear_ot), buscados por el GUID del intento.
    /// </summary>
    public class ProcesoCrearOt
    {
        private readonly PgSqlConnection pscConnection;

        public ProcesoCrearOt(PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
        }

        public string Guid { get; private set; }
        public int VehiculoId { get; private set; }
        public string TallerClienteId { get; private set; }

        /// <summary>
        /// Not wrapped in try/catch, so database errors reach the caller, unlike the mappers, which
        /// report them through Message.
        /// </summary>
        public bool RecuperarRegistro(string pGuid)
        {
            // Several rows can share a GUID; ordering by fecha descending with LIMIT 1 takes the
            // newest.
            PgSqlCommand cmd = new PgSqlCommand("SELECT vehiculoid, taller_clienteid FROM taller.proceso_crear_ot WHERE guid = :guid ORDER BY fecha DESC LIMIT 1;", pscConnection);
            // A null GUID is sent as an empty string rather than as a null parameter.
            cmd.Parameters.Add("guid", PgSqlType.VarChar).Value = pGuid ?? "";
            using (PgSqlDataReader rdr = cmd.ExecuteReader())
            {
                if (!rdr.Read())
                    return false;
                // The properties are set as soon as a row exists, even when the result below then
                // counts as not found.
                Guid = pGuid;
                VehiculoId = rdr.IsDBNull(0) ? 0 : Convert.ToInt32(rdr[0]);
                TallerClienteId = rdr.IsDBNull(1) ? null : Convert.ToString(rdr[1]);
            }
            // True only with a positive vehicle: a row whose vehiculoid is null gives VehiculoId 0
            // and false, yet Guid and TallerClienteId keep the values just read.
            return VehiculoId > 0;
        }
    }
}
