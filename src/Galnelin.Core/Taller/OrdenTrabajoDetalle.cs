using System;
using Devart.Data.PostgreSql;
using Galnelin.Core.Cache;
using OperacionSql = Galnelin.Core.Tools.OperacionSql;
using TipoFacturacion = Galnelin.Core.Tools.TipoFacturacion;

namespace Galnelin.Core.Taller
{
    /// <summary>
    /// Renglon de una orden de trabajo (taller.ordentrabajodetalle): una linea de venta
    /// (producto, cantidad, precio y descuento por unidad) con lo propio del taller: tipo, precio
    /// acordado, mecanico, renglon padre y si ya se facturo. Backup guarda el renglon como se leyo,
    /// para saber despues que cambio.
    /// </summary>
    public class OrdenTrabajoDetalle : DetalleVenta, IFilaTaller
    {
        private OperacionSql operacionSql = OperacionSql.Ninguna;
        private string codigoProducto;

        public OrdenTrabajoDetalle(PgSqlConnection pConnection) : base(pConnection)
        {
            Message = "";
            Permitir_Cambio_Precio = true;
            Permitir_Cambio_Descuento = true;
        }

        public int Codigo { get; set; }
        /// <summary>Orden de trabajo del renglon.</summary>
        public int OrdenTrabajo { get; set; }
        /// <summary>"N" normal, "C" combo / servicio asociado, etc.</summary>
        public string Tipo { get; set; }
        /// <summary>Si el renglon ya se facturo.</summary>
        public bool Facturado { get; set; }
        /// <summary>Tipo de precio acordado (valor de Tools.TipoFacturacion); 0 si aun no se acordo.</summary>
        public int TipoPrecioAcordado { get; set; }
        public bool Permitir_Cambio_Precio { get; set; }
        public bool Permitir_Cambio_Descuento { get; set; }
        public decimal Porcentaje_Descuento_Obligatorio { get; set; }
        /// <summary>Precio calculado antes de cambios del usuario.</summary>
        public decimal PrecioVentaOriginal { get; set; }
        /// <summary>Descripcion que el usuario escribio en lugar de la del producto.</summary>
        public string Descripcion_Modificada { get; set; }
        /// <summary>Mecanico del renglon; -1 si ninguno.</summary>
        public int MecanicoID { get; set; }
        public int Fila_padre_ordentrabajodetalleid { get; set; }
        public decimal Costo_Producto_Especial { get; set; }
        /// <summary>El renglon como se leyo de la base de datos (null si no se leyo).</summary>
        public OrdenTrabajoDetalle Backup { get; private set; }

        public OperacionSql OperacionSql
        {
            get { return operacionSql; }
            set { operacionSql = value; }
        }

        public string Message { get; set; }
        public bool Recuperado { get; private set; }

        /// <summary>Codigo del producto del renglon.</summary>
        public string CodigoProducto
        {
            get { return Producto != null ? Producto.CodigoProducto : codigoProducto; }
        }

        string IFilaTaller.Tabla { get { return "taller.ordentrabajodetalle"; } }
        string IFilaTaller.Llave { get { return "ordentrabajodetalleid"; } }
        bool IFilaTaller.LlaveGenerada { get { return true; } }
        PgSqlType IFilaTaller.TipoLlave { get { return PgSqlType.Int; } }
        object IFilaTaller.ValorLlave
        {
            get { return Codigo; }
            set { Codigo = value == null || value == DBNull.Value ? 0 : Convert.ToInt32(value); }
        }

