/*
 * Describes in code the two tables of a quick quote: one holds the quoted lines as received and
 * the other holds the lines the user replaced. Both get identical columns from AgregarColumnas,
 * with id as the primary key. Each table has a typed row class, so rows from NewRow, Rows.Find or
 * a bound grid's DataRowView.Row can be cast directly. No DataRelation joins the tables; a change
 * belongs to an original line only because both carry the same id value, which
 * frmCotizadorRapidoProductos looks up with FindByid.
 */
using System;
using System.Data;

namespace Galnelin.Bodega.V2.Busqueda.CotizadorRapido
{
    /// <summary>
    /// DataSet tipado del cotizador rapido: las lineas tal como llegan (cotizacionoriginal) y las
    /// lineas que el usuario cambio (cotizacionmodificacion), unidas por id.
    /// </summary>
    [System.ComponentModel.DesignerCategory("code")]
    public class dsCotizadorRapido : DataSet
    {
        public cotizacionoriginalDataTable cotizacionoriginal { get; private set; }
        public cotizacionmodificacionDataTable cotizacionmodificacion { get; private set; }

        public dsCotizadorRapido()
        {
            DataSetName = "dsCotizadorRapido";
            cotizacionoriginal = new cotizacionoriginalDataTable();
            cotizacionmodificacion = new cotizacionmodificacionDataTable();
            Tables.Add(cotizacionoriginal);
            Tables.Add(cotizacionmodificacion);
        }

        /// <summary>
        /// Both table constructors call this, so their schemas stay identical. Column order matters
        /// because AddcotizacionoriginalRow fills ItemArray in this same order. The key on id makes
        /// Rows.Find work and rejects a second row with the same id.
        /// </summary>
        private static void AgregarColumnas(DataTable pTabla)
        {
            pTabla.Columns.Add("id", typeof(int));
            pTabla.Columns.Add("codigoproducto", typeof(string));
            pTabla.Columns.Add("descripcion", typeof(string));
            pTabla.Columns.Add("marca", typeof(string));
            pTabla.Columns.Add("cantidad", typeof(int));
            pTabla.Columns.Add("precio", typeof(decimal));
            pTabla.Columns.Add("total", typeof(decimal));
            pTabla.Columns.Add("referencia", typeof(string));
            pTabla.Columns.Add("observaciones", typeof(string));
            pTabla.PrimaryKey = new[] { pTabla.Columns["id"] };
        }

        public class cotizacionoriginalDataTable : TypedTableBase<cotizacionoriginalRow>
        {
            public cotizacionoriginalDataTable()
            {
                TableName = "cotizacionoriginal";
                AgregarColumnas(this);
            }

            /// <summary>
            /// Builds a typed row, fills every column by position and attaches it. A repeated id
            /// makes Rows.Add raise a constraint error.
            /// </summary>
            public cotizacionoriginalRow AddcotizacionoriginalRow(int id, string codigoproducto, string descripcion, string marca, int cantidad, decimal precio, decimal total, string referencia, string observaciones)
            {
                cotizacionoriginalRow lFila = (cotizacionoriginalRow)NewRow();
                lFila.ItemArray = new object[] { id, codigoproducto, descripcion, marca, cantidad, precio, total, referencia, observaciones };
                Rows.Add(lFila);
                return lFila;
            }

            /// <summary>
            /// Returns null when no row has that id.
            /// </summary>
            public cotizacionoriginalRow FindByid(int id) { return (cotizacionoriginalRow)Rows.Find(id); }

            /// <summary>
            /// GetRowType and NewRowFromBuilder make the table create cotizacionoriginalRow
            /// instances, which is what makes the casts from NewRow and from bound grids valid.
            /// </summary>
            protected override Type GetRowType() { return typeof(cotizacionoriginalRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new cotizacionoriginalRow(builder); }

            /// <summary>
            /// The DataTable base calls this when it needs a new instance, so copies keep this
            /// typed class.
            /// </summary>
            protected override DataTable CreateInstance() { return new cotizacionoriginalDataTable(); }
        }

        /// <summary>
        /// Only five of the nine columns have properties; marca, total, referencia and
        /// observaciones are reached through the indexer. The getters cast directly, so a DBNull
        /// value makes them throw InvalidCastException.
        /// </summary>
        public class cotizacionoriginalRow : DataRow
        {
            internal cotizacionoriginalRow(DataRowBuilder rb) : base(rb) { }

            public int id { get { return (int)this["id"]; } set { this["id"] = value; } }
            public string codigoproducto { get { return (string)this["codigoproducto"]; } set { this["codigoproducto"] = value; } }
            public string descripcion { get { return (string)this["descripcion"]; } set { this["descripcion"] = value; } }
            public int cantidad { get { return (int)this["cantidad"]; } set { this["cantidad"] = value; } }
            public decimal precio { get { return (decimal)this["precio"]; } set { this["precio"] = value; } }
        }

        public class cotizacionmodificacionDataTable : TypedTableBase<cotizacionmodificacionRow>
        {
            public cotizacionmodificacionDataTable()
            {
                TableName = "cotizacionmodificacion";
                AgregarColumnas(this);
            }

            /// <summary>
            /// The row is detached: FindByid does not see it until it is passed to Rows.Add.
            /// </summary>
            public cotizacionmodificacionRow NewcotizacionmodificacionRow() { return (cotizacionmodificacionRow)NewRow(); }

            public cotizacionmodificacionRow FindByid(int id) { return (cotizacionmodificacionRow)Rows.Find(id); }

            protected override Type GetRowType() { return typeof(cotizacionmodificacionRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new cotizacionmodificacionRow(builder); }

            protected override DataTable CreateInstance() { return new cotizacionmodificacionDataTable(); }
        }

        /// <summary>
        /// Follows the same shape and the same casting rules as cotizacionoriginalRow.
        /// </summary>
        public class cotizacionmodificacionRow : DataRow
        {
            internal cotizacionmodificacionRow(DataRowBuilder rb) : base(rb) { }

            public int id { get { return (int)this["id"]; } set { this["id"] = value; } }
            public string codigoproducto { get { return (string)this["codigoproducto"]; } set { this["codigoproducto"] = value; } }
            public string descripcion { get { return (string)this["descripcion"]; } set { this["descripcion"] = value; } }
            public int cantidad { get { return (int)this["cantidad"]; } set { this["cantidad"] = value; } }
            public decimal precio { get { return (decimal)this["precio"]; } set { this["precio"] = value; } }
        }
    }
}
