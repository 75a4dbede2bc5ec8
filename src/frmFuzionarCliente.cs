/*
 * Runs a five-step wizard that merges two workshop clients into one. Tabs[0] is the intro page,
 * Tabs[1] and Tabs[2] hold the two client searches, Tabs[3] confirms both clients and asks which
 * one to keep, and Tabs[4] is the final step. uTab_ActiveTabChanging gates every move on the
 * current selections and fills the confirmation fields. On the last tab the Siguiente button acts
 * as FINALIZAR: it asks the user to confirm, then runs FuzionarCliente inside a transaction on the
 * shared connection. The ids passed to the merge come from the read-only text boxes, not straight
 * from the search controls.
 */
using Devart.Data.PostgreSql;
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;

namespace Galnelin.WorkShop
{
    public partial class frmFuzionarCliente : Form
    {
        /// <summary>
        /// Single connection shared by both search controls, the name lookups and the merge
        /// transaction.
        /// </summary>
        private PgSqlConnection psConnection;
        private string sSucursal;

        /// <summary>
        /// InitializeComponent must run first: the designer sets Connection to null on both search
        /// controls, and the assignments below then replace those nulls.
        /// </summary>
        public frmFuzionarCliente(PgSqlConnection pConnection, string pSucursal)
        {
            this.InitializeComponent();
            this.psConnection = pConnection;
            this.sSucursal = pSucursal;
            this.cBuscarCliente1.Connection = pConnection;
            this.cBuscarCliente2.Connection = pConnection;
        }
        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clears both confirmation groups, the keep-which choice and the state of both search
        /// controls, then returns to Tabs[0]. It also runs after a successful merge, so the wizard
        /// starts over for the next pair of clients.
        /// </summary>
        private void cndNuevo_Click(object sender, EventArgs e)
        {
            this.txtClienteId1.Value = DBNull.Value;
            this.txtNombreCliente1.Value = DBNull.Value;
            this.txtClienteId2.Value = DBNull.Value;
            this.txtNombreCliente2.Value = DBNull.Value;
            this.cmbClientePrincipal.Value = DBNull.Value;
            this.cBuscarCliente1.Cliente.Clear();
            this.cBuscarCliente2.Cliente.Clear();
            this.cBuscarCliente1.sCliente = "";
            this.cBuscarCliente2.sCliente = "";
            this.cBuscarCliente1.iCodigoVehiculo = 0;
            this.cBuscarCliente2.iCodigoVehiculo = 0;
            this.uTab.SelectedTab = this.uTab.Tabs[0];
            this.cmdSiguiente.Focus();
        }

        /// <summary>
        /// Guarded so that GoPrevTab is never requested from the first tab.
        /// </summary>
        private void cmdAtras_Click(object sender, EventArgs e)
        {
            if (this.uTab.SelectedTab != this.uTab.Tabs[0])
            {
                this.uTab.PerformAction(UltraTabControlAction.GoPrevTab);
            }
        }

