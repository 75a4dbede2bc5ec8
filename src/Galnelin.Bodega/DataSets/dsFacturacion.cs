/*
 * Defines in code the schema of an invoice DataSet: a header table and a line table, with no
 * database access here. Each invoice is keyed by the pair numerofactura and sucursal. The lines
 * point to their header through the same two columns via the relation facturasfacturasdetalle, so
 * a grid bound to the headers can show each invoice's lines as a child band. Callers fill both
 * tables, and the column names must match those of the queries that fill them.
 */
using System;
using System.Data;

namespace Galnelin.Bodega.DataSets
{
    /// <summary>
    /// DataSet tipado de las facturas (public.facturas) con sus lineas (public.facturasdetalle);
    /// la relacion facturasfacturasdetalle da la segunda banda de la cuadricula.
    /// </summary>
    [System.ComponentModel.DesignerCategory("code")]
    public class dsFacturacion : DataSet
    {
        /// <summary>
        /// Both tables are created once in the constructor; the private setters keep callers from
        /// replacing them.
        /// </summary>
        public DataTable facturas { get; private set; }
        public DataTable facturasdetalle { get; private set; }

        public dsFacturacion()
        {
            DataSetName = "dsFacturacion";
            facturas = new DataTable("facturas");
            facturas.Columns.Add("numerofactura", typeof(string));
            facturas.Columns.Add("sucursal", typeof(string));
            facturas.Columns.Add("codigocliente", typeof(string));
            facturas.Columns.Add("cuentacredito", typeof(string));
            facturas.Columns.Add("nombrecliente", typeof(string));
            facturas.Columns.Add("tipofactura", typeof(int));
            facturas.Columns.Add("numeroordencompra", typeof(string));
            facturas.Columns.Add("numeroordentrabajo", typeof(string));
            facturas.Columns.Add("carnetexoneracionimpuesto", typeof(string));
            facturas.Columns.Add("fechaemision", typeof(DateTime));
            facturas.Columns.Add("subtotal", typeof(decimal));
            facturas.Columns.Add("descuento", typeof(decimal));
            facturas.Columns.Add("impuesto", typeof(decimal));
            facturas.Columns.Add("total", typeof(decimal));
            facturas.Columns.Add("numerocotizacion", typeof(string));
            facturas.Columns.Add("observaciones", typeof(string));
            facturas.Columns.Add("nula", typeof(bool));
            facturas.Columns.Add("atencion", typeof(string));
            facturas.Columns.Add("formapago", typeof(int));
            facturas.Columns.Add("telefono1", typeof(string));
            facturas.Columns.Add("telefono2", typeof(string));
            facturas.Columns.Add("fax", typeof(string));
            facturas.Columns.Add("celular", typeof(string));
            facturas.Columns.Add("correolectronico", typeof(string));
            facturas.Columns.Add("tipofacturacion", typeof(string));
            facturas.Columns.Add("ordentrabajoid", typeof(int));
            facturas.Columns.Add("correoelectronico", typeof(string));
            // The same invoice number may repeat across branches, but the pair must be unique, so
            // loading a header twice with the same number and sucursal raises a constraint error.
            // The key also lets Rows.Find take both values.
            facturas.PrimaryKey = new[] { facturas.Columns["numerofactura"], facturas.Columns["sucursal"] };

            // The line table has no primary key, so Rows.Find cannot be used on it and duplicate
            // lines are accepted.
            facturasdetalle = new DataTable("facturasdetalle");
            facturasdetalle.Columns.Add("numerotransaccion", typeof(int));
            facturasdetalle.Columns.Add("numerofactura", typeof(string));
            facturasdetalle.Columns.Add("sucursal", typeof(string));
            facturasdetalle.Columns.Add("codigoproducto", typeof(string));
            facturasdetalle.Columns.Add("descripcion", typeof(string));
            facturasdetalle.Columns.Add("cantidad", typeof(decimal));
            facturasdetalle.Columns.Add("precioventa", typeof(decimal));
            facturasdetalle.Columns.Add("descuento", typeof(decimal));
            facturasdetalle.Columns.Add("subtotal", typeof(decimal));

            Tables.Add(facturas);
            Tables.Add(facturasdetalle);
            // The final false creates the relation without constraints: lines whose header is not
            // loaded are accepted, and changing or deleting a header does not cascade to its
            // lines.
            Relations.Add("facturasfacturasdetalle",
                new[] { facturas.Columns["numerofactura"], facturas.Columns["sucursal"] },
                new[] { facturasdetalle.Columns["numerofactura"], facturasdetalle.Columns["sucursal"] }, false);
        }
    }
}
