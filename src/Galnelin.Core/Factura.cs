/*
 * Keeps one sale invoice in memory and moves it to and from PostgreSQL through the connection
 * given at construction. A caller fills the header and its line collection with AgregarRegistro,
 * and checks and stores the customer's fiscal identity with ValidarRequisitosDEI. It then calls
 * SalvarBaseDatos, which draws the branch's next number, inserts the header and then each line
 * under that number. Commit and the loyalty-points method upsert into the same
 * public.facturas_estado row, keyed by number and branch, so both need NumeroFactura and Sucursal
 * already set. RecuperarRegistro reloads part of a saved header together with its print count from
 * that status row.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Core.Televentas;

namespace Galnelin.Core
{
    /// <summary>
    /// Factura de venta (public.facturas y sus líneas en public.facturasdetalle). El número lo da
    /// public.ft_siguiente_numero_factura(sucursal) al guardar.
    /// </summary>
    public class Factura
    {
        /// <summary>
        /// Stored as an int in tipo_documento_cliente. ValidarRequisitosDEI checks any value other
        /// than RTN as a 13-digit document, including an undefined number cast from
        /// pTipoIdentificacion.
        /// </summary>
        public enum TipoIdentificacionCliente
        {
            /// <summary>
            /// RTN and Rtn are two names for the same value 1, so either spelling compares equal;
            /// the same holds for CEDULA and Cedula with 2.
            /// </summary>
            RTN = 1, Rtn = 1,
            CEDULA = 2, Cedula = 2
        }

        /// <summary>Destino fiscal: consumidor final o cliente identificado con RTN.</summary>
        public enum DestinoFactura
        {
            /// <summary>
            /// Written as 0 or 1 to destino_fiscal. ValidarRequisitosDEI picks ClienteConRTN only
            /// for a non-empty RTN, so a cédula or no identification leaves ConsumidorFinal.
            /// </summary>
            ConsumidorFinal = 0,
            ClienteConRTN = 1
        }

        /// <summary>
        /// Saved as its int value, 0 or 1, in the origen_facturacion column.
        /// </summary>
        public enum ORIGEN_FACTURACION
        {
            ORIGEN_FACTURACION_CAJA = 0,
            ORIGEN_FACTURACION_OT = 1
        }

        /// <summary>
        /// Connection used by every query here except the loyalty-points upsert, which runs on the
        /// connection passed to that method.
        /// </summary>
        private PgSqlConnection pscConnection;

        /// <summary>
        /// The connection is kept in the field and handed to a new, empty line collection. Header
        /// and lines therefore share one connection until AgregarRegistro swaps in the caller's
        /// collection.
        /// </summary>
        public Factura(ref PgSqlConnection pConnection)
        {
            pscConnection = pConnection;
            Detalle = new FacturaDetalleCollection(pConnection);
        }

        /// <summary>
        /// Null until SalvarBaseDatos draws it from ft_siguiente_numero_factura or
        /// RecuperarRegistro loads it. Commit and the loyalty upsert key their status row on it
        /// together with Sucursal.
        /// </summary>
        public string NumeroFactura { get; private set; }
        public string Sucursal { get; private set; }
        public string CodigoCliente { get; private set; }
        public ClienteCredito CuentaCredito { get; set; }
        public string NombreCliente { get; set; }
        public string RTN_Cliente { get; set; }
        /// <summary>
        /// Compared with Tools.TiposFactura.Credito when deciding whether the invoice accumulates
        /// loyalty points.
        /// </summary>
        public int TipoFactura { get; private set; }
        public int FormaPago { get; private set; }
        public string TipoFacturacion { get; set; }
        public string OrdenCompra { get; private set; }
        public string CarnetExoneracionImpuesto { get; set; }
        public DateTime Fecha { get; private set; }
        public int DiasCredito { get; private set; }
        public decimal SubTotal { get; private set; }
        public decimal Descuento { get; private set; }
        public decimal Impuesto { get; private set; }
        public decimal Total { get; private set; }
        public string Observaciones { get; private set; }
        public FacturaDetalleCollection Detalle { get; private set; }
        /// <summary>
        /// Written to ordentrabajoid. RecuperarRegistro reads it back as 0 when the column is null.
        /// </summary>
        public int OrdenTrabajoId { get; set; }
        public Ticket TicketTeleventasAsociado { get; set; }
        public ORIGEN_FACTURACION Origen_Facturacion { get; set; }
        public string CodigoVendedor { get; set; }
        public int CodigoEmisorExtraFinanciamiento { get; set; }
        public decimal TasaInteresExtraFinanciamientoComision { get; set; }
        public int NumMesesExtraF { get; set; }
        public int Cliente_Exclusivo_ID { get; set; }
        public string CambiosFiscales_NombreyApellidoCliente { get; set; }
        public string CambiosFiscales_NumeroIdentificacionCliente { get; set; }
        public int CambiosFiscales_TipoDocumentoCliente { get; set; }
        /// <summary>
        /// Set by ValidarRequisitosDEI and written as an int to destino_fiscal.
        /// </summary>
        public DestinoFactura DestinoFiscal { get; set; }
        public TipoDocumentosExonerados Tipo_Documento_Exonerado { get; set; }
        /// <summary>
        /// Read by RecuperarRegistro from facturas_estado.cantidad_impresiones; it is 0 when the
        /// invoice has no status row yet.
        /// </summary>
        public int Cantidad_Impresiones_Con_Exito { get; private set; }

        /// <summary>Llena la factura nueva; los textos vacíos del medio son datos que este módulo no usa.</summary>
        public void AgregarRegistro(string pOrigenDatos, string pSucursal, Taller.Cliente pCliente, ClienteCredito pCuentaCredito,
            string pNombreCliente, int pTipoFactura, string pOrdenCompra, string pReferencia, string pCarnetExoneracion,
            int pVendedor, DateTime pFecha, int pDiasCredito, decimal pSubTotal, decimal pDescuento, decimal pImpuesto,
            decimal pTotal, string pTarjeta, string pObservaciones, bool pNula, string pAutorizacion, int pFormaPago,
            string pDato1, string pDato2, string pDato3, string pDato4, string pDato5, FacturaDetalleCollection pDetalle)
        {
            Sucursal = pSucursal;
            // A null pCliente gives an empty customer code, which SalvarBaseDatos writes as is.
            CodigoCliente = pCliente == null ? "" : pCliente.Codigo;
            CuentaCredito = pCuentaCredito;
            NombreCliente = pNombreCliente;
            TipoFactura = pTipoFactura;
            OrdenCompra = pOrdenCompra;
            CarnetExoneracionImpuesto = pCarnetExoneracion;
            Fecha = pFecha;
            DiasCredito = pDiasCredito;
            SubTotal = pSubTotal;
            Descuento = pDescuento;
            Impuesto = pImpuesto;
            Total = pTotal;
            Observaciones = pObservaciones;
            FormaPago = pFormaPago;
            // Replaces the collection made in the constructor, so the lines saved later are
            // exactly pDetalle. A null pDetalle makes SalvarBaseDatos throw when it reaches the
            // lines, after the header has been inserted.
            Detalle = pDetalle;
        }

        /// <summary>
        /// Revisa la identificación fiscal del cliente: un RTN tiene 14 dígitos y una cédula 13;
        /// a partir del monto de public.utilitarios.monto_minimo_identificacion la identificación
        /// y el nombre son obligatorios. Deja los datos fiscales listos para la factura.
        /// </summary>
        public bool ValidarRequisitosDEI(decimal pMonto, string pIdentificacion, object pTipoIdentificacion, string pNombre)
        {
            // A null or DBNull type defaults to RTN. Otherwise the value is converted to int and
            // cast, so 2 becomes CEDULA and any other number is treated like a cédula below.
            TipoIdentificacionCliente tipo = pTipoIdentificacion == null || pTipoIdentificacion == DBNull.Value
                ? TipoIdentificacionCliente.RTN
                : (TipoIdentificacionCliente)Convert.ToInt32(pTipoIdentificacion);
            // Dashes are removed before the digit check, so "1234-5678-901234" becomes the
            // 14-digit "12345678901234" and passes as an RTN. A null identification becomes empty.
            string identificacion = (pIdentificacion ?? "").Replace("-", "").Trim();

            if (identificacion != "")
            {
                // For example, with type CEDULA the pattern built is ^[0-9]{13}$, so a 14-digit
                // value is refused with a message and false.
                int digitos = tipo == TipoIdentificacionCliente.RTN ? 14 : 13;
                if (!Regex.IsMatch(identificacion, "^[0-9]{" + digitos + "}$"))
                {
                    MessageBox.Show("El número de identificación debe tener " + digitos + " dígitos.", "Facturación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }
            else
            {
                // Runs only when no identification was given. max with coalesce yields 0 when the
                // table has no rows or the column is null, and a minimum of 0 turns the
                // requirement off.
                PgSqlCommand cmd = new PgSqlCommand("select coalesce(max(monto_minimo_identificacion), 0) from public.utilitarios;", pscConnection);
                decimal minimo = Convert.ToDecimal(cmd.ExecuteScalar());
                // The limit is inclusive: with a minimum of 5000.00, a 5000.00 invoice without
                // identification is refused, while 4999.99 passes.
                if (minimo > 0 && pMonto >= minimo)
                {
                    MessageBox.Show("Para facturas de " + minimo.ToString("N2") + " o más debe ingresar la identificación del cliente.", "Facturación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }
            // A name is required only when an identification is present; without one, pNombre is
            // accepted even if it is null or empty.
            if (identificacion != "" && string.IsNullOrEmpty(pNombre))
            {
                MessageBox.Show("Debe ingresar el nombre del cliente.", "Facturación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // Reached only after every check passes, so a refusal leaves the earlier fiscal values
            // untouched. The same name and cleaned number fill both the customer fields and the
            // CambiosFiscales fields that SalvarBaseDatos writes.
            NombreCliente = pNombre;
            RTN_Cliente = identificacion;
            CambiosFiscales_NombreyApellidoCliente = pNombre;
            CambiosFiscales_NumeroIdentificacionCliente = identificacion;
            CambiosFiscales_TipoDocumentoCliente = (int)tipo;
            // A valid cédula still gives ConsumidorFinal; only a non-empty RTN gives
            // ClienteConRTN.
            DestinoFiscal = identificacion != "" && tipo == TipoIdentificacionCliente.RTN ? DestinoFactura.ClienteConRTN : DestinoFactura.ConsumidorFinal;
            return true;
        }

        /// <summary>Guarda la factura y sus líneas con el siguiente número de la sucursal.</summary>
        public bool SalvarBaseDatos(PgSqlTransaction pTransaccion)
        {
            // The number is drawn first because the header insert and every line insert need it.
            // It comes from the database function for this Sucursal, so AgregarRegistro must have
            // set Sucursal beforehand.
            PgSqlCommand cmdNumero = new PgSqlCommand("select public.ft_siguiente_numero_factura(:sucursal);", pscConnection);
            cmdNumero.Parameters.Add("sucursal", PgSqlType.VarChar).Value = Sucursal;
            // NumeroFactura keeps this value even if the insert below throws.
            NumeroFactura = Convert.ToString(cmdNumero.ExecuteScalar());

            // Optional texts are sent as "" when null, while a missing credit account or ticket is
            // sent as SQL NULL.
            PgSqlCommand cmd = new PgSqlCommand(
                "insert into public.facturas (numerofactura, sucursal, fechaemision, codigocliente, cuentacredito, nombrecliente, rtn_cliente, " +
                "tipofactura, formapago, tipofacturacion, numeroordencompra, carnetexoneracionimpuesto, diascredito, subtotal, descuento, impuesto, total, " +
                "observaciones, ordentrabajoid, codigovendedor, cliente_exclusivo_id, origen_facturacion, ticketid, codigo_emisor_extraf, " +
                "tasa_interes_extraf, num_meses_extraf, destino_fiscal, tipo_documento_cliente, numero_identificacion_cliente, " +
                "nombre_apellido_cliente, tipo_documento_exonerado) values (:numerofactura, :sucursal, :fecha, :codigocliente, :cuentacredito, " +
                ":nombrecliente, :rtn_cliente, :tipofactura, :formapago, :tipofacturacion, :ordencompra, :carnetexoneracion, :diascredito, " +
                ":subtotal, :descuento, :impuesto, :total, :observaciones, :ordentrabajoid, :codigovendedor, :cliente_exclusivo_id, " +
                ":origen_facturacion, :ticketid, :codigo_emisor_extraf, :tasa_interes_extraf, :num_meses_extraf, :destino_fiscal, " +
                ":tipo_documento_cliente, :numero_identificacion_cliente, :nombre_apellido_cliente, :tipo_documento_exonerado);", pscConnection);
            cmd.Parameters.Add("numerofactura", PgSqlType.VarChar).Value = NumeroFactura;
            cmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = Sucursal;
            cmd.Parameters.Add("fecha", PgSqlType.TimeStamp).Value = Fecha;
            cmd.Parameters.Add("codigocliente", PgSqlType.VarChar).Value = CodigoCliente;
            // A missing account object and an empty account code both store NULL rather than an
            // empty string.
            cmd.Parameters.Add("cuentacredito", PgSqlType.VarChar).Value = CuentaCredito == null || CuentaCredito.CuentaCredito == "" ? (object)DBNull.Value : CuentaCredito.CuentaCredito;
            cmd.Parameters.Add("nombrecliente", PgSqlType.VarChar).Value = NombreCliente;
            cmd.Parameters.Add("rtn_cliente", PgSqlType.VarChar).Value = RTN_Cliente ?? "";
            cmd.Parameters.Add("tipofactura", PgSqlType.Int).Value = TipoFactura;
            cmd.Parameters.Add("formapago", PgSqlType.Int).Value = FormaPago;
            cmd.Parameters.Add("tipofacturacion", PgSqlType.VarChar).Value = TipoFacturacion ?? "";
            cmd.Parameters.Add("ordencompra", PgSqlType.VarChar).Value = OrdenCompra ?? "";
            cmd.Parameters.Add("carnetexoneracion", PgSqlType.VarChar).Value = CarnetExoneracionImpuesto ?? "";
            cmd.Parameters.Add("diascredito", PgSqlType.Int).Value = DiasCredito;
            cmd.Parameters.Add("subtotal", PgSqlType.Numeric).Value = SubTotal;
            cmd.Parameters.Add("descuento", PgSqlType.Numeric).Value = Descuento;
            cmd.Parameters.Add("impuesto", PgSqlType.Numeric).Value = Impuesto;
            cmd.Parameters.Add("total", PgSqlType.Numeric).Value = Total;
            cmd.Parameters.Add("observaciones", PgSqlType.VarChar).Value = Observaciones ?? "";
            cmd.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = OrdenTrabajoId;
            cmd.Parameters.Add("codigovendedor", PgSqlType.VarChar).Value = CodigoVendedor ?? "";
            cmd.Parameters.Add("cliente_exclusivo_id", PgSqlType.Int).Value = Cliente_Exclusivo_ID;
            cmd.Parameters.Add("origen_facturacion", PgSqlType.Int).Value = (int)Origen_Facturacion;
            // An invoice with no associated ticket stores NULL; otherwise it stores the ticket's
            // TicketId.
            cmd.Parameters.Add("ticketid", PgSqlType.Int).Value = TicketTeleventasAsociado == null ? (object)DBNull.Value : TicketTeleventasAsociado.TicketId;
            cmd.Parameters.Add("codigo_emisor_extraf", PgSqlType.Int).Value = CodigoEmisorExtraFinanciamiento;
            cmd.Parameters.Add("tasa_interes_extraf", PgSqlType.Numeric).Value = TasaInteresExtraFinanciamientoComision;
            cmd.Parameters.Add("num_meses_extraf", PgSqlType.Int).Value = NumMesesExtraF;
            cmd.Parameters.Add("destino_fiscal", PgSqlType.Int).Value = (int)DestinoFiscal;
            cmd.Parameters.Add("tipo_documento_cliente", PgSqlType.Int).Value = CambiosFiscales_TipoDocumentoCliente;
            cmd.Parameters.Add("numero_identificacion_cliente", PgSqlType.VarChar).Value = CambiosFiscales_NumeroIdentificacionCliente ?? "";
            cmd.Parameters.Add("nombre_apellido_cliente", PgSqlType.VarChar).Value = CambiosFiscales_NombreyApellidoCliente ?? "";
            cmd.Parameters.Add("tipo_documento_exonerado", PgSqlType.Int).Value = (int)Tipo_Documento_Exonerado;
            cmd.ExecuteNonQuery();

            // Lines are inserted after the header, each under the same number and with its own
            // Sucursal value.
            Detalle.SalvarBaseDatos(NumeroFactura);
            // Returns true whenever execution gets here; database errors surface as exceptions
            // from the calls above.
            return true;
        }

        /// <summary>Da por terminada la factura guardada (con sus comisiones ya calculadas).</summary>
        public void Commit()
        {
            // Upsert on (numerofactura, sucursal): it creates the status row as confirmed or sets
            // an existing row to confirmed, so a second call gives the same result. It needs
            // NumeroFactura from a save or a load first.
            PgSqlCommand cmd = new PgSqlCommand("insert into public.facturas_estado (numerofactura, sucursal, confirmada) values (:numerofactura, :sucursal, true) " +
                "on conflict (numerofactura, sucursal) do update set confirmada = true;", pscConnection);
            cmd.Parameters.Add("numerofactura", PgSqlType.VarChar).Value = NumeroFactura;
            cmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = Sucursal;
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Una factura a crédito de una cuenta que acumula puntos de lealtad queda marcada para
        /// acumularlos (pPuntos son los puntos ya dados a mano).
        /// </summary>
        public void Revisar_Actualiza_Puntos_Lealtad_Factura_Credito_Cuenta_Acumula_Puntos(int pPuntos, ref PgSqlConnection pConnection)
        {
            // True only for a credit invoice whose account exists and is flagged to accumulate
            // points. Any other invoice, or one with no account, stores false.
            bool acumula = TipoFactura == (int)Tools.TiposFactura.Credito && CuentaCredito != null && CuentaCredito.Cuenta_Credito_Acumula_Puntos;
            // Upserts the same status row as Commit. On conflict only the two loyalty columns are
            // overwritten with the new values, so the last call wins, and columns such as
            // confirmada keep their values.
            PgSqlCommand cmd = new PgSqlCommand("insert into public.facturas_estado (numerofactura, sucursal, acumula_puntos_lealtad, puntos_lealtad) values (:numerofactura, :sucursal, :acumula, :puntos) " +
                "on conflict (numerofactura, sucursal) do update set acumula_puntos_lealtad = excluded.acumula_puntos_lealtad, puntos_lealtad = excluded.puntos_lealtad;", pConnection);
            cmd.Parameters.Add("acumula", PgSqlType.Boolean).Value = acumula;
            cmd.Parameters.Add("puntos", PgSqlType.Int).Value = pPuntos;
            cmd.Parameters.Add("numerofactura", PgSqlType.VarChar).Value = NumeroFactura;
            cmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = Sucursal;
            cmd.ExecuteNonQuery();
        }

        /// <summary>Carga una factura guardada (sin sus líneas).</summary>
        public bool RecuperarRegistro(string pNumeroFactura)
        {
            // Looks up by number alone. The left join keeps invoices that have no status row, and
            // for those the print count reads 0.
            PgSqlCommand cmd = new PgSqlCommand(
                "select f.numerofactura, f.sucursal, coalesce(f.nombrecliente, ''), coalesce(f.rtn_cliente, ''), coalesce(f.tipofactura, 0), coalesce(f.formapago, 0), f.total, " +
                "coalesce(e.cantidad_impresiones, 0), coalesce(f.ordentrabajoid, 0) from public.facturas f left join public.facturas_estado e " +
                "on e.numerofactura = f.numerofactura and e.sucursal = f.sucursal where f.numerofactura = :numerofactura;", pscConnection);
            cmd.Parameters.Add("numerofactura", PgSqlType.VarChar).Value = pNumeroFactura;
            PgSqlDataReader lector = cmd.ExecuteReader();
            try
            {
                // When no row matches, the method returns false and leaves the current properties
                // as they were; the finally block still closes the reader.
                if (!lector.Read())
                    return false;
                NumeroFactura = lector.GetString(0);
                Sucursal = lector.GetString(1);
                NombreCliente = lector.GetString(2);
                RTN_Cliente = lector.GetString(3);
                TipoFactura = lector.GetInt32(4);
                FormaPago = lector.GetInt32(5);
                Total = lector.GetDecimal(6);
                Cantidad_Impresiones_Con_Exito = lector.GetInt32(7);
                OrdenTrabajoId = lector.GetInt32(8);
                return true;
            }
            finally
            {
                lector.Close();
            }
        }
    }
}
