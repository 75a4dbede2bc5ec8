using System;
using System.Data;

namespace Galnelin.Bodega.V2.Facturacion.Forms
{
    /// <summary>
    /// DataSet tipado de una cotizacion: su encabezado (public.cotizaciones) y sus lineas
    /// (public.cotizacionesdetalle), unidos por numerocotizacion y sucursal.
    /// </summary>
    [System.ComponentModel.DesignerCategory("code")]
    public class dsCotizacion : DataSet
    {
        public cotizacionesDataTable cotizaciones { get; private set; }
        public cotizacionesdetalleDataTable cotizacionesdetalle { get; private set; }

        public dsCotizacion()
        {
            DataSetName = "dsCotizacion";
            cotizaciones = new cotizacionesDataTable();
            cotizacionesdetalle = new cotizacionesdetalleDataTable();
            Tables.Add(cotizaciones);
            Tables.Add(cotizacionesdetalle);
            Relations.Add("cotizacionescotizacionesdetalle",
                new[] { cotizaciones.Columns["numerocotizacion"], cotizaciones.Columns["sucursal"] },
                new[] { cotizacionesdetalle.Columns["numerocotizacion"], cotizacionesdetalle.Columns["sucursal"] }, false);
        }

        public class cotizacionesDataTable : TypedTableBase<cotizacionesRow>
        {
            public cotizacionesDataTable() : base()
            {
                TableName = "cotizaciones";
                Columns.Add("numerocotizacion", typeof(string));
                Columns.Add("sucursal", typeof(string));
                Columns.Add("codigocliente", typeof(string));
                Columns.Add("cuentacredito", typeof(string));
                Columns.Add("nombrecliente", typeof(string));
                Columns.Add("tipocotizacion", typeof(int));
                Columns.Add("carnetexoneracionimpuesto", typeof(string));
                Columns.Add("fechaemision", typeof(DateTime));
                Columns.Add("fechavencimiento", typeof(DateTime));
                Columns.Add("subtotal", typeof(decimal));
                Columns.Add("descuento", typeof(decimal));
                Columns.Add("impuesto", typeof(decimal));
                Columns.Add("total", typeof(decimal));
                Columns.Add("observaciones", typeof(string));
                Columns.Add("atencion", typeof(string));
                Columns.Add("codigovendedor", typeof(string));
                Columns.Add("facturada", typeof(bool));
                Columns.Add("formapago", typeof(int));
                Columns.Add("fax", typeof(string));
                Columns.Add("celular", typeof(string));
                Columns.Add("correoelectronico", typeof(string));
                Columns.Add("tipofacturacion", typeof(string));
                Columns.Add("diascredito", typeof(int));
                Columns.Add("pre_autorizado", typeof(bool));
                Columns.Add("ordencompra", typeof(string));
                Columns.Add("ordentrabajoid", typeof(int));
                Columns.Add("conito", typeof(string));
                Columns.Add("vehiculoid", typeof(int));
                Columns.Add("codigolistaprecio", typeof(int));
                Columns.Add("ticketid", typeof(int));
                PrimaryKey = new[] { Columns["numerocotizacion"], Columns["sucursal"] };
            }

            public cotizacionesRow this[int index] { get { return (cotizacionesRow)Rows[index]; } }

            public cotizacionesRow NewcotizacionesRow() { return (cotizacionesRow)NewRow(); }

            public void AddcotizacionesRow(cotizacionesRow row) { Rows.Add(row); }

            protected override Type GetRowType() { return typeof(cotizacionesRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new cotizacionesRow(builder); }

            protected override DataTable CreateInstance() { return new cotizacionesDataTable(); }
        }

        public class cotizacionesRow : DataRow
        {
            internal cotizacionesRow(DataRowBuilder rb) : base(rb) { }

            public string numerocotizacion { get { return (string)this["numerocotizacion"]; } set { this["numerocotizacion"] = value; } }
            public string sucursal { get { return (string)this["sucursal"]; } set { this["sucursal"] = value; } }
            /// <summary>Cero cuando la cotizacion no viene de un ticket.</summary>
            public int ticketid { get { return IsNull("ticketid") ? 0 : Convert.ToInt32(this["ticketid"]); } set { this["ticketid"] = value; } }
        }

        public class cotizacionesdetalleDataTable : TypedTableBase<cotizacionesdetalleRow>
        {
            public cotizacionesdetalleDataTable() : base()
            {
                TableName = "cotizacionesdetalle";
                Columns.Add("numerocotizacion", typeof(string));
                Columns.Add("sucursal", typeof(string));
                Columns.Add("numerotransaccion", typeof(int));
                Columns.Add("codigoproducto", typeof(string));
                Columns.Add("descripcion", typeof(string));
                Columns.Add("cantidad", typeof(int));
                Columns.Add("precioventa", typeof(decimal));
                Columns.Add("descuento", typeof(decimal));
                Columns.Add("impuesto", typeof(decimal));
                Columns.Add("es_producto_promocional", typeof(bool));
            }

            public cotizacionesdetalleRow this[int index] { get { return (cotizacionesdetalleRow)Rows[index]; } }

            public cotizacionesdetalleRow NewcotizacionesdetalleRow() { return (cotizacionesdetalleRow)NewRow(); }

            public void AddcotizacionesdetalleRow(cotizacionesdetalleRow row) { Rows.Add(row); }

            protected override Type GetRowType() { return typeof(cotizacionesdetalleRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new cotizacionesdetalleRow(builder); }

            protected override DataTable CreateInstance() { return new cotizacionesdetalleDataTable(); }
        }

        public class cotizacionesdetalleRow : DataRow
        {
            internal cotizacionesdetalleRow(DataRowBuilder rb) : base(rb) { }

            public string codigoproducto { get { return (string)this["codigoproducto"]; } set { this["codigoproducto"] = value; } }
            public string descripcion { get { return IsNull("descripcion") ? "" : (string)this["descripcion"]; } set { this["descripcion"] = value; } }
            public int cantidad { get { return Convert.ToInt32(this["cantidad"]); } set { this["cantidad"] = value; } }
            public decimal precioventa { get { return Convert.ToDecimal(this["precioventa"]); } set { this["precioventa"] = value; } }
            public decimal descuento { get { return IsNull("descuento") ? 0m : Convert.ToDecimal(this["descuento"]); } set { this["descuento"] = value; } }
        }
    }
}
