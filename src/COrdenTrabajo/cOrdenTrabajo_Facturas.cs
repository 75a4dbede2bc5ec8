/*
 * Lists the invoices linked to one work order with their line items, and lets the user link,
 * unlink or void an invoice by calling database functions. The host must set Connection,
 * DsOrdenTrabajo, User, UsuarioLogueado and sSucursal before use. LoadData takes the order id from
 * the first row of the work-order table and fills the header and detail tables of dsFacturacion1,
 * which the grid shows as a parent band and a child band. Each button handler opens the shared
 * connection if needed, runs its function inside a transaction, reports the result in a dialog,
 * and closes the connection only if it opened it. Linking and unlinking raise FacturaAgregada and
 * FacturaEliminada; voiding acts on the number stored in NumFacSele when a grid row is activated.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;
using Galnelin.WorkShop.DataSets;

namespace Galnelin.WorkShop.COrdenTrabajo
{
    public class cOrdenTrabajo_Facturas : UserControl
    {
        private System.Windows.Forms.Panel panel1;
        private Galnelin.Bodega.DataSets.dsFacturacion dsFacturacion1;
        private Galnelin.WorkShop.DataSets.dsOrdenTrabajo dsOrdenTrabajo1;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdFacturas;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList ilImages;
        private Infragistics.Win.Misc.UltraButton cmdAddFactura;
        private Infragistics.Win.Misc.UltraButton cmdEliminarFactura;
        private Infragistics.Win.Misc.UltraButton cmdAnularFactura;
        /// <summary>
        /// Shared with the host through the Connection setter. Every handler reads its State
        /// without a null check, so it must be assigned before any button is clicked.
        /// </summary>
        private PgSqlConnection pscConnection;
        /// <summary>
        /// Copies of the connection string and password taken when Connection was set. The handlers
        /// write them back into the connection when its ConnectionString has become empty.
        /// </summary>
        private string ConexionString = "";
        private string PassWordUserConnestring = "";
        private string sUser;
        private int OrdTraSele;
        /// <summary>
        /// Backing field for UsuarioLogueado. The delete handler refuses to proceed, with an error
        /// dialog, while it is null.
        /// </summary>
        Core.Users_Login.UsersLogin vUsuarioLogueado = null;
        /// <summary>
        /// Backing field for sSucursal. It is the branch code passed to every authorization check
        /// in the delete path.
        /// </summary>
        private string vSucursal;

        public cOrdenTrabajo_Facturas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised only after the link function's transaction commits, so listeners always see the
        /// committed state.
        /// </summary>
        public delegate void FacturaAgregadaHandler();
        public event FacturaAgregadaHandler FacturaAgregada;

        protected virtual void OnFacturaAgregada()
        {
            if (FacturaAgregada != null)
            {
                FacturaAgregada();
            }
        }

        /// <summary>
        /// Raised only after the unlink function's transaction commits. Voiding an invoice never
        /// raises it.
        /// </summary>
        public delegate void FacturaEliminadaHandler();
        public event FacturaEliminadaHandler FacturaEliminada;

        protected virtual void OnFacturaEliminada()
        {
            if (FacturaEliminada != null)
            {
                FacturaEliminada();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void grdFacturas_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {

        }

        /// <summary>
        /// Casts sender to UltraButton, so it may only be attached to UltraButton events. It sets a
        /// highlight border and a vertical gradient from InactiveCaptionText to white. MouseLeave
        /// restores the Control colours and removes the gradient.
        /// </summary>
        private void ultraButton1_MouseEnter(object sender, EventArgs e)
        {
            ((Infragistics.Win.Misc.UltraButton)sender).Appearance.BorderColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Highlight);

            ((Infragistics.Win.Misc.UltraButton)sender).Appearance.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.InactiveCaptionText);
            ((Infragistics.Win.Misc.UltraButton)sender).Appearance.BackColor2 = System.Drawing.Color.White;
            ((Infragistics.Win.Misc.UltraButton)sender).Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
        }
        private void ultraButton1_MouseLeave(object sender, EventArgs e)
        {
            ((Infragistics.Win.Misc.UltraButton)sender).Appearance.BorderColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);

            ((Infragistics.Win.Misc.UltraButton)sender).Appearance.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
            ((Infragistics.Win.Misc.UltraButton)sender).Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;
        }

        /// <summary>
        /// Disables all three action buttons. No method in this control enables them again.
        /// </summary>
        internal void BloquearControles()
        {
            cmdAddFactura.Enabled = false;
            cmdAnularFactura.Enabled = false;
            cmdEliminarFactura.Enabled = false;
        }

        /// <summary>
        /// Requires at least one row in dsOrdenTrabajo1.ordentrabajo; reading row 0 throws
        /// otherwise. Clearing dsFacturacion1 and NumFacSele first means a later void cannot target
        /// an invoice left over from a previous load.
        /// </summary>
        public void LoadData()
        {
            string sqlSelect;
            string sqlSelectDetalle;

            foreach (Control objControl in this.Controls)
            {
                objControl.Refresh();
            }

            this.dsFacturacion1.Clear();
            NumFacSele = "";

            // Selects only some of the header columns the grid defines. Columns that are not
            // selected, such as observaciones, stay null and are shown blank because the grid's
            // NullText is empty.
            sqlSelect =
                            @"SELECT 
                                       numerofactura,
                                       sucursal,
	                                   fechaemision,
	                                   subtotal,	   
	                                   descuento,
	                                   impuesto,
	                                   total,
	                                   numerocotizacion,
	                                   nula
                                    FROM facturas	WHERE ordentrabajoid = :ordentrabajoid;";

            // The line subtotal treats descuento as a per-unit amount: 3 units at 100.00 with a
            // discount of 10.00 give 3 * (100.00 - 10.00) = 270.00. The number test and the branch
            // test are separate IN lists, so a line matches when its number appears among the
            // order's invoice numbers and its branch appears among the order's branches.
            sqlSelectDetalle =
                @"SELECT f.numerofactura,
	                                       f.sucursal,
	                                       f.codigoproducto,
	                                       pro.descripcion,
	                                       f.cantidad,
	                                       f.precioventa,
	                                       f.descuento,
	                                       f.cantidad * (f.precioventa - f.descuento) as subtotal,
                                           f.numerotransaccion
                                    FROM facturasdetalle  f join
	                                     public.producto pro on f.codigoproducto = pro.codigoproducto
                                    WHERE numerofactura in (SELECT numerofactura 
							                                    FROM facturas
							                                    WHERE ordentrabajoid = :ordentrabajoid) 
	                                      AND sucursal in (SELECT sucursal 
		  							                                       FROM facturas 
							                                       WHERE ordentrabajoid = :ordentrabajoid);";

            // The single ordentrabajoid parameter supplies every :ordentrabajoid placeholder in
            // both queries.
            PgSqlDataAdapter da = new PgSqlDataAdapter(sqlSelect, pscConnection);
            da.SelectCommand.Parameters.Add("ordentrabajoid", PgSqlType.Integer).Value = this.dsOrdenTrabajo1.ordentrabajo[0].ordentrabajoid;
            da.Fill(this.dsFacturacion1, "facturas");

            // Detail rows are fetched only when the order has at least one invoice, and only after
            // the headers, so the parent rows are in place before the child band is filled.
            // Changing CommandText keeps the parameter added above.
            if (this.dsFacturacion1.facturas.Rows.Count > 0)
            {
                da.SelectCommand.CommandText = sqlSelectDetalle;
                da.Fill(this.dsFacturacion1, "facturasdetalle");
            }

            foreach (Control objControl in this.Controls)
            {
                objControl.Refresh();
            }
        }

        private void cmdAddFactura_Click(object sender, EventArgs e)
        {
            // The DataAdapter in LoadData opens and closes the connection by itself, but commands
            // here need it open. If the connection string has gone empty, the string and password
            // saved by the Connection setter are restored before opening.
            // The connection is shared by the whole work-order form: it is closed at the end only
            // when this handler opened it.
            bool bAbiertaPorHost = this.pscConnection.State == System.Data.ConnectionState.Open;
            if (this.pscConnection.State != System.Data.ConnectionState.Open)
            {
                if (this.pscConnection.ConnectionString != "")
                {
                    this.pscConnection.Open();
                }
                else
                {
                    this.pscConnection.ConnectionString = this.ConexionString;
                    this.pscConnection.Password = this.PassWordUserConnestring;
                    this.pscConnection.Open();

                }
            }


            // The connection is already open when this question is asked. Answering No falls
            // through to the close step at the end.
            if (Bodega.AlertasSistema.Question("Este procedimiento agregara una factura a la orden de trabajo, Esta seguro que desea continuar?") == System.Windows.Forms.DialogResult.Yes)
            {
                Bodega.frmBuscarDocumento frmBuscarDocumento1 = new Bodega.frmBuscarDocumento(this.pscConnection, this.dsOrdenTrabajo1.ordentrabajo[0].sucursal, true);

                if (frmBuscarDocumento1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The function is invoked through SELECT. ExecuteNonQuery runs it and discards
                    // any rows it returns.
                    PgSqlCommand cmdAdd = new PgSqlCommand("SELECT * FROM taller.v3_tools_sp_ordentrabajo_add_factura(:ordentrabajoid, :numerofactura, :sucursal);", this.pscConnection);
                    cmdAdd.Parameters.Add("ordentrabajoid", PgSqlType.Integer).Value = this.dsOrdenTrabajo1.ordentrabajo[0].ordentrabajoid;
                    cmdAdd.Parameters.Add("numerofactura", PgSqlType.VarChar).Value = frmBuscarDocumento1.NumeroSeleccionado;
                    cmdAdd.Parameters.Add("sucursal", PgSqlType.Char).Value = this.dsOrdenTrabajo1.ordentrabajo[0].sucursal;

                    // The transaction is begun on the shared connection. Only a PgSqlException is
                    // caught and rolled back; its message is shown as a not-saved alert.
                    PgSqlTransaction myTrans = this.pscConnection.BeginTransaction();
                    try
                    {
                        cmdAdd.ExecuteNonQuery();
                        myTrans.Commit();
                        Galnelin.Bodega.AlertasSistema.Saved();
                        OnFacturaAgregada();
                    }
                    catch (PgSqlException ex)
                    {
                        myTrans.Rollback();
                        Galnelin.Bodega.AlertasSistema.NotSaved(ex.Message);
                    }
                }
            }

            if (!bAbiertaPorHost)
                this.pscConnection.Close();
        }
        private void cmdEliminarFactura_Click(object sender, EventArgs e)
        {
            // The connection is shared by the whole work-order form: it is closed at the end only
            // when this handler opened it.
            bool bAbiertaPorHost = this.pscConnection.State == System.Data.ConnectionState.Open;
            if (this.pscConnection.State != System.Data.ConnectionState.Open)
            {
                if (this.pscConnection.ConnectionString != "")
                {
                    this.pscConnection.Open();
                }
                else
                {
                    this.pscConnection.ConnectionString = this.ConexionString;
                    this.pscConnection.Password = this.PassWordUserConnestring;
                    this.pscConnection.Open();

                }
            }

            // Only an active row in band 0 (an invoice header) starts a deletion. An active detail
            // row, or no active row, makes the click do nothing except the final close.
            if (grdFacturas.ActiveRow != null)
            {
                if (this.grdFacturas.ActiveRow.Band.Index == 0)
                {
                    if (UsuarioLogueado != null)
                    {
                        if (!string.IsNullOrEmpty(sSucursal))
                        {
                            // Holding authorization level 12 or level 15 for sSucursal deletes at
                            // once. Otherwise the user is offered a key prompt for level 12, and
                            // if that is not confirmed, a second prompt for level 15.
                            // DeleteFactura runs at most once on any path.
                            if (UsuarioLogueado.TieneAutorizacionEnEsteNivel(UsuarioLogueado.CodigoEmpleado, 12, sSucursal) || UsuarioLogueado.TieneAutorizacionEnEsteNivel(UsuarioLogueado.CodigoEmpleado, 15, sSucursal))
                                DeleteFactura();
                            else
                            {
                                if (Bodega.AlertasSistema.Question("Usted No tiene Autorización para efectuar ésta operación!" + "\n" + "¿Desea Ingresar clave de Autorización?") == DialogResult.Yes)
                                {
                                    Core.Users_Login.frmValidarNivelAutorizacionConClave frmValidarClave = new Core.Users_Login.frmValidarNivelAutorizacionConClave(this.pscConnection, 12, sSucursal);
                                    if (frmValidarClave.ShowDialog() == DialogResult.OK)
                                    {
                                        DeleteFactura();
                                    }
                                    else
                                    {
                                        if (Bodega.AlertasSistema.Question("No obtuvo Autorización del Jefe Comercial," + "\n" + "¿Desea Ingresar clave de Autorización mediante el nivel Gerencia?") == DialogResult.Yes)
                                        {
                                            frmValidarClave = new Core.Users_Login.frmValidarNivelAutorizacionConClave(this.pscConnection, 15, sSucursal);
                                            if (frmValidarClave.ShowDialog() == DialogResult.OK)
                                            {
                                                DeleteFactura();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // These error texts fire when the host has not assigned sSucursal or
                            // UsuarioLogueado. They name the properties so the missing setup can
                            // be found.
                            global::Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se puede validar el nivel de Autorización del Usuario!" + "\n" + "La proplidad string sSucursal no fue asignada al control cOrdenTrabajo_Facturas.");
                        }
                    }
                    else
                    {
                        global::Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se puede validar el nivel de Autorización del Usuario!" + "\n" + "La proplidad UsersLogin UsuarioLogueado no fue asignada al control cOrdenTrabajo_Facturas.");
                    }
                }
            }

            if (!bAbiertaPorHost)
                this.pscConnection.Close();
        }

        /// <summary>
        /// The invoice number comes from the grid's active row, but the branch comes from the work
        /// order, not from the row's own sucursal cell. The caller has already checked that
        /// ActiveRow is not null.
        /// </summary>
        private void DeleteFactura()
        {
            if (Bodega.AlertasSistema.Question("Este procedimiento eliminara la factura y todo su detalle de la orden de trabajo, Esta seguro que desea continuar?") == System.Windows.Forms.DialogResult.Yes)
            {
                PgSqlCommand cmdDelete = new PgSqlCommand("SELECT * FROM taller.v2_tools_sp_ordentrabajo_remover_factura(:ordentrabajoid, :numerofactura, :sucursal);", this.pscConnection);
                cmdDelete.Parameters.Add("ordentrabajoid", PgSqlType.Integer).Value = this.dsOrdenTrabajo1.ordentrabajo[0].ordentrabajoid;
                cmdDelete.Parameters.Add("numerofactura", PgSqlType.VarChar).Value = (string)this.grdFacturas.ActiveRow.Cells["numerofactura"].Value;
                cmdDelete.Parameters.Add("sucursal", PgSqlType.Char).Value = this.dsOrdenTrabajo1.ordentrabajo[0].sucursal;

                PgSqlTransaction myTrans = this.pscConnection.BeginTransaction();
                try
                {
                    cmdDelete.ExecuteNonQuery();
                    myTrans.Commit();
                    Galnelin.Bodega.AlertasSistema.Saved();
                    OnFacturaEliminada();
                }
                catch (PgSqlException ex)
                {
                    myTrans.Rollback();
                    Galnelin.Bodega.AlertasSistema.NotSaved(ex.Message);
                }
            }
        }

        /// <summary>
        /// Write-only. A non-null value also stores its connection string and password in
        /// ConexionString and PassWordUserConnestring for later restoring. A null value clears the
        /// field without touching the stored copies.
        /// </summary>
        [System.ComponentModel.Category("Data"),
        System.ComponentModel.Description("Conexion a la base de datos")]
        public PgSqlConnection Connection
        {
            set
            {
                this.pscConnection = value;
                if (value != null)
                {
                    this.ConexionString = this.pscConnection.ConnectionString;
                    this.PassWordUserConnestring = this.pscConnection.Password;
                }
            }
        }

        private void cmdAnularFactura_Click(object sender, EventArgs e)
        {
            // The connection is shared by the whole work-order form: it is closed at the end only
            // when this handler opened it.
            bool bAbiertaPorHost = this.pscConnection.State == System.Data.ConnectionState.Open;
            if (this.pscConnection.State != System.Data.ConnectionState.Open)
            {
                if (this.pscConnection.ConnectionString != "")
                {
                    this.pscConnection.Open();
                }
                else
                {
                    this.pscConnection.ConnectionString = this.ConexionString;
                    this.pscConnection.Password = this.PassWordUserConnestring;
                    this.pscConnection.Open();

                }
            }

            foreach (Control objControl in this.Controls)
            {
                objControl.Refresh();
            }

            // The row count and a stored number are checked. The invoice voided is whichever number
            // grdFacturas_AfterRowActivate last put in NumFacSele since the last load, not
            // necessarily the highlighted row.
            if (grdFacturas.Rows.Count == 0 || NumFacSele == "")
            {
                MessageBox.Show("Nada que anular!!");
                return;
            }

            try
            {
                // A permission failure arrives as a GalnelinException, which sends control to the
                // administrator-key path below. The administrator check passes a flag set that
                // differs only in the sixth flag.
                Core.ValidacionFormulario.ValidarPermisos(this.pscConnection, sUser, Core.ValidacionFormulario.Permisos(true, true, true, false, false, true, false, false));

                // The default button is the second one, so pressing Enter cancels the void.
                switch (MessageBox.Show("¿Esta seguro de anular toda la factura No. " + NumFacSele + " ?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2))
                {
                    case System.Windows.Forms.DialogResult.Yes:
                        AnularFactura();
                        break;

                    case System.Windows.Forms.DialogResult.No:
                        MessageBox.Show("Operacion Cancelada!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                }
            }
            catch (Core.GalnelinException ex)
            {
                // The message of any GalnelinException from the first check is shown. The user can
                // then enter other credentials through frmValidarUsuario, whose User is checked
                // with the second flag set.
                if (Bodega.AlertasSistema.Question(ex.Message + "\n¿Desea ingresar clave de administrador?.") == System.Windows.Forms.DialogResult.Yes)
                {
                    Bodega.frmValidarUsuario oForm = new Bodega.frmValidarUsuario(this.pscConnection);
                    if (oForm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        try
                        {
                            // A failure of this second check is caught by the empty handler below.
                            // The click then ends with no message.
                            Core.ValidacionFormulario.ValidarPermisos(this.pscConnection, oForm.User, Core.ValidacionFormulario.Permisos(true, true, true, false, false, false, false, false));

                            // Unlike the first confirmation, this text does not show the invoice
                            // number, although NumFacSele is still the invoice that is voided.
                            switch (MessageBox.Show("Esta seguro de anular toda la factura?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2))
                            {
                                case System.Windows.Forms.DialogResult.Yes:
                                    AnularFactura();
                                    break;
                                case System.Windows.Forms.DialogResult.No:
                                    MessageBox.Show("Operacion Cancelada!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    break;

                            }
                        }
                        catch (Core.GalnelinException)
                        {
                        }
                    }
                }
            }

            foreach (Control objControl in this.Controls)
            {
                objControl.Refresh();
            }

            if (!bAbiertaPorHost)
                this.pscConnection.Close();
        }

        /// <summary>
        /// Uses the current order id and the invoice number captured on row activation, not the active row. No
        /// event is raised after voiding, unlike adding and removing.
        /// </summary>
        private void AnularFactura()
        {
            // Unlike the link and unlink functions, this function receives no branch, only the
            // order id and the stored invoice number.
            PgSqlCommand cmdAnularFactura = new PgSqlCommand("select * from taller.sp_anular_factura_taller ( :ordentrabajoid , :numerofactura )", this.pscConnection);
            cmdAnularFactura.Parameters.Add("ordentrabajoid", PgSqlType.Integer).Value = this.dsOrdenTrabajo1.ordentrabajo[0].ordentrabajoid;
            cmdAnularFactura.Parameters.Add("numerofactura", PgSqlType.VarChar).Value = NumFacSele;

            PgSqlTransaction myTrans = this.pscConnection.BeginTransaction();
            try
            {
                cmdAnularFactura.ExecuteNonQuery();
                myTrans.Commit();
                Bodega.AlertasSistema.Info("Factura No. " + NumFacSele + " anulada de la orden de trabajo satisfactoriamente.");
            }
            catch (PgSqlException ex)
            {
                // Only a PgSqlException is rolled back and shown. On success only an info message
                // appears, and the grid is not reloaded here.
                myTrans.Rollback();
                Bodega.AlertasSistema.Error(ex.Message);
            }

        }

        /// <summary>
        /// The child band also has a numerofactura column, so activating a detail row stores the
        /// number of the invoice that owns it. Trim removes padding around the stored value. If the
        /// cell is null, ToString throws, an error alert is shown, and NumFacSele keeps its
        /// previous value.
        /// </summary>
        private void grdFacturas_AfterRowActivate(object sender, EventArgs e)
        {
            try
            {
                OrdTraSele = this.dsOrdenTrabajo1.ordentrabajo[0].ordentrabajoid;
                NumFacSele = this.grdFacturas.ActiveRow.Cells["numerofactura"].Value.ToString().Trim();
            }
            catch (Exception)
            {
                Bodega.AlertasSistema.Error("No se pudo cargar el numero de orden de trabajo de la fila.");
            }
        }
        /// <summary>
        /// An empty string means no invoice has been picked since the last LoadData. The void
        /// handler refuses to run in that state.
        /// </summary>
        private string NumFacSele = "";

        /// <summary>
        /// Write-only. The user name is used only in the first permission check of the void
        /// handler.
        /// </summary>
        [System.ComponentModel.Category("Data"),
        System.ComponentModel.Description("Usuario activo en el sistema")]
        public string User
        {
            set
            {
                this.sUser = value;
            }
        }

        /// <summary>
        /// Replaces the dataset created in InitializeComponent. LoadData and all three actions read
        /// the order id and branch from row 0 of this dataset's ordentrabajo table. The grid stays
        /// bound to dsFacturacion1.
        /// </summary>
        [System.ComponentModel.Category("Data"),
        System.ComponentModel.Description("Dataset de Orden de Trabajo, es en este DataSet que se cargara el detalle")]
        public Galnelin.WorkShop.DataSets.dsOrdenTrabajo DsOrdenTrabajo
        {
            set
            {
                this.dsOrdenTrabajo1 = value;
            }
        }

        public Core.Users_Login.UsersLogin UsuarioLogueado
        {
            get { return vUsuarioLogueado; }
            set { vUsuarioLogueado = value; }
        }

        public string sSucursal
        {
            get { return vSucursal; }
            set { vSucursal = value; }
        }
        /// <summary>
        /// The grid is bound to the facturas table of dsFacturacion1, with facturasfacturasdetalle
        /// as child band 0. Grid edits and deletes are turned off, clicking a cell selects the
        /// whole row, and at most one row can be selected. The only events wired are the three
        /// button Click events and the grid's InitializeLayout and AfterRowActivate. The formapago
        /// value list maps 1, 2 and 3 to Efectivo, Cheque and Tarj. Credito.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cOrdenTrabajo_Facturas));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("facturas", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerofactura");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigocliente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuentacredito");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombrecliente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipofactura");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numeroordencompra");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numeroordentrabajo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("carnetexoneracionimpuesto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaemision");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subtotal");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descuento");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("impuesto");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("total");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerocotizacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("observaciones");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nula");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("atencion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("formapago");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fax");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("celular");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("correolectronico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipofacturacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("correoelectronico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("facturasfacturasdetalle");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("facturasfacturasdetalle", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerotransaccion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerofactura");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descuento");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("precioventa");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comisionvendedor");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comisionmecanico");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subtotal");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.RowLayout rowLayout1 = new Infragistics.Win.UltraWinGrid.RowLayout("adasd");
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo1 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "numerotransaccion", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo2 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "numerofactura", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo3 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "sucursal", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo4 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "codigoproducto", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo5 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "cantidad", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo6 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "descuento", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo7 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "precioventa", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo8 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "comisionvendedor", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo9 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "comisionmecanico", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo10 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "subtotal", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo11 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "descripcion", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion1 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(716);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion2 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-822);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion1 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion2 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(789);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion3 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-598);
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(9523876);
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdAnularFactura = new Infragistics.Win.Misc.UltraButton();
            this.cmdEliminarFactura = new Infragistics.Win.Misc.UltraButton();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.cmdAddFactura = new Infragistics.Win.Misc.UltraButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.grdFacturas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsFacturacion1 = new Galnelin.Bodega.DataSets.dsFacturacion();
            this.dsOrdenTrabajo1 = new Galnelin.WorkShop.DataSets.dsOrdenTrabajo();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFacturacion1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmdAnularFactura);
            this.panel1.Controls.Add(this.cmdEliminarFactura);
            this.panel1.Controls.Add(this.cmdAddFactura);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(718, 28);
            this.panel1.TabIndex = 0;
            // 
            // cmdAnularFactura
            // 
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Left;
            this.cmdAnularFactura.Appearance = appearance1;
            this.cmdAnularFactura.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)3;
            this.cmdAnularFactura.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdAnularFactura.Location = new System.Drawing.Point(264, 0);
            this.cmdAnularFactura.Name = "cmdAnularFactura";
            this.cmdAnularFactura.Size = new System.Drawing.Size(112, 28);
            this.cmdAnularFactura.TabIndex = 8;
            this.cmdAnularFactura.Text = "Anular Factura";
            this.cmdAnularFactura.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdAnularFactura.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdAnularFactura.Click += new System.EventHandler(this.cmdAnularFactura_Click);
            // 
            // cmdEliminarFactura
            // 
            appearance2.BorderColor = System.Drawing.SystemColors.Control;
            appearance2.Image = 3;
            this.cmdEliminarFactura.Appearance = appearance2;
            this.cmdEliminarFactura.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdEliminarFactura.ImageList = this.ilImages;
            this.cmdEliminarFactura.Location = new System.Drawing.Point(132, 0);
            this.cmdEliminarFactura.Name = "cmdEliminarFactura";
            this.cmdEliminarFactura.Size = new System.Drawing.Size(132, 28);
            this.cmdEliminarFactura.TabIndex = 7;
            this.cmdEliminarFactura.Text = "Eliminar Factura";
            this.cmdEliminarFactura.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdEliminarFactura.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdEliminarFactura.Click += new System.EventHandler(this.cmdEliminarFactura_Click);
            // 
            // ilImages
            // 
            this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
            this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
            this.ilImages.Images.SetKeyName(0, "");
            this.ilImages.Images.SetKeyName(1, "");
            this.ilImages.Images.SetKeyName(2, "");
            this.ilImages.Images.SetKeyName(3, "");
            this.ilImages.Images.SetKeyName(4, "");
            this.ilImages.Images.SetKeyName(5, "");
            this.ilImages.Images.SetKeyName(6, "");
            this.ilImages.Images.SetKeyName(7, "");
            this.ilImages.Images.SetKeyName(8, "");
            this.ilImages.Images.SetKeyName(9, "");
            this.ilImages.Images.SetKeyName(10, "");
            // 
            // cmdAddFactura
            // 
            appearance3.BorderColor = System.Drawing.SystemColors.Control;
            appearance3.Image = 1;
            this.cmdAddFactura.Appearance = appearance3;
            this.cmdAddFactura.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdAddFactura.ImageList = this.ilImages;
            this.cmdAddFactura.Location = new System.Drawing.Point(0, 0);
            this.cmdAddFactura.Name = "cmdAddFactura";
            this.cmdAddFactura.Size = new System.Drawing.Size(132, 28);
            this.cmdAddFactura.TabIndex = 6;
            this.cmdAddFactura.Text = "Agregar Factura";
            this.cmdAddFactura.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdAddFactura.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdAddFactura.Click += new System.EventHandler(this.cmdAddFactura_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.grdFacturas);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(724, 286);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Productos Facturados";
            // 
            // grdFacturas
            // 
            this.grdFacturas.DataMember = "facturas";
            this.grdFacturas.DataSource = this.dsFacturacion1;
            this.grdFacturas.DisplayLayout.AddNewBox.Prompt = "Add ...";
            this.grdFacturas.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.Caption = "#Factura";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(90, 0);
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn1.Width = 41;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.Width = 26;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn3.Width = 26;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn4.Width = 26;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn5.Width = 26;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn6.Width = 17;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn7.Width = 32;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn8.Width = 31;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn9.Width = 41;
            ultraGridColumn10.Header.Caption = "Fecha Emision";
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn10.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(83, 0);
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn10.Width = 23;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance4;
            ultraGridColumn11.Format = "#,##0.00";
            ultraGridColumn11.Header.Caption = "SubTotal";
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn11.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(84, 0);
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn11.Width = 21;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn12.CellAppearance = appearance5;
            ultraGridColumn12.Format = "#,##0.00";
            ultraGridColumn12.Header.Caption = "Desc.";
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn12.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn12.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(90, 0);
            ultraGridColumn12.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn12.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn12.Width = 21;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn13.CellAppearance = appearance6;
            ultraGridColumn13.Format = "#,##0.00";
            ultraGridColumn13.Header.Caption = "Impuesto";
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn13.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn13.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(68, 0);
            ultraGridColumn13.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn13.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn13.Width = 21;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn14.CellAppearance = appearance7;
            ultraGridColumn14.Format = "#,##0.00";
            ultraGridColumn14.Header.Caption = "Total";
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn14.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn14.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(76, 0);
            ultraGridColumn14.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn14.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn14.Width = 21;
            ultraGridColumn15.Header.Caption = "#Cotizacion";
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn15.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn15.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(73, 0);
            ultraGridColumn15.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn15.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn15.Width = 27;
            ultraGridColumn16.Header.Caption = "Observaciones";
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn16.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn16.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn16.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(130, 0);
            ultraGridColumn16.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn16.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn16.Width = 27;
            ultraGridColumn17.Header.Caption = "Nula";
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn17.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn17.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn17.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(34, 0);
            ultraGridColumn17.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn17.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn17.Width = 17;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn18.RowLayoutColumnInfo.OriginX = 34;
            ultraGridColumn18.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn18.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn18.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn18.Width = 27;
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn19.RowLayoutColumnInfo.OriginX = 36;
            ultraGridColumn19.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn19.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn19.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn19.Width = 19;
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn20.RowLayoutColumnInfo.OriginX = 38;
            ultraGridColumn20.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn20.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn20.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn20.Width = 27;
            ultraGridColumn21.Header.VisiblePosition = 20;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn21.RowLayoutColumnInfo.OriginX = 40;
            ultraGridColumn21.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn21.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn21.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn21.Width = 27;
            ultraGridColumn22.Header.VisiblePosition = 21;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn22.RowLayoutColumnInfo.OriginX = 42;
            ultraGridColumn22.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn22.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn22.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn22.Width = 27;
            ultraGridColumn23.Header.VisiblePosition = 22;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn23.RowLayoutColumnInfo.OriginX = 44;
            ultraGridColumn23.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn23.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn23.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn23.Width = 27;
            ultraGridColumn24.Header.VisiblePosition = 23;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn24.RowLayoutColumnInfo.OriginX = 46;
            ultraGridColumn24.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn24.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn24.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn24.Width = 27;
            ultraGridColumn25.Header.VisiblePosition = 24;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn25.RowLayoutColumnInfo.OriginX = 48;
            ultraGridColumn25.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn25.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn25.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn25.Width = 27;
            ultraGridColumn26.Header.VisiblePosition = 25;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn26.RowLayoutColumnInfo.OriginX = 50;
            ultraGridColumn26.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn26.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn26.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn26.Width = 24;
            ultraGridColumn27.Header.VisiblePosition = 26;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn27.RowLayoutColumnInfo.OriginX = 52;
            ultraGridColumn27.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn27.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn27.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn27.Width = 31;
            ultraGridColumn28.Header.VisiblePosition = 27;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn29.Header.VisiblePosition = 0;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn29.Width = 80;
            ultraGridColumn30.Header.VisiblePosition = 1;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn30.Width = 65;
            ultraGridColumn31.Header.VisiblePosition = 2;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn31.Width = 65;
            ultraGridColumn32.Header.Caption = "Codigo Producto";
            ultraGridColumn32.Header.VisiblePosition = 3;
            ultraGridColumn32.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn32.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn32.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(95, 0);
            ultraGridColumn32.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn32.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn32.Width = 65;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn33.CellAppearance = appearance8;
            ultraGridColumn33.Format = "#,##0";
            ultraGridColumn33.Header.Caption = "Cant.";
            ultraGridColumn33.Header.VisiblePosition = 4;
            ultraGridColumn33.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn33.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn33.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(64, 0);
            ultraGridColumn33.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn33.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn33.Width = 38;
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn34.CellAppearance = appearance9;
            ultraGridColumn34.Format = "#,##0.00";
            ultraGridColumn34.Header.Caption = "Desc.";
            ultraGridColumn34.Header.VisiblePosition = 5;
            ultraGridColumn34.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn34.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn34.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(76, 0);
            ultraGridColumn34.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn34.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn34.Width = 52;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn35.CellAppearance = appearance10;
            ultraGridColumn35.Format = "#,##0.00";
            ultraGridColumn35.Header.Caption = "Precio Venta";
            ultraGridColumn35.Header.VisiblePosition = 6;
            ultraGridColumn35.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn35.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn35.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(97, 0);
            ultraGridColumn35.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn35.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn35.Width = 52;
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn36.CellAppearance = appearance11;
            ultraGridColumn36.Format = "#,##0.00";
            ultraGridColumn36.Header.Caption = "Comision Vendedor";
            ultraGridColumn36.Header.VisiblePosition = 7;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn36.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn36.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn36.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn36.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn36.Width = 70;
            appearance12.TextHAlignAsString = "Right";
            ultraGridColumn37.CellAppearance = appearance12;
            ultraGridColumn37.Format = "#,##0.00";
            ultraGridColumn37.Header.Caption = "Comision Mecanico";
            ultraGridColumn37.Header.VisiblePosition = 8;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn37.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn37.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn37.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn37.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn37.Width = 73;
            appearance13.TextHAlignAsString = "Right";
            ultraGridColumn38.CellAppearance = appearance13;
            ultraGridColumn38.Format = "#,##0.00";
            ultraGridColumn38.Header.Caption = "SubTotal";
            ultraGridColumn38.Header.VisiblePosition = 9;
            ultraGridColumn38.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn38.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn38.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(110, 0);
            ultraGridColumn38.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn38.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn38.Width = 54;
            ultraGridColumn39.Header.Caption = "Descripcion";
            ultraGridColumn39.Header.VisiblePosition = 10;
            ultraGridColumn39.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn39.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn39.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(202, 0);
            ultraGridColumn39.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn39.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn39.Width = 74;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39});
            rowLayoutColumnInfo4.OriginX = 0;
            rowLayoutColumnInfo4.OriginY = 0;
            rowLayoutColumnInfo4.SpanX = 2;
            rowLayoutColumnInfo4.SpanY = 2;
            rowLayoutColumnInfo5.OriginX = 4;
            rowLayoutColumnInfo5.OriginY = 0;
            rowLayoutColumnInfo5.SpanX = 2;
            rowLayoutColumnInfo5.SpanY = 2;
            rowLayoutColumnInfo6.OriginX = 8;
            rowLayoutColumnInfo6.OriginY = 0;
            rowLayoutColumnInfo6.SpanX = 2;
            rowLayoutColumnInfo6.SpanY = 2;
            rowLayoutColumnInfo7.OriginX = 6;
            rowLayoutColumnInfo7.OriginY = 0;
            rowLayoutColumnInfo7.SpanX = 2;
            rowLayoutColumnInfo7.SpanY = 2;
            rowLayoutColumnInfo8.OriginX = 12;
            rowLayoutColumnInfo8.OriginY = 0;
            rowLayoutColumnInfo8.SpanX = 2;
            rowLayoutColumnInfo8.SpanY = 2;
            rowLayoutColumnInfo9.OriginX = 14;
            rowLayoutColumnInfo9.OriginY = 0;
            rowLayoutColumnInfo9.SpanX = 2;
            rowLayoutColumnInfo9.SpanY = 2;
            rowLayoutColumnInfo10.OriginX = 10;
            rowLayoutColumnInfo10.OriginY = 0;
            rowLayoutColumnInfo10.SpanX = 2;
            rowLayoutColumnInfo10.SpanY = 2;
            rowLayoutColumnInfo11.OriginX = 2;
            rowLayoutColumnInfo11.OriginY = 0;
            rowLayoutColumnInfo11.PreferredCellSize = new System.Drawing.Size(122, 0);
            rowLayoutColumnInfo11.SpanX = 2;
            rowLayoutColumnInfo11.SpanY = 2;
            rowLayout1.ColumnInfos.AddRange(new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo[] {
            rowLayoutColumnInfo1,
            rowLayoutColumnInfo2,
            rowLayoutColumnInfo3,
            rowLayoutColumnInfo4,
            rowLayoutColumnInfo5,
            rowLayoutColumnInfo6,
            rowLayoutColumnInfo7,
            rowLayoutColumnInfo8,
            rowLayoutColumnInfo9,
            rowLayoutColumnInfo10,
            rowLayoutColumnInfo11});
            ultraGridBand2.RowLayouts.AddRange(new Infragistics.Win.UltraWinGrid.RowLayout[] {
            rowLayout1});
            ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdFacturas.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdFacturas.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdFacturas.DisplayLayout.ColScrollRegions.Add(colScrollRegion1);
            this.grdFacturas.DisplayLayout.ColScrollRegions.Add(colScrollRegion2);
            this.grdFacturas.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.grdFacturas.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdFacturas.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdFacturas.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdFacturas.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdFacturas.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdFacturas.DisplayLayout.Override.NullText = "";
            rowScrollRegion1.ScrollPosition = 0;
            rowScrollRegion2.ScrollPosition = 0;
            rowScrollRegion3.ScrollPosition = 0;
            this.grdFacturas.DisplayLayout.RowScrollRegions.Add(rowScrollRegion1);
            this.grdFacturas.DisplayLayout.RowScrollRegions.Add(rowScrollRegion2);
            this.grdFacturas.DisplayLayout.RowScrollRegions.Add(rowScrollRegion3);
            valueList1.Key = "formapago";
            valueList1.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            valueListItem1.DataValue = 1;
            valueListItem1.DisplayText = "Efectivo";
            valueListItem2.DataValue = 2;
            valueListItem2.DisplayText = "Cheque";
            valueListItem3.DataValue = 3;
            valueListItem3.DisplayText = "Tarj. Credito";
            valueList1.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.grdFacturas.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
            valueList1});
            this.grdFacturas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdFacturas.Location = new System.Drawing.Point(3, 44);
            this.grdFacturas.Name = "grdFacturas";
            this.grdFacturas.Size = new System.Drawing.Size(718, 239);
            this.grdFacturas.TabIndex = 2;
            this.grdFacturas.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdFacturas_InitializeLayout);
            this.grdFacturas.AfterRowActivate += new System.EventHandler(this.grdFacturas_AfterRowActivate);
            // 
            // dsFacturacion1
            // 
            this.dsFacturacion1.DataSetName = "dsFacturacion";
            this.dsFacturacion1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsFacturacion1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dsOrdenTrabajo1
            // 
            this.dsOrdenTrabajo1.DataSetName = "dsOrdenTrabajo";
            this.dsOrdenTrabajo1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsOrdenTrabajo1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cOrdenTrabajo_Facturas
            // 
            this.Controls.Add(this.groupBox1);
            this.Name = "cOrdenTrabajo_Facturas";
            this.Size = new System.Drawing.Size(724, 286);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFacturacion1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
