/*
 * Collects a start date and a with/without-prices choice for one vehicle's history report, then
 * runs rptHistorialVehiculo and opens it in frmReporteador. The constructor stores the connection,
 * vehicle id and plate, which the print handler passes to the report with the two control values.
 * Return moves focus from the date to the options to the print button, and Escape closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.WorkShop.Reportes
{
    public class frmOpcionesHistorialVehiculo : Form
    {
        private int iVehiculoSeleccionado;
        private string sPlacaVehiculoSeleccionado;
        private PgSqlConnection psConnection;
        private IContainer components;
        private GroupBox groupBox1;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmdFecha;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet opOpciones;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
        private Infragistics.Win.Misc.UltraButton cmdImprimir;

        /// <summary>
        /// The connection and vehicle data are only stored here; nothing is queried until Imprimir
        /// is clicked.
        /// </summary>
        public frmOpcionesHistorialVehiculo(PgSqlConnection pConnection, int piVehiculoSeleccionado, string psPlacaVehiculoSeleccionado)
        {
            this.InitializeComponent();
            this.iVehiculoSeleccionado = piVehiculoSeleccionado;
            this.sPlacaVehiculoSeleccionado = psPlacaVehiculoSeleccionado;
            this.psConnection = pConnection;
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();

        }

        /// <summary>
        /// An id of zero or below counts as no vehicle and only shows a warning. The option items
        /// hold true for "con Precios" and false for "Sin Precios", so the cast yields the prices
        /// flag. The report runs before the viewer is built, and the viewer gets this form's
        /// MdiParent and the "laser1" app setting.
        /// </summary>
        private void cmdImprimir_Click(object sender, EventArgs e)
        {
            if (iVehiculoSeleccionado > 0)
            {
                var rpt = new rptHistorialVehiculo(this.psConnection, this.sPlacaVehiculoSeleccionado, (DateTime)cmdFecha.Value, this.iVehiculoSeleccionado, (bool)opOpciones.Value);
                rpt.PageSettings.PaperKind = PaperKind.Letter;
                rpt.Run();
                var frm = new Galnelin.Reportes.frmReporteador(rpt, System.Configuration.ConfigurationSettings.AppSettings["laser1"]) { MdiParent = this.MdiParent };
                frm.Show();
            }
            else
            {
                MessageBox.Show("no hay un vehiculo seleccionado!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Focus returns to the date each time the form is activated.
        /// </summary>
        private void frmOpcionesHistorialVehiculo_Activated(object sender, EventArgs e)
        {
            this.cmdFecha.Focus();
        }

        private void cmdFecha_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.opOpciones.Focus();
                return;
            }
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void opOpciones_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.cmdImprimir.Focus();
                return;
            }
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }

        }

        private void cmdImprimir_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// CheckedIndex 0 makes the report show prices by default. Cancelar shares
        /// cmdImprimir_KeyDown, so Escape on it also closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOpcionesHistorialVehiculo));
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdImprimir = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.opOpciones = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.cmdFecha = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdFecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opOpciones)).BeginInit();
            this.SuspendLayout();
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cmdImprimir);
            this.groupBox1.Controls.Add(this.cmdCancelar);
            this.groupBox1.Controls.Add(this.opOpciones);
            this.groupBox1.Controls.Add(this.cmdFecha);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Location = new System.Drawing.Point(3, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(308, 116);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.ultraLabel1.Location = new System.Drawing.Point(11, 19);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(209, 15);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Desde que fecha desea ver el reporte:";
            dateButton1.Caption = "Today";
            this.cmdFecha.DateButtons.Add(dateButton1);
            this.cmdFecha.Location = new System.Drawing.Point(200, 12);
            this.cmdFecha.Name = "cmdFecha";
            this.cmdFecha.NonAutoSizeHeight = 0;
            this.cmdFecha.Size = new System.Drawing.Size(91, 21);
            this.cmdFecha.TabIndex = 1;
            this.cmdFecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdFecha_KeyDown);
            this.opOpciones.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.opOpciones.CheckedIndex = 0;
            this.opOpciones.ItemAppearance = appearance1;
            valueListItem1.DataValue = true;
            valueListItem1.DisplayText = "Ver Reporte con Precios";
            valueListItem2.DataValue = false;
            valueListItem2.DisplayText = "Ver reporte Sin Precios";
            this.opOpciones.Items.Add(valueListItem1);
            this.opOpciones.Items.Add(valueListItem2);
            this.opOpciones.Location = new System.Drawing.Point(11, 43);
            this.opOpciones.Name = "opOpciones";
            this.opOpciones.Size = new System.Drawing.Size(287, 17);
            this.opOpciones.TabIndex = 2;
            this.opOpciones.Text = "Ver Reporte con Precios";
            this.opOpciones.KeyDown += new System.Windows.Forms.KeyEventHandler(this.opOpciones_KeyDown);
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.Image = resources.GetObject("appearance5.Image");
            this.cmdCancelar.Appearance = appearance5;
            this.cmdCancelar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.cmdCancelar.FlatMode = true;
            this.cmdCancelar.Location = new System.Drawing.Point(157, 75);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(113, 34);
            this.cmdCancelar.SupportThemes = false;
            this.cmdCancelar.TabIndex = 3;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            this.cmdCancelar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdImprimir_KeyDown);
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.Image = resources.GetObject("appearance6.Image");
            this.cmdImprimir.Appearance = appearance6;
            this.cmdImprimir.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.cmdImprimir.FlatMode = true;
            this.cmdImprimir.Location = new System.Drawing.Point(38, 75);
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.Size = new System.Drawing.Size(113, 34);
            this.cmdImprimir.SupportThemes = false;
            this.cmdImprimir.TabIndex = 4;
            this.cmdImprimir.Text = "Imprimir";
            this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
            this.cmdImprimir.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdImprimir_KeyDown);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 120);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmOpcionesHistorialVehiculo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Opciones de Reporte Historial de Vehiculo";
            this.Activated += new System.EventHandler(this.frmOpcionesHistorialVehiculo_Activated);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmdFecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opOpciones)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
