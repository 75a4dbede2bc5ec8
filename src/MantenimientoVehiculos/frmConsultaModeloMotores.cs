/*
 * Lists the engines already stored for one model and reports the user's choice through
 * DialogResult. The constructor fills a table with modelomotorid and motor for pModeloID, hides
 * the id column and titles the other. Aceptar, by button or by double-clicking the grid, copies
 * the active row into the two public fields and returns OK; Nuevo returns Ignore and Cancelar
 * returns Cancel. Outside of OK the fields keep 0 and an empty string.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

namespace Galnelin.WorkShop.MantenimientoVehiculos
{
    /// <summary>
    /// Muestra los motores (taller.modelomotor) que ya tiene un modelo para escoger uno.
    /// OK: motor escogido (ModeloMotorIDSeleccionado, ModeloMotorSeleccionado); Ignore: ingresar
    /// un motor nuevo; Cancel: volver a escoger el modelo.
    /// </summary>
    public class frmConsultaModeloMotores : Form
    {
        public UltraGrid grdDetalle;
        private UltraLabel lblDescripcion;
        private UltraButton cmdAceptar;
        private UltraButton cmdNuevo;
        private UltraButton cmdCancelar;
        private PgSqlConnection psConnection;
        private DataTable dtMotores = new DataTable("modelomotor");

        public string ModeloMotorSeleccionado = "";
        public int ModeloMotorIDSeleccionado = 0;

        public frmConsultaModeloMotores(PgSqlConnection pConnection, int pModeloID, string pDescripcion)
        {
            InitializeComponent();
            psConnection = pConnection;
            lblDescripcion.Text = pDescripcion;
            // The query runs once, in the constructor, so the list is fixed for the life of the
            // form; a model with no engines shows an empty grid.
            PgSqlDataAdapter da = new PgSqlDataAdapter("select modelomotorid, motor from taller.modelomotor where modeloid = :modeloid order by motor", psConnection);
            da.SelectCommand.Parameters.Add("modeloid", PgSqlType.Int).Value = pModeloID;
            da.Fill(dtMotores);
            grdDetalle.DataSource = dtMotores;
            // Columns are looked up by name, so the select list must keep exactly these two field
            // names.
            grdDetalle.DisplayLayout.Bands[0].Columns["modelomotorid"].Hidden = true;
            grdDetalle.DisplayLayout.Bands[0].Columns["motor"].Header.Caption = "Motor";
        }

        private void InitializeComponent()
        {
            this.lblDescripcion = new UltraLabel();
            this.grdDetalle = new UltraGrid();
            this.cmdAceptar = new UltraButton();
            this.cmdNuevo = new UltraButton();
            this.cmdCancelar = new UltraButton();
            this.lblDescripcion.Location = new Point(8, 8);
            this.lblDescripcion.Size = new Size(370, 20);
            this.grdDetalle.Location = new Point(8, 32);
            this.grdDetalle.Size = new Size(370, 180);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.DoubleClick += new EventHandler(this.grdDetalle_DoubleClick);
            this.cmdAceptar.Text = "&Aceptar";
            this.cmdAceptar.Location = new Point(8, 220);
            this.cmdAceptar.Size = new Size(110, 28);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Click += new EventHandler(this.cmdAceptar_Click);
            this.cmdNuevo.Text = "&Nuevo Motor";
            this.cmdNuevo.Location = new Point(138, 220);
            this.cmdNuevo.Size = new Size(110, 28);
            this.cmdNuevo.Name = "cmdNuevo";
            this.cmdNuevo.Click += new EventHandler(this.cmdNuevo_Click);
            this.cmdCancelar.Text = "&Cancelar";
            this.cmdCancelar.Location = new Point(268, 220);
            this.cmdCancelar.Size = new Size(110, 28);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Click += new EventHandler(this.cmdCancelar_Click);
            this.ClientSize = new Size(386, 256);
            this.Controls.Add(this.lblDescripcion);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdNuevo);
            this.Controls.Add(this.cmdCancelar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmConsultaModeloMotores";
            this.Text = "Motores del Modelo";
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            if (grdDetalle.ActiveRow == null)
            {
                MessageBox.Show("Seleccione un motor de la lista");
                return;
            }
            // Values are read by column key from the active row; the motor text is trimmed, for
            // example "2.0L  " becomes "2.0L".
            ModeloMotorIDSeleccionado = Convert.ToInt32(grdDetalle.ActiveRow.Cells["modelomotorid"].Value);
            ModeloMotorSeleccionado = Convert.ToString(grdDetalle.ActiveRow.Cells["motor"].Value).Trim();
            // Setting DialogResult closes the form when it was opened with ShowDialog, handing the
            // values to the caller.
            DialogResult = DialogResult.OK;
        }

        private void grdDetalle_DoubleClick(object sender, EventArgs e)
        {
            // A double-click anywhere on the grid goes through the same check, so with no active
            // row it shows the same message.
            cmdAceptar_Click(sender, e);
        }

        private void cmdNuevo_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Ignore;
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