        /// <summary>
        /// Before the last tab, this only requests GoNextTab, and uTab_ActiveTabChanging may cancel
        /// that move.
        /// </summary>
        private void cmdSiguiente_Click(object sender, EventArgs e)
        {
            if (this.uTab.SelectedTab != this.uTab.Tabs[4])
            {
                this.uTab.PerformAction(UltraTabControlAction.GoNextTab);
            }
            else
            {
                // The default button is Button2 (No), so pressing Enter on the prompt cancels
                // rather than merges.
                if (MessageBox.Show("Esta seguro de que desea fusionar los vehiculos?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
                // Commit and rollback bracket only the stored function call. Any exception,
                // including one from Convert.ToInt32 in FuzionarCliente, rolls back and shows the
                // message, source and stack trace.
                PgSqlTransaction tran = this.psConnection.BeginTransaction();
                try
                {
                    this.FuzionarCliente();
                    tran.Commit();
                    MessageBox.Show("Vehiculo Fuzionado satisfactoriamente!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.cndNuevo_Click(sender, e);
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    MessageBox.Show("Error al fuzionar vehiculos " + ex.Message + ex.Source + ex.StackTrace);
                }


            }
        }

        /// <summary>
        /// Calls taller.sp_fuzionar_clientes with the id to keep and the id to remove. The combo
        /// items carry data values 1 and 2, and the Tabs[4] gate requires a non-empty combo text.
        /// Example: combo value 2, txtClienteId1 "A", txtClienteId2 "B" gives clienteidprincipal
        /// "B" and clienteidaeliminar "A".
        /// </summary>
        private void FuzionarCliente()
        {
            PgSqlCommand cmd = new PgSqlCommand("select * from taller.sp_fuzionar_clientes ( :clienteidprincipal, :clienteidaeliminar )",
                this.psConnection);
            switch (Convert.ToInt32(this.cmbClientePrincipal.Value))
            {
                case 1: //el cliente1 es el principal
                    cmd.Parameters.Add("clienteidprincipal", PgSqlType.VarChar).Value = this.txtClienteId1.Value;
                    cmd.Parameters.Add("clienteidaeliminar", PgSqlType.VarChar).Value = this.txtClienteId2.Value;
                    break;
                case 2://el cliente2 es el principal
                    cmd.Parameters.Add("clienteidprincipal", PgSqlType.VarChar).Value = this.txtClienteId2.Value;
                    cmd.Parameters.Add("clienteidaeliminar", PgSqlType.VarChar).Value = this.txtClienteId1.Value;
                    break;
            }
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// e.Tab is the destination tab, so every check below judges the page being entered, not
        /// the page being left. Atras is hidden only when the destination is the intro tab.
        /// </summary>
        private void uTab_ActiveTabChanging(object sender, ActiveTabChangingEventArgs e)
        {
            if (e.Tab == this.uTab.Tabs[0])
            {
                this.cmdAtras.Visible = false;
            }
            else
            {
                this.cmdAtras.Visible = true;
            }
            // Entering the second search requires a first client. An empty string counts the same
            // as null.
            if (e.Tab == this.uTab.Tabs[2])
            {
                if (this.cBuscarCliente1.SelectedCliente == null || this.cBuscarCliente1.SelectedCliente == "")
                {
                    MessageBox.Show("Debe Buscar y Seleccionar el Primer Cliente!!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    e.Cancel = true;
                    return;
                }
            }
            // Entering the confirmation page requires two distinct clients. Choosing id "X" in
            // both searches cancels the move with the same-client message.
            if (e.Tab == this.uTab.Tabs[3])//seleccionar el cliente principal
            {
                if (this.cBuscarCliente1.SelectedCliente == null || this.cBuscarCliente1.SelectedCliente == "")
                {
                    MessageBox.Show("Debe Buscar y Seleccionar el Primer Cliente!!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    e.Cancel = true;
                    return;
                }
                else if (this.cBuscarCliente2.SelectedCliente == null || this.cBuscarCliente2.SelectedCliente == "")
                {
                    MessageBox.Show("Debe Buscar y Seleccionar el Segundo Cliente!!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    e.Cancel = true;
                    return;
                }
                else if (this.cBuscarCliente1.SelectedCliente == this.cBuscarCliente2.SelectedCliente)
                {
                    MessageBox.Show("No se puede continuar ya que usted selecciono el mismo cliente!!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    e.Cancel = true;
                    return;
                }
                // Reloaded on every entry, so going back and picking another client refreshes the
                // confirmation fields.
                this.CargarDatosCliente1(this.cBuscarCliente1.SelectedCliente);
                this.CargarDatosCliente2(this.cBuscarCliente2.SelectedCliente);
            }
            // Re-checks all earlier conditions rather than relying on Tabs[3] having been passed.
            // It also requires a keep-which choice and puts focus on the combo when that choice is
            // missing.
            if (e.Tab == this.uTab.Tabs[4]) //seleccionar el cliente principal
            {
                if (this.cBuscarCliente1.SelectedCliente == null || this.cBuscarCliente1.SelectedCliente == "")
                {
                    MessageBox.Show("Debe Buscar y Seleccionar el Primer Cliente!!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    e.Cancel = true;
                    return;
                }
                else if (this.cBuscarCliente2.SelectedCliente == null || this.cBuscarCliente2.SelectedCliente == "")
                {
                    MessageBox.Show("Debe Buscar y Seleccionar el Segundo Cliente!!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    e.Cancel = true;
                    return;
                }
                else if (this.cBuscarCliente1.SelectedCliente == this.cBuscarCliente2.SelectedCliente)
                {
                    MessageBox.Show("No se puede continuar ya que usted selecciono el mismo cliente!!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    e.Cancel = true;
                    return;
                }
                else if (this.cmbClientePrincipal.Text == null || this.cmbClientePrincipal.Text == "")
                {
                    MessageBox.Show("Debe seleccionar el vehiculo que quedara en el sistema!!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.cmbClientePrincipal.Focus();
                    e.Cancel = true;
                    return;
                }
            }

            // Reached only when no gate cancelled the move, so the button caption always matches
            // the tab actually shown.
            if (e.Tab == this.uTab.Tabs[4]) // si llegamos a la pestaña cinco
            {
                this.cmdSiguiente.Text = "FINALIZAR";
            }
            else
            {
                this.cmdSiguiente.Text = "Siguiente";
            }
        }

        /// <summary>
        /// Looks up one client by id and shows it in the second group. In PostgreSQL, || yields
        /// NULL when any operand is NULL. So if any of nombre1, nombre2, apellido1 or apellido2 is
        /// null, nombre is null and the name box gets DBNull. If no row matches, both boxes keep
        /// their previous values.
        /// </summary>
        private void CargarDatosCliente2(string clienteid)
        {
            PgSqlCommand cmd = new PgSqlCommand
                (
                    "select cli.clienteid, " +
                    "\t\t cli.nombre1 || ' ' || cli.nombre2 || ' ' || cli.apellido1 || ' ' || cli.apellido2 as nombre " +
                    "from taller.cliente cli " +
                    "where  cli.clienteid = :clienteid " 
                    
                    , this.psConnection
                );
            cmd.Parameters.Add("clienteid", PgSqlType.VarChar).Value = clienteid;
            PgSqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                this.txtClienteId2.Value = dr.GetString(0);
                this.txtNombreCliente2.Value = dr.IsDBNull(1) ? (object)DBNull.Value : dr.GetString(1);
            }
            // The reader is closed before returning so the shared connection is free for the next
            // command.
            dr.Close();
        }

        /// <summary>
        /// Same lookup as CargarDatosCliente2, but it writes to the first group's text boxes.
        /// </summary>
        private void CargarDatosCliente1(string clienteid)
        {
            PgSqlCommand cmd = new PgSqlCommand
                (
                    "select cli.clienteid, " +
                    "\t\t cli.nombre1 || ' ' || cli.nombre2 || ' ' || cli.apellido1 || ' ' || cli.apellido2 as nombre " +
                    "from taller.cliente cli " +
                    "where  cli.clienteid = :clienteid "

                    , this.psConnection
                );
            cmd.Parameters.Add("clienteid", PgSqlType.VarChar).Value = clienteid;
            PgSqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                this.txtClienteId1.Value = dr.GetString(0);
                this.txtNombreCliente1.Value = dr.IsDBNull(1) ? (object)DBNull.Value : dr.GetString(1);
            }
            dr.Close();
        }

        /// <summary>
        /// Focuses the next/finish button whenever the form is activated, so Enter advances the
        /// wizard.
        /// </summary>
        private void frmFuzionarCliente_Activated(object sender, EventArgs e)
        {
            this.cmdSiguiente.Focus();
        }

        /// <summary>
        /// Sends focus straight into the search grid when the first search page receives focus.
        /// </summary>
        private void cBuscarCliente1_Enter(object sender, EventArgs e)
        {
            this.cBuscarCliente1.grdCliente.Focus();
        }

        /// <summary>
        /// Same redirect for the second search control's grid.
        /// </summary>
        private void cBuscarCliente2_Enter(object sender, EventArgs e)
        {
            this.cBuscarCliente2.grdCliente.Focus();
        }





    }
}
