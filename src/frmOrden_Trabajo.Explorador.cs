/*
 * Handles the explorer-bar navigation of the work-order form and a few related actions: switching
 * tabs, changing the billing type, linking a loyalty customer, delivering the vehicle and opening
 * the vehicle history browser. Each handler first makes sure the shared pscConnection is open.
 * When its connection string is empty, the handler fills it in from sConnectionStringPropery and
 * sPassword. Several tabs open only when the order's stored mileage is above zero; otherwise
 * frmKilometrajeVin runs first, and its bRecargar flag can close the whole form. A billing-type
 * change passes through a permission check, the choice dialog in CambiarTipoFacturacion and the
 * UPDATE in CambiarTipoFactura, then the form closes. Most steps read row 0 of
 * dsOrdenTrabajo1.ordentrabajo, so an order must already be loaded.
 */
namespace Galnelin.WorkShop
{
    using Galnelin.Bodega;
    using Galnelin.Core;
    using Galnelin.Core.Users_Login;
    using Galnelin.WorkShop.DataSets;
    using Galnelin.WorkShop.ExploradorInternet;
    using global::Core.Clases.CajaDialogo;
    using global::Core.Lealtad.Clases;
    using Devart.Data.PostgreSql;
    using Infragistics.Win.UltraWinExplorerBar;
    using Infragistics.Win.UltraWinTabControl;
    using System;
    using System.Data;
    using System.Resources;
    using System.Windows.Forms;

