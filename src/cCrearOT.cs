/*
 * Provides a user control for entering a work order: a billing header component and a row of
 * editors, all feeding the active row of a hidden grid bound to the work order dataset. The host
 * sets Connection, Sucursal, User and Cliente, calls AddRow to create the row, then DoFilter to
 * narrow the client, contact and vehicle views and stamp the row. When the header component
 * finishes editing or loses focus, its payment and credit values are copied into that row. Enter
 * moves focus from order type to contact to vendor, and raises OnEdicionFinalizada. isOk then runs
 * the credit checks and commits the row with Update.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;

using Devart.Data.PostgreSql;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;

using Galnelin.Core;
using Galnelin.Bodega;
using Galnelin.Core.Taller;


namespace Galnelin.WorkShop
{
    public partial class cCrearOT : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// Starts as an unopened, unconfigured connection; the Connection setter replaces it and
        /// also hands it to the header component, so it must be set before Load or any query runs.
        /// </summary>
        private PgSqlConnection pscConnection = new PgSqlConnection();
        /// <summary>
        /// Holds Efectivo until cEncabezadoFactura1_Leave copies the header's FormaPago into it.
        /// </summary>
        private Galnelin.Core.Tools.TiposPago vMetodoPagoCliente = Tools.TiposPago.Efectivo;

        #region Propiedades

        /// <summary>
        /// Numero de meses si es que el cliente es extra financiado/ extra financiamiento
        /// </summary>
        public int NumMesesExtraFinaciamiento
        {
            get { return vNumMeses; }
            set { vNumMeses = value; }
        }

        /// <summary>
        /// Codigo del Emisor Extra Financiamiento
        /// </summary>
        public int CodigoEmisorExtraFinanciamiento
        {
            get { return vCodigoEmisorExtraF; }
            set { vCodigoEmisorExtraF = value; }
        }
        /// <summary>
        /// Tasa de interes
        /// </summary>
        public decimal TasaComisionExtra
        {
            get { return vTasaComisionExtra; }
            set { vTasaComisionExtra = value; }
        }

        /// <summary>
        /// Payment method read from the header component on Leave; exposed so the host can read it
        /// after editing.
        /// </summary>
        public Galnelin.Core.Tools.TiposPago MetodoPagoCliente
        {
            get { return vMetodoPagoCliente; }
            set { vMetodoPagoCliente = value; }
        }


        #endregion

        #region Inicializacion del Componente
        private int vNumMeses = 0; // Numero de meses extra financiamiento
        private int vCodigoEmisorExtraF; //Codigo del emisor extra financiamiento
        private decimal vTasaComisionExtra; // Tasa de interes
        public cCrearOT()
        {
            // Must run first: the bands and columns referenced below are created by
            // InitializeComponent.
            InitializeComponent();

            // Attaching the hidden dropdowns as value lists makes the grid show the dropdown's
            // DisplayMember (nombre, placa, nombrecompleto) for the ids stored in these cells.
            this.grdOT.DisplayLayout.Bands[0].Columns["clienteid"].ValueList = this.ddCliente;
            this.grdOT.DisplayLayout.Bands[0].Columns["vehiculoid"].ValueList = this.ddVehiculo;
            this.grdOT.DisplayLayout.Bands[0].Columns["contactoid"].ValueList = this.ddContacto;
            
            this.grdOT.DisplayLayout.Bands[0].Columns["contactoid"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
        }

        /// <summary>
        /// Raised at the end of grdOT_KeyDown, after the control's own key handling, so the host
        /// sees every grid key.
        /// </summary>
        [Category("Key"), Description("Se ejecuta cuando se presiona cualquier tecla.")]
        public event GridKeyDownHandler GridKeyDown;
        public delegate void GridKeyDownHandler(object sender, KeyEventArgs e);

        /// <summary>
        /// Raised with no arguments by OnGiveFocus when Enter is pressed on a chosen vendor,
        /// letting the host move focus elsewhere.
        /// </summary>
        public event frmCrearOT.GiveFocusHandler gFocus;
        #endregion

        /// <summary>
        /// Appends a row to band 0 and puts the tipoorden cell in edit mode; grdOT_AfterRowInsert
        /// fills that cell with "S" at insert time.
        /// </summary>
        public void AddRow()
        {
            UltraGridRow ugr = this.grdOT.DisplayLayout.Bands[0].AddNew();
            this.grdOT.ActiveCell = ugr.Cells["tipoorden"];
            this.grdOT.PerformAction(UltraGridAction.EnterEditMode);
        }

        /// <summary>
        /// Narrows the three views to one client and one vehicle, so the dropdowns and cmbContacto
        /// only offer matching rows; the filter values are written in quotes, so the vehicle id is
        /// turned into text.
        /// </summary>
        public void DoFilter(string sCliente, int iVehiculo)
        {
            this.dvCliente.RowFilter = "clienteid = '" + sCliente + "'";
            this.dvContacto.RowFilter = "clienteid = '" + sCliente + "'";
            this.dvVehiculo.RowFilter = "vehiculoid = '" + iVehiculo.ToString() + "'";

            // Without an active row only the filters change and nothing is stamped.
            if(this.grdOT.ActiveRow != null)
            {
                this.grdOT.ActiveRow.Cells["ordentrabajoid"].Value = 100000; // <- Con este valor en este campo, el servidor sabra que aun no se ha finalizado la OT
                this.grdOT.ActiveRow.Cells["clienteid"].Value = sCliente;
                this.grdOT.ActiveRow.Cells["vehiculoid"].Value = iVehiculo;
                // The date is taken through the connection from Tools.Now, so an open connection
                // is needed at this point.
                this.grdOT.ActiveRow.Cells["fecha"].Value = Tools.Now(pscConnection);
            }
        }

        /// <summary>
        /// Primero valida que sea OK, sino devuelve cancel, luego si pasa todas las validaciones actualiza la fila
        /// </summary>
        /// <returns></returns>
        public bool isOk(ref bool AutorizacionSaldosVencidos, ref bool AutorizacionLimiteCredito)
        {
            //Validar numero de orden de compra sino se puede continuar
            UltraGridRow ugr = this.grdOT.ActiveRow;

            // Credit checks run only when the header's payment type converts to the Credito value;
            // any other type goes straight to committing the row.
            if (Convert.ToInt32(this.cEncabezadoFactura1.TipoPago) == (int)Tools.TiposFactura.Credito)
            {
                if (this.cEncabezadoFactura1.OrdenCompra == "" || this.cEncabezadoFactura1.OrdenCompra == null)
                {
                    MessageBox.Show("No se puede continuar, Debe ingresar el numero de Orden de Compra!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.cEncabezadoFactura1.txtOrdenCompra.Focus();
                    return false;
                }

                // Returns false when the account is uncollectable or the authorization dialog is
                // declined; the ref flags report which authorizations were granted.
                if(!ValidarCuentaCredito(cEncabezadoFactura1.ClienteCredito,ref AutorizacionSaldosVencidos, ref AutorizacionLimiteCredito))
                {
                    return false;
                }

                // Zero credit days throws GalnelinException instead of returning false, so callers
                // must catch it.
                if(Convert.ToInt32(ugr.Cells["diascredito"].Value) == 0)
                {
                    throw new GalnelinException("No se puede continuar, esta facturando al credito y el cliente no tiene configurado los dias de credito!\nConsulte con su jefe inmediato...");
                }
            }


            // Update pushes the row's cell values into the bound dataset row; any failure there is
            // swallowed and reported only as false.
            try
            {
                ugr.Update();
                return true;
            }
            catch(Exception)
            {
                return false;
            }
        }



        /// <summary>
        /// Valida la cuenta de credito
        /// Verifica si la cuenta de credito en particular es INCOBRABLE
        /// Está de primero y es obvio ya que si esa cuenta no es cobrable no 
        /// tiene sentido verificar los sldos vencidos
        /// Valida los saldos vencidos
        /// Valida que el limite de credito de la cuenta no sea excedido
        /// </summary>
        /// <param name="pclientecredito"></param>
        /// <returns></returns>
        private bool ValidarCuentaCredito(ClienteCredito pclientecredito,ref bool AutorizacionSaldosVencidos, ref bool AutorizacionLimiteCredito)
        {
            // An empty CuentaCredito skips this check even if the client is marked uncollectable.
            if(pclientecredito.CuentaCredito != "" && pclientecredito.Es_Incobrable)
            {
                MessageBox.Show("Esta es una cuenta incobrable y como tiene saldos vencidos no se le puede facturar\nPara mayor informacion consulte a Cuentas x Cobrar!!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }


            // Collects every credit account registered under the same client code, not only the
            // account chosen in the header.
            PgSqlCommand sqlcmd = new PgSqlCommand("select cuentacredito from public.clientescredito where codigocliente = :codigocliente", pscConnection);

            sqlcmd.Parameters.Add("codigocliente", PgSqlType.VarChar).Value = pclientecredito.CodigoCliente;

            PgSqlDataReader dr = sqlcmd.ExecuteReader();

            string cta_credito = "";

            DataTable dt = new DataTable("dt");
            dt.Rows.Clear();
            dt.Columns.Clear();
            dt.Columns.Add("cuentacredito");
            int cant_cuentas = 0;
            object[] o = new object[1] { "" };


            // Counts accounts that SaldoVencido_ reports as overdue; for example, three accounts
            // with one overdue give cant_cuentas = 1 and a single row in dt.
            while (dr.Read())
            {
                cta_credito = dr.GetString(0);
                
                //Verificar si en cualquiera de estas cuentas existen saldos vencidos
                if (pclientecredito.SaldoVencido_(cta_credito))
                {
                    cant_cuentas++;
                    o[0] = cta_credito;
                    dt.Rows.Add(o);
                }
                
            }
            dr.Close();

            // These public fields are reset on every call so values from an earlier validation do
            // not carry over.
            SaldosVencidos = false;
            ExcedeLimiteCredito = false;

            if (cant_cuentas > 0)
            {
                SaldosVencidos = true;
            }

            // Passes 0 as the invoice total, so only the account's current balance is compared
            // with its limit.
            ExcedeLimiteCredito = ExcedioLimiteCredito(pclientecredito, 0);

            if(SaldosVencidos || ExcedeLimiteCredito)
            {
                // The authorization form is opened with the connection, client, branch, user and
                // both flags; its DialogResult decides the outcome.
                Galnelin.Bodega.V2.Facturacion.Forms.frmConsultaSaldosClientesCreditoParaAutorizacion Formulario = new Galnelin.Bodega.V2.Facturacion.Forms.frmConsultaSaldosClientesCreditoParaAutorizacion(this.pscConnection, pclientecredito, this.sSucursal, this.sUser, 0, SaldosVencidos, ExcedeLimiteCredito,this.UserActual);
                if (Formulario.ShowDialog(this) == DialogResult.OK)
                {
                    // On approval the ref flags copy which conditions were authorized; for
                    // example, overdue balances but no excess limit gives
                    // AutorizacionSaldosVencidos = true, AutorizacionLimiteCredito = false.
                    AutorizacionLimiteCredito = ExcedeLimiteCredito;
                    AutorizacionSaldosVencidos = SaldosVencidos;
                    return true;
                }
                else
                {
                    AutorizacionLimiteCredito = false;
                    AutorizacionSaldosVencidos = false;
                    return false;
                }
            }
            
            return true;
        }

        /// <summary>
        /// Verifica si el limite de credito sobrepasa con los movimientos que haya hecho
        /// </summary>
        /// <param name="pcodigocliente"></param>
        /// <param name="totalfactura"></param>
        /// <returns></returns>
        private bool ExcedioLimiteCredito(ClienteCredito cuentacredito, decimal totalfactura)
        {
            
            // Balance is total charges minus total credits; for example, charges of 1500 and
            // credits of 700 give 800.
            PgSqlCommand cmd = new PgSqlCommand("select sum(movcli.cargo)- sum(movcli.credito) as saldo from public.movimientosclientes movcli where movcli.cuentacredito = :cuentacredito ", pscConnection);

            cmd.Parameters.Add("cuentacredito", PgSqlType.VarChar).Value = cuentacredito.CuentaCredito;

            try
            {
                // A zero limit is treated as never exceeded, so such accounts never trigger limit
                // authorization.
                if (cuentacredito.LimiteCredito == Decimal.Zero)
                {
                    return false;
                }
                else
                {
                    // With balance 800 and total 0, a limit of 1000 returns false and a limit of
                    // 500 returns true.
                    if ((Convert.ToDecimal(cmd.ExecuteScalar()) + totalfactura) > cuentacredito.LimiteCredito)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch (Exception)
            {
                // Any failure, including a null sum when the account has no movements
                // (Convert.ToDecimal throws on DBNull), counts as not exceeding the limit.
                return false;
            }

        }

        protected virtual void OnGridKeyDown(object sender, KeyEventArgs e)
        {
            if (GridKeyDown != null)
            {
                GridKeyDown(sender, e);
            }
        }

        /// <summary>
        /// Invokes the host's focus handler only if one is subscribed.
        /// </summary>
        protected virtual void OnGiveFocus()
        {
            if (gFocus != null)
            {
                gFocus();
            }
        }

        private void grdOT_KeyDown(object sender, KeyEventArgs e)
        {


            // Enter acts like Tab in every column except ordencompra, where it instead sends focus
            // to cmbVendedor further below.
            if (e.KeyCode == Keys.Return && grdOT.ActiveCell.Column.Key != "ordencompra")
                grdOT.PerformAction(UltraGridAction.NextCellByTab);

            // On a cash (Contado) row, leaving cuentacredito or tipofactura skips two more cells;
            // with Enter this comes after the move above, for three moves in total.
            if ((e.KeyCode == Keys.Return ||e.KeyCode == Keys.Tab ||e.KeyCode == Keys.Return)
                && (grdOT.ActiveCell.Column.Key == "cuentacredito" || grdOT.ActiveCell.Column.Key == "tipofactura"))
            {
                if (this.grdOT.ActiveRow.Cells["tipofactura"].Text == "Contado")
                {
                    grdOT.PerformAction(UltraGridAction.NextCellByTab);
                    grdOT.PerformAction(UltraGridAction.NextCellByTab);
                }
            }
            else if (e.KeyCode == Keys.F2 && grdOT.ActiveCell.Column.Key == "cuentacredito")
            {
                // F2 opens the account search only while cuentacredito is the active cell.
                VentanaCuenta();
            }
            else
                if (e.KeyCode == Keys.Return && grdOT.ActiveCell.Column.Key == "ordencompra")
                {
                    cmbVendedor.Focus();
                }

            // Runs for every key, whichever branch above was taken.
            OnGridKeyDown(sender, e);
        }

        private void VentanaCuenta()
        {
            // The branch record is loaded fresh on each F2 so the search form gets the current
            // branch from sSucursal.
            soSucursal = new Galnelin.Core.Sucursal(pscConnection);
            soSucursal.RecuperarRegistro(sSucursal);
            Galnelin.Bodega.V2.Busqueda.frmBusquedaCodigo frmBusCuenta = new Galnelin.Bodega.V2.Busqueda.frmBusquedaCodigo(pscConnection, soSucursal, 1,sUser);
            if (frmBusCuenta.ShowDialog() == DialogResult.OK)
            {
                grdOT.ActiveRow.Cells["cuentacredito"].Value = frmBusCuenta.Codigo;
                //Buscar los Dias de Credito
                ClienteCredito soClienteCredito = new ClienteCredito(pscConnection);
                // Loads the chosen account so its DiasPlazo can fill diascredito; a zero here
                // later makes isOk throw for credit orders.
                soClienteCredito.RecuperarRegistro(frmBusCuenta.Codigo);

                grdOT.ActiveRow.Cells["diascredito"].Value = soClienteCredito.DiasPlazo;
            }
        }

        private void grdOT_AfterCellUpdate(object sender, CellEventArgs e)
        {

            switch (e.Cell.Column.Key)
            { 
                case "tipofactura":
                    break;
            }
            
        }

        private Galnelin.Core.Sucursal soSucursal;

        /// <summary>
        /// Does not cancel most updates; instead it stores the bad cell in _ErrorCell so the next
        /// key up, mouse up or cell deactivation puts the user back in it.
        /// </summary>
        private void grdOT_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                // Type 1 needs no permission; a null value is flagged, and any other value goes
                // through ValidarUsuario, which can cancel the change.
                case "tipocliente":
                    if (e.NewValue == System.DBNull.Value)
                    {
                        _ErrorCell = e.Cell;
                    }
                    else if (Convert.ToInt32(e.NewValue) != 1)
                    {
                        ValidarUsuario(e);
                    }
                    break;
                case "tipofactura":
                    if (e.NewValue == System.DBNull.Value)
                    {
                        _ErrorCell = e.Cell;
                    }
                    break;
                case "diascredito":
                    // Only positive credit days are accepted on credit rows; a null value is left
                    // for grdOT_BeforeCellDeactivate to reject.
                    if (e.NewValue != System.DBNull.Value && Convert.ToInt32(e.NewValue) <= 0 && Convert.ToInt32(e.Cell.Row.Cells["tipofactura"].Value) == (int)Tools.TiposFactura.Credito)
                    {
                        _ErrorCell = e.Cell;
                        AlertasSistema.Error("La cantidad de dias de credito debe ser mayor que cero.");
                    }
                    break;
            }
        }

        /// <summary>
        /// Succeeds silently when the current user holds the permission; otherwise asks for an
        /// administrator login, and any refusal, cancelled dialog or failed check cancels the
        /// update and flags the cell.
        /// </summary>
        void ValidarUsuario(BeforeCellUpdateEventArgs e)
        {
            try
            {
                AlertasSistema.Warning("Para realizar esta tarea necesita permiso del administrador.");
                // ValidarPermisos signals a missing permission by throwing GalnelinException,
                // which drives the prompt below.
                ValidacionFormulario.ValidarPermisos(this.pscConnection, this.sUser, "11100000");
            }
            catch (GalnelinException)
            {
                if (AlertasSistema.Question("Usted no tiene los permisos necesarios para llevar a cabo esta tarea.\nDesea ingresar clave del administrador?.") == DialogResult.Yes)
                {
                    frmValidarUsuario ValidarUser = new frmValidarUsuario(this.pscConnection);
                    if (ValidarUser.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            // Checks the permission code against the user who logged in through
                            // the dialog, not the current user.
                            Galnelin.Core.ValidacionFormulario.ValidarPermisos(this.pscConnection, ValidarUser.User, "1110000");
                        }
                        catch (GalnelinException)
                        {
                            Galnelin.Bodega.AlertasSistema.Error("No se pudo validar el administrador.");
                            _ErrorCell = e.Cell;
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        _ErrorCell = e.Cell;
                        e.Cancel = true;
                    }
                }
                else
                {
                    _ErrorCell = e.Cell;
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Shared between the update checks and the three handlers below; whichever runs first
        /// reactivates the cell and clears it, so each flagged error is handled once.
        /// </summary>
        UltraGridCell _ErrorCell;

        private void grdOT_KeyUp(object sender, KeyEventArgs e)
        {
            if (_ErrorCell != null)
            {
                // Marking the key handled keeps the grid from acting on it after focus returns to
                // the faulty cell.
                e.Handled = true;
                grdOT.ActiveCell = _ErrorCell;
                grdOT.PerformAction(UltraGridAction.EnterEditMode, false, false);
                _ErrorCell = null;
            }
        }

        private void grdOT_MouseUp(object sender, MouseEventArgs e)
        {
            if (_ErrorCell != null)
            {
                grdOT.ActiveCell = _ErrorCell;
                grdOT.PerformAction(UltraGridAction.EnterEditMode, false, false);
                _ErrorCell = null;
            }
        }

        /// <summary>
        /// These four columns cannot be left empty; a null value keeps the cell active and in edit
        /// mode.
        /// </summary>
        private void grdOT_BeforeCellDeactivate(object sender, CancelEventArgs e)
        {
            switch (grdOT.ActiveCell.Column.Key)
            { 
                case "conito":
                case "tipocliente":
                case "tipofactura":
                case "diascredito":
                    if (grdOT.ActiveCell.Value == System.DBNull.Value)
                    {
                        AlertasSistema.Error("El valor de la celda es requerido, intente ingresarlo de nuevo.");
                        e.Cancel = true;
                        grdOT.PerformAction(UltraGridAction.EnterEditMode, false, false);
                    }
                    break;
            }
            // A pending error from grdOT_BeforeCellUpdate also blocks leaving the cell and moves
            // activation to the flagged cell.
            if (_ErrorCell != null)
            {
                e.Cancel = true;
                grdOT.ActiveCell = _ErrorCell;
                grdOT.PerformAction(UltraGridAction.EnterEditMode, false, false);
                _ErrorCell = null;
            }
        }

        private void grdOT_AfterRowInsert(object sender, RowEventArgs e)
        {
            // Defaults every new row to "S", which the grid's tipoorden value list shows as
            // Servicio Normal.
            this.grdOT.ActiveRow.Cells["tipoorden"].Value = "S";
        }

        private void grdOT_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // When credit days are disabled, activation jumps to ordencompra; the event is not
            // cancelled, only redirected.
            if (e.Cell.Column.Key == "diascredito" && e.Cell.Activation == Activation.Disabled)
            {
                this.grdOT.ActiveCell = this.grdOT.ActiveRow.Cells["ordencompra"];
                this.grdOT.PerformAction(UltraGridAction.EnterEditMode, false, false);
            }
        }

        private void cCrearOT_Load(object sender, EventArgs e)
        {
            // Skipped at design time because the connection and branch are not set then.
            if (!this.DesignMode)
            {
                // Loads only active vendors of the current branch, ordered by name; Connection and
                // Sucursal must be set before Load.
                PgSqlDataAdapter daVendedores = new PgSqlDataAdapter("select codigovendedor,nombre from public.vendedores where activo = true and sucursal = :suc order by nombre", pscConnection);
                daVendedores.SelectCommand.Connection = pscConnection;
                daVendedores.SelectCommand.Parameters.Add("suc", PgSqlType.Char).Value = sSucursal;

                DataTable dtVendedores = new DataTable("dt1");
                daVendedores.Fill(dtVendedores);

                this.cmbVendedor.DataSource = dtVendedores;
                this.cmbVendedor.ValueMember = "codigovendedor";
                // Both value and display use the vendor code, so the box shows the code while the
                // name column appears in the dropdown.
                this.cmbVendedor.DisplayMember = "codigovendedor";
                this.cmbVendedor.DisplayLayout.Bands[0].HeaderVisible = false;
            }
        }

        private void cmbVendedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter with no vendor only shows the error icon and stops, so neither event below
                // is raised.
                if (this.cmbVendedor.Value == null || this.cmbVendedor.Text == "")
                {
                    this.errorProvider1.SetError(this.cmbVendedor, "Debe seleccionar el Vendedor!!!");
                    return;
                }

                // Focus handoff is raised before OnEdicionFinalizada, so the host handles focus
                // first.
                OnGiveFocus();

                if (OnEdicionFinalizada != null)
                {
                    OnEdicionFinalizada(this, new EventArgs());
                }
            }
        }

        [Category("Appearance"), Description("Establecera si el grid y los controles son Flat o No")]
        public bool Flat
        {
            set
            {
                this._isFlat = value;

                // Flat mode and themed drawing are set as opposites on the grid.
                this.grdOT.SupportThemes = !_isFlat;

                this.grdOT.FlatMode = _isFlat;
            }
            get { return this._isFlat; }
        }

        /// <summary>
        /// Color del Borde
        /// </summary>
        [Category("Appearance"), Description("Color del borde del grid")]
        public Color GridBorderColor
        {
            get
            {
                return _BorderColor;
            }
            set
            {
                _BorderColor = value;
                grdOT.DisplayLayout.Appearance.BorderColor = _BorderColor;
            }
        }

        [Category("Data"), Description("Dataset de Cliente, necesario si se quiere sincronizar con algun otro objeto que use el mismo dataset")]
        public Galnelin.WorkShop.DataSets.dsCliente Cliente
        {
            get { return dsCliente1; }
            // Re-points the three views to the new dataset's tables so the dropdowns and filters
            // follow the shared dataset.
            set
            {
                this.dsCliente1 = value;
                this.dvCliente.Table = dsCliente1.cliente;
                this.dvContacto.Table = dsCliente1.contacto;
                this.dvVehiculo.Table = dsCliente1.vehiculo;
            }
        }

        /// <summary>
        /// Conexion
        /// </summary>
        [Category("Data"), Description("Conexion a la base de datos PostgreSql")]
        public PgSqlConnection Connection { get { return this.pscConnection; } set { this.pscConnection = value; this.cEncabezadoFactura1.PGConexion = value; } }

        /// <summary>
        /// Celda Activa
        /// </summary>
        [Category("Data"), Description("Celda Activa")]
        public UltraGridCell ActiveCell { get { return this.grdOT.ActiveCell; } }

        /// <summary>
        /// Dataset del grid
        /// </summary>
        [Category("Data"), Description("DataSet de OT")]
        public Galnelin.WorkShop.DataSets.dsOrdenTrabajo OrdenTrabajo { get { return this.dsOrdenTrabajo1; } }
        
        /// <summary>
        /// Sucursal
        /// </summary>
        [Category("Data"), Description("Sucursal")]
        public string Sucursal { set { this.sSucursal = value; this.cEncabezadoFactura1.Sucursal = value; } }
        /// <summary>
        /// Usuario
        /// </summary>
        [Category("Data"), Description("Usuario")]
        public string User { set { this.sUser = value; this.cEncabezadoFactura1.User = value; } }

        public Infragistics.Win.UltraWinGrid.UltraGrid grdOT;
        private DataSets.dsCliente dsCliente1;
        private DataSets.dsOrdenTrabajo dsOrdenTrabajo1;
        private DataView dvCliente;
        private DataView dvVehiculo;
        private UltraDropDown ddCliente;
        private UltraDropDown ddVehiculo;
        private DataView dvContacto;
        private System.ComponentModel.IContainer components;
        private Color _BorderColor;
        private UltraDropDown ddContacto;
        private Boolean _isFlat;
        private string sSucursal;

        /// <summary>
        /// Needs at least one grid row: with no active row it activates Rows[0], so AddRow must run
        /// first.
        /// </summary>
        private void cEncabezadoFactura1_FinEdicion()
        {

            if (this.grdOT.ActiveRow == null)
            {
                this.grdOT.ActiveRow = this.grdOT.Rows[0];
            }

            this.grdOT.ActiveRow.Cells["tipofactura"].Value = this.cEncabezadoFactura1.TipoPago;

            // A credit client fills account, credit days and purchase order; otherwise those are
            // cleared and credit days set to 0.
            if (this.cEncabezadoFactura1.ClienteCredito != null)
            {
                this.grdOT.ActiveRow.Cells["cuentacredito"].Value = this.cEncabezadoFactura1.CuentaCredito;
                this.grdOT.ActiveRow.Cells["diascredito"].Value = this.cEncabezadoFactura1.ClienteCredito.DiasPlazo;
                this.grdOT.ActiveRow.Cells["ordencompra"].Value = this.cEncabezadoFactura1.OrdenCompra;
            }
            else
            {
                this.grdOT.ActiveRow.Cells["cuentacredito"].Value = System.DBNull.Value;
                this.grdOT.ActiveRow.Cells["ordencompra"].Value = System.DBNull.Value;
                this.grdOT.ActiveRow.Cells["diascredito"].Value = 0;
            }

            // Client type is always reset to 1, the value that needs no administrator permission.
            this.grdOT.ActiveRow.Cells["tipocliente"].Value = 1;
            this.cmbTipoOrden.Focus();
        }

        #region (Detalle Orden de Trabajo:)

        private void cmbTipoOrden_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter on the order type moves to the contact box, as Enter on the owner and
                // plate fields also does.
                case Keys.Enter: this.cmbContacto.Focus(); break;
            }
        }

        private void txtDueñoVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter: this.cmbContacto.Focus(); break;
            }
        }

        private void cmbContacto_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter on the contact moves to the vendor box, whose own Enter ends the editing
                // sequence.
                case Keys.Enter: this.cmbVendedor.Focus(); break;
            }
        }


        private void cmbTipoOrden_ValueChanged(object sender, EventArgs e)
        {

        }



        private void txtDueñoVehiculo_ValueChanged(object sender, EventArgs e)
        {
            // Reads the client from the first row of the client table, not from the text in this
            // box.
            if (this.txtDueñoVehiculo.Value != null && this.txtDueñoVehiculo.Value != DBNull.Value)
            {
                Galnelin.Core.Taller.Cliente cte = new Galnelin.Core.Taller.Cliente(this.pscConnection);
                cte.RecuperarRegistro(this.dsCliente1.cliente.Rows[0]["clienteid"].ToString());

                // Gives the header a name to bill in the owner's name and shows its checkbox for
                // that choice.
                this.cEncabezadoFactura1.NombreClienteParaOT = this.DevuelveNombreCliente(cte);
                this.cEncabezadoFactura1.chkFacturarANombreDelDueño.Visible = true;
            }
            else
            {
                this.cEncabezadoFactura1.NombreClienteParaOT = "";
            }
        }

        private void txtPlaca_ValueChanged(object sender, EventArgs e)
        {

        }

        private void cmbContacto_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }

        private void cmbVendedor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }

        private void cmbContacto_ValueChanged(object sender, EventArgs e)
        {
            if (this.cmbContacto.Value != null)
            {
                // Mirrors the selection into the active row; requires an active row, since
                // ActiveRow is used without a check.
                this.grdOT.ActiveRow.Cells["contactoid"].Value = this.cmbContacto.Value;
            }
            else
            {
                this.grdOT.ActiveRow.Cells["contactoid"].Value = DBNull.Value;
            }
        }

        #endregion


        /// <summary>
        /// Expone propiedad que permite retornar el codigo de la lista de precio.
        /// </summary>
        public int CodigoListaPrecio
        {
            get
            {
                return this.iCodigoListasPrecio;
            }
        }

        public Galnelin.Core.Users_Login.UsersLogin User_Actual { set { this.UserActual = value; } }

        /// <summary>
        /// Picks the special price list: none gives 0, one is read directly, several open a chooser
        /// where cancel gives 0; when the code equals the designer default "99X-99" the previous
        /// value is kept.
        /// </summary>
        private void cEncabezadoFactura1_ClienteCreditoSeleccionado(ClienteCredito pClienteCreditoSeleccionado)
        {
            //Buscar si este cliente tiene Listas de Precio

            if (this.cEncabezadoFactura1.CodigoCliente != "99X-99")
            {
                int numListas = ConteoListasDePrecioEspecial(this.cEncabezadoFactura1.ClienteCredito.CodigoCliente);

                if (numListas > 0)
                {
                    // Inside the outer check this means exactly one list.
                    if (numListas <= 1)
                    {
                        iCodigoListasPrecio = SeleccionarUnicaListaPrecio(this.cEncabezadoFactura1.ClienteCredito.CodigoCliente);
                    }
                    else
                    {
                        Galnelin.Bodega.frmSeleccionarListaPreciosEspeciales seleccion = new frmSeleccionarListaPreciosEspeciales(pscConnection, this.cEncabezadoFactura1.ClienteCredito.CodigoCliente);
                        if (seleccion.ShowDialog() == DialogResult.OK)
                        {
                            iCodigoListasPrecio = Convert.ToInt32(seleccion.cmblista.Value);
                        }
                        else
                        {
                            iCodigoListasPrecio = 0;
                        }
                    }
                }
                else
                {
                    this.iCodigoListasPrecio = 0;
                }
            }
        }

        private int SeleccionarUnicaListaPrecio(string pCodigoCliente)
        {
            PgSqlCommand cmd = new PgSqlCommand("select codigotipoprecio from public.tipo_precio where cliente = :codigo", this.pscConnection);
            cmd.Parameters.Add("codigo", PgSqlType.Char).Value = pCodigoCliente;
            // Only called when the count is 1, so the single row's codigotipoprecio is returned.
            return Convert.ToInt32(cmd.ExecuteScalar());
        }

        private int ConteoListasDePrecioEspecial(string pCodigoCliente)
        {
            PgSqlCommand cmd = new PgSqlCommand("select count(*) as conteo from public.tipo_precio where cliente = :codigo", this.pscConnection);
            cmd.Parameters.Add("codigo", PgSqlType.Char).Value = pCodigoCliente;
            return Convert.ToInt32(cmd.ExecuteScalar());
        }

        /// <summary>
        /// Joins first name and first surname with one space; for example, X and Y give "X Y",
        /// while an empty surname leaves "X " with a trailing space.
        /// </summary>
        private string DevuelveNombreCliente(Galnelin.Core.Taller.Cliente cliente)
        {
            string out_ = "";

            if (cliente.Nombre1 != "")
            {
                out_ += cliente.Nombre1 + " ";
            }

            if (cliente.Apellido1 != "")
            {
                out_ += cliente.Apellido1;
            }

            return out_;
        }

        private void grdOT_AfterRowActivate(object sender, EventArgs e)
        {

        }

        private void cmbTipoOrden_Validating(object sender, CancelEventArgs e)
        {
            // Cancelling keeps focus on the box until an order type is chosen; a valid value
            // clears every error shown by errorProvider1.
            if (this.cmbTipoOrden.Value == DBNull.Value || this.cmbTipoOrden.Value == null)
            {
                this.errorProvider1.SetError(this.cmbTipoOrden, "Debe seleccionar el Tipo de Orden de Trabajo!!!");
                e.Cancel = true;
            }
            else
                errorProvider1.Clear();
        }

        private void cmbVendedor_Validating(object sender, CancelEventArgs e)
        {
            // Same rule for the vendor box; Clear also removes the order type error, since both
            // share errorProvider1.
            if (this.cmbVendedor.Value == DBNull.Value || this.cmbVendedor.Value == null)
            {
                this.errorProvider1.SetError(this.cmbVendedor, "Debe seleccionar el Vendedor!!!");
                e.Cancel = true;
            }
            else
                errorProvider1.Clear();
        }

        private void cEncabezadoFactura1_Leave(object sender, EventArgs e)
        {
            // Once a row exists, the payment type is copied and the header's type box is locked so
            // it cannot change.
            if (this.cEncabezadoFactura1.TipoPago != null && this.cEncabezadoFactura1.TipoPago != DBNull.Value)
            {
                if (this.grdOT.ActiveRow != null)
                {
                    this.grdOT.ActiveRow.Cells["tipofactura"].Value = (Tools.TiposFactura)this.cEncabezadoFactura1.TipoPago;
                    this.cEncabezadoFactura1.cmbTipoPago.ReadOnly = true;
                }
            }

            // The payment method and extra financing values are copied into this control's
            // properties and the form box is locked even when no row is active.
            if (this.cEncabezadoFactura1.FormaPago != null && this.cEncabezadoFactura1.FormaPago != DBNull.Value)
            {
                if (this.grdOT.ActiveRow != null)
                    this.grdOT.ActiveRow.Cells["tipopago"].Value = (Tools.TiposPago)this.cEncabezadoFactura1.FormaPago;
                this.MetodoPagoCliente = (Tools.TiposPago)this.cEncabezadoFactura1.FormaPago;
                this.NumMesesExtraFinaciamiento = this.cEncabezadoFactura1.NumMeses;
                this.CodigoEmisorExtraFinanciamiento = this.cEncabezadoFactura1.CodigoEmisorExtraF;
                this.TasaComisionExtra = this.cEncabezadoFactura1.TasaInteresExtraF;
                this.cEncabezadoFactura1.cmbFormaPago.ReadOnly = true;
            }

            if (this.grdOT.ActiveRow == null)
            {
                return;
            }

            // Same row updates as cEncabezadoFactura1_FinEdicion, except focus is not moved.
            this.grdOT.ActiveRow.Cells["tipocliente"].Value = 1;

            if (this.cEncabezadoFactura1.ClienteCredito != null)
            {
                this.grdOT.ActiveRow.Cells["cuentacredito"].Value = this.cEncabezadoFactura1.CuentaCredito;
                this.grdOT.ActiveRow.Cells["diascredito"].Value = this.cEncabezadoFactura1.ClienteCredito.DiasPlazo;
                this.grdOT.ActiveRow.Cells["ordencompra"].Value = this.cEncabezadoFactura1.OrdenCompra;
            }
            else
            {
                this.grdOT.ActiveRow.Cells["cuentacredito"].Value = System.DBNull.Value;
                this.grdOT.ActiveRow.Cells["ordencompra"].Value = System.DBNull.Value;
                this.grdOT.ActiveRow.Cells["diascredito"].Value = 0;
            }
        }

        private void cmbContacto_Enter(object sender, EventArgs e)
        {
            // Clears the table first so only the current client's contacts remain after each
            // reload on entering the box.
            this.dsCliente1.contacto.Clear();

            PgSqlCommand cmd = new PgSqlCommand(@"select 
	                                                            contactoid,
	                                                            nombre,
                                                                apellido,
                                                                telefono,
                                                                celular,
                                                                cedula,
                                                                clienteid,
                                                                extension,
                                                                correoelectronico
                                                       from taller.contacto con
                                                       where clienteid = :clienteid"
, this.pscConnection);

            // Uses the first client row's id, so the client table must already be loaded.
            cmd.Parameters.Add("clienteid", PgSqlType.VarChar).Value = this.dsCliente1.cliente.Rows[0]["clienteid"].ToString();
            PgSqlDataAdapter PostgreSQLDataAdapter = new PgSqlDataAdapter(cmd);
            PostgreSQLDataAdapter.Fill(this.dsCliente1.contacto);
        }

        private void lblLinkVerhhistorial_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Reads vehiculoid from the first row of the underlying vehicle table, ignoring the
            // view's filter, and opens the form as a child of the host form's MDI parent.
            Galnelin.WorkShop.ExploradorInternet.frmExploradorInternet exploradorInternet = new Galnelin.WorkShop.ExploradorInternet.frmExploradorInternet(int.Parse(this.dvVehiculo.Table.Rows[0]["vehiculoid"].ToString()));
            exploradorInternet.MdiParent = this.ParentForm.MdiParent;
            exploradorInternet.Show();
        }



        /// <summary>
        /// Raised from cmbVendedor_KeyDown when Enter is pressed with a vendor chosen, marking the
        /// end of the header editing sequence.
        /// </summary>
        public event EventHandler OnEdicionFinalizada;


        private string sUser;

        private void cEncabezadoFactura1_OnCambioFormaPago()
        {
        }


        /// <summary>
        /// Set by ValidarCuentaCredito and left public so callers can read the last result after
        /// isOk.
        /// </summary>
        public bool ExcedeLimiteCredito;

        public bool SaldosVencidos;

        /// <summary>
        /// Stays 0 until a credit client is selected; exposed through CodigoListaPrecio.
        /// </summary>
        private int iCodigoListasPrecio;

        private Galnelin.Core.Users_Login.UsersLogin UserActual;
    }
}
