/*
 * Work-order suggested-work logic covering three tasks: printing the estimate report for the
 * loaded order, recomputing the authorized totals from the grid, and preparing a TrabajoSugerido
 * object whenever a grid row becomes active. The print and row-activation handlers both open the
 * shared pscConnection lazily before use. The order being handled is always the first row of
 * dsOrdenTrabajo1.ordentrabajo.
 */
namespace Galnelin.WorkShop.COrdenTrabajo
{
	using System;
	using Reportes;
	using Galnelin.Bodega;
	using System.Data;
	using System.Configuration;


	using Infragistics.Win.UltraWinGrid;
	using Galnelin.Core;
	using Galnelin.Reportes;
	using DataSets;
	using System.Linq;
	using Core;
	using Devart.Data.PostgreSql;
	using System.Windows.Forms;
	

    public partial class cOrdenTrabajo_TrabajoSugerido : UserControl
	{
		private void cmdImprimirTrabajoSugerido_Click(object sender, System.EventArgs e)
		{
			// If the connection is closed, it reuses any connection string already set. Otherwise
			// it fills in the string and password from the control's fields before opening.
			if (this.pscConnection.State != ConnectionState.Open)
			{
				if (pscConnection.ConnectionString != "")
					pscConnection.Open();
				else
				{
					pscConnection.ConnectionString = ConexionString;
					pscConnection.Password = PassWordUserConnestring;

					pscConnection.Open();
				}
			}


			frmOpcionesImprimirTrabajoSugerido frm = new frmOpcionesImprimirTrabajoSugerido();

			// Nothing is printed unless the options dialog returns OK. Its Tipo value selects the
			// estimate variant passed to the report.
			if (frm.ShowDialog(this) == DialogResult.OK)
			{
				string Vendedor;

				PgSqlCommand Vent = new PgSqlCommand("select vendedorid from taller.ordentrabajo where ordentrabajoid = :ot", pscConnection);
				Vent.Parameters.Add("ot", PgSqlType.Int).Value = ((DataSets.dsOrdenTrabajo.ordentrabajoRow)dsOrdenTrabajo1.ordentrabajo.Rows[0]).ordentrabajoid;
				try
				{
					// vendedorid is an integer column: its value is read as its text. An order
					// without salesperson (NULL) fails the cast and reaches the catch below.
					object oVendedor = Vent.ExecuteScalar();
					Vendedor = oVendedor is int ? oVendedor.ToString() : (string)oVendedor;
					rptEstimado r = new rptEstimado(pscConnection, ((DataSets.dsOrdenTrabajo.ordentrabajoRow)dsOrdenTrabajo1.ordentrabajo.Rows[0]).ordentrabajoid, 
						((DataSets.dsOrdenTrabajo.ordentrabajoRow)dsOrdenTrabajo1.ordentrabajo.Rows[0]).sucursal, frm.Tipo);
					r.Document.Printer.PrinterName = ConfigurationSettings.AppSettings["laser_printer1"];
					// Duplex is only touched when the configured laser printer reports that it can
					// duplex.
					if (r.Document.Printer.DefaultPageSettings.PrinterSettings.CanDuplex == true)
					{
						r.Document.Printer.DefaultPageSettings.PrinterSettings.Duplex = System.Drawing.Printing.Duplex.Default;
					}
					r.PageSettings.DefaultPaperSize = true;
					frmReporteador f = new frmReporteador(r);
					f.MdiParent = this.ParentForm.MdiParent;
					// The viewer opens modelessly as a child of the parent form's MDI container,
					// so this handler returns right away.
					f.Show();
				}
				catch (Exception)
				{
                    // Any failure in the try block lands here. A salesperson form is shown modally
                    // for this order and branch, and the report is then built again. Unlike the
                    // first path, no duplex setting is applied.
                    frmvendedor f = new frmvendedor(this.pscConnection, ((DataSets.dsOrdenTrabajo.ordentrabajoRow)dsOrdenTrabajo1.ordentrabajo.Rows[0]).ordentrabajoid,sSucursal);
					f.ShowDialog();
					rptEstimado r2 = new rptEstimado(pscConnection, ((DataSets.dsOrdenTrabajo.ordentrabajoRow)dsOrdenTrabajo1.ordentrabajo.Rows[0]).ordentrabajoid, 
						((DataSets.dsOrdenTrabajo.ordentrabajoRow)dsOrdenTrabajo1.ordentrabajo.Rows[0]).sucursal, frm.Tipo);
					r2.Document.Printer.PrinterName = ConfigurationSettings.AppSettings["laser_printer1"];
					r2.PageSettings.DefaultPaperSize = true;
					frmReporteador f2 = new frmReporteador(r2);
					f2.MdiParent = this.ParentForm.MdiParent;
					f2.Show();

				}
			}
		}