    public partial class frmOrden_Trabajo : Form
    {
        /// <summary>
        /// Dispatches on the clicked item's Key. A key that matches no case still opens the
        /// connection but does nothing else.
        /// </summary>
        public void uExplorer_ItemClick(object sender, ItemEventArgs e)
        {
            // The connection string and password are assigned only when the string is empty, so a
            // string set earlier is kept and the connection is just reopened.
            if (this.pscConnection.State != ConnectionState.Open)
            {
                if (this.pscConnection.ConnectionString == "")
                {
                    this.pscConnection.ConnectionString = this.sConnectionStringPropery;
                    this.pscConnection.Password = this.sPassword;
                }
                this.pscConnection.Open();
            }
            switch (e.Item.Key)
            {
                case "cambiatipofacturacion":
                    try
                    {
                        // Checks authorization level 15 for the logged-in employee at the current
                        // branch, with both codes trimmed. A failed check throws, which sends
                        // control to the catch below so a manager can approve with a password.
                        if (this.UserActual.TieneAutorizacionEnEsteNivel(this.UserActual.CodigoEmpleado.Trim(), 15, this.sSucursal.Trim()))
                        {
                            this.CambiarTipoFacturacion();
                        }
                        else
                        {
                            throw new GalnelinException("El empleado actualmente logueado no tiene permisos de Gerencia, solicite autorizacion de Gerencia.");
                        }
                    }
                    catch (Galnelin.Core.GalnelinException)
                    {
                        // This catch also receives any GalnelinException thrown from inside
                        // CambiarTipoFacturacion on the first path, which then asks for approval
                        // again.
                        frmValidarNivelAutorizacionConClave clave = new frmValidarNivelAutorizacionConClave(this.pscConnection, 15, this.sSucursal.Trim());
                        // Only an OK result runs the change. Cancel or any other result shows the
                        // permission error and leaves the billing type as it is.
                        if (clave.ShowDialog(this) == DialogResult.OK)
                        {
                            this.CambiarTipoFacturacion();
                        }
                        else
                        {
                            AlertasSistema.Error("Usted no tiene los permisos necesarios para realizar esta tarea. Debe solicitar Autorización.");
                        }
                    }
                    break;

                case "datoscliente":
                    // The tab is looked up by the same key as the explorer item, so the item keys
                    // and the utTab tab keys must match.
                    this.utTab.SelectedTab = this.utTab.Tabs["datoscliente"];
                    break;

                case "historial":
                    this.utTab.SelectedTab = this.utTab.Tabs["historial"];
                    break;

                case "hojainspeccion":
                    this.utTab.SelectedTab = this.utTab.Tabs["hojainspeccion"];
                    break;

                case "cotizaciones":
                {
                    // Both the mileage query and the vehicle-id query are prepared here, but the
                    // vehicle-id query runs only when the mileage is not positive. The order id is
                    // passed as the raw text of txtOrdenTrabajoID.
                    PgSqlCommand command = new PgSqlCommand("SELECT kilometraje FROM taller.ordentrabajo where ordentrabajoid = :ordentrabajoid", this.pscConnection);
                    command.Parameters.Add("ordentrabajoid", Devart.Data.PostgreSql.PgSqlType.Int).Value = this.txtOrdenTrabajoID.Text;
                    PgSqlCommand command2 = new PgSqlCommand("SELECT vehiculoid FROM taller.ordentrabajo where ordentrabajoid = :ordentrabajoid", this.pscConnection);
                    command2.Parameters.Add("ordentrabajoid", Devart.Data.PostgreSql.PgSqlType.Int).Value = this.txtOrdenTrabajoID.Text;
                    // A missing order row makes ExecuteScalar return null, which Convert.ToInt32
                    // turns into 0, so it also leads to the mileage dialog. A NULL mileage comes
                    // back as DBNull, and Convert.ToInt32 throws on DBNull. For example, a mileage
                    // of 45000 opens the tab directly, while 0 opens the dialog.
                    if (Convert.ToInt32(command.ExecuteScalar()) > 0)
                    {
                        this.utTab.SelectedTab = this.utTab.Tabs["cotizaciones"];
                    }
                    else
                    {
                        // On OK the quotes tab opens. If the dialog is cancelled with bRecargar
                        // set, the form tells the user and closes. If it is cancelled without
                        // bRecargar, the current tab stays selected.
                        frmKilometrajeVin vin = new frmKilometrajeVin(this.pscConnection, Convert.ToInt32(command2.ExecuteScalar()), Convert.ToInt32(this.txtOrdenTrabajoID.Text), this.sUser);
                        if (vin.ShowDialog(this) == DialogResult.OK)
                        {
                            this.utTab.SelectedTab = this.utTab.Tabs["cotizaciones"];
                        }
                        else if (vin.bRecargar)
                        {
                            CajaDialogo.Information("Se necesita recargar la orden de trabajo.");
                            base.Close();
                        }
                    }
                    break;
                }
                case "trabajosugerido":
                {
                    PgSqlCommand command3 = new PgSqlCommand("SELECT kilometraje FROM taller.ordentrabajo where ordentrabajoid = :ordentrabajoid", this.pscConnection);
                    command3.Parameters.Add("ordentrabajoid", Devart.Data.PostgreSql.PgSqlType.Int).Value = this.txtOrdenTrabajoID.Text;
                    PgSqlCommand command4 = new PgSqlCommand("SELECT vehiculoid FROM taller.ordentrabajo where ordentrabajoid = :ordentrabajoid", this.pscConnection);
                    command4.Parameters.Add("ordentrabajoid", Devart.Data.PostgreSql.PgSqlType.Int).Value = this.txtOrdenTrabajoID.Text;
                    try
                    {
                        // Hands the order id to the suggested-work control before the mileage
                        // check. If the text is not a number, the empty catch leaves the control
                        // with its previous id.
                        this.cOrdenTrabajo_TrabajoSugerido1.OrdenTrabajoID = Convert.ToInt32(this.txtOrdenTrabajoID.Text);
                    }
                    catch
                    {
                    }
                    if (Convert.ToInt32(command3.ExecuteScalar()) > 0)
                    {
                        this.utTab.SelectedTab = this.utTab.Tabs["trabajosugerido"];
                    }
                    else
                    {
                        frmKilometrajeVin vin2 = new frmKilometrajeVin(this.pscConnection, Convert.ToInt32(command4.ExecuteScalar()), Convert.ToInt32(this.txtOrdenTrabajoID.Text), this.sUser);
                        if (vin2.ShowDialog(this) == DialogResult.OK)
                        {
                            this.utTab.SelectedTab = this.utTab.Tabs["trabajosugerido"];
                        }
                        else if (vin2.bRecargar)
                        {
                            CajaDialogo.Information("Se necesita recargar la orden de trabajo.");
                            base.Close();
                        }
                    }
                    break;
                }
                case "ordentrabajo":
                {
                    PgSqlCommand command5 = new PgSqlCommand("SELECT kilometraje FROM taller.ordentrabajo where ordentrabajoid = :ordentrabajoid", this.pscConnection);
                    command5.Parameters.Add("ordentrabajoid", Devart.Data.PostgreSql.PgSqlType.Int).Value = this.txtOrdenTrabajoID.Text;
                    PgSqlCommand command6 = new PgSqlCommand("SELECT vehiculoid FROM taller.ordentrabajo where ordentrabajoid = :ordentrabajoid", this.pscConnection);
                    command6.Parameters.Add("ordentrabajoid", Devart.Data.PostgreSql.PgSqlType.Int).Value = this.txtOrdenTrabajoID.Text;
                    if (Convert.ToInt32(command5.ExecuteScalar()) > 0)
                    {
                        this.utTab.SelectedTab = this.utTab.Tabs["ordentrabajo"];
                        // Copies the name editor's text into cOrdenTrabajo2 each time this tab is
                        // opened, so the control sees the current value.
                        this.cOrdenTrabajo2.primernombre = this.ultraTextEditor8.Text;
                    }
                    else
                    {
                        frmKilometrajeVin vin3 = new frmKilometrajeVin(this.pscConnection, Convert.ToInt32(command6.ExecuteScalar()), Convert.ToInt32(this.txtOrdenTrabajoID.Text), this.sUser);
                        // The result is stored before anything else because the order is reloaded
                        // below no matter how the dialog was closed.
                        DialogResult result = vin3.ShowDialog(this);
                        int iOrdenTrabajoID = 0;
                        try
                        {
                            // Reloading here lets mileage just entered in the dialog show on the
                            // form. A non-numeric id or a failed reload only shows the information
                            // message.
                            iOrdenTrabajoID = Convert.ToInt32(this.txtOrdenTrabajoID.Text);
                            this.RecuperarOrdenTrabajo(iOrdenTrabajoID);
                        }
                        catch
                        {
                            CajaDialogo.Information("¡No se pudo recargar la Data de la Orden de Trabajo!");
                        }
                        // Close does not leave this method, so the tab selection below still runs
                        // on a form that is closing.
                        if (vin3.bRecargar)
                        {
                            CajaDialogo.Information("Se necesita recargar la orden de trabajo.");
                            base.Close();
                        }
                        // OK opens the work-order tab. Any other result falls back to the
                        // inspection-sheet tab.
                        if (result == DialogResult.OK)
                        {
                            this.utTab.SelectedTab = this.utTab.Tabs["ordentrabajo"];
                            this.cOrdenTrabajo2.primernombre = this.ultraTextEditor8.Text;
                        }
                        else
                        {
                            try
                            {
                                // A NullReferenceException while selecting the inspection tab is
                                // ignored, and the selection stays where it was.
                                this.utTab.SelectedTab = this.utTab.Tabs["hojainspeccion"];
                            }
                            catch (NullReferenceException)
                            {
                            }
                        }
                    }
                    break;
                }
                case "entregas":
                    this.utTab.SelectedTab = this.utTab.Tabs["entregas"];
                    break;

                // With positive mileage this case selects the work-order tab first and then ends
                // on the billed tab at the final selection below. A dialog closed without OK ends
                // the handler before the billed tab is reached.
                case "facturados":
                {
                    PgSqlCommand command7 = new PgSqlCommand("SELECT kilometraje FROM taller.ordentrabajo where ordentrabajoid = :ordentrabajoid", this.pscConnection);
                    command7.Parameters.Add("ordentrabajoid", Devart.Data.PostgreSql.PgSqlType.Int).Value = this.txtOrdenTrabajoID.Text;
                    PgSqlCommand command8 = new PgSqlCommand("SELECT vehiculoid FROM taller.ordentrabajo where ordentrabajoid = :ordentrabajoid", this.pscConnection);
                    command8.Parameters.Add("ordentrabajoid", Devart.Data.PostgreSql.PgSqlType.Int).Value = this.txtOrdenTrabajoID.Text;
                    if (Convert.ToInt32(command7.ExecuteScalar()) > 0)
                    {
                        this.utTab.SelectedTab = this.utTab.Tabs["ordentrabajo"];
                        this.cOrdenTrabajo2.primernombre = this.ultraTextEditor8.Text;
                    }
                    else
                    {
                        frmKilometrajeVin vin4 = new frmKilometrajeVin(this.pscConnection, Convert.ToInt32(command8.ExecuteScalar()), Convert.ToInt32(this.txtOrdenTrabajoID.Text), this.sUser);
                        // Unlike the work-order case, the reload here happens only after an OK
                        // result.
                        DialogResult result2 = vin4.ShowDialog(this);
                        if (vin4.bRecargar)
                        {
                            CajaDialogo.Information("Se necesita recargar la orden de trabajo.");
                            base.Close();
                        }
                        // Returning here skips both the reload and the billed-tab selection. The
                        // tab that was selected before the click stays selected.
                        if (result2 != DialogResult.OK)
                        {
                            return;
                        }
                        this.utTab.SelectedTab = this.utTab.Tabs["ordentrabajo"];
                        this.cOrdenTrabajo2.primernombre = this.ultraTextEditor8.Text;
                        int orderTrabajoId = 0;
                        try
                        {
                            orderTrabajoId = Convert.ToInt32(this.txtOrdenTrabajoID.Text);
                            this.RecuperarOrdenTrabajo(orderTrabajoId);
                        }
                        catch
                        {
                            CajaDialogo.Information("¡No se pudo recargar la Data de la Orden de Trabajo!");
                        }
                    }
                    // This line runs on the positive-mileage path and after an OK dialog. It
                    // overrides the work-order tab selected above.
                    this.utTab.SelectedTab = this.utTab.Tabs["facturados"];
                    break;
                }
                case "reclamos":
                    this.utTab.SelectedTab = this.utTab.Tabs["reclamos"];
                    break;

                case "encargado":
                    this.AsignarEncargado();
                    break;

                case "entregavehiculo":
                {
                    // The stored function's first column is read as a boolean. False leads to the
                    // error that some mechanics are still unassigned.
                    PgSqlCommand command9 = new PgSqlCommand("select * from taller.sp_mecanicos_responsables_asignados (:ordentrabajoid)", this.pscConnection);
                    command9.Parameters.Add("ordentrabajoid", Devart.Data.PostgreSql.PgSqlType.Int).Value = this.txtOrdenTrabajoID.Text;
                    if (Convert.ToBoolean(command9.ExecuteScalar()))
                    {
                        // Delivery also needs a mechanic id on the loaded order row. Both checks
                        // must pass before the delivery dialog opens.
                        if (!((dsOrdenTrabajo.ordentrabajoRow) this.dsOrdenTrabajo1.ordentrabajo.Rows[0]).IsmecanicoidNull())
                        {
                            // The user, connection, datasets and branch are all assigned before
                            // LoadDetalle, which takes no arguments, so the detail load works on
                            // this form's current order.
                            this.cOrdenTrabajo2.User = this.sUser;
                            this.cOrdenTrabajo2.Connection = this.pscConnection;
                            this.cOrdenTrabajo2.DsOrdenTrabajo = this.dsOrdenTrabajo1;
                            this.cOrdenTrabajo2.Cliente = this.dsCliente1;
                            this.cOrdenTrabajo2.Sucursal = this.sSucursal;
                            this.cOrdenTrabajo2.LoadDetalle();
                            frmEntregaVehiculo vehiculo = new frmEntregaVehiculo(this.pscConnection, this.dsOrdenTrabajo1, this.dsCliente1, this.dsVehiculoEspecificacion1, this.sUser, this.dsEstado1);
                            // The delivery dialog is modal and has no owner. After it closes, the
                            // order is reloaded by the id on row 0 so delivery changes show on the
                            // form.
                            vehiculo.ShowDialog();
                            this.RecuperarOrdenTrabajo(((dsOrdenTrabajo.ordentrabajoRow) this.dsOrdenTrabajo1.ordentrabajo.Rows[0]).ordentrabajoid);
                        }
                        else
                        {
                            AlertasSistema.Error("Debe asignar el mecanico que trabajo en el automóvil y para poderlo entregar.");
                        }
                    }
                    else
                    {
                        AlertasSistema.Error("No se puede Entregar el Vehículo ya que faltan asignar algunos mecanicos a la O/T");
                    }
                    break;
                }
                case "cerrar":
                    // Only a Yes answer closes the form. Any other answer keeps it open.
                    if (AlertasSistema.Question("Esta seguro que desea cerrar la Orden de Trabajo?.") == DialogResult.Yes)
                    {
                        base.Close();
                    }
                    break;
            }
        }