        Campo[] IFilaTaller.Campos()
        {
            return new Campo[]
            {
                Campo.Entero("ordentrabajoid", () => OrdenTrabajo, v => OrdenTrabajo = v),
                Campo.Texto("codigoproducto", () => CodigoProducto, v => codigoProducto = v == null ? null : v.Trim()),
                Campo.Texto("descripcion", () => DescripcionRenglon(), v => Descripcion_Modificada = v),
                Campo.Decimal("cantidad", () => Cantidad, v => Cantidad = v),
                Campo.Decimal("precio", () => PrecioVenta, v => PrecioVenta = v),
                Campo.Decimal("precio_original", () => PrecioVentaOriginal, v => PrecioVentaOriginal = v),
                Campo.Decimal("descuento", () => Descuento, v => Descuento = v),
                Campo.Texto("tipo", () => Tipo, v => Tipo = v == null ? null : v.Trim()),
                Campo.Logico("es_facturado", () => Facturado, v => Facturado = v),
                Campo.EnteroNulo("mecanicoid", () => MecanicoID, v => MecanicoID = v == 0 ? -1 : v),
                Campo.Texto("sucursal", () => Sucursal, v => Sucursal = v),
                Campo.Entero("tipoprecioacordado", () => TipoPrecioAcordado, v => TipoPrecioAcordado = v),
                Campo.Logico("permitir_cambio_precio", () => Permitir_Cambio_Precio, v => Permitir_Cambio_Precio = v),
                Campo.Logico("permitir_cambio_descuento", () => Permitir_Cambio_Descuento, v => Permitir_Cambio_Descuento = v),
                Campo.Decimal("porcentaje_descuento_obligatorio", () => Porcentaje_Descuento_Obligatorio, v => Porcentaje_Descuento_Obligatorio = v),
                Campo.EnteroNulo("fila_padre_ordentrabajodetalleid", () => Fila_padre_ordentrabajodetalleid, v => Fila_padre_ordentrabajodetalleid = v),
                Campo.Decimal("costo_producto_especial", () => Costo_Producto_Especial, v => Costo_Producto_Especial = v),
            };
        }

        private string DescripcionRenglon()
        {
            if (!string.IsNullOrEmpty(Descripcion_Modificada) && Descripcion_Modificada.Trim() != "")
                return Descripcion_Modificada;
            return Producto != null ? Producto.Descripcion : null;
        }

        public void AgregarRegistro()
        {
            OperacionSql = OperacionSql.Insertar;
        }

        public void ModificarRegistro()
        {
            OperacionSql = OperacionSql.Actualizar;
        }

        public void BorrarRegistro()
        {
            OperacionSql = OperacionSql.Borrar;
        }

        /// <summary>Carga el renglon; su producto se lee de la base de datos.</summary>
        public bool RecuperarRegistro(int pCodigo)
        {
            return RecuperarRegistro(pCodigo, null);
        }

        /// <summary>Carga el renglon con su producto tomado de la cache dada.</summary>
        public bool RecuperarRegistro(int pCodigo, ProductosCache pCache)
        {
            Recuperado = false;
            Backup = null;
            try
            {
                Producto = null;
                if (!TablaTaller.Recuperar(Connection, this, pCodigo))
                {
                    Message = "No existe el renglon " + pCodigo + " de orden de trabajo.";
                    return false;
                }
                if (!string.IsNullOrEmpty(codigoProducto))
                {
                    if (pCache != null)
                    {
                        Producto = pCache.Get(codigoProducto, false);
                    }
                    else
                    {
                        Producto producto = new Producto(Connection);
                        if (producto.RecuperarRegistro(codigoProducto))
                            Producto = producto;
                    }
                }
                Backup = (OrdenTrabajoDetalle)MemberwiseClone();
                Backup.Backup = null;
                Recuperado = true;
                OperacionSql = OperacionSql.Actualizar;
                return true;
            }
            catch (Exception e)
            {
                Message = e.Message;
                return false;
            }
        }