		private void TotalAutorizado()
		{
			// The branch is loaded once and cached in soSucursal. A failed load still leaves the
			// object in place, so the alert shows only on the first call.
			if(soSucursal == null)
			{
				this.soSucursal = new Galnelin.Core.Sucursal(this.pscConnection);
				if(!this.soSucursal.RecuperarRegistro(this.sSucursal))
				{
					AlertasSistema.Error("No se pudo recuperar la sucursal. Puede que los totales no se calculen de forma correcta.\nCargue nuevamente la pantalla, si el problema persiste consulte con Soporte\n" + soSucursal.Message);
				}
			}

			decimal impuesto = 0;
			decimal subtotal = 0;
			decimal descuento = 0;

			foreach(Infragistics.Win.UltraWinGrid.UltraGridRow row in grdTrabajoSugerido.Rows)
			{
				// Only saved rows count, and only when autorizado is non-null and true. The
				// new-row placeholder is skipped.
				if(row.IsAddRow == false && row.Cells["autorizado"].Value != System.DBNull.Value && (bool)row.Cells["autorizado"].Value == true)
				{
						// The price and the discount are both per unit, so each is multiplied by
						// the authorized quantity. For example, a quantity of 2, a price of 50 and
						// a discount of 5 add 100 to the subtotal and 10 to the discount.
						subtotal += ((int)row.Cells["cantidadautorizada"].Value * Convert.ToDecimal(row.Cells["precio"].Value));

						descuento += ((int)row.Cells["cantidadautorizada"].Value * Convert.ToDecimal(row.Cells["descuento"].Value));
				}
			}

			try
			{
				// Tax is charged on the discounted amount. With the numbers above and a branch
				// rate of 15, this gives 90 × 0.15 = 13.5, for a total of 103.5.
				impuesto = (subtotal - descuento) * (this.soSucursal.Impuesto / 100);
			}
			catch (NullReferenceException)
			{
			}
			
			this.txtSubtotal.Value = subtotal;
			this.txtDescuento.Value = descuento;
			this.txtImpuesto.Value = impuesto;
			this.txtTotal.Value = subtotal - descuento + impuesto;
		}


		private void grdTrabajoSugerido_AfterRowActivate(object sender, System.EventArgs e)
		{
			
			if (this.pscConnection.State != ConnectionState.Open)
			{
				if (pscConnection.ConnectionString != "")
					pscConnection.Open();
				else
				{
					pscConnection.ConnectionString = ConexionString;
					pscConnection.Password = PassWordUserConnestring;

					pscConnection.Open();
				}
			}

			// A fresh object is created on every activation, bound to this order and to its agreed
			// price type.
			tSugerido = new Galnelin.Core.Taller.TrabajoSugerido(pscConnection);
			tSugerido.CodigoOrdenTrabajo = OrdenTrabajoID;
			tSugerido.iTipoPrecioAcordado = iTipoPrecioAcordado;

			// The add row has no stored record, so the object is only put in create mode.
			if(this.grdTrabajoSugerido.ActiveRow.IsAddRow == true)
			{
				tSugerido.OperacionSql = Tools.OperacionSql.Crear;
				return;
			}

			try
			{
				tSugerido.RecuperarRegistro(Convert.ToInt32(this.grdTrabajoSugerido.ActiveRow.Cells["trabajosugeridoid"].Value));
			}
			catch(GalnelinException ex)
			{
				AlertasSistema.Error(ex.Message);
				return;
			}

			tSugerido.ModificarRegistro();
		}
	}
}
