/*
 * Maintains workshop mechanic records in PostgreSQL through the caller's Devart connection and
 * branch code. The constructor fills the mechanic, branch, employee and category lists. Leaving
 * cmbMecanico triggers its Validating handler, which either prepares an insert (OperacionSql = 1,
 * Agregar enabled) or loads the stored row for editing (OperacionSql = 2, Modificar enabled). An
 * employee code comes from the F2 popup grid or the search dialog, and Llenar Datos copies that
 * employee's identity, name and branch into the mechanic fields. Agregar and Modificar check the
 * fields in a fixed order, run two database calls inside one transaction, then reset the form
 * through cmdNuevo_Click.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.WorkShop.Clases;

namespace Galnelin.WorkShop
{
    public partial class frmMantenimiento_Mecanicos_Taller : System.Windows.Forms.Form
    {
        /// <summary>
        /// Mode flag. It is 0 at start and after cmdNuevo_Click, 1 once the user confirms a new
        /// mechanic, and 2 once an existing one is loaded. Only the Enter handlers of txtCategoria
        /// and cmbCategoriaMecanico read it: 1 sends focus to Agregar, and any other value sends it
        /// to Modificar.
        /// </summary>
        int OperacionSql;
        
        /// <summary>
        /// Stores the caller's connection and branch in psConnection and sSucursal, the fields
        /// declared with the designer controls, then loads every lookup list. The connection is
        /// used as given; nothing in this form opens or closes it.
        /// </summary>
        public frmMantenimiento_Mecanicos_Taller(PgSqlConnection pConnection, string pSucursal)
        {
            // InitializeComponent must run first, because it creates dsMecanico1 and the combos
            // that the loaders below fill and bind.
            InitializeComponent();
            // These are assigned before the loaders because every query runs on psConnection.
            // sSucursal is later passed to Empleado.CargarDatosEmpleado and to the employee search
            // dialog.
            psConnection = pConnection;
            sSucursal = pSucursal;
            CargarMecanicos();
            CargarSucursales();
            // Only employees of department "02" go into dsMecanico1.empleado, which is the data
            // source of the hidden cmbCodigoEmpleado.
            CargarEmpleados("02");
            CargarCategoriasMecanico();
        }

        /// <summary>
        /// Refills dsMecanico1.empleado with the employees of the given department who are not
        /// marked inhabilitado, ordered by branch. Any failure is shown in a message and swallowed,
        /// and the table is left empty.
        /// </summary>
        private void CargarEmpleados(string pDepto)
        {
            try
            {
                // Clearing first stops repeated calls from appending duplicate rows to the typed
                // table.
                dsMecanico1.empleado.Clear();
                // The name is built in SQL from primer nombre, segundo nombre and primer apellido
                // joined by single spaces; ANA, MARIA and LOPEZ give "ANA MARIA LOPEZ". With
                // PostgreSQL's ||, a NULL part makes the whole name NULL. trim strips padding from
                // the code.
                string sqlstr = "select trim(emp.codigoempleado) as codigo,        emp.primernombre "+
                                "|| ' ' || emp.segundonombre || ' ' || emp.primerapellido as nombre, "+
                                " emp.sucursal from planilla.empleados emp " +
                                "where  emp.departamento = :depto  and  not emp.inhabilitado order by emp.sucursal asc";
                PgSqlCommand cmdEmpleados = new PgSqlCommand(sqlstr, psConnection);
                // The department goes in as the bound parameter :depto, not as text pasted into
                // the SQL.
                cmdEmpleados.Parameters.Add("depto", PgSqlType.VarChar).Value = pDepto;
                PgSqlDataAdapter pgData = new PgSqlDataAdapter(cmdEmpleados);
                pgData.Fill(dsMecanico1.empleado);
            }
            catch (Exception ex)
            {
                MessageBox.Show("¡No se pudo cargar la data de empleados!" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Loads active locations of tipo 'T' into a new table and binds cmbSucursal to it. The
        /// Sucursal code is the value and Descripcion is the shown text, so cmbSucursal.Value is
        /// the code sent to the insert and update functions. There is no try/catch, so a query
        /// failure here propagates out of the constructor.
        /// </summary>
        private void CargarSucursales()
        {
            string sqlsucursales = "select sucursal as \"Sucursal\",descripcion as \"Descripcion\" from localidades where tipo = 'T' and activa = true order by sucursal";
            PgSqlDataAdapter Sucursales = new PgSqlDataAdapter(sqlsucursales, psConnection);
            DataTable dtsucursales = new DataTable("dt1");
            Sucursales.Fill(dtsucursales);
            cmbSucursal.DataSource = dtsucursales;
            cmbSucursal.ValueMember = "Sucursal";
            cmbSucursal.DisplayMember = "Descripcion";
        }
        /// <summary>
        /// Binds cmbMecanico to a new table from ft_cargar_mecanicos_mant_mecanicos on each call,
        /// replacing the previous DataSource. The value is the codigo column, the id that
        /// CargarDatosMecanico and the update use, and the shown text is nombre. cmdNuevo_Click
        /// calls this so that a mechanic just added appears in the list.
        /// </summary>
        private void CargarMecanicos()
        {
            string sqlmecanicos = "select * from public.ft_cargar_mecanicos_mant_mecanicos();";
            PgSqlDataAdapter taMecanicos = new PgSqlDataAdapter(sqlmecanicos, psConnection);
            DataTable dtmecanicos = new DataTable();
            taMecanicos.Fill(dtmecanicos);
            cmbMecanico.DataSource = dtmecanicos;
            cmbMecanico.ValueMember = "codigo";
            cmbMecanico.DisplayMember = "nombre";
        }
        /// <summary>
        /// Closes the form. FormClosing then forces e.Cancel to false, so a pending validation
        /// cannot block the close.
        /// </summary>
        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Returns the form to its empty state. It reloads the mechanic list, disables both save
        /// buttons, sets OperacionSql to 0, clears the entry fields and puts focus back on
        /// cmbMecanico. Agregar and Modificar also call it after a successful save.
        /// </summary>
        private void cmdNuevo_Click(object sender, EventArgs e)
        {
            CargarMecanicos();
            cmdAgregar.Enabled = false;
            OperacionSql = 0;
            cmdModificar.Enabled = false;
            // Both Text and Value are cleared so that the DropDownList combo shows nothing and the
            // later null/DBNull checks treat it as empty.
            cmbMecanico.Text = "";
            cmbMecanico.Value = DBNull.Value;            
            // Clearing txtNombre also raises txtNombre_ValueChanged, which copies the DBNull into
            // txtAlias before txtAlias is cleared again below.
            txtNombre.Value = DBNull.Value;
            txtApellido.Value = DBNull.Value;
            txtNumeroIdentidad.Value = DBNull.Value;
            cmbSucursal.Value = DBNull.Value;
            txtCategoria.Value = DBNull.Value;
            txtAlias.Value = DBNull.Value;
            cmbCodigoEmpleado.Value = DBNull.Value;
            txtNombreEmpleado.Value = DBNull.Value;
            chkInactivo.Checked = false;
            cmbMecanico.Focus();
        }
        /// <summary>
        /// ProcessCmdKey normally consumes Enter before this handler runs, so these Enter branches
        /// apply only when it finds no next tab-stop control. txtNumeroIdentidad is invisible, and
        /// Focus() fails for a control that cannot take focus. F12 closes the form from this
        /// handler and from every field handler below.
        /// </summary>
        private void cmbMecanico_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            { this.txtNumeroIdentidad.Focus(); }
            if (e.KeyCode == Keys.F12)
            { this.Close(); }
        }
        /// <summary>
        /// Enter chain for the fields: txtNombre goes to txtApellido (hidden), then txtAlias,
        /// cmbSucursal and cmbCategoriaMecanico. The hidden txtNumeroIdentidad leads back to
        /// txtNombre.
        /// </summary>
        private void txtNombre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            { this.txtApellido.Focus(); }
            if (e.KeyCode == Keys.F12)
            { this.Close(); }
        }
        private void txtApellido_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            { this.txtAlias.Focus(); }
            if (e.KeyCode == Keys.F12)
            { this.Close(); }
        }
        /// <summary>
        /// Despite its name, the designer attaches this handler to txtNumeroIdentidad.KeyDown.
        /// </summary>
        private void txtCedula_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            { this.txtNombre.Focus(); }
            if (e.KeyCode == Keys.F12)
            { this.Close(); }
        }

        private void cmbSucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            { this.cmbCategoriaMecanico.Focus(); }
            if (e.KeyCode == Keys.F12)
            { this.Close(); }
        }

        /// <summary>
        /// Inserts a new mechanic, and only while cmbMecanico is empty. It then checks, in this
        /// order, the employee code, name, alias, branch and category. The first missing one shows
        /// a warning, focuses that field (or opens the employee popup) and returns. If a mechanic
        /// code is filled in, it warns and resets the form through cmdNuevo_Click instead.
        /// </summary>
        private void cmdAgregar_Click(object sender, EventArgs e)
        {
            if (cmbMecanico.Value == DBNull.Value || cmbMecanico.Value == null)
            {
                // txt_codigoempleado is read-only, so its text comes only from the employee popup
                // grid or the search dialog.
                if (txt_codigoempleado.Text != "")
                {
                    if (txtNombre.Value != DBNull.Value && txtNombre.Value != null)
                    {
                        if (txtAlias.Value != DBNull.Value && txtAlias.Value != null)
                        {
                            if (cmbSucursal.Value != DBNull.Value && cmbSucursal.Value != null)
                            {
                                if (cmbCategoriaMecanico.Value != DBNull.Value && cmbCategoriaMecanico.Value != null)
                                {
                                    DialogResult result = MessageBox.Show("Desea dar ingreso a este Nuevo Mecanico?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                                    if (result == DialogResult.Yes)
                                    {
                                        // apellido is always sent as an empty string, because the
                                        // full name, surname included, travels in nombre. cedula
                                        // comes from the hidden txtNumeroIdentidad, which only
                                        // LlenarDatosEmpleado fills.
                                        string sqlagregarmecanicos = "select * from taller.sp_insertar_mecanicos(:sucursal, :nombre, :apellido, :cedula, :aliasapodo, :categoria, :codigoempleado)";
                                        PgSqlCommand cmd = new PgSqlCommand(sqlagregarmecanicos, psConnection);
                                        cmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = cmbSucursal.Value;
                                        cmd.Parameters.Add("nombre", PgSqlType.VarChar).Value = txtNombre.Value;
                                        cmd.Parameters.Add("apellido", PgSqlType.VarChar).Value = "";
                                        cmd.Parameters.Add("cedula", PgSqlType.VarChar).Value = txtNumeroIdentidad.Value;
                                        cmd.Parameters.Add("aliasapodo", PgSqlType.VarChar).Value = txtAlias.Value;
                                        // The category is trimmed before it is sent, so "MECANICO
                                        // A  " goes as "MECANICO A".
                                        cmd.Parameters.Add("categoria", PgSqlType.VarChar).Value = cmbCategoriaMecanico.Value.ToString().Trim();
                                        cmd.Parameters.Add("codigoempleado", PgSqlType.VarChar).Value = txt_codigoempleado.Text;

                                        // Second database call: a stored procedure that takes only
                                        // the employee code, run between the same BeginTransaction
                                        // and Commit as the insert.
                                        PgSqlCommand mycommand = new PgSqlCommand("area_servicio.ft_mant_empleados_taller", psConnection);
                                        mycommand.CommandType = CommandType.StoredProcedure;
                                        mycommand.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = txt_codigoempleado.Text;
                                        // Both commands are built before BeginTransaction and
                                        // executed between it and Commit. Only PgSqlException is
                                        // caught: it triggers Rollback and shows the error text
                                        // and source, and the entered data stays on screen for
                                        // another try.
                                        PgSqlTransaction trans = psConnection.BeginTransaction();
                                        try
                                        {
                                            // ExecuteScalar returns the first column of the first
                                            // row from sp_insertar_mecanicos, which is shown to
                                            // the user as the new mechanic code.
                                            Object resultado = cmd.ExecuteScalar();
                                            mycommand.ExecuteNonQuery();
                                            trans.Commit();
                                            MessageBox.Show("Se ha registrado satisfactoriamente el Mecanico al Taller!\nCodigo Mecanico: " + resultado.ToString() + "\nNombre Mecanico: " + txtNombre.Value + " " + txtApellido.Value, "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            // Resets the form and reloads cmbMecanico so the new
                                            // mechanic can be selected.
                                            cmdNuevo_Click(sender, e);
                                        }
                                        catch (PgSqlException ex)
                                        {
                                            trans.Rollback();
                                            MessageBox.Show(ex.Message + "\n" + ex.Source);
                                        }
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("Favor seleccione la categoria del mecanico.", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    cmbCategoriaMecanico.Focus();
                                    return;
                                }
                            }
                            else
                            {
                                MessageBox.Show("Debe proporcionar la Sucursal del Taller donde labora este mecanico!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                cmbSucursal.Focus();
                                return;
                            }
                        }
                        else
                        {
                            MessageBox.Show("Debe ingresar el Alias del Mecanico !", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtAlias.Focus();
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Debe ingresar al menos el nombre del mecanico !", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtNombre.Focus();
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("Debe asociar un codigo de empleado a este mecanico!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    mostrar_popup();
                    return;
                }
            }
            else
            {
                MessageBox.Show("El campo Codigo  de Mecanico debe esta Vacio!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmdNuevo_Click(sender, e);
            }
        }

        /// <summary>
        /// Updates the mechanic selected in cmbMecanico. It uses the same field checks in the same
        /// order as cmdAgregar_Click, but most failures here only warn and do not move focus. The
        /// exceptions are a missing employee code, which opens the popup, and a missing mechanic,
        /// which focuses cmbMecanico.
        /// </summary>
        private void cmdModificar_Click(object sender, EventArgs e)
        {
            if (cmbMecanico.Value != DBNull.Value && cmbMecanico.Value != null)
            {
                if (txt_codigoempleado.Text != "")
                {
                    if (txtNombre.Value != DBNull.Value && txtNombre.Value != null)
                    {
                        if (txtAlias.Value != DBNull.Value && txtAlias.Value != null)
                        {
                            if (cmbSucursal.Value != DBNull.Value && cmbSucursal.Value != null)
                            {
                                if (cmbCategoriaMecanico.Value != DBNull.Value && cmbCategoriaMecanico.Value != null)
                                {
                                    DialogResult result = MessageBox.Show("Desea Modificar los Datos de Este Mecanico?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                                    if (result == DialogResult.Yes)
                                    {
                                        string sqlmodificar = "select * from taller.sp_update_mecanicos(:codigomecanico, :sucursal, :nombre, :apellido, :cedula, :inactivo, :aliasapodo, :categoria, :codigoempleado)";
                                        PgSqlCommand cmd = new PgSqlCommand(sqlmodificar, psConnection);
                                        // cmbMecanico.Value is the codigo value member loaded by
                                        // CargarMecanicos, sent as an integer id.
                                        cmd.Parameters.Add("codigomecanico", PgSqlType.Integer).Value = cmbMecanico.Value;
                                        cmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = cmbSucursal.Value;
                                        cmd.Parameters.Add("nombre", PgSqlType.VarChar).Value = txtNombre.Value;
                                        cmd.Parameters.Add("apellido", PgSqlType.VarChar).Value = "";
                                        cmd.Parameters.Add("cedula", PgSqlType.VarChar).Value = txtNumeroIdentidad.Value;
                                        // Unlike the insert, the update also sends the Inactivo
                                        // check box, so this is the path by which a mechanic is
                                        // deactivated or reactivated.
                                        cmd.Parameters.Add("inactivo", PgSqlType.Boolean).Value = chkInactivo.Checked;
                                        cmd.Parameters.Add("aliasapodo", PgSqlType.VarChar).Value = txtAlias.Value;
                                        cmd.Parameters.Add("categoria", PgSqlType.VarChar).Value = cmbCategoriaMecanico.Value.ToString().Trim();
                                        cmd.Parameters.Add("codigoempleado", PgSqlType.VarChar).Value = txt_codigoempleado.Text;

                                        PgSqlCommand mycommand = new PgSqlCommand("area_servicio.ft_mant_empleados_taller", psConnection);
                                        mycommand.CommandType = CommandType.StoredProcedure;
                                        mycommand.Parameters.Add("p_codigo_empleado", PgSqlType.VarChar).Value = txt_codigoempleado.Text;
                                        // As in the insert, the update and the employee procedure
                                        // run between BeginTransaction and Commit. A
                                        // PgSqlException triggers Rollback and shows the message.
                                        PgSqlTransaction trans = psConnection.BeginTransaction();

                                        try
                                        {
                                            cmd.ExecuteNonQuery();
                                            mycommand.ExecuteNonQuery();
                                            trans.Commit();
                                            MessageBox.Show("Se ha Modificado Satisfactoriamente el Mecanico al Taller!\nCodigo Mecanico: " + cmbMecanico.Value.ToString() + "\nNombre Mecanico: " + txtNombre.Value + " " + txtApellido.Value, "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            cmdNuevo_Click(sender, e);
                                        }
                                        catch (PgSqlException ex)
                                        {
                                            trans.Rollback();
                                            MessageBox.Show(ex.Message + "\n" + ex.Source);
                                        }
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("Favor seleccione la categoria del mecanico.", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                            }
                            else
                            {
                                MessageBox.Show("Debe proporcionar la Sucursal del Taller donde labora este mecanico!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                        else
                        {
                            MessageBox.Show("Debe ingresar el Alias del Mecanico !", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Debe ingresar al menos el nombre del mecanico !", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("Debe asociar un codigo de empleado a este mecanico!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    mostrar_popup();
                    return;
                }
            }
            else
            {
                MessageBox.Show("Debe seleccionar un codigo de mecanico", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbMecanico.Focus();
            }
        }

        /// <summary>
        /// Empty handler attached to cmbMecanico.Leave. Loading the record happens in
        /// cmbMecanico_Validating.
        /// </summary>
        private void cmbMecanico_Leave(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Reads one taller.mecanico row by the id in cmbMecanico.Value and copies it into the
        /// form. nombre and apellido are joined into txtNombre, so "JUAN" and "PEREZ" give "JUAN
        /// PEREZ", while txtApellido stays blank and txtNombreEmpleado repeats the joined name.
        /// </summary>
        private void CargarDatosMecanico()
        {
            string sqlbuscarmecanico = "select nombre, apellido, cedula, sucursal, inactivo, codigoempleado, alias_apodo, categoria " +
            " from taller.mecanico where mecanicoid = :mecanicoid";
            PgSqlCommand cmd = new PgSqlCommand(sqlbuscarmecanico, psConnection);
            cmd.Parameters.Add("mecanicoid", PgSqlType.Integer).Value = cmbMecanico.Value;
            // The reader opened on the shared connection is closed at the end of the method, after
            // every column has been copied.
            PgSqlDataReader reader = cmd.ExecuteReader();
            reader.Read();
            // Setting txtNombre fires txtNombre_ValueChanged, which overwrites txtAlias. The
            // alias_apodo assignment further down must stay after this line, or the stored alias
            // is lost.
            txtNombre.Value = reader.GetString(0) + " " + reader.GetString(1);
            txtApellido.Value = "";
            txtNumeroIdentidad.Value = reader.GetString(2);
            cmbSucursal.Value = reader.GetString(3);
            chkInactivo.Checked = reader.GetBoolean(4);
            // The employee code is set through Text because the box is read-only to the user.
            this.txt_codigoempleado.Text = reader.GetString(5);
            txtAlias.Value = reader.GetString(6);
            cmbCategoriaMecanico.Value = reader.GetString(7);
            txtNombreEmpleado.Text = txtNombre.Text;
            
            reader.Close();
        }

        private void cmbSucursal_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs when focus leaves cmbMecanico. With no value, it asks whether to create a new
        /// mechanic: Yes sets OperacionSql = 1 and enables only Agregar, and No cancels validation.
        /// With a selected value, it loads the record, sets OperacionSql = 2, enables only
        /// Modificar and moves focus to txtNombre.
        /// </summary>
        private void cmbMecanico_Validating(object sender, CancelEventArgs e)
        {
            if (cmbMecanico.Value == DBNull.Value || cmbMecanico.Value == null)
            {
                DialogResult result = MessageBox.Show("Desea ingresar un nuevo mecanico?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Yes)
                {
                    OperacionSql = 1;
                    cmdAgregar.Enabled = true;
                    cmdModificar.Enabled = false;
                    e.Cancel = false;
                }
                else
                {
                    cmdAgregar.Enabled = false;
                    cmdModificar.Enabled = false;
                    // With Cancel set to true, focus cannot leave cmbMecanico until a mechanic is
                    // picked or Yes is answered. FormClosing clears Cancel, so the form can still
                    // close.
                    e.Cancel = true;
                }
            }
            else
            {
                OperacionSql = 2;
                CargarDatosMecanico();
                cmdAgregar.Enabled = false;
                cmdModificar.Enabled = true;
                txtNombre.Focus();
            }
        }

        /// <summary>
        /// Puts focus back on cmbMecanico whenever the form becomes active, including on return
        /// from the modal employee search dialog.
        /// </summary>
        private void frmMantenimiento_Mecanicos_Taller_Activated(object sender, EventArgs e)
        {
            cmbMecanico.Focus();
        }

        /// <summary>
        /// Key handler of the hidden cmbCodigoEmpleado: Enter moves focus to the Llenar Datos
        /// button.
        /// </summary>
        private void cmbCodigoEmpleado_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cmdLlenardatos.Focus();
            }
            if (e.KeyCode == Keys.F12)
            {
                this.Close();
            }
        }

        private void txtAlias_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.cmbSucursal.Focus();
            }
            if (e.KeyCode == Keys.F12)
            {
                this.Close();
            }
        }

        /// <summary>
        /// txtCategoria is hidden. Its Enter handling matches cmbCategoriaMecanico_KeyDown and
        /// picks the save button from OperacionSql.
        /// </summary>
        private void txtCategoria_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (OperacionSql == 1)
                {
                    this.cmdAgregar.Focus();
                }
                else
                {
                    this.cmdModificar.Focus();
                }
            }
            if (e.KeyCode == Keys.F12)
            {
                this.Close();
            }
        }

        /// <summary>
        /// When the hidden cmbCodigoEmpleado gets a value, loads that employee through
        /// Empleado.CargarDatosEmpleado with the form's sucursal. It then shows the four name parts
        /// joined by spaces, for example "ANA MARIA LOPEZ RUIZ".
        /// </summary>
        private void cmbCodigoEmpleado_ValueChanged(object sender, EventArgs e)
        {
            if (cmbCodigoEmpleado.Value != null && cmbCodigoEmpleado.Value != DBNull.Value)
            {
                if (cmbCodigoEmpleado.Value != null)
                {
                    Galnelin.CuentasxCobrar.Clases.Empleado emEmpleado = new Galnelin.CuentasxCobrar.Clases.Empleado(psConnection);
                    emEmpleado.CargarDatosEmpleado(cmbCodigoEmpleado.Value.ToString(), sSucursal);
                    txtNombreEmpleado.Value = emEmpleado.Primernombre + " " +
                                              emEmpleado.Segundonombre + " " +
                                              emEmpleado.Primerapellido + " " +
                                              emEmpleado.Segundoapellido;
                }
                else
                {
                    txtNombreEmpleado.Value = DBNull.Value;
                }
            }
        }

        /// <summary>
        /// Enter from Llenar Datos targets the hidden txtNumeroIdentidad, which cannot take focus.
        /// </summary>
        private void cmdLlenardatos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            { this.txtNumeroIdentidad.Focus(); }
            if (e.KeyCode == Keys.F12)
            { 
                this.Close(); 
            }
        }

        /// <summary>
        /// Selecting all text on entry lets typing replace the whole value, and the same holds for
        /// the Enter handlers below. Each one casts sender, so it may only be attached to
        /// UltraTextEditor controls.
        /// </summary>
        private void txtNumeroIdentidad_Enter(object sender, EventArgs e)
        {
            ((Infragistics.Win.UltraWinEditors.UltraTextEditor)sender).SelectAll();
        }

        private void txtNombre_Enter(object sender, EventArgs e)
        {
            ((Infragistics.Win.UltraWinEditors.UltraTextEditor)sender).SelectAll();
        }

        private void txtApellido_Enter(object sender, EventArgs e)
        {
            ((Infragistics.Win.UltraWinEditors.UltraTextEditor)sender).SelectAll();
        }

        private void txtAlias_Enter(object sender, EventArgs e)
        {
            ((Infragistics.Win.UltraWinEditors.UltraTextEditor)sender).SelectAll();
        }

        private void txtCategoria_Enter(object sender, EventArgs e)
        {
            ((Infragistics.Win.UltraWinEditors.UltraTextEditor)sender).SelectAll();
        }

        /// <summary>
        /// Same action as releasing Enter on the button in cmdLlenardatos_KeyUp.
        /// </summary>
        private void cmdLlenardatos_Click(object sender, EventArgs e)
        {
            LlenarDatosEmpleado();
        }

        /// <summary>
        /// Needs a code in txt_codigoempleado; with none, it warns and shows the employee popup.
        /// Otherwise it loads that employee for the form's sucursal and fills the identity number,
        /// the branch, and the name as primer nombre plus primer apellido, such as "ANA LOPEZ". The
        /// name assignment also overwrites txtAlias through txtNombre_ValueChanged.
        /// </summary>
        public void LlenarDatosEmpleado()
        {
            if (this.txt_codigoempleado.Text != "")
            {
                Galnelin.CuentasxCobrar.Clases.Empleado emEmpleado = new Galnelin.CuentasxCobrar.Clases.Empleado(psConnection);
                emEmpleado.CargarDatosEmpleado(this.txt_codigoempleado.Text.ToString(), sSucursal);
                txtNumeroIdentidad.Value = emEmpleado.Numeroidentidad;
                txtNombre.Value = emEmpleado.Primernombre + " " + emEmpleado.Primerapellido;
                txtApellido.Value = "";
                // cmbSucursal.Value takes the Sucursal code that CargarSucursales binds as the
                // value member.
                cmbSucursal.Value = emEmpleado.SucursalEmpleado;

                MecanicoGalnelin ma = new MecanicoGalnelin(psConnection);
                // The category is copied only when a MecanicoGalnelin record exists for the
                // trimmed employee code. Otherwise the current selection stays.
                if (ma.RecuperarRegistro(this.txt_codigoempleado.Text.Trim()))
                {
                    cmbCategoriaMecanico.Value = ma.Categoria;
                }
            }
            else
            {
                MessageBox.Show("Debe elegir un codigo de empleado!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Shows the popup without resizing or reloading it, unlike mostrar_popup.
                pcc_busqueda_empleados.Show();
                gv_empleados.Focus();
            }
        }

        /// <summary>
        /// WinForms presets Cancel to true when a control's validation has been cancelled, as
        /// cmbMecanico_Validating can do. Setting it to false lets the form close in that case too.
        /// </summary>
        private void frmMantenimiento_Mecanicos_Taller_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = false;
        }

        /// <summary>
        /// Copies the name into the alias on every change, so an alias typed by hand is replaced
        /// whenever the name is later edited or reloaded.
        /// </summary>
        private void txtNombre_ValueChanged(object sender, EventArgs e)
        {
            txtAlias.Value = txtNombre.Value;
        }

        /// <summary>
        /// Enter on the category goes to Agregar when OperacionSql is 1 and to Modificar when it is
        /// 0 or 2.
        /// </summary>
        private void cmbCategoriaMecanico_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (OperacionSql == 1)
                {
                    this.cmdAgregar.Focus();
                }
                else
                {
                    this.cmdModificar.Focus();
                }
            }
            if (e.KeyCode == Keys.F12)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Refills dsMecanico1.categoria_mecanico_taller, the designer-bound source of
        /// cmbCategoriaMecanico, where c_categoria is both the value and the shown text. Errors are
        /// shown and swallowed.
        /// </summary>
        private void CargarCategoriasMecanico()
        {
            try
            {
                dsMecanico1.categoria_mecanico_taller.Clear();
                string sqlstr = "select * from taller.ft_carga_categorias_mecanicos_taller_galnelin();";
                PgSqlDataAdapter pgData = new PgSqlDataAdapter(new PgSqlCommand(sqlstr, psConnection));
                pgData.Fill(dsMecanico1.categoria_mecanico_taller);
            }
            catch (Exception ex)
            {
                MessageBox.Show("¡No se pudo cargar las categorias de los mecanicos!\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Turns a plain Enter, with no modifier keys, into tab-style movement. Starting from the
        /// active control, it walks GetNextControl forward and focuses the first control that can
        /// take focus and has TabStop. It then returns true, so the key is consumed and the focused
        /// control's KeyDown does not see it. Group boxes and the picture box have TabStop false
        /// and are skipped. If the walk reaches null, Enter falls through to base.ProcessCmdKey.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter)
            {

                Control current = this.ActiveControl;
                do
                {
                    current = this.GetNextControl(current, true);
                    if (current != null && current.CanFocus && current.TabStop)
                    {
                        current.Focus();
                        return true;
                    }
                } while (current != null);
            }
            return base.ProcessCmdKey(ref msg, keyData);            
        }

        /// <summary>
        /// Releasing Enter on Llenar Datos fills the fields, just like a click.
        /// </summary>
        private void cmdLlenardatos_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
	        {
                LlenarDatosEmpleado();
	        }
        }

        /// <summary>
        /// Releasing F2 in the employee code box shows the popup grid, and Escape hides it.
        /// </summary>
        private void txt_codigoempleado_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
	        {
                mostrar_popup();
	        }
            if (e.KeyCode == Keys.Escape)
	        {
                pcc_busqueda_empleados.Hide();   
	        }
        }

        /// <summary>
        /// Each focused-row change in the popup grid copies column 0 (the code) and column 1 (the
        /// name) into the employee fields and moves focus to Llenar Datos. The first arrow-key move
        /// in the grid therefore already commits a choice.
        /// </summary>
        private void gv_empleados_FocusedRowChanged_1(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            txt_codigoempleado.Text = gv_empleados.GetFocusedRowCellValue(gv_empleados.Columns[0]).ToString();
            txtNombreEmpleado.Text = gv_empleados.GetFocusedRowCellValue(gv_empleados.Columns[1]).ToString();
            cmdLlenardatos.Focus();
        }

        /// <summary>
        /// Escape inside the employee grid hides its popup.
        /// </summary>
        private void dgv_vista_empleados_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
	        {
		        pcc_busqueda_empleados.Hide();
	        }
        }

        /// <summary>
        /// Form-level F2 and Escape handling, the same as txt_codigoempleado_KeyUp.
        /// </summary>
        private void frmMantenimiento_Mecanicos_Taller_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
	        {
                mostrar_popup();
	        }
            if (e.KeyCode == Keys.Escape)
            {
                pcc_busqueda_empleados.Hide();            
            }
        }

        /// <summary>
        /// Enlarges the mechanic popup from its small designer size to 506x174 at (128,42), shows
        /// it, and reloads the mechanic list into cmbMecanico.
        /// </summary>
        public void mostrar_popup_mecanicos()
        {
            pcc_mecanicos.Size = new System.Drawing.Size(506, 174);
            pcc_mecanicos.Location = new System.Drawing.Point(128, 42);
            pcc_mecanicos.Show();
            CargarMecanicos();
            
        }

        /// <summary>
        /// Enlarges the employee popup to 506x174 at (128,44) and shows it. It then loads
        /// planilla.ft_view_lista_empleados into a new table bound to the grid and focuses the grid
        /// for keyboard selection. Every call queries again, so the list reflects the current data.
        /// </summary>
        public void mostrar_popup()
        {   
            pcc_busqueda_empleados.Size = new System.Drawing.Size(506, 174);
            pcc_busqueda_empleados.Location = new System.Drawing.Point(128, 44);
            pcc_busqueda_empleados.Show();
            PgSqlCommand mysqlcommand = new PgSqlCommand("planilla.ft_view_lista_empleados", psConnection);
            mysqlcommand.CommandType = CommandType.StoredProcedure;
            PgSqlDataAdapter conMySqlAdapter = new PgSqlDataAdapter(mysqlcommand);
            System.Data.DataTable tableData = new System.Data.DataTable();
            conMySqlAdapter.Fill(tableData);
            dgv_vista_empleados.DataSource = tableData;
            dgv_vista_empleados.Focus();
            // The command, adapter and table are disposed once the grid is bound.
            mysqlcommand.Dispose();
            conMySqlAdapter.Dispose();
            tableData.Dispose();
            return;

        }        

        /// <summary>
        /// Empty handler attached to cmbMecanico.ValueChanged.
        /// </summary>
        private void cmbMecanico_ValueChanged(object sender, EventArgs e)
        {
        }

        private void txt_codigomecanico_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Escape inside the mechanic grid hides its popup.
        /// </summary>
        private void dgv_mecanicos_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                pcc_mecanicos.Hide();
            }
        }

        /// <summary>
        /// Copies the focused row's code into the hidden txt_codigomecanico and its name into
        /// txtNombreEmpleado.
        /// </summary>
        private void dgv_mecanicos_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            txt_codigomecanico.Text = dgv_mecanicos.GetFocusedRowCellValue(dgv_mecanicos.Columns[0]).ToString();
            txtNombreEmpleado.Text = dgv_mecanicos.GetFocusedRowCellValue(dgv_mecanicos.Columns[1]).ToString();
        }

        /// <summary>
        /// Enter in the hidden mechanic code box applies the same choice as cmbMecanico_Validating.
        /// An empty code asks whether to add a mechanic; any other code sets OperacionSql = 2,
        /// loads the record and enables only Modificar. Unlike the validation path, No here does
        /// not hold focus.
        /// </summary>
        private void txt_codigomecanico_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txt_codigomecanico.Text == "")
                {
                    DialogResult result = MessageBox.Show("Desea ingresar un nuevo mecanico?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (result == DialogResult.Yes)
                    {
                        OperacionSql = 1;
                        cmdAgregar.Enabled = true;
                        cmdModificar.Enabled = false;                        
                    }
                    else
                    {
                        cmdAgregar.Enabled = false;
                        cmdModificar.Enabled = false;                        
                    }

                }
                else
                {
                    OperacionSql = 2;                    
                    CargarDatosMecanico();
                    cmdAgregar.Enabled = false;
                    cmdModificar.Enabled = true;
                    txtNombre.Focus();
                }
            }
        }

        /// <summary>
        /// F2 opens frmConsultaEmpleados modally with the connection and sucursal. Only an OK
        /// result copies the chosen code and name into the read-only employee fields.
        /// txt_codigoempleado_KeyUp separately reacts to F2 by showing the popup grid.
        /// </summary>
        private void txt_codigoempleado_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                Planillass.frmConsultaEmpleados bus_empleados = new Planillass.frmConsultaEmpleados(psConnection, sSucursal);
                if(bus_empleados.ShowDialog(this) == DialogResult.OK)
                {
                    txt_codigoempleado.Text = bus_empleados.sCodigoEmpleado;
                    txtNombreEmpleado.Text = bus_empleados.sNombreEmpleado;
                }
            }                      
        }
    }
}
