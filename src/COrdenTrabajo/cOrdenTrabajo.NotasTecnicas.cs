/*
 * Handles the technical-note, detail-grid and installment actions of a work-order control, sharing
 * the fields pscConnection, OrdenTrabajoId, sSucursal and otDetalle with the rest of the class.
 * Both note buttons query taller.ft_consulta_nota_tecnica_posteada for the order; if a note exists
 * they show its text, author and date and ask before reopening it. The note form then opens either
 * with that note and date or empty. Clicking a grid cell button loads the row's detail record and
 * opens a calculator. Ticking "facturar" on a saved row copies the value to its child rows.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

using Galnelin.Core;
using Galnelin.Core.Cache;
using Galnelin.Core.Caja;
using Galnelin.Core.Taller;
using static Galnelin.Core.Tools;
using Galnelin.Bodega;

using Devart.Data.PostgreSql;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

using Infragistics.Win.UltraWinGrid;


using SistemaLealtad.Clases;

namespace Galnelin.WorkShop.COrdenTrabajo
{
    public partial class cOrdenTrabajo : UserControl
    {
        #region Atributos

        /// <summary>
        /// Explicit values 0 to 3 fix each member's integer, so casts to and from int keep the same
        /// mapping.
        /// </summary>
        enum TiposDescuentos
        {
            Ninguno=0,
            DescuentoObligatorio=1,
            DescuentoClienteCredito=2,
            Libre=3,
        }

        /// <summary>
        /// Holds two product-code and quantity pairs, suffixed _B and _R; as a struct, assignment
        /// copies all four fields.
        /// </summary>
        internal struct ServicioAsociado
        {
            public string CodigoProducto_B;
            public int Cantidad_B;
            public string CodigoProducto_R;
            public int Cantidad_R;
        }

        #endregion

        #region Eventos
        /// <summary>
        /// Uses pscConnection in whatever state it is in. Any exception during the lookup is
        /// swallowed, leaving notaTecnica empty so the form opens in new-note mode.
        /// </summary>
        private void cmdAgregarNotaTecnica_Click(object sender, EventArgs e)
        {
            string empleadoPostea = "";
            // Stays DateTime.MinValue when no note row is found.
            DateTime fechaPosteo = new DateTime();
            string notaTecnica = "";

            try
            {
                PgSqlCommand consulta = new PgSqlCommand("select * from taller.ft_consulta_nota_tecnica_posteada(:p_ordentrabajo_id);", pscConnection);
                consulta.Parameters.Add("p_ordentrabajo_id", PgSqlType.Integer).Value = OrdenTrabajoId;
                PgSqlDataReader resultado = consulta.ExecuteReader();
                // Only the first returned row is used: column 0 is the note, 1 the posting date, 2
                // the employee code.
                if (resultado.Read())
                {
                    notaTecnica = resultado.GetString(0);
                    fechaPosteo = resultado.GetDateTime(1);
                    CuentasxCobrar.Clases.Empleado emp = new CuentasxCobrar.Clases.Empleado(pscConnection);
                    // The code is trimmed before lookup, so padded values from the database still
                    // match.
                    emp.CargarDatosEmpleado(resultado.GetString(2).Trim(), sSucursal);
                    // Joins the four name parts with single spaces, so an empty part leaves a
                    // double space in the shown name.
                    empleadoPostea = emp.Primernombre + " " + emp.Segundonombre + " " + emp.Primerapellido + " " + emp.Segundoapellido;
                }
                resultado.Close();
            }
            catch (Exception) { }

            if (!string.IsNullOrEmpty(notaTecnica))
            {
                // Button2 makes No the default, so pressing Enter keeps the existing note
                // untouched.
                if (MessageBox.Show("¡Ya hay una Nota Técnica guardada para ésta O/T!\nLa Nota dice: " + notaTecnica + "\nFué posteada por: " + empleadoPostea + "\nla fecha: " + fechaPosteo + "\n\n¿Desea Cambiar la Nota Técnica?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }
                else
                {
                    // The five-argument constructor passes the existing note and its date so the
                    // form can show them for replacement.
                    Galnelin.WorkShop.Nota_Tecnica.frmNotaTecnicaRecomendacionesObservaciones frm = new Galnelin.WorkShop.Nota_Tecnica.frmNotaTecnicaRecomendacionesObservaciones(this.pscConnection, OrdenTrabajoId, sSucursal, notaTecnica, fechaPosteo);
                    // Show is modeless, so this handler returns while the form stays open.
                    frm.Show();
                }
            }
            else
            {
                Galnelin.WorkShop.Nota_Tecnica.frmNotaTecnicaRecomendacionesObservaciones frm = new Galnelin.WorkShop.Nota_Tecnica.frmNotaTecnicaRecomendacionesObservaciones(this.pscConnection, OrdenTrabajoId, sSucursal);
                frm.Show();
            }
        }

        /// <summary>
        /// Same lookup as cmdAgregarNotaTecnica_Click, but it opens the connection first.
        /// </summary>
        private void cmdNotaTenica_Click(object sender, EventArgs e)
        {
            // An empty ConnectionString means the connection was never configured, so it is filled
            // from ConexionString and PassWordUserConnestring before opening.
            if (pscConnection.State != ConnectionState.Open)
            {
                if (pscConnection.ConnectionString != "")
                {
                    pscConnection.Open();
                }
                else
                {
                    pscConnection.ConnectionString = ConexionString;
                    pscConnection.Password = PassWordUserConnestring;
                    pscConnection.Open();
                }
            }
            string empleadoPostea = "";
            DateTime fechaPosteo = new DateTime();
            string notaTecnica = "";

            try
            {
                PgSqlCommand consulta = new PgSqlCommand("select * from taller.ft_consulta_nota_tecnica_posteada(:p_ordentrabajo_id);", pscConnection);
                consulta.Parameters.Add("p_ordentrabajo_id", PgSqlType.Integer).Value = OrdenTrabajoId;
                PgSqlDataReader resultado = consulta.ExecuteReader();
                if (resultado.Read())
                {
                    notaTecnica = resultado.GetString(0);
                    fechaPosteo = resultado.GetDateTime(1);
                    CuentasxCobrar.Clases.Empleado emp = new CuentasxCobrar.Clases.Empleado(pscConnection);
                    emp.CargarDatosEmpleado(resultado.GetString(2).Trim(), sSucursal);
                    empleadoPostea = emp.Primernombre + " " + emp.Segundonombre + " " + emp.Primerapellido + " " + emp.Segundoapellido;
                }
                resultado.Close();
            }
            catch (Exception) { }


            // Checked again before the note form receives the same connection, since the form
            // works with it after this handler returns.
            if (pscConnection.State != ConnectionState.Open)
            {
                if (pscConnection.ConnectionString != "")
                {
                    pscConnection.Open();
                }
                else
                {
                    pscConnection.ConnectionString = ConexionString;
                    pscConnection.Password = PassWordUserConnestring;
                    pscConnection.Open();
                }
            }
            if (!string.IsNullOrEmpty(notaTecnica))
            {
                if (MessageBox.Show("¡Ya hay una Nota Técnica guardada para ésta O/T!\nLa Nota dice: " + notaTecnica + "\nFué posteada por: " + empleadoPostea + "\nla fecha: " + fechaPosteo + "\n\n¿Desea Cambiar la Nota Técnica?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }
                else
                {
                    Galnelin.WorkShop.Nota_Tecnica.frmNotaTecnicaRecomendacionesObservaciones frm = new Galnelin.WorkShop.Nota_Tecnica.frmNotaTecnicaRecomendacionesObservaciones(this.pscConnection, OrdenTrabajoId, sSucursal, notaTecnica, fechaPosteo);
                    frm.Show();
                }
            }
            else
            {
                Galnelin.WorkShop.Nota_Tecnica.frmNotaTecnicaRecomendacionesObservaciones frm = new Galnelin.WorkShop.Nota_Tecnica.frmNotaTecnicaRecomendacionesObservaciones(this.pscConnection, OrdenTrabajoId, sSucursal);
                frm.Show();
            }
        }

        private void grdDetalle_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }

        /// <summary>
        /// Builds a fresh OrdenTrabajoDetalle on every click, so no state carries over from a
        /// previous row.
        /// </summary>
        private void grdDetalle_ClickCellButton(object sender, CellEventArgs e)
        {   
            otDetalle = new OrdenTrabajoDetalle(pscConnection);
            otDetalle.Sucursal = sSucursal;

            // Runs before pCache and iCache are used below.
            VerificarCaches();

            // The add row has no saved id, so it goes straight to insert mode without loading
            // anything.
            if (grdDetalle.ActiveRow.IsAddRow)
            {
                otDetalle.OperacionSql = OperacionSql.Insertar;
            }
            else
            {

                try
                {
                    // Loads the saved detail by its ordentrabajodetalleid. A row without a product
                    // code ends the handler here, so no calculator opens for it.
                    otDetalle.RecuperarRegistro(Convert.ToInt32(grdDetalle.ActiveRow.Cells["ordentrabajodetalleid"].Value), pCache);
                    if (otDetalle.CodigoProducto != null && otDetalle.CodigoProducto != "")
                    {
                        // Looks up the row's product in iCache before the calculator needs it.
                        iCache.Get(otDetalle.CodigoProducto, true);
                    }
                    else
                    {
                        return;
                    }
                }
                catch (GalnelinException ex)
                {
                    // A GalnelinException from loading is shown to the user and stops the handler.
                    AlertasSistema.Error(ex.Message);
                    return;
                }

                // Reached only after a successful load with a product code.
                otDetalle.ModificarRegistro();

            }
            
            string cellKey = e.Cell.Column.Key;
            // Only these four columns open the calculator; a button in any other column does
            // nothing further, though the record has already been loaded.
            switch (cellKey)
            {
                case "codigoproducto":
                case "descripcion":
                case "precio":
                case "cantidad":
                    AbrirCalculadora(otDetalle, e.Cell.Row);
                    break;
                
            }
        }

        #endregion

        #region Métodos

        private void frmCalcularEnCuotas_Click(object sender, EventArgs e)
        {
            if (pscConnection.State != ConnectionState.Open)
            {
                if (pscConnection.ConnectionString != "")
                {
                    pscConnection.Open();
                }
                else
                {
                    pscConnection.ConnectionString = ConexionString;
                    pscConnection.Password = PassWordUserConnestring;
                    pscConnection.Open();
                }
            }
            // Scales the subtotal by one plus Impuesto over 100 to get the total with tax.
            decimal totalFacturaIVa = this.txtSubtotal.Value * (1 + (this.soSucursal.Impuesto / 100));
            frmCalculoCuotasExtrafinanciamiento frm = new frmCalculoCuotasExtrafinanciamiento(pscConnection, totalFacturaIVa, soSucursal.NumSucursal);
            // ShowDialog is modal, so the user must close the installment form before returning to
            // the order.
            frm.ShowDialog();
        }

        private void txtTotal_Click(object sender, EventArgs e)
        {
            // Clicking the total opens the same installment calculation.
            this.frmCalcularEnCuotas_Click(sender, e);
        }

        #endregion

        private void txtSubtotal_ValueChanged_1(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Propagates the "facturar" value of a parent row to every row whose
        /// fila_padre_ordentrabajodetalleid equals the parent's ordentrabajodetalleid.
        /// </summary>
        private void grdDetalle_CellChange(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "facturar")
            {
                // New rows without an id are skipped, since no child can reference them yet.
                if (e.Cell.Row.Cells["ordentrabajodetalleid"].Value != null && e.Cell.Row.Cells["ordentrabajodetalleid"].Value != DBNull.Value)
                {
                    int ordentrabajodetalleid_Cambio = Convert.ToInt32(e.Cell.Row.Cells["ordentrabajodetalleid"].Value);

                    for (int i = 0; i < grdDetalle.Rows.Count; i++)
                    {
                        // Null and DBNull are ruled out before Convert.ToInt32. For example, if
                        // row 42 is changed, rows whose parent id is 42 get the same value, while
                        // rows with another or no parent are left as they are.
                        if (grdDetalle.Rows[i].Cells["fila_padre_ordentrabajodetalleid"].Value != DBNull.Value &&
                            grdDetalle.Rows[i].Cells["fila_padre_ordentrabajodetalleid"].Value != null &&
                            Convert.ToInt32(grdDetalle.Rows[i].Cells["fila_padre_ordentrabajodetalleid"].Value) == ordentrabajodetalleid_Cambio
                            )
                        {
                            // Copies the edited cell's Text into each matching child row.
                            grdDetalle.Rows[i].Cells["facturar"].Value = e.Cell.Row.Cells["facturar"].Text;
                        }
                    }

                }
            }
        }
    }
}
