/*
 * Wires the order-entry form's tab pages to their user controls and sets the form up when it
 * loads. Each time a tab is selected, the handler hands that tab's control the shared PostgreSQL
 * connection, the form's typed datasets and the current user, then asks it to load. On load, the
 * form records connection details, pushes the exclusive-client id into two controls, locks four
 * controls when the branch lacks write permission, and for orders in state 1 picks the starting
 * tab through a chain of dialogs. Both methods read row 0 of dsOrdenTrabajo1.ordentrabajo, so that
 * table must already hold the order.
 */
using System;
using Galnelin.Core.Taller;
using static Galnelin.Core.Tools;
using Galnelin.Bodega;
using Galnelin.WorkShop.DataSets;
using Galnelin.WorkShop.COrdenTrabajo;
using Galnelin.Reportes;
using GrapeCity.ActiveReports;
using System.Data.Common;
using Devart.Data.PostgreSql;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Galnelin.Core.Users_Login;
using Infragistics.Win.UltraWinTabControl;

namespace Galnelin.WorkShop
{
    public partial class frmOrden_Trabajo : System.Windows.Forms.Form
    {
        /// <summary>
        /// Every branch sets a control's dependencies before calling its load method, because the
        /// load uses those properties. Most branches re-enable the quotations control, which only
        /// the quotations branch can disable. Unknown keys fall to default and do nothing.
        /// </summary>
        private void utTab_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            switch (e.Tab.Key)
            {
                case "historial":
                    cOrdenTrabajo_Cotizaciones1.Enabled = true;
                    cOrdenTrabajo_Historial1.Connection = pscConnection;
                    cOrdenTrabajo_Historial1.Cliente = dsCliente1;
                    cOrdenTrabajo_Historial1.DsOrdenTrabajo = dsOrdenTrabajo1;
                    cOrdenTrabajo_Historial1.DsEstado = dsEstado1;
                    cOrdenTrabajo_Historial1.LoadData();
                    break;
                case "hojainspeccion":
                    cOrdenTrabajo_Cotizaciones1.Enabled = true;
                    cOrdenTrabajo_HojaInspeccion1.Connection = pscConnection;
                    cOrdenTrabajo_HojaInspeccion1.Cliente = dsCliente1;
                    cOrdenTrabajo_HojaInspeccion1.DsMecanico = dsMecanico1;
                    cOrdenTrabajo_HojaInspeccion1.DsOrdenTrabajo = dsOrdenTrabajo1;
                    cOrdenTrabajo_HojaInspeccion1.DsVehiculoEspecificacion = dsVehiculoEspecificacion1;
                    cOrdenTrabajo_HojaInspeccion1.User = this.sUser;

                    // The prompt appears only when LoadData returns false, because && stops
                    // evaluating once LoadData returns true. A Yes answer calls the control's
                    // new-sheet click handler directly, passing on the tab event's sender.
                    if (!cOrdenTrabajo_HojaInspeccion1.LoadData()
                        && AlertasSistema.Question("No existen hojas de inspeccion para la orden de trabajo actual.\nDesea crear una nueva?") == System.Windows.Forms.DialogResult.Yes)
                    {
                        cOrdenTrabajo_HojaInspeccion1.cmdNuevoHojaInspeccion_Click(sender, EventArgs.Empty);
                    }
                    break;
                case "cotizaciones":
                    // The inspection control is reloaded here, without setting User, before
                    // isEncargadoOk is asked about its sheets.
                    cOrdenTrabajo_HojaInspeccion1.Connection = pscConnection;
                    cOrdenTrabajo_HojaInspeccion1.Cliente = dsCliente1;
                    cOrdenTrabajo_HojaInspeccion1.DsMecanico = dsMecanico1;
                    cOrdenTrabajo_HojaInspeccion1.DsOrdenTrabajo = dsOrdenTrabajo1;
                    cOrdenTrabajo_HojaInspeccion1.DsVehiculoEspecificacion = dsVehiculoEspecificacion1;
                    cOrdenTrabajo_HojaInspeccion1.LoadData();

                    // Quoting needs a client row; with an empty cliente table only the warning is
                    // shown and the quotations control is not loaded.
                    if (dsCliente1.cliente.Rows.Count == 0)
                    {
                        AlertasSistema.Warning("No se puede cotizar ya que no se ha asignado un Cliente a esta Orden de Trabajo.");
                    }
                    else
                    {
                        if (cOrdenTrabajo_HojaInspeccion1.isEncargadoOk())
                        {
                            cOrdenTrabajo_Cotizaciones1.Connection = pscConnection;
                            cOrdenTrabajo_Cotizaciones1.User = this.sUser;
                            cOrdenTrabajo_Cotizaciones1.DsOrdenTrabajo = dsOrdenTrabajo1;
                            cOrdenTrabajo_Cotizaciones1.Cliente = dsCliente1;
                            cOrdenTrabajo_Cotizaciones1.LoadData();
                        }
                        else
                        {
                            // The control stays disabled until another tab branch sets Enabled
                            // back to true.
                            cOrdenTrabajo_Cotizaciones1.Enabled = false;
                            AlertasSistema.Warning("No se ha asignado el encargado en una o mas Hojas de Inspección, debe resolver esta situación para poder cotizar.");
                        }
                    }
                    break;
                case "trabajosugerido":
                    cOrdenTrabajo_Cotizaciones1.Enabled = true;
                    cOrdenTrabajo_TrabajoSugerido1.User = this.sUser;
                    cOrdenTrabajo_TrabajoSugerido1.Connection = pscConnection;
                    cOrdenTrabajo_TrabajoSugerido1.DsOrdenTrabajo = dsOrdenTrabajo1;
                    // Starts from the form's client credit account; this is overwritten below when
                    // the order record can be read.
                    cOrdenTrabajo_TrabajoSugerido1.sCuentaCredito = sCodigoClienteCredito;
                    cOrdenTrabajo_TrabajoSugerido1.iCodigoTipoPrecio = CodigoTipoPrecio;
                    // Maps the order's tipocliente to a price type: 2 gives Mayorista, 3 gives
                    // Especial, and any other value, such as 1 or 0, gives Minorista. The enum is
                    // passed as its integer value.
                    switch (((dsOrdenTrabajo.ordentrabajoRow)(dsOrdenTrabajo1.ordentrabajo.Rows[0])).tipocliente)
                    {
                        case 2:
                            cOrdenTrabajo_TrabajoSugerido1.iTipoPrecioAcordado = Convert.ToInt32(TipoFacturacion.Mayorista);
                            break;
                        case 3:
                            cOrdenTrabajo_TrabajoSugerido1.iTipoPrecioAcordado = Convert.ToInt32(TipoFacturacion.Especial);
                            break;
                        default:
                            cOrdenTrabajo_TrabajoSugerido1.iTipoPrecioAcordado = Convert.ToInt32(TipoFacturacion.Minorista);
                            break;
                    }

                    OrdenTrabajo ot = new OrdenTrabajo(pscConnection);
                    // With an empty order-id box the lookup is skipped and sCuentaCredito keeps
                    // the value set above.
                    if (!String.IsNullOrEmpty(txtOrdenTrabajoID.Text))
                    {
                        try
                        {
                            // Non-numeric text makes Convert.ToInt32 throw a FormatException. It
                            // is caught below, a message box is shown, and the earlier account
                            // value is kept.
                            if (ot.RecuperarRegistro(Convert.ToInt32(txtOrdenTrabajoID.Text)))
                            {
                                cOrdenTrabajo_TrabajoSugerido1.sCuentaCredito = ot.CuentaCredito;
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("No se pudo Recuperar los Datos de la orden de trabajo al convertir numero de cuenta credito. frmOrden_Trabajo \nEvento:utTab_SelectedTabChanged\n" + ex.Message,
                            "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    // Runs whether or not the lookup succeeded.
                    cOrdenTrabajo_TrabajoSugerido1.LoadData();
                    break;
                case "ordentrabajo":
                    cOrdenTrabajo_Cotizaciones1.Enabled = true;

                    TipoFacturacion tipoFacturacion;
                    // Same tipocliente mapping as the suggested-work branch, kept here as the enum
                    // itself because the product search form takes a TipoFacturacion.
                    switch (((dsOrdenTrabajo.ordentrabajoRow)(dsOrdenTrabajo1.ordentrabajo.Rows[0])).tipocliente)
                    {
                        case 2:
                            tipoFacturacion = TipoFacturacion.Mayorista;
                            break;
                        case 3:
                            tipoFacturacion = TipoFacturacion.Especial;
                            break;
                        default:
                            tipoFacturacion = TipoFacturacion.Minorista;
                            break;
                    }

                    // A new product-search form is built on each selection of this tab, using the
                    // current branch, price type, user and price-type code.
                    var consultaProducto = new Bodega.V2.Busqueda.frmConsultaProducto(pscConnection, sSucursal, tipoFacturacion, this.sUser, CodigoTipoPrecio);

                    cOrdenTrabajo2.User = this.sUser;
                    cOrdenTrabajo2.Connection = pscConnection;
                    cOrdenTrabajo2.DsOrdenTrabajo = dsOrdenTrabajo1;
                    cOrdenTrabajo2.Cliente = dsCliente1;
                    cOrdenTrabajo2.Sucursal = sSucursal;
                    cOrdenTrabajo2.ConsultaProducto = consultaProducto;
                    cOrdenTrabajo2.LoadDetalle();
                    break;
                case "entregas":
                    cOrdenTrabajo_Cotizaciones1.Enabled = true;
                    cOrdenTrabajo_Entregas1.Connection = pscConnection;
                    cOrdenTrabajo_Entregas1.Mecanicos = dsMecanico1;
                    cOrdenTrabajo_Entregas1.DsOrdenTrabajo = dsOrdenTrabajo1;
                    cOrdenTrabajo_Entregas1.User = this.sUser;
                    cOrdenTrabajo_Entregas1.LoadData();
                    break;
                case "facturados":
                    cOrdenTrabajo_Cotizaciones1.Enabled = true;
                    cOrdenTrabajo_Facturas2.Connection = pscConnection;
                    cOrdenTrabajo_Facturas2.DsOrdenTrabajo = dsOrdenTrabajo1;
                    // The invoices control receives both the logged-in user object and the user
                    // name string.
                    cOrdenTrabajo_Facturas2.UsuarioLogueado = UserActual;
                    cOrdenTrabajo_Facturas2.sSucursal = sSucursal;
                    cOrdenTrabajo_Facturas2.User = this.sUser;
                    cOrdenTrabajo_Facturas2.LoadData();
                    break;
                case "reclamos":
                    cOrdenTrabajo_Cotizaciones1.Enabled = true;
                    cOrdenTrabajo_Reclamo1.Connection = pscConnection;
                    cOrdenTrabajo_Reclamo1.DsOrdenTrabajo = dsOrdenTrabajo1;
                    cOrdenTrabajo_Reclamo1.Cliente = dsCliente1;
                    cOrdenTrabajo_Reclamo1.DsVehiculoEspecificacion = dsVehiculoEspecificacion1;
                    cOrdenTrabajo_Reclamo1.LoadData();
                    break;
                default:
                    break;
            }
        }

        private void cmdPantallaEntregas_Click(object sender, EventArgs e)
        {
            // Opens the deliveries screen non-modally as a sibling inside the same MDI parent,
            // built from the connection string rather than this form's connection object.
            var frmEntregas = new frmEntregas(this.pscConnection.ConnectionString, this.sSucursal, this.sUser);
            frmEntregas.MdiParent = this.MdiParent;
            frmEntregas.Show();
        }

        private void frmOrden_Trabajo_Load(object sender, EventArgs e)
        {
            // Copies the connection string and password into form fields before any dialog below
            // can close or reload the form.
            sConnectionStringPropery = pscConnection.ConnectionString;
            sPassword = pscConnection.Password;

            try
            {
                // Setear el numero de cliente exclusivo
                var idClienteExclusivo = ((dsOrdenTrabajo.ordentrabajoRow)dsOrdenTrabajo1.ordentrabajo.Rows[0]).cliente_exclusivo_id;
                // Any exception reading the row is swallowed by the empty catch, for example a
                // missing row or a DBNull column, which typed rows report by throwing. When that
                // happens neither control is given a ClienteExclusivo here.
                this.cOrdenTrabajo_TrabajoSugerido1.ClienteExclusivo = idClienteExclusivo;
                this.cOrdenTrabajo2.ClienteExclusivo = idClienteExclusivo;
            }
            catch (Exception)
            {
            }

            // Setear los permisos de solo lectura si no tiene acceso a este sistema
            if (!ObtienePermisoEscritura())
            {
                // Only these four controls are locked. The inspection, deliveries, claims and
                // history controls are left editable.
                this.cOrdenTrabajo_TrabajoSugerido1.BloquearControles();
                this.cOrdenTrabajo2.BloquearControles();
                this.cOrdenTrabajo_Facturas2.BloquearControles();
                this.cOrdenTrabajo_Cotizaciones1.BloquearControles();
            }

            // Tab routing runs only for orders whose estado is 1; for any other state the tab
            // chosen in the designer stays selected.
            if ((int)((dsOrdenTrabajo.ordentrabajoRow)dsOrdenTrabajo1.ordentrabajo.Rows[0]).estado == 1)
            {
                // Orders of type "R" go to history when they reference no claimed order, and
                // otherwise to the claims tab with a new claim started.
                if (((dsOrdenTrabajo.ordentrabajoRow)dsOrdenTrabajo1.ordentrabajo.Rows[0]).tipoorden == "R")
                {
                    if (((dsOrdenTrabajo.ordentrabajoRow)dsOrdenTrabajo1.ordentrabajo.Rows[0]).Isreclamo_ordentrabajoidNull())
                    {
                        this.utTab.SelectedTab = this.utTab.Tabs["historial"];
                    }
                    else
                    {
                        this.utTab.SelectedTab = this.utTab.Tabs["reclamos"];
                        this.cOrdenTrabajo_Reclamo1.AddNew();
                    }
                }
                else
                {
                    var frmTipo = new frmTipoServicio(dsCliente1);
                    // Only a No from the service-type dialog skips the mileage and VIP steps and
                    // goes straight to the inspection tab. Any other result continues below.
                    if (frmTipo.ShowDialog(this) == System.Windows.Forms.DialogResult.No)
                    {
                        this.utTab.SelectedTab = this.utTab.Tabs["hojainspeccion"];
                    }
                    else
                    {
                        int vehiculoid = ((dsOrdenTrabajo.ordentrabajoRow)dsOrdenTrabajo1.ordentrabajo.Rows[0]).vehiculoid;
                        int ordenTrabajoId = ((dsOrdenTrabajo.ordentrabajoRow)dsOrdenTrabajo1.ordentrabajo.Rows[0]).ordentrabajoid;
                        var frmKilometraje = new frmKilometrajeVin(this.pscConnection, vehiculoid, ordenTrabajoId);

                        // On OK the mileage is read back from the database and copied into the
                        // in-memory row so the dataset matches the stored value.
                        if (frmKilometraje.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                        {
                            var cmd = new PgSqlCommand("select kilometraje from taller.ordentrabajo where ordentrabajoid = :orden", this.pscConnection);
                            cmd.Parameters.Add("orden", PgSqlType.Int).Value = ordenTrabajoId;

                            // ExecuteScalar returns null when no order row matches, and
                            // Convert.ToInt32(null) gives 0, so the row's kilometraje becomes 0. A
                            // DBNull column value would instead throw InvalidCastException.
                            int kilometraje = Convert.ToInt32(cmd.ExecuteScalar());
                            ((dsOrdenTrabajo.ordentrabajoRow)dsOrdenTrabajo1.ordentrabajo.Rows[0]).kilometraje = kilometraje;

                            frmServicioVIP frmVip = new frmServicioVIP(this.pscConnection, this.dsOrdenTrabajo1, this.dsCliente1, dsVehiculoEspecificacion1);
                            if (frmVip.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                            {
                                // A VIP confirmation sets es_vip in the database directly. Only
                                // PgSqlException is caught and turned into a warning; other
                                // exceptions propagate.
                                var cmdVip = new PgSqlCommand("UPDATE taller.ordentrabajo SET es_vip = true WHERE ordentrabajoid = :value;", this.pscConnection);
                                cmdVip.Parameters.Add("value", PgSqlType.Int).Value = ((dsOrdenTrabajo.ordentrabajoRow)dsOrdenTrabajo1.ordentrabajo.Rows[0]).ordentrabajoid;
                                try
                                {
                                    cmdVip.ExecuteNonQuery();
                                }
                                catch (PgSqlException)
                                {
                                    AlertasSistema.Warning("No se pudo actualizar el tipo de orden de trabajo, solicite ayuda a soporte tecnico.");
                                }
                            }

                            // Reloads the order by id after the mileage and VIP updates, whether
                            // or not the VIP dialog returned OK.
                            LoadOrdenTrabajo(ordenTrabajoId);
                        }
                        else
                        {
                            // When the mileage dialog is not confirmed and its bRecargar flag is
                            // set, the form closes.
                            if (frmKilometraje.bRecargar)
                            {
                                Close();
                            }
                        }
                        // Forms shown with ShowDialog are not disposed when they close, so the
                        // mileage dialog is disposed here explicitly.
                        frmKilometraje.Dispose();

                        this.utTab.SelectedTab = this.utTab.Tabs["hojainspeccion"];
                    }

                }
            }
        }

        private bool ObtienePermisoEscritura()
        {
            // Calls a database function with the branch code. ExecuteScalar takes the first column
            // of the first row as the answer.
            var cmd = new PgSqlCommand("select * from taller.sp_devuelve_puede_escribir_en_sistema_taller ( :sucursal ) ", this.pscConnection);
            cmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = this.sSucursal;

            // A null result, as when no row comes back, converts to false and makes the form
            // read-only. A DBNull result would throw InvalidCastException.
            return Convert.ToBoolean(cmd.ExecuteScalar());
        }
    }
}
