/*
 * Dialog that prices a special product from a typed unit cost. The constructor reads the branch's
 * profit margin for the billing type, builds the layout and prefills description and quantity from
 * the grid row. Each change to cost or quantity reruns Calcular. Aceptar validates, recalculates
 * and closes with OK, and the caller then reads the public editors directly. A missing margin
 * throws before any control exists.
 */
using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace Galnelin.Core.Ventas
{
    /// <summary>
    /// Calcula el precio de un producto especial (hecho a pedido) a partir de su costo: el precio
    /// es el costo más el margen de utilidad de la sucursal para el tipo de facturación
    /// (public.productos_especiales_margen); el descuento es el porcentaje que ya tenía la línea.
    /// El vendedor escribe la descripción, la cantidad y el costo; Aceptar deja los valores en los
    /// cuadros que el llamador lee.
    /// </summary>
    public class frmCalculadoraProductosEspeciales : Form
    {
        /// <summary>Pantalla desde donde se abre la calculadora.</summary>
        public enum Origen
        {
            TRABAJO_SUGERIDO,
            ORDEN_TRABAJO
        }

        public UltraTextEditor txtDescripcion = new UltraTextEditor();
        public UltraNumericEditor txtCantidad = new UltraNumericEditor();
        public UltraCurrencyEditor txtCostoProducto = new UltraCurrencyEditor();
        public UltraCurrencyEditor txtPrecioSistema = new UltraCurrencyEditor();
        public UltraCurrencyEditor txtDescuentoSistema = new UltraCurrencyEditor();
        private readonly Button btnAceptar = new Button();
        private readonly Button btnCancelar = new Button();
        private readonly decimal dMargen;
        private readonly decimal dPorcentajeDescuento;

        public frmCalculadoraProductosEspeciales(PgSqlConnection pConnection, string pSucursal, Origen pOrigen, UltraGridRow pFila,
            string pCodigoProducto, string pCuentaCredito, int pClienteExclusivo, int pClienteLealtad, decimal pPorcentajeDescuento,
            Tools.TipoFacturacion pTipoFacturacion, Tools.TiposPago pTipoPago)
        {
            dPorcentajeDescuento = pPorcentajeDescuento;
            PgSqlCommand cmd = new PgSqlCommand(
                "select porcentaje_utilidad from public.productos_especiales_margen where sucursal = :sucursal and tipofacturacion = :tipofacturacion;", pConnection);
            cmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = pSucursal;
            // The billing type is passed as its integer value, for example Flota as 2.
            cmd.Parameters.Add("tipofacturacion", PgSqlType.Int).Value = (int)pTipoFacturacion;
            object margen = cmd.ExecuteScalar();
            if (margen == null || margen == DBNull.Value)
                throw new GalnelinException("La sucursal " + pSucursal + " no tiene margen de utilidad para productos especiales.");
            dMargen = Convert.ToDecimal(margen);

            Text = "Producto especial " + pCodigoProducto;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new System.Drawing.Size(420, 230);
            string[] etiquetas = { "Descripción", "Cantidad", "Costo unitario", "Precio", "Descuento" };
            Control[] cuadros = { txtDescripcion, txtCantidad, txtCostoProducto, txtPrecioSistema, txtDescuentoSistema };
            for (int i = 0; i < cuadros.Length; i++)
            {
                Controls.Add(new Label { Text = etiquetas[i], Left = 12, Top = 15 + i * 30, Width = 110 });
                // Rows are 30 pixels apart starting at 12, and only the description box is widened
                // to 280.
                cuadros[i].SetBounds(125, 12 + i * 30, i == 0 ? 280 : 120, 22);
                Controls.Add(cuadros[i]);
            }
            txtPrecioSistema.ReadOnly = true;
            txtDescuentoSistema.ReadOnly = true;
            // Without a grid row the dialog starts with an empty description and quantity 1. With
            // one, it reads the descripcion and cantidadsugerida cells.
            txtDescripcion.Value = pFila == null ? "" : Convert.ToString(pFila.Cells["descripcion"].Value);
            txtCantidad.Value = pFila == null ? 1 : Convert.ToInt32(pFila.Cells["cantidadsugerida"].Value);
            // Cost starts at 0, so the first Calcular shows price and discount as 0.
            txtCostoProducto.Value = 0m;
            txtCantidad.TextChanged += (s, e) => Calcular();
            txtCostoProducto.TextChanged += (s, e) => Calcular();

            btnAceptar.Text = "Aceptar";
            btnAceptar.SetBounds(235, 190, 80, 28);
            btnAceptar.Click += btnAceptar_Click;
            btnCancelar.Text = "Cancelar";
            btnCancelar.SetBounds(325, 190, 80, 28);
            btnCancelar.DialogResult = DialogResult.Cancel;
            Controls.Add(btnAceptar);
            Controls.Add(btnCancelar);
            CancelButton = btnCancelar;
            // Runs once so the read-only boxes show values before any typing.
            Calcular();
        }

        private void Calcular()
        {
            decimal costo;
            // A partial or empty cost entry counts as 0 instead of throwing while the user types.
            if (!decimal.TryParse(txtCostoProducto.Text, out costo))
                costo = 0;
            // The margin is a percentage added to cost: cost 100 with margin 25 gives 100 × 1.25 =
            // 125.00.
            decimal precio = Math.Round(costo * (1 + dMargen / 100), 2);
            txtPrecioSistema.Value = precio;
            // The discount is an amount per unit, rounded to cents: 10 percent of 125.00 is 12.50.
            txtDescuentoSistema.Value = Math.Round(precio * dPorcentajeDescuento / 100, 2);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            int cantidad;
            decimal costo;
            // Quantity must parse as a whole number above zero and cost as a decimal above zero. A
            // blank description also blocks closing.
            if (txtDescripcion.Text.Trim() == "" || !int.TryParse(txtCantidad.Text, out cantidad) || cantidad <= 0
                || !decimal.TryParse(txtCostoProducto.Text, out costo) || costo <= 0)
            {
                MessageBox.Show("Ingrese la descripción, una cantidad y un costo mayores que cero.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Recomputing here ties the price and discount the caller reads to the final cost
            // text.
            Calcular();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
