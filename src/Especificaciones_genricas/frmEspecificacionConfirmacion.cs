/*
 * Shows every part of a generic vehicle specification in a fixed dialog. When the user saves, it
 * inserts the specification through taller.ft_inserta_especificacion_generica inside a transaction
 * on the caller's connection. The constructor only stores values and builds the summary: marca,
 * version, modelo, año and estilo are displayed but not sent, since the model travels as
 * pModeloId. Saving stores the function's result in EspecificacionId and closes with OK only after
 * the commit. A failure rolls back, shows the message and keeps the dialog open.
 */
using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.WorkShop.Especificaciones_genricas
{
    /// <summary>
    /// Confirmacion de la especificacion generica armada paso a paso: muestra lo elegido y, al
    /// aceptar, la guarda (taller.ft_inserta_especificacion_generica) y, si venia de una
    /// especificacion ingresada por un empleado, pasa a la nueva los vehiculos de aquella.
    /// Devuelve OK solo si se guardo.
    /// </summary>
    public class frmEspecificacionConfirmacion : Form
    {
        /// <summary>
        /// Owned by the caller. The form begins and ends a transaction on it but never closes it.
        /// </summary>
        private readonly PgSqlConnection pscConnection;
        private readonly int modeloid;
        private readonly int modelomotorid;
        /// <summary>
        /// Sent unchanged as the reemplaza argument, naming the specification the new one replaces.
        /// frmEspecificacionesGenericasActualizar uses 0 for none.
        /// </summary>
        private readonly int idespecificacion;
        private readonly string motor, transmision, traccion, frenos, energia, suspensionD, suspensionT, direccion, inyeccion, tren, tipoSuspension;
        private readonly Button cmdAceptar = new Button();
        private readonly Button cmdCancelar = new Button();

        /// <summary>Id de la especificacion guardada.</summary>
        public int EspecificacionId;

        public frmEspecificacionConfirmacion(PgSqlConnection pConnection, string pEspecificacion, string pMarca, string pVersion,
            string pModelo, int pAnio, string pEstilo, string pMotor, string pTransmision, string pTraccion, string pFrenos,
            string pEnergia, string pSuspensionD, string pSuspensionT, string pDireccion, string pInyeccion, string pTren,
            string pTipoSuspension, int pModeloId, int pModeloMotorId, int pIdEspecificacion)
        {
            pscConnection = pConnection;
            modeloid = pModeloId;
            modelomotorid = pModeloMotorId;
            idespecificacion = pIdEspecificacion;
            motor = pMotor; transmision = pTransmision; traccion = pTraccion; frenos = pFrenos; energia = pEnergia;
            suspensionD = pSuspensionD; suspensionT = pSuspensionT; direccion = pDireccion; inyeccion = pInyeccion;
            tren = pTren; tipoSuspension = pTipoSuspension;

            Text = "Confirmar especificacion";
            ClientSize = new System.Drawing.Size(420, 380);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;

            // The "Reemplaza:" line and a blank line come first only when pEspecificacion has
            // text. With null or "" the summary starts at "Marca:". pAnio is appended as its
            // decimal number.
            string texto = (string.IsNullOrEmpty(pEspecificacion) ? "" : "Reemplaza: " + pEspecificacion + Environment.NewLine + Environment.NewLine)
                + "Marca: " + pMarca + Environment.NewLine + "Version: " + pVersion + Environment.NewLine
                + "Modelo: " + pModelo + Environment.NewLine + "Año: " + pAnio + Environment.NewLine
                + "Estilo: " + pEstilo + Environment.NewLine + "Motor: " + pMotor + Environment.NewLine
                + "Transmision: " + pTransmision + Environment.NewLine + "Traccion: " + pTraccion + Environment.NewLine
                + "Frenos: " + pFrenos + Environment.NewLine + "Energia: " + pEnergia + Environment.NewLine
                + "Suspension delantera: " + pSuspensionD + Environment.NewLine + "Suspension trasera: " + pSuspensionT + Environment.NewLine
                + "Direccion: " + pDireccion + Environment.NewLine + "Inyeccion: " + pInyeccion + Environment.NewLine
                + "Tren de manejo: " + pTren + Environment.NewLine + "Tipo de suspension: " + pTipoSuspension;
            // The Fill label is added before the Bottom panel, so it is docked last and takes the
            // space above the buttons.
            Label lblDatos = new Label { Dock = DockStyle.Fill, Text = texto, Padding = new Padding(8) };
            Panel pBotones = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            cmdAceptar.Text = "Guardar";
            cmdAceptar.SetBounds(210, 6, 95, 25);
            // Guardar has no DialogResult of its own, so the dialog closes only when the handler
            // sets OK after a successful commit.
            cmdAceptar.Click += cmdAceptar_Click;
            cmdCancelar.Text = "Cancelar";
            cmdCancelar.SetBounds(313, 6, 95, 25);
            cmdCancelar.DialogResult = DialogResult.Cancel;
            pBotones.Controls.AddRange(new Control[] { cmdAceptar, cmdCancelar });
            Controls.Add(lblDatos);
            Controls.Add(pBotones);
            CancelButton = cmdCancelar;
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            // Everything up to Commit runs inside this transaction, so an exception from the
            // insert or the id conversion is undone by the Rollback in the catch.
            PgSqlTransaction transaccion = pscConnection.BeginTransaction();
            try
            {
                PgSqlCommand cmd = new PgSqlCommand(
                    "select taller.ft_inserta_especificacion_generica(:modeloid, :modelomotorid, :motor, :transmision, :traccion, " +
                    ":frenos, :energia, :suspension_d, :suspension_t, :direccion, :inyeccion, :tren, :tipo_suspension, :reemplaza)", pscConnection);
                cmd.Parameters.Add("modeloid", PgSqlType.Int).Value = modeloid;
                cmd.Parameters.Add("modelomotorid", PgSqlType.Int).Value = modelomotorid;
                cmd.Parameters.Add("motor", PgSqlType.VarChar).Value = motor;
                cmd.Parameters.Add("transmision", PgSqlType.VarChar).Value = transmision;
                cmd.Parameters.Add("traccion", PgSqlType.VarChar).Value = traccion;
                cmd.Parameters.Add("frenos", PgSqlType.VarChar).Value = frenos;
                cmd.Parameters.Add("energia", PgSqlType.VarChar).Value = energia;
                cmd.Parameters.Add("suspension_d", PgSqlType.VarChar).Value = suspensionD;
                cmd.Parameters.Add("suspension_t", PgSqlType.VarChar).Value = suspensionT;
                cmd.Parameters.Add("direccion", PgSqlType.VarChar).Value = direccion;
                cmd.Parameters.Add("inyeccion", PgSqlType.VarChar).Value = inyeccion;
                cmd.Parameters.Add("tren", PgSqlType.VarChar).Value = tren;
                cmd.Parameters.Add("tipo_suspension", PgSqlType.VarChar).Value = tipoSuspension;
                cmd.Parameters.Add("reemplaza", PgSqlType.Int).Value = idespecificacion;
                // The scalar result is taken as the new specification id. A DBNull result makes
                // Convert.ToInt32 throw, which lands in the catch and is rolled back.
                EspecificacionId = Convert.ToInt32(cmd.ExecuteScalar());
                // Commit comes before the success message and the OK result, so the caller only
                // gets OK for a stored row.
                transaccion.Commit();
                MessageBox.Show("Se guardo la especificacion " + EspecificacionId + " de manera exitosa");
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // After the rollback the form stays open, so Guardar can be pressed again or the
                // user can cancel.
                transaccion.Rollback();
                MessageBox.Show("Ocurrio un error: " + ex.Message);
            }
        }
    }
}
