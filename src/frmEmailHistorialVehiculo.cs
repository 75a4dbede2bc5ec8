/*
 * Shows a dialog for writing an email and sending a report with it as a PDF attachment, in one of
 * four modes chosen by the constructor used. The requisition, vehicle-history and estimate
 * constructors set the flags bRequisicion, historial and estimado. The generic constructor sets
 * none of them, so its report takes the estimate's send path and the last preview path, both of
 * which use only ar3Reporte. The preview button opens the report in a frmReporteador window. The
 * send button first deletes earlier files whose paths contain a matching prefix, exports a
 * timestamped PDF into the user's Personal folder, loads the branch's outgoing mail settings and
 * sends. Each change to the body rewrites an HTML file, which the preview tab's browser loads and
 * then deletes.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using System.Drawing.Printing;

using Core.Clases;

////////////////////// Activas Reports Added References
using GrapeCity.ActiveReports;
////////////////////// Export to PDF Added References
using GrapeCity.ActiveReports.Export.Pdf.Section;


///////
using Devart.Data.PostgreSql;
using System.IO;
using GrapeCity.ActiveReports.Export.Image;
using GrapeCity.ActiveReports.SectionReportModel;
using GrapeCity.ActiveReports.Export.Image.Tiff.Section;

using System.Net.Mail;

using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;

namespace Galnelin.WorkShop
{
    public class frmEmailHistorialVehiculo : Form
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTO;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSUBJECT;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraButton cmdprintpreview;
        private Infragistics.Win.Misc.UltraButton cmdsend;
        private Infragistics.Win.Misc.UltraButton cmdcancel;
        private System.ComponentModel.Container components = null;
        private Galnelin.Reportes.frmReporteador forma;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtattachment;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtbody;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtcc;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;

        private Core.Utilidades.MailUserConfiguration Mail_user_configuracion;
        /// <summary>
        /// Passed by ref to MailUserConfiguration when sending, so that call can replace the
        /// connection this form holds.
        /// </summary>
        public PgSqlConnection psConnection;
        private System.Windows.Forms.WebBrowser WebBrowserMensaje;

        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        /// <summary>
        /// Set only by the estimate constructor, which also puts the same text into the body
        /// editor.
        /// </summary>
        private string MessageBody;
        public frmEmailHistorialVehiculo(PgSqlConnection pConnection, GrapeCity.ActiveReports.SectionReport rpt, string titulo_forma, string asunto, string cuerpo_mensaje, string pSucursal, string pTo)
        {
            InitializeComponent();
            psConnection = pConnection;
            // Reads rpt.Document.Name, so the report passed in must already have a Document. The
            // attachment box only shows a name; the file actually sent is built again in
            // cmdsend_Click.
            txtattachment.Text = rpt.Document.Name + ".pdf";
            txtattachment.ReadOnly = true;
            txtTO.Value = pTo;
            txtTO.Focus();
            this.Text=titulo_forma;
            // Setting the body here fires txtbody_ValueChanged, so the HTML preview tab is filled
            // before the form is shown.
            txtbody.Text = cuerpo_mensaje;
            txtSUBJECT.Text=asunto;
            sSucursal = pSucursal;
            ar3Reporte = rpt;
        }

        public frmEmailHistorialVehiculo(PgSqlConnection pConnection, GrapeCity.ActiveReports.SectionReport rpt, string requisicion)
        { //Para Requisa
            // Requisition mode leaves the To, subject and body empty for the user to fill in.
            InitializeComponent();
            psConnection = pConnection;
            txtattachment.Text = "Requisicion "+requisicion+".tiff";
            txtattachment.ReadOnly = true;
            
            txtTO.Focus();
            this.Text = "Envio Requisicion" + requisicion;
            ar3Reporte = rpt;
            sRequicion = requisicion;
            bRequisicion = true;
        }
        
        //historial del vehiculo
        public frmEmailHistorialVehiculo(PgSqlConnection pConnection, string sucursal,
            string placa, DateTime fechadesde, int vehiculo, bool ConPrecio)
        { 
            // History mode keeps only the report's inputs (plate, start date, vehicle id, price
            // flag). A new rptHistorialVehiculo is built from them each time the report is
            // previewed or sent. placa must not be null, because Trim is called on it.
            InitializeComponent();
            psConnection = pConnection;
            txtattachment.Text = "Historial Vehiculo Placa " + placa.Trim() + " en GALNELIN.tiff";
            txtattachment.ReadOnly = true;
            vehiculoid = vehiculo;
            sSucursal = sucursal;
            fecha = fechadesde;
            sPlaca = placa;
            txtTO.Focus();
            this.Text = "Envio de Historial Vehiculo Placa ";
            historial = true;
            bConPrecio = ConPrecio;
        }

        //Construcctor para EmailEstimado
        public frmEmailHistorialVehiculo(PgSqlConnection pConnection, int ordentrabajoid, string sucursal, int tipo, string pBody, string pTo,string pMessageBody)
        {
            // Estimate mode builds and runs rptEstimado here, on the printer named by the
            // laser_printer1 app setting. The send path later takes the file name from this
            // report's Document.Name.
            InitializeComponent();
            psConnection = pConnection;
            ordentrabajoId = ordentrabajoid;
            MessageBody = pMessageBody;
            sSucursal = sucursal;
            this.tipo = tipo;
            txtTO.Value = pTo;
            txtSUBJECT.Value = "Estimado Orden de Trabajo No." + ordentrabajoId +" en GALNELIN";
            txtattachment.Text = "Estimado Orden de Trabajo " + ordentrabajoId +" en GALNELIN.tiff";
            this.Text = "Envio de Estimado Orden de Trabajo ";
            // Setting the body fires txtbody_ValueChanged, which writes and loads the HTML
            // preview.
            txtbody.Value = pMessageBody;
            ar3Reporte = new WorkShop.Reportes.rptEstimado(psConnection, ordentrabajoId, sSucursal, this.tipo);
            ar3Reporte.Document.Printer.PrinterName = System.Configuration.ConfigurationSettings.AppSettings["laser_printer1"];
            ar3Reporte.Run();
            historial = false;
            estimado = true;
        }

        /// <summary>
        /// Releases the designer container only on an explicit dispose, then lets the base Form
        /// dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the To, Cc, subject and attachment fields above a two-tab control. The first
        /// tab holds the WebBrowser preview of the body and the second holds the editable body. It
        /// also wires the Enter-key focus chain and the button handlers.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmailHistorialVehiculo));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtcc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdcancel = new Infragistics.Win.Misc.UltraButton();
            this.cmdsend = new Infragistics.Win.Misc.UltraButton();
            this.txtattachment = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtSUBJECT = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtTO = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdprintpreview = new Infragistics.Win.Misc.UltraButton();
            this.txtbody = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tiffExport1 = new GrapeCity.ActiveReports.Export.Image.Tiff.Section.TiffExport();
            this.WebBrowserMensaje = new System.Windows.Forms.WebBrowser();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtcc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtattachment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSUBJECT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbody)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.ultraTabControl1);
            this.groupBox1.Controls.Add(this.txtcc);
            this.groupBox1.Controls.Add(this.ultraLabel4);
            this.groupBox1.Controls.Add(this.cmdcancel);
            this.groupBox1.Controls.Add(this.cmdsend);
            this.groupBox1.Controls.Add(this.txtattachment);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            this.groupBox1.Controls.Add(this.txtSUBJECT);
            this.groupBox1.Controls.Add(this.txtTO);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Controls.Add(this.cmdprintpreview);
            this.groupBox1.Location = new System.Drawing.Point(4, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(573, 423);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Detalle Correo";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // txtcc
            // 
            this.txtcc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtcc.Location = new System.Drawing.Point(62, 39);
            this.txtcc.Name = "txtcc";
            this.txtcc.Size = new System.Drawing.Size(497, 21);
            this.txtcc.TabIndex = 1;
            this.txtcc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtcc_KeyDown);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(13, 45);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(21, 14);
            this.ultraLabel4.TabIndex = 14;
            this.ultraLabel4.Text = "Cc:";
            // 
            // cmdcancel
            // 
            this.cmdcancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.SystemColors.Control;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.Image = resources.GetObject("appearance1.Image");
            this.cmdcancel.Appearance = appearance1;
            this.cmdcancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.cmdcancel.Location = new System.Drawing.Point(439, 383);
            this.cmdcancel.Name = "cmdcancel";
            this.cmdcancel.Size = new System.Drawing.Size(120, 34);
            this.cmdcancel.TabIndex = 7;
            this.cmdcancel.Text = "Cancelar";
            this.cmdcancel.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdcancel.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdcancel.Click += new System.EventHandler(this.cmdcancel_Click);
            // 
            // cmdsend
            // 
            this.cmdsend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.SystemColors.Control;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.Image = resources.GetObject("appearance2.Image");
            this.cmdsend.Appearance = appearance2;
            this.cmdsend.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.cmdsend.Location = new System.Drawing.Point(313, 383);
            this.cmdsend.Name = "cmdsend";
            this.cmdsend.Size = new System.Drawing.Size(120, 34);
            this.cmdsend.TabIndex = 6;
            this.cmdsend.Text = "Enviar";
            this.cmdsend.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdsend.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdsend.Click += new System.EventHandler(this.cmdsend_Click);
            // 
            // txtattachment
            // 
            this.txtattachment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtattachment.Location = new System.Drawing.Point(62, 85);
            this.txtattachment.Name = "txtattachment";
            this.txtattachment.Size = new System.Drawing.Size(378, 21);
            this.txtattachment.TabIndex = 4;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(13, 92);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(46, 14);
            this.ultraLabel3.TabIndex = 10;
            this.ultraLabel3.Text = "Adjunto:";
            // 
            // txtSUBJECT
            // 
            this.txtSUBJECT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSUBJECT.Location = new System.Drawing.Point(62, 62);
            this.txtSUBJECT.Name = "txtSUBJECT";
            this.txtSUBJECT.Size = new System.Drawing.Size(497, 21);
            this.txtSUBJECT.TabIndex = 2;
            this.txtSUBJECT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSUBJECT_KeyDown);
            // 
            // txtTO
            // 
            this.txtTO.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTO.Location = new System.Drawing.Point(62, 16);
            this.txtTO.Name = "txtTO";
            this.txtTO.Size = new System.Drawing.Size(497, 21);
            this.txtTO.TabIndex = 0;
            this.txtTO.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTO_KeyDown);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(13, 69);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(43, 14);
            this.ultraLabel2.TabIndex = 7;
            this.ultraLabel2.Text = "Asunto:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(13, 23);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(31, 14);
            this.ultraLabel1.TabIndex = 6;
            this.ultraLabel1.Text = "Para:";
            // 
            // cmdprintpreview
            // 
            this.cmdprintpreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.Image = resources.GetObject("appearance3.Image");
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdprintpreview.Appearance = appearance3;
            this.cmdprintpreview.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.cmdprintpreview.Location = new System.Drawing.Point(447, 85);
            this.cmdprintpreview.Name = "cmdprintpreview";
            this.cmdprintpreview.Size = new System.Drawing.Size(112, 26);
            this.cmdprintpreview.TabIndex = 5;
            this.cmdprintpreview.Text = "Vista Previa";
            this.cmdprintpreview.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdprintpreview.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdprintpreview.Click += new System.EventHandler(this.cmdprintpreview_Click);
            // 
            // txtbody
            // 
            this.txtbody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtbody.Location = new System.Drawing.Point(0, 0);
            this.txtbody.Multiline = true;
            this.txtbody.Name = "txtbody";
            this.txtbody.Size = new System.Drawing.Size(541, 239);
            this.txtbody.TabIndex = 3;
            this.txtbody.ValueChanged += new System.EventHandler(this.txtbody_ValueChanged);
            // 
            // tiffExport1
            // 
            this.tiffExport1.Dither = false;
            // 
            // WebBrowserMensaje
            // 
            this.WebBrowserMensaje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebBrowserMensaje.Location = new System.Drawing.Point(0, 0);
            this.WebBrowserMensaje.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebBrowserMensaje.Name = "WebBrowserMensaje";
            this.WebBrowserMensaje.Size = new System.Drawing.Size(541, 239);
            this.WebBrowserMensaje.TabIndex = 15;
            this.WebBrowserMensaje.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.WebBrowserMensaje_DocumentCompleted);
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Location = new System.Drawing.Point(14, 112);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(545, 265);
            this.ultraTabControl1.TabIndex = 16;
            ultraTab1.Key = "Vista Previa";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Vista Previa del Correo";
            ultraTab2.Key = "Editar";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Editar";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(541, 239);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.WebBrowserMensaje);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(541, 239);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.txtbody);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(541, 239);
            // 
            // frmEmailHistorialVehiculo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(580, 427);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmEmailHistorialVehiculo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Envio por Email de Historial de Vehiculo";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtcc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtattachment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSUBJECT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbody)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            this.ResumeLayout(false);
        }

        private GrapeCity.ActiveReports.Export.Image.Tiff.Section.TiffExport tiffExport1;
        private int ordentrabajoId;
        private int tipo;
        /// <summary>
        /// Mode flag for vehicle history. Both click handlers test bRequisicion first, then
        /// historial, then estimado.
        /// </summary>
        private bool historial;
        private int vehiculoid;
        private bool bConPrecio;
        private bool bRequisicion;
        /// <summary>
        /// Report shared by preview and send in the requisition, estimate and generic modes.
        /// History mode never uses it.
        /// </summary>
        private SectionReport ar3Reporte;
        private string sRequicion;
        private bool estimado;
        /// <summary>
        /// In requisition mode the report is always run again and shown modally. In history mode a
        /// new Letter-size report is run and shown non-modally as a child of this form's MDI
        /// parent, using the laser1 printer setting. The other modes run the report only if it has
        /// no Document yet and show it modally with laser_printer1.
        /// </summary>
        private void cmdprintpreview_Click(object sender, EventArgs e)
        {
            if (bRequisicion)
            {

                ar3Reporte.Run();
                Galnelin.Reportes.frmReporteador VentanaReporte = new Galnelin.Reportes.frmReporteador(ar3Reporte);
                VentanaReporte.ShowDialog();                
            }
            else
            {
                if (historial)
                {
                    Galnelin.WorkShop.Reportes.rptHistorialVehiculo ar_rptReporte = new WorkShop.Reportes.rptHistorialVehiculo(psConnection, sPlaca, fecha.Date, vehiculoid, bConPrecio);
                    ar_rptReporte.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
                    ar_rptReporte.Run();
                    Galnelin.Reportes.frmReporteador VentanaReporte = new Galnelin.Reportes.frmReporteador(ar_rptReporte,System.Configuration.ConfigurationSettings.AppSettings["laser1"]);
                    VentanaReporte.MdiParent = this.MdiParent;
                    VentanaReporte.Show();
                }
                else
                {
                    if (estimado)
                    {
                        if (ar3Reporte.Document == null)
                            ar3Reporte.Run();
                        // Renames the estimate document. When the estimate is sent after a
                        // preview, its PDF file name and the prefix used for clean-up come from
                        // this text.
                        ar3Reporte.Document.Name = "Estimado de Orden de Trabajo No." + ordentrabajoId + " en GALNELIN";
                        Galnelin.Reportes.frmReporteador VentanaReporte = new Galnelin.Reportes.frmReporteador(ar3Reporte, System.Configuration.ConfigurationSettings.AppSettings["laser_printer1"]);
                        VentanaReporte.ShowDialog();
                    }
                    else
                    {
                        if (ar3Reporte.Document == null)
                            ar3Reporte.Run();
                        Galnelin.Reportes.frmReporteador VentanaReporte = new Galnelin.Reportes.frmReporteador(ar3Reporte, System.Configuration.ConfigurationSettings.AppSettings["laser_printer1"]);
                        VentanaReporte.ShowDialog();
                    }
                }
            }
        }


        //borrar archivos previos, protege de la saturacion
        private void BorrarArchivosSimilaresDeCarpeta(string directorio,string likefilename)
        {
            // Lists only the top-level files of the folder. An error from GetFiles itself is not
            // caught here, so it reaches the caller's try block.
            string[] col = Directory.GetFiles(directorio);
            foreach (string item in col)
            {
                try
                {
                    // Matches on the whole path, not just the file name. Each delete is wrapped on
                    // its own, so a file that cannot be deleted is written to the console and the
                    // loop goes on.
                    if (item.Contains(likefilename))
                        System.IO.File.Delete(item);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                }
            }
        }
        
        private string sSucursal, sPlaca;
        private DateTime fecha;

        /// <summary>
        /// Each branch follows the same order: look up the branch's address, build the folder path,
        /// delete older similar PDFs, export the new PDF, load the outgoing mail settings for
        /// sSucursal, then send with the trimmed To, Cc, subject and body. Any exception in a
        /// branch is shown in one error box, and the form stays open.
        /// </summary>
        private void cmdsend_Click(object sender, EventArgs e)
        {            
            // The date and time parts are not zero-padded. For example, 14:07:09 gives
            // "_Hr_14_7_9", so the resulting names vary in length.
            string sMailTime = "_generado_" + DateTime.Now.Date.Day + "_" + DateTime.Now.Date.Month + 
                        "_" + DateTime.Now.Date.Year + "_Hr_" + DateTime.Now.Hour + "_" + DateTime.Now.Minute + "_" + DateTime.Now.Second;
             if (this.bRequisicion) 
             {
                    #region Para Requisa
                    try 
                    {
                        PgSqlCommand pgSqlCommand  = new PgSqlCommand("select correo_sucursal from public.localidades where sucursal = :sucursal ", psConnection);
                        pgSqlCommand.Parameters.Add("sucursal", PgSqlType.Char).Value =sSucursal;
                        // If the branch has no row, ExecuteScalar returns null and the branch
                        // address is left empty.
                        string sCorreoSucursal = Convert.ToString(pgSqlCommand.ExecuteScalar()).Trim();
                        GrapeCity.ActiveReports.Export.Pdf.Section.PdfExport ClsExportPDf = new PdfExport();

                        // Personal is the user's documents folder. A backslash is appended when
                        // missing so that the file name can simply be concatenated.
                        string sFileName = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                        if (!sFileName.EndsWith("\\"))
                        {
                            sFileName = sFileName + "\\";
                        }
                        string filename = "Requisicion No " + sRequicion  + sMailTime + ".pdf";
                        // Runs before the new file is written, so every earlier requisition PDF is
                        // removed whatever its number, and the new one stays in the folder.
                        BorrarArchivosSimilaresDeCarpeta(sFileName, "Requisicion No");
                        sFileName = sFileName + filename;

                        if (ar3Reporte.Document == null)
                            ar3Reporte.Run();
                        ClsExportPDf.Export(ar3Reporte.Document, sFileName);
                            
                        Core.Utilidades.MailUserConfiguration Mail_user_configuracion = new Core.Utilidades.MailUserConfiguration(ref psConnection);
                        // The configuration is loaded through Recuperar, using the outgoing
                        // account chosen for the branch, before its Email is read as the sender.
                        Mail_user_configuracion.Recuperar(Mail_user_configuracion.ObtenerCorreoSalida(sSucursal));
                            
                        Core.Utilidades.CorreoElectronico MensajeCorreo = new Core.Utilidades.CorreoElectronico(Mail_user_configuracion.Email, txtTO.Text.Trim(), txtcc.Text.Trim(), txtSUBJECT.Text.Trim(), txtbody.Text.Trim(), Mail_user_configuracion);
                        MensajeCorreo.Adjuntararchivo(sFileName);
                        // Unlike the history and estimate branches, this branch does not close the
                        // form after sending.
                        MensajeCorreo.EnviarMensaje();
                    }
                    catch (Exception x)
                    {
                        MessageBox.Show("Error: No se pudo enviar el archivo a la dirección de correo indicada." + "\n\n" + x.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    #endregion Para Requisa
            }
            else
            {
                if (this.historial)
                {

                    #region Para Historial
                    try{
                        PgSqlCommand pgSqlCommand = new PgSqlCommand("select correo_ventas from public.localidades where sucursal = :sucursal ", psConnection);
                        pgSqlCommand.Parameters.Add("sucursal", PgSqlType.Char).Value = sSucursal;
                        // If the branch has no row, ExecuteScalar returns null. ToString then
                        // throws, and the catch reports this as a failed send.
                        string sCorreoVenta = pgSqlCommand.ExecuteScalar().ToString().Trim();

                        string sFileName = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                        if (!sFileName.EndsWith("\\"))
                        {
                            sFileName = sFileName + "\\";
                        }
                        
                        string filename = "Historial de Vehiculo Placa No." + sPlaca.Trim() + " en GALNELIN" + sMailTime + ".pdf";

                        // The prefix leaves out the plate, so older history PDFs for every vehicle
                        // are deleted.
                        BorrarArchivosSimilaresDeCarpeta(sFileName, "Historial de Vehiculo Placa");
                        sFileName = sFileName + filename;
                        Galnelin.WorkShop.Reportes.rptHistorialVehiculo ar_rptHistorialVeh = new WorkShop.Reportes.rptHistorialVehiculo(psConnection, sPlaca, fecha.Date, vehiculoid, bConPrecio);
                        ar_rptHistorialVeh.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;

                        ar_rptHistorialVeh.Run();
                            
                        // Clears a file at the exact target path so the export always writes a
                        // fresh PDF.
                        if (System.IO.File.Exists(sFileName))
                            System.IO.File.Delete(sFileName);

                        GrapeCity.ActiveReports.Export.Pdf.Section.PdfExport ClsExportPDf = new PdfExport();
                        ClsExportPDf.Export(ar_rptHistorialVeh.Document, sFileName);
                        
                        Core.Utilidades.MailUserConfiguration Mail_user_configuracion = new Core.Utilidades.MailUserConfiguration(ref psConnection);
                        Mail_user_configuracion.Recuperar(Mail_user_configuracion.ObtenerCorreoSalida(sSucursal));                           
                            
                        Core.Utilidades.CorreoElectronico MensajeCorreo = new Core.Utilidades.CorreoElectronico(Mail_user_configuracion.Email, txtTO.Text.Trim(), txtcc.Text.Trim(), txtSUBJECT.Text.Trim(), txtbody.Text.Trim(), Mail_user_configuracion);
                        MensajeCorreo.Adjuntararchivo(sFileName);
                        MensajeCorreo.EnviarMensaje();
                        // The form closes only after EnviarMensaje returns without an exception.
                        this.Close();
                    }
                    catch (Exception x)
                    {
                        MessageBox.Show("Error: No se pudo enviar el archivo a la dirección de correo indicada." + "\n\n" + x.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    #endregion Para Historial
                }
                else
                {
                    #region Para Envio de Estimado
                    try
                    {
                        PgSqlCommand pgSqlCommand = new PgSqlCommand("select correo_ventas from public.localidades where sucursal = :sucursal ", psConnection);
                        pgSqlCommand.Parameters.Add("sucursal", PgSqlType.Char).Value = sSucursal;
                        // As in the history branch, a missing branch row makes ToString throw, and
                        // this is reported through the catch.
                        string sCorreoVenta = pgSqlCommand.ExecuteScalar().ToString().Trim();
                        GrapeCity.ActiveReports.Export.Pdf.Section.PdfExport ClsExportPDf = new PdfExport();

                        string sFileName = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                        if (!sFileName.EndsWith("\\"))
                        {
                            sFileName = sFileName + "\\";
                        }
                        
                        string filename = ar3Reporte.Document.Name + sMailTime + ".pdf";
                        string s = "";
                        int length = ar3Reporte.Document.Name.Length;
                        // The clean-up prefix is the first 60% of the document name, rounded by
                        // Convert.ToInt32. A 45-character name gives 27.0, so 27 characters; a
                        // 46-character name gives 27.6, so 28. Any earlier PDF whose path contains
                        // that prefix is deleted.
                        s = ar3Reporte.Document.Name.Substring(0, Convert.ToInt32(length * 0.6));
                        BorrarArchivosSimilaresDeCarpeta(sFileName, s);
                        sFileName = sFileName + filename;

                        if (ar3Reporte.Document == null)
                            ar3Reporte.Run();

                        ClsExportPDf.Export(ar3Reporte.Document, sFileName);

                        Core.Utilidades.MailUserConfiguration Mail_user_configuracion = new Core.Utilidades.MailUserConfiguration(ref psConnection);
                        Mail_user_configuracion.Recuperar(Mail_user_configuracion.ObtenerCorreoSalida(sSucursal));

                        Core.Utilidades.CorreoElectronico MensajeCorreo = new Core.Utilidades.CorreoElectronico(Mail_user_configuracion.Email, txtTO.Text.Trim(), txtcc.Text.Trim(), txtSUBJECT.Text.Trim(), txtbody.Text.Trim(), Mail_user_configuracion);
                        MensajeCorreo.Adjuntararchivo(sFileName);
                        MensajeCorreo.EnviarMensaje();
                        this.Close();
                    }
                    catch (Exception x)
                    {
                        MessageBox.Show("Error: No se pudo enviar el archivo a la dirección de correo indicada." + "\n\n" + x.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    #endregion Para Envio de Estimado
                }
            }
        }

        private void cmdcancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter moves focus To, then Cc, then subject, then body. The next two handlers continue
        /// the chain.
        /// </summary>
        private void txtTO_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter ||e.KeyCode==Keys.Return)
                txtcc.Focus();
        }

        private void txtcc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter||e.KeyCode==Keys.Return)
                txtSUBJECT.Focus();
        }

        private void txtSUBJECT_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter||e.KeyCode==Keys.Return)
                txtbody.Focus();
        }

        /// <summary>
        /// Runs on every change to the body, including the assignments made in the constructors.
        /// Each time, it rewrites mailfile.html in the Personal folder with the trimmed body and
        /// points the preview browser at it. The body is therefore rendered as HTML, so any markup
        /// typed in the editor shows formatted in the preview tab.
        /// </summary>
        private void txtbody_ValueChanged(object sender, EventArgs e)
        {           
            try
            {
                string sFileName = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                if (!sFileName.EndsWith("\\"))
                {
                    sFileName = sFileName + "\\";
                }
                sFileName = sFileName + "mailfile.html";

                if (!System.IO.File.Exists(sFileName))
                    System.IO.File.Delete(sFileName);

                //create html .txt
                System.IO.StreamWriter sw = new System.IO.StreamWriter(sFileName);
                sw.WriteLine(txtbody.Text.Trim());
                sw.Close();

                //pass path to webbrowser component
                Uri myUri = new Uri(sFileName);
                // Loading this URL raises DocumentCompleted, which deletes the file again. The
                // file therefore exists only from this write until the browser has loaded it.
                this.WebBrowserMensaje.Url = myUri;
            }
            catch (Exception x)
            {
                // A write failure only shows a warning. The browser keeps showing its last loaded
                // content.
                global::Core.Clases.CajaDialogo.CajaDialogo.Exclamation("Ocurrio un error al escribir en el archivo web.\n" + x.Message);
            }
        }

        /// <summary>
        /// Runs after each load of the preview and deletes the local file behind the current URL. A
        /// deletion error is shown to the user but does not stop the form.
        /// </summary>
        private void WebBrowserMensaje_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            //at view refresh -> remove web file
            try
            {
                //remove file
                System.IO.File.Delete(WebBrowserMensaje.Url.LocalPath);
            }
            catch (Exception x)
            {
                global::Core.Clases.CajaDialogo.CajaDialogo.Asterisk("Error al eliminar el archivo." + x.Message);
            }
        } 
    }
}
