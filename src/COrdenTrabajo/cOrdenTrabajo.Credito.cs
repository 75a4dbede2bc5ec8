/*
 * Handles the credit checks, printing, estimate e-mailing, and detail-grid behaviour of the
 * work-order control, all through the shared `pscConnection` and the order held in
 * `dsOrdenTrabajo1.ordentrabajo.Rows[0]`. Before a credit invoice, `ValidarCuentaCredito` looks
 * for overdue balances and calls `ExcedioLimiteCredito` for the limit. It then reads and, when a
 * dialog approves, writes back the authorization flags stored on the order. Most handlers reopen
 * the connection first, restoring the connection string and password that the `Connection` setter
 * saved when the string has been emptied. The grid handlers resolve product codes, block editing
 * of rows without a product, show promotions, and lock lines that come from prize redemptions.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Galnelin.WorkShop.Reportes;
using Galnelin.Bodega;
using System.Configuration;
using Devart.Data.PostgreSql;
using Galnelin.Core.Users_Login;
using System.ComponentModel;
using Galnelin.Core;
using Infragistics.Win.UltraWinGrid;
using Galnelin.Core.Cache;
using Galnelin.Core.Facturacion;
using Infragistics.Win;
using SistemaLealtad.Clases;
using Galnelin.WorkShop.Clases;
using Galnelin.Core.Utilidades;
using Galnelin.WorkShop.COrdenTrabajo;
using Infragistics.Win.UltraWinTabs;
using static Galnelin.Core.Tools;

namespace Galnelin.WorkShop.COrdenTrabajo
{
    public partial class cOrdenTrabajo : UserControl
    {
        /// <summary>
        /// Returns true when the order may be invoiced on credit. Uncollectible accounts are
        /// refused at once. Otherwise the method counts the customer's accounts with overdue
        /// balances and checks the limit including this invoice. A problem passes only if the order
        /// already carries the matching authorization or the authorization dialog returns OK.
        /// Example: two accounts, one overdue and not authorized, within limit → dialog shown; OK
        /// writes the flags and returns true, Cancel returns false.
        /// </summary>
        private bool ValidarCuentaCredito(Galnelin.Core.ClienteCredito pclientecredito, decimal pTotalFactura)
        {
            // An empty account code skips this test even when `Es_Incobrable` is set.
            if (pclientecredito.CuentaCredito != "" && pclientecredito.Es_Incobrable == true)
            {
                MessageBox.Show("Esta es una cuenta incobrable y como tiene saldos vencidos no se le puede facturar\nPara mayor informacion consulte a Cuentas x Cobrar!!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // Reads every credit account tied to the customer code, not only the one passed in, so
            // an overdue balance on any of them counts.
            PgSqlCommand com = new PgSqlCommand("select cuentacredito from public.clientescredito "
                                              + "where codigocliente = :codigocliente", this.pscConnection);

            com.Parameters.Add("codigocliente", PgSqlType.VarChar).Value = pclientecredito.CodigoCliente;

            // The connection must already be open; this reader is closed before the authorization
            // query runs on the same connection.
            PgSqlDataReader dr = com.ExecuteReader();

            string cuentacredito = "";

            DataTable dt = new DataTable("dt");
            dt.Rows.Clear();
            dt.Columns.Clear();

            //asigando columna a datatable
            dt.Columns.Add("cuentacredito");

            // `ocCuentasclientes` is a one-element buffer reused for each overdue account added to
            // `dt`.
            int cuentasconsaldosvencidos = 0;
            object[] ocCuentasclientes = { "" };

            while (dr.Read())
            {
                cuentacredito = dr.GetString(0);
                // Whether an account is overdue is decided entirely by `SaldoVencido_` on the
                // credit object.
                if (pclientecredito.SaldoVencido_(cuentacredito))
                {
                    cuentasconsaldosvencidos++;
                    ocCuentasclientes[0] = cuentacredito;
                    dt.Rows.Add(ocCuentasclientes);
                }
            }
            dr.Close();

            bool tiene_saldos_vencidos = false;
            bool excede_limite_credito = false;

            // El saldo vencido de algun cliente supero el limite de dias de atraso
            if (cuentasconsaldosvencidos > 0)
            {
                tiene_saldos_vencidos = true;
            }

            // Se verifica si el cliente excede el limite de credito
            if (this.ExcedioLimiteCredito(pclientecredito, pTotalFactura) == true)
            {
                excede_limite_credito = true;
            }


            // With no problem the method skips to the final return and runs no further queries.
            if (tiene_saldos_vencidos || excede_limite_credito)
            {

                // verifico si la orden de trabajo tiene marcados los autorizados
                PgSqlCommand comautorizacion = new PgSqlCommand(
                                                                "select autorizacion_saldo_vencido,"
                                                              + "       autorizacion_limite_credito"
                                                              + " from taller.ordentrabajo"
                                                              + " where ordentrabajoid = :ordentrabajoid", pscConnection);

                // `Rows[0]` is taken as the current order; an empty table throws here.
                comautorizacion.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = ((Galnelin.WorkShop.DataSets.dsOrdenTrabajo.ordentrabajoRow)this.dsOrdenTrabajo1.ordentrabajo.Rows[0]).ordentrabajoid;

                bool asldosvenciosaut = false;
                bool limitecreditoOct = false;
                dr = comautorizacion.ExecuteReader();
                // If no order row is found, both authorization flags stay false, so every detected
                // problem stands.
                if (dr.Read())
                {
                    asldosvenciosaut = dr.GetBoolean(0);
                    limitecreditoOct = dr.GetBoolean(1);
                }
                dr.Close();


                // A stored authorization clears only its own problem. Example: overdue authorized
                // but limit exceeded and not authorized → still blocked for the limit.
                if (tiene_saldos_vencidos)
                {
                    if (asldosvenciosaut)
                    {
                        tiene_saldos_vencidos = false;
                    }
                }

                if (excede_limite_credito)
                {
                    if (limitecreditoOct)
                    {
                        excede_limite_credito = false;
                    }

                }


                if ((tiene_saldos_vencidos || excede_limite_credito))
                {
                    // Accounts that accumulate points cannot be authorized through the dialog;
                    // they are refused with an error and nothing is written.
                    if (pclientecredito.Cuenta_Credito_Acumula_Puntos == true)
                    {
                        global::Core.Clases.CajaDialogo.CajaDialogo.Error("Este cliente tiene Saldos Vencidos o Excede el limite de credito, no tiene autorizado facturar, debe primero saldar sus cuentas. Avocar con departamento cobros.");
                        return false;
                    }

                    // The dialog receives only the problems still standing after stored
                    // authorizations, plus the invoice total and the current user.
                    Galnelin.Bodega.V2.Facturacion.Forms.frmConsultaSaldosClientesCreditoParaAutorizacion frm = new Galnelin.Bodega.V2.Facturacion.Forms.frmConsultaSaldosClientesCreditoParaAutorizacion(this.pscConnection, pclientecredito, this.soSucursal.NumSucursal, this.sUser, pTotalFactura, tiene_saldos_vencidos, excede_limite_credito, this.UserActual);

                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        #region DE AQUI PARA ABAJO SE AUTORIZO
                        bool autsaldos_venc = false;
                        bool autlimitecred = false;

                        // Each flag written is true if its problem was just authorized or was
                        // already authorized, so the update never clears an earlier authorization.
                        // Example: overdue already authorized and limit newly authorized → writes
                        // true, true.
                        if (tiene_saldos_vencidos)
                        {
                            autsaldos_venc = true;
                        }
                        else
                            if (asldosvenciosaut == true)
                            autsaldos_venc = true;

                        if (excede_limite_credito)
                        {
                            autlimitecred = true;
                        }
                        else
                            if (limitecreditoOct == true)
                            autlimitecred = true;

                        PgSqlCommand comactualizar = new PgSqlCommand(" update taller.ordentrabajo "
                        + "   set autorizacion_saldo_vencido = :autsalven, "
                        + "      autorizacion_limite_credito = :autlimcre"
                        + "  where ordentrabajoid = :codigo", this.pscConnection);

                        comactualizar.Parameters.Add("codigo", PgSqlType.Int).Value = ((Galnelin.WorkShop.DataSets.dsOrdenTrabajo.ordentrabajoRow)this.dsOrdenTrabajo1.ordentrabajo.Rows[0]).ordentrabajoid;
                        comactualizar.Parameters.Add("autsalven", PgSqlType.Boolean).Value = autsaldos_venc;
                        comactualizar.Parameters.Add("autlimcre", PgSqlType.Boolean).Value = autlimitecred;

                        comactualizar.ExecuteNonQuery();

                        return true;

                        #endregion
                    }
                    else
                    {
                        // A cancelled dialog blocks invoicing and leaves the stored flags
                        // unchanged.
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Computes the account balance as total charges minus total credits in
        /// `movimientosclientes`, and reports true when balance plus the invoice is above the
        /// limit. Example: balance 800, invoice 300, limit 1000 → 1100 &gt; 1000 → true; with
        /// invoice 200 the result is 1000, which is not above the limit → false. Any exception
        /// during the check is returned as false.
        /// </summary>
        private bool ExcedioLimiteCredito(Galnelin.Core.ClienteCredito cuentacredito, decimal totalfactura)
        {
            PgSqlCommand clientecreditoSaldo = new PgSqlCommand("select sum(movcli.cargo)- sum(movcli.credito) as saldo "
                                                                + "from public.movimientosclientes movcli "
                                                                + "where movcli.cuentacredito = :cuentacredito "
                                                                , this.pscConnection);

            clientecreditoSaldo.Parameters.Add("cuentacredito", PgSqlType.VarChar).Value = cuentacredito.CuentaCredito;
            try
            {
                // A limit of zero is treated as no limit and returns before the query runs.
                if (cuentacredito.LimiteCredito == 0)
                    return false;
                object saldo = clientecreditoSaldo.ExecuteScalar();
                // `SUM` over no movements yields NULL, which is read as a zero balance.
                decimal saldoActual = (saldo == null || saldo == DBNull.Value) ? 0 : Convert.ToDecimal(saldo);
                if (((saldoActual + totalfactura)) > cuentacredito.LimiteCredito)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Renders the work-order report into `vPreview` when the "preview" tab is selected. There
        /// are up to three tries, each with a fresh report: default settings, then
        /// `DefaultPaperSize`, then a custom paper kind. An exception in the last try is not caught
        /// here.
        /// </summary>
        private void utTab_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            if (e.Tab.Key == "preview")
            {
                try
                {
                    Galnelin.WorkShop.Reportes.rptOrdenTrabajo rpt1 = new rptOrdenTrabajo(this.pscConnection, ((Galnelin.WorkShop.DataSets.dsOrdenTrabajo.ordentrabajoRow)this.dsOrdenTrabajo1.ordentrabajo.Rows[0]).ordentrabajoid, sSucursal);
                    rpt1.Run();
                    vPreview.Document = rpt1.Document;

                }
                catch (Exception)
                {
                    try
                    {

                        Galnelin.WorkShop.Reportes.rptOrdenTrabajo rpt = new rptOrdenTrabajo(this.pscConnection, ((Galnelin.WorkShop.DataSets.dsOrdenTrabajo.ordentrabajoRow)this.dsOrdenTrabajo1.ordentrabajo.Rows[0]).ordentrabajoid, sSucursal);
                        rpt.PageSettings.DefaultPaperSize = true;
                        rpt.Run();
                        vPreview.Document = rpt.Document;
                    }
                    catch (Exception)
                    {
                        Galnelin.WorkShop.Reportes.rptOrdenTrabajo rpt = new rptOrdenTrabajo(this.pscConnection, ((Galnelin.WorkShop.DataSets.dsOrdenTrabajo.ordentrabajoRow)this.dsOrdenTrabajo1.ordentrabajo.Rows[0]).ordentrabajoid, sSucursal);
                        rpt.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
                        rpt.Run();
                        vPreview.Document = rpt.Document;
                    }


                }
            }
        }

        /// <summary>
        /// Asks for confirmation before doing anything. On the preview tab it prints the document
        /// already rendered there; on any other tab it builds, runs and prints a new report aimed
        /// at the `laser_printer1` setting.
        /// </summary>
        public void Imprimir()
        {
            if (AlertasSistema.Question("Desea imprimir la orden de trabajo?.") == DialogResult.Yes)
            {

                // Reopen pattern shared by the handlers: an empty connection string is restored
                // from the values the `Connection` setter saved before opening.
                if (pscConnection.State != ConnectionState.Open)
                {
                    if (pscConnection.ConnectionString != "")
                    {
                        pscConnection.Open();
                    }
                    else
                    {
                        pscConnection.ConnectionString = this.ConexionString;
                        pscConnection.Password = this.PassWordUserConnestring;
                        pscConnection.Open();
                    }
                }

                if (utTab.ActiveTab.Key == "preview")
                {
                    GrapeCity.ActiveReports.PrintExtension.Print(vPreview.Document, true, false);

                    vPreview.Document.Printer.PrinterName = ConfigurationSettings.AppSettings["laser_printer1"];
                }
                else
                {
                    rptOrdenTrabajo rpt = new rptOrdenTrabajo(this.pscConnection, ((Galnelin.WorkShop.DataSets.dsOrdenTrabajo.ordentrabajoRow)this.dsOrdenTrabajo1.ordentrabajo.Rows[0]).ordentrabajoid, sSucursal);
                    rpt.Document.Printer.PrinterName = ConfigurationSettings.AppSettings["laser_printer1"];
                    rpt.Run();
                    GrapeCity.ActiveReports.PrintExtension.Print(rpt.Document, true, false);
                }
            }
        }

        /// <summary>
        /// Hover highlight for buttons; casting `sender` means it must only be wired to
        /// `UltraButton` controls.
        /// </summary>
        private void ultraButton1_MouseEnter(object sender, EventArgs e)
        {
            ((Infragistics.Win.Misc.UltraButton)sender).Appearance.BorderColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Highlight);
            ((Infragistics.Win.Misc.UltraButton)sender).Appearance.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.InactiveCaptionText);
            ((Infragistics.Win.Misc.UltraButton)sender).Appearance.BackColor2 = System.Drawing.Color.White;
            ((Infragistics.Win.Misc.UltraButton)sender).Appearance.BackGradientStyle = GradientStyle.Vertical;
        }

        /// <summary>
        /// Restores the Control colours and removes the gradient set on mouse enter; `BackColor2`
        /// keeps the white it was given.
        /// </summary>
        private void ultraButton1_MouseLeave(object sender, EventArgs e)
        {
            ((Infragistics.Win.Misc.UltraButton)sender).Appearance.BorderColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
            ((Infragistics.Win.Misc.UltraButton)sender).Appearance.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
            ((Infragistics.Win.Misc.UltraButton)sender).Appearance.BackGradientStyle = GradientStyle.None;
        }

        /// <summary>
        /// Copies the checkbox state into `facturar` on every row that has neither an invoice
        /// number nor a `canje_id`. Invoiced lines and redeemed-prize lines keep their value.
        /// </summary>
        private void chkFacturar_CheckedChanged(object sender, EventArgs e)
        {
            foreach (UltraGridRow row in grdDetalle.Rows)
            {
                bool EstaFacturado = false;
                if (!string.IsNullOrEmpty(row.Cells["numerofactura"].Text))
                {
                    EstaFacturado = true;
                }

                if (!EstaFacturado)
                    if (string.IsNullOrEmpty(row.Cells["canje_id"].Text))
                    {
                        row.Cells["facturar"].Value = chkFacturar.Checked;
                        // `Update` commits the changed cell to the bound data row.
                        row.Update();
                    }
            }
        }
        /// <summary>
        /// Writes the given flag into the `servicio` column of the saved detail row. Rows without
        /// an id yet, whether null or DBNull, are skipped because they do not exist in the table.
        /// </summary>
        private void ActualizarOrdenTrabajo(UltraGridRow uRow, bool Facturar)
        {
            if (uRow.Cells["ordentrabajodetalleid"].Value != System.DBNull.Value)
                if (uRow.Cells["ordentrabajodetalleid"].Value != null)
                {
                    PgSqlCommand c = new PgSqlCommand("update taller.ordentrabajodetalle set servicio = :es_servicio where ordentrabajodetalleid = :otdid; ", pscConnection);
                    c.Parameters.Add("es_servicio", PgSqlType.Boolean).Value = Facturar;
                    c.Parameters.Add("otdid", PgSqlType.Int).Value = uRow.Cells["ordentrabajodetalleid"].Value;
                    c.ExecuteNonQuery();
                }
        }

        private void cmdImportar_Click(object sender, EventArgs e)
        {
            if (pscConnection.State != ConnectionState.Open)
            {
                if (pscConnection.ConnectionString != "")
                {
                    pscConnection.Open();
                }
                else
                {
                    pscConnection.ConnectionString = this.ConexionString;
                    pscConnection.Password = this.PassWordUserConnestring;
                    pscConnection.Open();
                }
            }


            // The pending-orders form gets the control's own datasets, so whatever it loads
            // appears in this control's bindings.
            frmOrdenTrabajo_Pendientes f = new frmOrdenTrabajo_Pendientes(pscConnection, dsOrdenTrabajo1, dsCliente1);
            f.ShowDialog();
            f.Dispose();
        }

        /// <summary>
        /// Marks the mechanic cell blue when a mechanic is assigned and black when it is DBNull;
        /// this is re-evaluated after every row update.
        /// </summary>
        private void grdDetalle_AfterRowUpdate(object sender, RowEventArgs e)
        {
            if (e.Row.Cells["mecanicoid"].Value != DBNull.Value)
            {
                e.Row.Cells["mecanicoid"].Appearance.ForeColor = System.Drawing.Color.Blue;
            }
            else
            {
                e.Row.Cells["mecanicoid"].Appearance.ForeColor = System.Drawing.Color.Black;
            }
        }

        private void grdDetalle_BeforeEnterEditMode(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Prints the estimate on the `laser_printer1` printer. The copy count comes from the
        /// `numero_copias_cotizaciones` setting, and a non-numeric value there throws at
        /// `Convert.ToInt16`.
        /// </summary>
        private void cmdImprimirEstimado_Click(object sender, EventArgs e)
        {
            if (this.pscConnection.State != ConnectionState.Open)
            {
                if (pscConnection.ConnectionString != "")
                {
                    pscConnection.Open();
                }
                else
                {
                    pscConnection.ConnectionString = this.ConexionString;
                    pscConnection.Password = this.PassWordUserConnestring;
                    pscConnection.Open();
                }
            }

            Galnelin.WorkShop.Reportes.rptEstimado rpt = new rptEstimado(this.pscConnection, ((Galnelin.WorkShop.DataSets.dsOrdenTrabajo.ordentrabajoRow)this.dsOrdenTrabajo1.ordentrabajo.Rows[0]).ordentrabajoid, sSucursal, "ESTIMADO O/T");
            rpt.PageSettings.DefaultPaperSize = true;
            rpt.Document.Printer.PrinterName = ConfigurationSettings.AppSettings["laser_printer1"];
            rpt.Document.Printer.PrinterSettings.Copies = Convert.ToInt16(ConfigurationSettings.AppSettings["numero_copias_cotizaciones"]);
            rpt.Run();
            GrapeCity.ActiveReports.PrintExtension.Print(rpt.Document, false, true);
        }

        #region PROPIEDADES
        public string CuentaCredito
        {
            get
            {
                return sCuentaCredito;
            }
            set
            {
                sCuentaCredito = value;
            }
        }
        #region MECANICOOT
        /// <summary>
        /// Codigo del Mecanico asignado a la Orden de Trabajo
        /// </summary>
        [CategoryAttribute("Data"),
        Description("Codigo del Mecanico asignado a la Orden de Trabajo"),
        ]
        public int MecanicoAsignadoOT
        {
            get
            {
                return iMecanicoID;
            }
            // A value of 0 means new detail rows get no default mechanic; see
            // `grdDetalle_BeforeRowInsert`.
            set
            {
                iMecanicoID = value;
            }
        }

        #endregion
        /// <summary>
        /// Both cache properties are read-only views of the caches the control holds.
        /// </summary>
        public InventariosCache InventariosCache
        {
            get { return iCache; }

        }
        public Galnelin.Core.Cache.ProductosCache ProductosCache
        {
            get { return pCache; }
        }

        /// <summary>
        /// Conexion a la base de datos
        /// </summary>
        [CategoryAttribute("Data"),
        Description("Conexion a la base de datos")
        ]
        public PgSqlConnection Connection
        {
            get
            {
                return pscConnection;
            }
            // Saves the connection string and password so handlers can reopen the connection after
            // its string is emptied. Assigning null keeps the previously saved values.
            set
            {
                pscConnection = value;

                if (value != null)
                {
                    ConexionString = pscConnection.ConnectionString;
                    PassWordUserConnestring = pscConnection.Password;
                }
            }
        }

        /// <summary>
        /// Dataset de Orden de Trabajo, es en este DataSet que se cargara el detalle
        /// </summary>
        [CategoryAttribute("Data"),
        Description("Dataset de Orden de Trabajo, es en este DataSet que se cargara el detalle")
        ]
        public Galnelin.WorkShop.DataSets.dsOrdenTrabajo DsOrdenTrabajo
        {
            get
            {
                return dsOrdenTrabajo1;
            }
            // Rebinds the grid and the `ddEstado` list to the new dataset, so replacing it
            // refreshes what is shown.
            set
            {
                dsOrdenTrabajo1 = value;
                grdDetalle.DataSource = this.dsOrdenTrabajo1;
                ddEstado.DataSource = dsOrdenTrabajo1;
            }
        }

        /// <summary>
        /// Dataset de Cliente,
        /// necesario si se quiere sincronizar con algun otro objeto que use el mismo dataset
        /// </summary>
        [CategoryAttribute("Data"),
        Description("Dataset de Cliente, necesario si se quiere sincronizar con algun otro objeto que use el mismo dataset")
        ]

        public Galnelin.WorkShop.DataSets.dsCliente Cliente
        {
            get
            {
                return dsCliente1;
            }
            set
            {
                dsCliente1 = value;
            }
        }

        /// <summary>
        /// Usuario activo en el sistema
        /// </summary>
        [CategoryAttribute("Data"),
        Description("Usuario activo en el sistema")
        ]
        public string User
        {
            get
            {
                return sUser;
            }
            set
            {
                sUser = value;
            }
        }

        /// <summary>
        /// Sucursal en la que se esta trabajando
        /// </summary>
        [CategoryAttribute("Data"),
        Description("Sucursal en la que se esta trabajando")
        ]
        public string Sucursal
        {
            get
            {
                return sSucursal;
            }
            set
            {
                sSucursal = value;
            }
        }

        /// <summary>
        /// Define si el Toolbar con los botones debe estar visible o no
        /// </summary>
        [CategoryAttribute("Appearance"),
        Description("Define si el Toolbar con los botones debe estar visible o no")
        ]
        public bool ToolBar
        {
            get
            {
                return (panel1.Visible);
            }
            // The toolbar is `panel1`; the property just maps to its visibility.
            set
            {
                panel1.Visible = value;
            }
        }



        /// <summary>
        /// Pantalla de consulta de producto, debe estar creada antes de asignarla
        /// </summary>
        [CategoryAttribute("Data"),
        Description("Pantalla de consulta de producto, debe estar creada antes de asignarla")
        ]
        public Bodega.V2.Busqueda.frmConsultaProducto ConsultaProducto
        {
            get
            {
                return frmConsulta;
            }
            set
            {
                frmConsulta = value;
            }
        }

        /// <summary>
        /// Asigna el codigo de lista de precio especial
        /// </summary>
        [CategoryAttribute("Data"),
        Description("Asigna el codigo de lista de precio especial")
        ]
        public int CodigoTipoPrecio
        {
            get
            {
                return codigoTipoPrecio;
            }
            set
            {
                codigoTipoPrecio = value;
            }
        }
        public Galnelin.Core.Tools.TiposPago TipoPagoOT
        {
            get
            {
                return vTipoPagoot;
            }
            // Sets both `vTipoPagoot` and `tPago`, while the getter returns only `vTipoPagoot`.
            set
            {
                tPago = vTipoPagoot = value;
            }
        }
        #endregion

        /// <summary>
        /// Pre-fills the mechanic on the grid's add row when a default mechanic id other than 0 is
        /// set.
        /// </summary>
        private void grdDetalle_BeforeRowInsert(object sender, BeforeRowInsertEventArgs e)
        {
            if (iMecanicoID != 0)
            {
                grdDetalle.Rows.TemplateAddRow.Cells["mecanicoid"].Value = iMecanicoID;
            }
        }

        public void ActualizarMecanicoResponsableDetalleOT()
        {
        }

        private bool Puede_Asignar_Mecanico_OT(string sCodigoProducto)
        {
            return true;
        }

        /// <summary>
        /// On leaving a non-empty `codigoproducto` cell, the typed text is resolved in two steps.
        /// First the alternative-code lookup runs; a hit replaces the cell value and lets the edit
        /// end. Otherwise it is tried as a barcode; a hit replaces the value and cancels the exit,
        /// so the cell stays in edit mode. The connection is reopened on every exit, whatever the
        /// column.
        /// </summary>
        private void grdDetalle_BeforeExitEditMode(object sender, Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventArgs e)
        {
            #region BUSQUEDA PRODUCTOS POR CODIGO ALTERNATIVO 
            if (this.pscConnection.State != ConnectionState.Open)
            {
                if (pscConnection.ConnectionString != "")
                {
                    pscConnection.Open();
                }
                else
                {
                    pscConnection.ConnectionString = this.ConexionString;
                    pscConnection.Password = this.PassWordUserConnestring;
                    pscConnection.Open();
                }
            }

            // Assumes an active cell exists when edit mode ends.
            if (grdDetalle.ActiveCell.Column.Key == "codigoproducto")
            {

                if (grdDetalle.ActiveCell.Text != "")
                {
                    #region NUEVA BUSQUEDA POR CODIGO ALTERNATIVO
                    string ProductoEncntradoCodigoAlterno = Core.Producto.BusquedaProductoConCodigoAlternativo(this.pscConnection, grdDetalle.ActiveCell.Text.Trim());
                    // An empty string from the lookup means no product has that alternative code.
                    if (ProductoEncntradoCodigoAlterno != "")
                    {
                        grdDetalle.ActiveCell.Value = ProductoEncntradoCodigoAlterno;
                        return;
                    }
                    #endregion


                    #region LECTOR DE CODIGO DE BARRA

                    var lectorCodBarra = new global::Core.BarcodeReader.LectorCodigoBarra(this.pscConnection);
                    bool esLecturaCodigoDeBarra = lectorCodBarra.LeerCodigoBarra(grdDetalle.ActiveCell.Text.ToString().Trim());


                    if (esLecturaCodigoDeBarra)
                    {
                        // Cancelling keeps the user in the cell, now holding the product code
                        // decoded from the barcode.
                        e.Cancel = true;
                        grdDetalle.ActiveCell.Value = lectorCodBarra.DetallesLecturaActual.CodigoProducto;
                        return;
                    }
                    #endregion
                }
            }

            #endregion

        }

        /// <summary>
        /// Renders the estimate, then prepares an e-mail from the order's client, the salesperson,
        /// and the branch's outgoing mail account. It opens the mail form with the report attached,
        /// a built body, and the client's addresses. If no salesperson is resolved, it returns
        /// before any mail form opens.
        /// </summary>
        private void cmdEnviarEstimado_Click(object sender, EventArgs e)
        {
            if (this.pscConnection.State != ConnectionState.Open)
            {
                if (pscConnection.ConnectionString != "")
                {
                    pscConnection.Open();
                }
                else
                {
                    pscConnection.ConnectionString = this.ConexionString;
                    pscConnection.Password = this.PassWordUserConnestring;
                    pscConnection.Open();
                }
            }
            #region IMPRIMIR ESTIMADO

            Galnelin.WorkShop.Reportes.rptEstimado rptEstimado = new rptEstimado(this.pscConnection, ((Galnelin.WorkShop.DataSets.dsOrdenTrabajo.ordentrabajoRow)this.dsOrdenTrabajo1.ordentrabajo.Rows[0]).ordentrabajoid, sSucursal, "ESTIMADO O/T");
            rptEstimado.Document.Name = "Estimado de la Orden de Trabajo No." + ((Galnelin.WorkShop.DataSets.dsOrdenTrabajo.ordentrabajoRow)this.dsOrdenTrabajo1.ordentrabajo.Rows[0]).ordentrabajoid + " en GALNELIN";
            rptEstimado.Document.Printer.PrinterName = ConfigurationSettings.AppSettings["laser_printer1"];

            try
            {
                // Letter paper on `laser_printer1` is tried first. If that run throws, the printer
                // name is cleared and the report runs again without it.
                rptEstimado.Document.Printer.PaperKind = System.Drawing.Printing.PaperKind.Letter;
                rptEstimado.Run();
            }
            catch (Exception)
            {
                rptEstimado.Document.Printer.PrinterName = "";
                rptEstimado.Run();
            }

            #endregion
            #region ENVIO DE CORREO

            Galnelin.Core.Taller.Cliente cliente = new Core.Taller.Cliente(this.pscConnection);
            // Loads the client record of the current order to get the greeting, names and e-mail
            // addresses.
            cliente.RecuperarRegistro(((Galnelin.WorkShop.DataSets.dsOrdenTrabajo.ordentrabajoRow)this.dsOrdenTrabajo1.ordentrabajo.Rows[0]).clienteid);

            Galnelin.Core.Vendedor vendedorResponsable = new Core.Vendedor(ref this.pscConnection);
            // The loaded row holds no salesperson (DBNull): it is read from the saved order, or
            // asked for; with none chosen nothing is sent.
            int? iVendedor = cOrdenTrabajo_TrabajoSugerido.VendedorOrden(this.pscConnection, ((Galnelin.WorkShop.DataSets.dsOrdenTrabajo.ordentrabajoRow)this.dsOrdenTrabajo1.ordentrabajo.Rows[0]).ordentrabajoid, sSucursal, this);
            if (iVendedor == null)
                return;
            vendedorResponsable.RecuperarRegistro(iVendedor.Value);

            Galnelin.Core.Utilidades.MailUserConfiguration oMailUser = new MailUserConfiguration(ref this.pscConnection);
            // The sending account is the one configured for the current branch; its address is
            // also passed into the message body.
            oMailUser.Recuperar(oMailUser.ObtenerCorreoSalida(sSucursal));


            // The greeting is built as salutation, first name and first surname separated by
            // spaces. The salesperson's name is upper-cased.
            string MessageBody = Galnelin.Core.Utilidades.CorreoElectronico.GetMailBodyV2(
                                                                                     ref this.pscConnection,
                                                                                     cliente.Saludo + " " + cliente.Nombre1 + " " + cliente.Apellido1,
                                                                                     vendedorResponsable.Nombre.ToUpper(),
                                                                                     this.soSucursal.Descripcion,
                                                                                     Galnelin.Core.Utilidades.CorreoElectronico.TipoDocumento_Correo.ESTIMADO,
                                                                                     oMailUser.Email);

            string sCorreos = cliente.Correos_Electronicos_del_Cliente;

            frmEmailHistorialVehiculo frm = new frmEmailHistorialVehiculo(this.pscConnection,
                                                                   rptEstimado,
                                                                   "Envio de Correo del Estimado de la Orden de Trabajo",
                                                                   "Estimado de la Orden de Trabajo No." + ((Galnelin.WorkShop.DataSets.dsOrdenTrabajo.ordentrabajoRow)this.dsOrdenTrabajo1.ordentrabajo.Rows[0]).ordentrabajoid + " en GALNELIN",
                                                                    MessageBody,
                                                                   sSucursal,
                                                                   sCorreos);
            frm.ShowDialog(this);

            #endregion
        }

        private void grdDetalle_BeforeRowActivate(object sender, RowEventArgs e)
        {

        }

        /// <summary>
        /// Keeps the user from entering other cells of a row whose product code is still DBNull.
        /// Activation is cancelled, focus moves to `codigoproducto`, and edit mode starts there.
        /// Example: clicking `cantidad` on a blank new row lands the cursor in the product code
        /// cell.
        /// </summary>
        private void grdDetalle_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            if (e.Cell.Column.Key != "codigoproducto" && e.Cell.Row.Cells["codigoproducto"].Value == System.DBNull.Value)
            {
                e.Cancel = true;

                grdDetalle.ActiveCell = e.Cell.Row.Cells["codigoproducto"];

                grdDetalle.PerformAction(UltraGridAction.EnterEditMode, false, false);
            }
        }

        /// <summary>
        /// After making sure the connection is open, a click on `unidadventa` checks the row's
        /// product against the general promotion list. This only happens when that list is loaded.
        /// </summary>
        private void grdDetalle_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (this.pscConnection.State != ConnectionState.Open)
            {
                if (pscConnection.ConnectionString != "")
                {
                    pscConnection.Open();
                }
                else
                {
                    pscConnection.ConnectionString = this.ConexionString;
                    pscConnection.Password = this.PassWordUserConnestring;
                    pscConnection.Open();
                }
            }

            #region PRODUCTO CON PROMOCION ASOCIADA
            if (e.Cell.Column.Key == "unidadventa" && this.ListaProductoEnPromocionGeneralSinTarjeta != null)
            {
                SistemaLealtad.Clases.BolsonProductoEnPromocion.ProductoConfiguracionPromocion oProductoConfigPromocion = this.ListaProductoEnPromocionGeneralSinTarjeta.ProductoTienePromocion(e.Cell.Row.Cells["codigoproducto"].Value.ToString().Trim());

                if (oProductoConfigPromocion != null)
                {

                    // Each associated promotion adds one line of its target text followed by its
                    // description; the tip window opens only if at least one line was built.
                    if (oProductoConfigPromocion.PromocionesAsociadas.Count > 0)
                    {
                        string mensajePromocionProducto = "";
                        foreach (SistemaLealtad.Clases.Promocion promocion in oProductoConfigPromocion.PromocionesAsociadas)
                        {
                            mensajePromocionProducto = mensajePromocionProducto + promocion.Devuelve_Target_Promocion + promocion.Descripcion + " \n";
                        }

                        //Mensaje para el producto en Promocion
                        if (mensajePromocionProducto != "")
                        {
                            var FormMensajeTip = new Galnelin.Bodega.V2.Facturacion.Components.frmShowTip(mensajePromocionProducto);
                            FormMensajeTip.ShowDialog();
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Lets the user pick a prize redemption and inserts it as an order detail line through the
        /// stored function. The line gets state 0 and the chosen `canje_id`, and the grid is
        /// reloaded from the database. The order id here comes from `OrdenTrabajoId`, not from
        /// `Rows[0]`.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (this.pscConnection.State != ConnectionState.Open)
            {
                if (pscConnection.ConnectionString != "")
                {
                    pscConnection.Open();
                }
                else
                {
                    pscConnection.ConnectionString = this.ConexionString;
                    pscConnection.Password = this.PassWordUserConnestring;
                    pscConnection.Open();
                }
            }

            Galnelin.WorkShop.CanjePremiosAsociadosOT.frmBuscarPremioAsociarAOTCanje_Id frm = new CanjePremiosAsociadosOT.frmBuscarPremioAsociarAOTCanje_Id(this.pscConnection);
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                PgSqlCommand cmdProductoOT = new PgSqlCommand(@"select * from lealtad_premios.sp_insert_producto_a_orden_trabajo_detalle(
                                                                                                       :pordentrabajoid,
                                                                                                       :pestado,
                                                                                                       :pcanje_id);", this.pscConnection);

                cmdProductoOT.Parameters.Add("pordentrabajoid", PgSqlType.Int).Value = this.OrdenTrabajoId;
                cmdProductoOT.Parameters.Add("pestado", PgSqlType.Int).Value = 0;
                cmdProductoOT.Parameters.Add("pcanje_id", PgSqlType.Int).Value = frm.canje1.CanjeId;

                cmdProductoOT.ExecuteScalar();

                LoadDetalle();
            }
            frm.Dispose();
        }

        /// <summary>
        /// Marks every band-0 data row that has a `canje_id`: light blue background, black text,
        /// and `facturar` forced to false. Price, code, quantity, discount, delivered quantity and
        /// `facturar` are locked, while the mechanic stays editable. This matches
        /// `chkFacturar_CheckedChanged`, which also never touches these rows.
        /// </summary>
        private void PintarProductosCanje()
        {
            GridRowType type = GridRowType.DataRow;

            foreach (UltraGridRow row in grdDetalle.DisplayLayout.Bands[0].GetRowEnumerator(type))
            {
                if (!string.IsNullOrEmpty(row.Cells["canje_id"].Text))
                {
                    row.CellAppearance.BackColor = System.Drawing.Color.LightSkyBlue;
                    row.Cells["facturar"].Value = false;
                    row.CellAppearance.ForeColor = System.Drawing.Color.Black;
                    row.Cells["mecanicoid"].Activation = Activation.AllowEdit;

                    #region Colunmas que NO se pueden  modificar

                    row.Cells["precio"].Activation = Activation.NoEdit;
                    row.Cells["codigoproducto"].Activation = Activation.NoEdit;
                    row.Cells["cantidad"].Activation = Activation.NoEdit;
                    row.Cells["descuento"].Activation = Activation.NoEdit;
                    row.Cells["cantidadentregada"].Activation = Activation.NoEdit;
                    row.Cells["facturar"].Activation = Activation.NoEdit;

                    #endregion

                }
            }
        }
    }
}