        /// <summary>
        /// Applies a billing type. 0 means the user cancelled, 1 clears the credit account and sets
        /// the credit days to 0, and 2 links a credit customer whose term must be positive. Any
        /// other value returns without a message. Only PgSqlException is caught here; other
        /// exceptions reach the caller.
        /// </summary>
        private void CambiarTipoFactura(int pTipoFactura)
        {
            if (this.pscConnection.State != ConnectionState.Open)
            {
                if (this.pscConnection.ConnectionString == "")
                {
                    this.pscConnection.ConnectionString = this.sConnectionStringPropery;
                    this.pscConnection.Password = this.sPassword;
                }
                this.pscConnection.Open();
            }
            try
            {
                if (pTipoFactura == 0)
                {
                    MessageBox.Show("Operacion Cancelada a peticion del usuario, No se puedo cambiar el tipo");
                    return;
                }
                if (pTipoFactura == 1)
                {
                    PgSqlCommand command = new PgSqlCommand("update taller.ordentrabajo set tipofactura = :tipo, cuentacredito = :cuentacredito,diascredito = 0 where ordentrabajoid = :ordentrabajoid", this.pscConnection);
                    command.Parameters.Add("tipo", Devart.Data.PostgreSql.PgSqlType.Int).Value = pTipoFactura;
                    // The order id comes from the loaded dataset row, not from the text box that
                    // the explorer cases use.
                    int num = Convert.ToInt32(((dsOrdenTrabajo.ordentrabajoRow) this.dsOrdenTrabajo1.ordentrabajo.Rows[0]).ordentrabajoid);
                    command.Parameters.Add("ordentrabajoid", Devart.Data.PostgreSql.PgSqlType.Int).Value = num;
                    // The credit account is cleared with DBNull, so the column becomes SQL NULL.
                    command.Parameters.Add("cuentacredito", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = DBNull.Value;
                    command.ExecuteNonQuery();
                    // After a successful update the form shows the row's conito value and closes,
                    // because the loaded data no longer matches the database.
                    MessageBox.Show("Necesita Recargar la O/T\nCONO: " + ((dsOrdenTrabajo.ordentrabajoRow) this.dsOrdenTrabajo1.ordentrabajo.Rows[0]).conito);
                    base.Close();
                }
                // The type-1 path also reaches this check after Close and returns here, so it
                // never runs the credit-customer steps.
                if (pTipoFactura != 2)
                {
                    return;
                }
                // If the customer selection is cancelled, nothing is written. Otherwise
                // sCodigoClienteCredito supplies the credit account code used below.
                if (!this.SeleccionarClienteCredito())
                {
                    MessageBox.Show("Operacion Cancelada a peticion del usuario");
                    return;
                }
                ClienteCredito credito = new ClienteCredito(this.pscConnection);
                // The credit customer is loaded only to read DiasPlazo, which becomes the order's
                // credit days.
                credito.RecuperarRegistro(this.sCodigoClienteCredito);
                PgSqlCommand command2 = new PgSqlCommand("update taller.ordentrabajo set tipofactura = :tipo, cuentacredito = :cuentacredito, diascredito = :dias where ordentrabajoid = :ordentrabajoid", this.pscConnection);
                command2.Parameters.Add("tipo", Devart.Data.PostgreSql.PgSqlType.Int).Value = pTipoFactura;
                int num2 = Convert.ToInt32(((dsOrdenTrabajo.ordentrabajoRow) this.dsOrdenTrabajo1.ordentrabajo.Rows[0]).ordentrabajoid);
                command2.Parameters.Add("ordentrabajoid", Devart.Data.PostgreSql.PgSqlType.Int).Value = num2;
                command2.Parameters.Add("cuentacredito", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = this.sCodigoClienteCredito;
                command2.Parameters.Add("dias", Devart.Data.PostgreSql.PgSqlType.Int).Value = credito.DiasPlazo;
                // The parameters are built before this check, but the UPDATE runs only when
                // DiasPlazo is above zero. For example, a term of 30 days writes 30, while a term
                // of 0 only shows the cancel message.
                if (credito.DiasPlazo <= 0)
                {
                    MessageBox.Show("Dias credito debe ser mayor a cero!\nLa operacion ha sido cancelada!");
                }
                else
                {
                    command2.ExecuteNonQuery();
                    MessageBox.Show("Necesita Recargar la O/T\nCONO: " + ((dsOrdenTrabajo.ordentrabajoRow) this.dsOrdenTrabajo1.ordentrabajo.Rows[0]).conito);
                    base.Close();
                }
            }
            catch (PgSqlException exception)
            {
                AlertasSistema.Error(exception.Message);
            }
        }

        /// <summary>
        /// Opens the billing-type dialog with the opposite of the current type preselected, and
        /// applies the choice only when it differs from the stored type. The try covers the dialog
        /// and CambiarTipoFactura, and the empty catch drops any exception from either.
        /// </summary>
        private void CambiarTipoFacturacion()
        {
            if (this.pscConnection.State != ConnectionState.Open)
            {
                if (this.pscConnection.ConnectionString == "")
                {
                    this.pscConnection.ConnectionString = this.sConnectionStringPropery;
                    this.pscConnection.Password = this.sPassword;
                }
                this.pscConnection.Open();
            }
            frmCambiarTipofacturacion facturacion = new frmCambiarTipofacturacion();
            int num = ((dsOrdenTrabajo.ordentrabajoRow) this.dsOrdenTrabajo1.ordentrabajo.Rows[0]).tipofactura;
            // The swap works only for the values 1 and 2. For any other stored type the dialog
            // keeps its own default choice.
            if (num == 1)
            {
                facturacion.OpcionFactura.Value = 2;
            }
            if (num == 2)
            {
                facturacion.OpcionFactura.Value = 1;
            }
            try
            {
                if (facturacion.ShowDialog(this) != DialogResult.Cancel)
                {
                    // Example: the stored type is 1, so 2 is preselected. Keeping 2 calls
                    // CambiarTipoFactura(2). Switching back to 1 only shows the no-change message.
                    if (num != Convert.ToInt32(facturacion.OpcionFactura.Value))
                    {
                        this.CambiarTipoFactura(Convert.ToInt32(facturacion.OpcionFactura.Value));
                    }
                    else
                    {
                        MessageBox.Show("No sufrio ningun cambio!");
                    }
                }
                else
                {
                    MessageBox.Show("Operacion Cancelada por el usuario");
                }
            }
            catch (Exception)
            {
            }
        }

        private void ultraLabel2_Click(object sender, EventArgs e)
        {
        }

        private void cOrdenTrabajo_DatosCliente1_OnNecesitaRecargarOrdenTrabajo(object sender, EventArgs e)
        {
            // Reloads the order using the id of the row that is currently loaded, so a row must
            // exist when the child control raises this event.
            this.LoadOrdenTrabajo(Convert.ToInt32(this.dsOrdenTrabajo1.ordentrabajo.Rows[0]["ordentrabajoid"]));
        }

        private void cOrdenTrabajo_DatosCliente1_Load(object sender, EventArgs e)
        {
        }

        private void cmdAsociarClienteLealtad_Click(object sender, EventArgs e)
        {
            // The branches are arranged differently from the other handlers, but the result is the
            // same: the stored string and password are applied only when the string is empty.
            if (this.pscConnection.State != ConnectionState.Open)
            {
                if (this.pscConnection.ConnectionString != "")
                {
                    this.pscConnection.Open();
                }
                else
                {
                    this.pscConnection.ConnectionString = this.sConnectionStringPropery;
                    this.pscConnection.Password = this.sPassword;
                    this.pscConnection.Open();
                }
            }
            // Reads the loyalty customer already linked to the order. iClienteActual stays -1 when
            // there is no row or the column is NULL.
            PgSqlCommand command = new PgSqlCommand("select ot.cliente_exclusivo_id \r\n                            from taller.ordentrabajo ot\r\n                            where ot.ordentrabajoid = :ordentrabajoid", this.pscConnection);
            command.Parameters.Add("ordentrabajoid", Devart.Data.PostgreSql.PgSqlType.Int).Value = Convert.ToInt32(this.dsOrdenTrabajo1.ordentrabajo.Rows[0]["ordentrabajoid"]);
            PgSqlDataReader reader = command.ExecuteReader();
            int iClienteActual = -1;
            if (reader.Read() && !reader.IsDBNull(0))
            {
                iClienteActual = reader.GetInt32(0);
            }
            // The reader is closed before any other command uses the same connection.
            reader.Close();
            bool flag = false;
            // Only a positive id counts as an existing link. In that case the user must confirm,
            // and a No answer stops the whole association.
            if (iClienteActual > 0)
            {
                ClienteLealtad lealtad = new ClienteLealtad(this.pscConnection);
                lealtad.RecuperarRegistro(iClienteActual);
                if (CajaDialogo.Question("Esta orden de trabajo tiene asociado al cliente de lealtad :" + lealtad.Nombres + " " + lealtad.Apellido1 + ", ¿Desea continuar?") == DialogResult.Yes)
                {
                    flag = true;
                }
            }
            else
            {
                flag = true;
            }
            if (flag)
            {
                // The exclusive-customer card dialog is tried first. If it does not return OK, the
                // normal-customer card dialog is offered. Both success paths do the same work.
                Galnelin.Bodega.V2.Facturacion.Forms.frmDeslizarTarjeta tarjeta = new Galnelin.Bodega.V2.Facturacion.Forms.frmDeslizarTarjeta(this.pscConnection, ClienteLealtad.TipoCliente_Lealtad.Exclusivo);
                if (tarjeta.ShowDialog() == DialogResult.OK)
                {
                    if (this.AsociarClienteLealtadEnOT(tarjeta.Cliente_Lealtad_Encontrado, Convert.ToInt32(this.dsOrdenTrabajo1.ordentrabajo.Rows[0]["ordentrabajoid"])))
                    {
                        try
                        {
                            // A failed reload of the work-order control is ignored, so the
                            // suggested-work control is still refreshed below.
                            this.cOrdenTrabajo2.cmdReload_Click(this, new EventArgs());
                        }
                        catch
                        {
                        }
                        // The id is assigned again before LoadData so the suggested-work control
                        // loads this order's data under the newly linked customer.
                        this.cOrdenTrabajo_TrabajoSugerido1.OrdenTrabajoID = Convert.ToInt32(this.dsOrdenTrabajo1.ordentrabajo.Rows[0]["ordentrabajoid"]);
                        this.cOrdenTrabajo_TrabajoSugerido1.LoadData();
                    }
                }
                else
                {
                    tarjeta = new Galnelin.Bodega.V2.Facturacion.Forms.frmDeslizarTarjeta(this.pscConnection, ClienteLealtad.TipoCliente_Lealtad.Normal);
                    if (tarjeta.ShowDialog() == DialogResult.OK)
                    {
                        if (this.AsociarClienteLealtadEnOT(tarjeta.Cliente_Lealtad_Encontrado, Convert.ToInt32(this.dsOrdenTrabajo1.ordentrabajo.Rows[0]["ordentrabajoid"])))
                        {
                            try
                            {
                                this.cOrdenTrabajo2.cmdReload_Click(this, new EventArgs());
                            }
                            catch
                            {
                            }
                            this.cOrdenTrabajo_TrabajoSugerido1.OrdenTrabajoID = Convert.ToInt32(this.dsOrdenTrabajo1.ordentrabajo.Rows[0]["ordentrabajoid"]);
                            this.cOrdenTrabajo_TrabajoSugerido1.LoadData();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Calls the link function inside a transaction and returns true only after the commit. On
        /// any exception it rolls back, shows the message and returns false.
        /// </summary>
        private bool AsociarClienteLealtadEnOT(SistemaLealtad.Clases.LectorTarjetasClientesLealtad lectorTarjetasClientesLealtad, int pOrdenTrabajoID)
        {
            if (this.pscConnection.State != ConnectionState.Open)
            {
                if (this.pscConnection.ConnectionString == "")
                {
                    this.pscConnection.ConnectionString = this.sConnectionStringPropery;
                    this.pscConnection.Password = this.sPassword;
                }
                this.pscConnection.Open();
            }
            PgSqlCommand command = new PgSqlCommand("select * from taller.sp_asociar_cliente_lealtad_orden_trabajo (  :cliente_lealtad_id ,  :otid)", this.pscConnection);
            // The id comes from the customer linked to the swiped card (Cliente_Lealtad_Asociado),
            // not from the card reader object itself.
            command.Parameters.Add("cliente_lealtad_id", Devart.Data.PostgreSql.PgSqlType.Int).Value = lectorTarjetasClientesLealtad.Cliente_Lealtad_Asociado.ClienteID;
            command.Parameters.Add("otid", Devart.Data.PostgreSql.PgSqlType.Int).Value = pOrdenTrabajoID;
            PgSqlTransaction transaction = this.pscConnection.BeginTransaction();
            try
            {
                command.ExecuteNonQuery();
                transaction.Commit();
                // Both child controls get the new customer id only after the commit, so a rollback
                // leaves their values unchanged.
                this.cOrdenTrabajo2.ClienteExclusivo = lectorTarjetasClientesLealtad.Cliente_Lealtad_Asociado.ClienteID;
                this.cOrdenTrabajo_TrabajoSugerido1.ClienteExclusivo = lectorTarjetasClientesLealtad.Cliente_Lealtad_Asociado.ClienteID;
                return true;
            }
            catch (Exception ex)
            {
                transaction.Rollback();
                CajaDialogo.Error("Error al asociar cliente de lealtad a orden de trabajo. " + ex.Message);
            }
            return false;
        }

        private void lblLinkVerhhistorial_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.pscConnection.State != ConnectionState.Open)
            {
                if (this.pscConnection.ConnectionString == "")
                {
                    this.pscConnection.ConnectionString = this.sConnectionStringPropery;
                    this.pscConnection.Password = this.sPassword;
                }
                this.pscConnection.Open();
            }

            // Opens the browser as a non-modal child of the same MDI parent, passing the vehicle
            // id from row 0 of the loaded order.
            frmExploradorInternet form = new frmExploradorInternet(((dsOrdenTrabajo.ordentrabajoRow)dsOrdenTrabajo1.ordentrabajo.Rows[0]).vehiculoid);
            form.MdiParent = this.MdiParent;
            form.Show();
        }
    }
}