        private bool Validar()
        {
            if (OrdenTrabajo <= 0)
            {
                Message = "El renglon no tiene orden de trabajo.";
                return false;
            }
            if (string.IsNullOrEmpty(CodigoProducto))
            {
                Message = "El renglon no tiene producto.";
                return false;
            }
            if (Cantidad <= 0)
            {
                Message = "La cantidad del renglon " + CodigoProducto + " debe ser mayor que cero.";
                return false;
            }
            if (PrecioVenta < 0 || Descuento < 0)
            {
                Message = "El precio y el descuento del renglon " + CodigoProducto + " no pueden ser negativos.";
                return false;
            }
            if (Descuento > PrecioVenta)
            {
                Message = "El descuento del renglon " + CodigoProducto + " es mayor que su precio.";
                return false;
            }
            return true;
        }

        /// <summary>Escribe el renglon segun OperacionSql en la transaccion dada.</summary>
        public bool SalvarBaseDatos(PgSqlTransaction transaction)
        {
            try
            {
                if ((OperacionSql == OperacionSql.Insertar || OperacionSql == OperacionSql.Actualizar) && !Validar())
                    return false;
                TablaTaller.Salvar(Connection, transaction, this, OperacionSql, !Recuperado);
                // Guardado una vez, el renglon ya existe: salvarlo otra vez (cOrdenTrabajo lo
                // salva al dejar la grilla y otra vez con Guardar) lo actualiza, no lo repite.
                if (OperacionSql == OperacionSql.Insertar)
                {
                    OperacionSql = OperacionSql.Actualizar;
                    Recuperado = true;
                }
                else if (OperacionSql == OperacionSql.Borrar)
                    OperacionSql = OperacionSql.Ninguna;
                return true;
            }
            catch (Exception e)
            {
                Message = e.Message;
                return false;
            }
        }

        /// <summary>Escribe el renglon en la transaccion abierta de la conexion.</summary>
        public bool SalvarBaseDatos()
        {
            return SalvarBaseDatos(null);
        }

        /// <summary>
        /// Pone el precio de venta del producto para el tipo de facturacion dado (detalle, flota
        /// o mayorista; una lista de precio especial tiene prioridad), pasado a la moneda local.
        /// </summary>
        public void CalcularPrecio(TipoFacturacion pTipo, string pSucursal, MonedaCambio pCambio, InventariosCache pInventarios, int pCodigoTipoPrecio)
        {
            if (Producto == null)
                throw new GalnelinException("El renglon no tiene producto para calcular su precio.");
            Sucursal = pSucursal;
            Inventario inventario = pInventarios == null ? null : pInventarios.Get(Producto.CodigoProducto, false);
            bool aplicado = false;
            decimal precio;
            switch (pTipo)
            {
                case TipoFacturacion.Flota:
                    precio = Producto.CalcularPrecioFlota(inventario, ref aplicado, pCodigoTipoPrecio, TablaTaller.TipoPrecioContado);
                    break;
                case TipoFacturacion.Mayorista:
                    precio = Producto.CalcularPrecioMayorista(inventario, ref aplicado, pCodigoTipoPrecio, TablaTaller.TipoPrecioContado);
                    break;
                default:
                    precio = Producto.CalcularPrecio(inventario, ref aplicado, pCodigoTipoPrecio, TablaTaller.TipoPrecioContado);
                    break;
            }
            PrecioVenta = pCambio == null ? precio : pCambio.CambioLocalBase(precio);
            PrecioVentaOriginal = PrecioVenta;
        }

        /// <summary>Si el renglon dado de la orden ya se facturo.</summary>
        public bool DetalleOT_Producto_Facturado(int pOrdenTrabajoDetalleId)
        {
            PgSqlCommand cmd = new PgSqlCommand("SELECT es_facturado FROM taller.ordentrabajodetalle WHERE ordentrabajodetalleid = :ordentrabajodetalleid;", Connection);
            cmd.Parameters.Add("ordentrabajodetalleid", PgSqlType.Int).Value = pOrdenTrabajoDetalleId;
            object valor = cmd.ExecuteScalar();
            return valor != null && valor != DBNull.Value && Convert.ToBoolean(valor);
        }
    }
}
