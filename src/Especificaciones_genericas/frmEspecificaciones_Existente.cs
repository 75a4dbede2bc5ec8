/*
 * Shows, for one vehicle model, engine, transmission and traction, the specification rows returned
 * by the database function taller.sp_existe_especificacion_update, and lets the user pick one.
 * Load runs the query on the connection handed to the constructor and fills the typed existente
 * table that the grid is bound to. Each activation copies the focused row's marca, version, año,
 * estilo, motor and modelo into the header labels. Pressing a row's button copies that row's
 * brake, energy, suspension, steering, injection, axle and suspension-type values into public
 * fields and sets DialogResult to OK, so a caller showing the form modally reads those fields once
 * it closes.
 */
namespace Galnelin.WorkShop.Especificaciones_genericas
{
    using Devart.Data.PostgreSql;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmEspecificaciones_Existente : Form
    {
        /// <summary>
        /// Reused for the single Load query and bound there to the caller's connection.
        /// </summary>
        private PgSqlCommand pscCommand = new PgSqlCommand();
        private PgSqlConnection pscConnection;
        private PgSqlDataAdapter pscdataAdapter = new PgSqlDataAdapter();
        private IContainer components;
        private dsEspecificacionExistentes dsEspecificacionExistentes;
        /// <summary>
        /// Result fields set only by the row button handler; they stay null until a row has been
        /// chosen.
        /// </summary>
        public string energia;
        public string frenos;
        public string inyeccion;
        public string direccion;
        public string susp_t;
        public string susp_d;
        public string tren;
        public string tipo_susp;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridView gridView2;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DataSet ds = new DataSet();
        private BindingSource dsEspecificacionExistentesBindingSource;

        private GridColumn colid;
        private GridColumn colmarca;
        private GridColumn colversion;
        private GridColumn colanio;
        private GridColumn colestilo;
        private GridColumn colmotor;
        private GridColumn coltransmision;
        private GridColumn coltraccion;
        private GridColumn colfrenos;
        private GridColumn colenergia;
        private GridColumn colsuspension_t;
        private GridColumn coldireccion;
        private GridColumn colinyeccion;
        private GridColumn coltren;
        private GridColumn coltipo;
        private GridColumn colboton;
        private Label label1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblMarca;
        private DevExpress.XtraEditors.LabelControl lblVersion;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lblEstilo;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl lblAnio;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl lblMotor;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl lblModelo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private GridColumn colsuspension_d;
        private GridColumn colmodelo;
        /// <summary>
        /// Query arguments kept from the constructor until Load sends them as the function's four
        /// parameters.
        /// </summary>
        private int modeloid;
        private int modelomotorid;
        private int ide;
        private string transmision;
        private string traccion;
        private string sql;

        /// <summary>
        /// The connection belongs to the caller, which passes it open and keeps it open.
        /// </summary>
        public frmEspecificaciones_Existente(PgSqlConnection psc, int modelo, int motorid, string p_traccion, string transmision, int ides)
        {
            this.InitializeComponent();
            this.pscConnection = psc;
            this.modeloid = modelo;
            this.modelomotorid = motorid;
            this.transmision = transmision;
            this.traccion = p_traccion;
            this.ide = ides;
        }

        /// <summary>
        /// Reads through gridView2, the grid's main view, so the labels show fields that the grid
        /// itself keeps hidden.
        /// </summary>
        private void llenar() {
            // Runs on every activation, so the labels follow the focused row; with an empty grid
            // there is no focused row to read, so the labels are left as they are.
            dsEspecificacionExistentes.existenteRow currentItem = (dsEspecificacionExistentes.existenteRow)gridView2.GetFocusedDataRow();
            if (currentItem == null) return;
            lblMarca.Text = currentItem.marca.ToString();
            lblVersion.Text = currentItem.version.ToString();
            lblAnio.Text = currentItem.anio.ToString();
            lblEstilo.Text = currentItem.estilo.ToString();
            lblMotor.Text = currentItem.motor.ToString();
            lblModelo.Text = currentItem.modelo.ToString();
        }

        private void frmEspecificaciones_Existente_Load(object sender, EventArgs e)
        {
            // The ids and strings reach the function as bound parameters, not as text inside the
            // SQL string.
            this.sql = "select * from taller.sp_existe_especificacion_update(@p_modeloid,@p_modelomotorid," + "@p_transmision,@p_traccion)";
            // Emptied first so the grid shows only the rows from this call.
            this.dsEspecificacionExistentes.existente.Clear();
            this.pscCommand.Connection = this.pscConnection;
            this.pscCommand.CommandText = this.sql;
            this.pscCommand.Parameters.AddWithValue("@p_modeloid", this.modeloid);
            this.pscCommand.Parameters.AddWithValue("@p_modelomotorid", this.modelomotorid);
            this.pscCommand.Parameters.AddWithValue("@p_transmision", this.transmision);
            this.pscCommand.Parameters.AddWithValue("@p_traccion", this.traccion);
            // A new adapter wraps the prepared command; filling the bound table refreshes the grid
            // through the binding source.
            new PgSqlDataAdapter(this.pscCommand).Fill(this.dsEspecificacionExistentes.existente);
        }

        private void repositoryItemButtonEdit1_Click(object sender, EventArgs e)
        {
            dsEspecificacionExistentes.existenteRow currentItem = (dsEspecificacionExistentes.existenteRow)((GridView)this.gridControl1.MainView).GetFocusedDataRow();
            this.frenos = currentItem.frenos;
            energia = currentItem.energia;
            this.susp_t = currentItem.suspension_t;
            this.susp_d = currentItem.suspension_d;
            this.direccion = currentItem.direccion;
            this.inyeccion = currentItem.inyeccion;
            this.tren = currentItem.tren;
            // A typed-row accessor throws when its column holds DBNull, so a missing tipo falls
            // back to NINGUNA.
            try {
                this.tipo_susp = currentItem.tipo;
            }
            catch {
                tipo_susp = "NINGUNA";
            }
            // On a form shown with ShowDialog, setting DialogResult closes it and returns OK to
            // the caller.
            base.DialogResult = DialogResult.OK;
        }

        private void frmEspecificaciones_Existente_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Activated fires once the form is shown after Load, so the labels start from the row
        /// focused after the fill, and fires again each time focus returns to the form.
        /// </summary>
        private void frmEspecificaciones_Existente_Activated(object sender, EventArgs e)
        {
            llenar();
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
        /// The grid binds to the existente member through the binding source. Only id, the
        /// transmission-to-tipo columns and the button column are visible; marca, version, anio,
        /// estilo, motor and modelo appear only in the header labels. The Load, Activated, Click
        /// and row-button handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            ComponentResourceManager Resources = new ComponentResourceManager(typeof(frmEspecificaciones_Existente));
            this.gridControl1 = new GridControl();
            this.dsEspecificacionExistentesBindingSource = new BindingSource(this.components);
            this.dsEspecificacionExistentes = new dsEspecificacionExistentes();
            this.gridView2 = new GridView();
            this.colid = new GridColumn();
            this.colmarca = new GridColumn();
            this.colversion = new GridColumn();
            this.colanio = new GridColumn();
            this.colestilo = new GridColumn();
            this.colmotor = new GridColumn();
            this.coltransmision = new GridColumn();
            this.coltraccion = new GridColumn();
            this.colfrenos = new GridColumn();
            this.colenergia = new GridColumn();
            this.colsuspension_t = new GridColumn();
            this.coldireccion = new GridColumn();
            this.colinyeccion = new GridColumn();
            this.coltren = new GridColumn();
            this.coltipo = new GridColumn();
            this.colboton = new GridColumn();
            this.repositoryItemButtonEdit1 = new RepositoryItemButtonEdit();
            this.colsuspension_d = new GridColumn();
            this.colmodelo = new GridColumn();
            this.gridView1 = new GridView();
            this.label1 = new Label();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblMarca = new DevExpress.XtraEditors.LabelControl();
            this.lblVersion = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblEstilo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lblAnio = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lblMotor = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.lblModelo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((ISupportInitialize)this.gridControl1).BeginInit();
            ((ISupportInitialize)this.dsEspecificacionExistentesBindingSource).BeginInit();
            ((ISupportInitialize)this.dsEspecificacionExistentes).BeginInit();
            ((ISupportInitialize)this.gridView2).BeginInit();
            ((ISupportInitialize)this.repositoryItemButtonEdit1).BeginInit();
            ((ISupportInitialize)this.gridView1).BeginInit();
            base.SuspendLayout();
            this.gridControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridControl1.DataMember = "existente";
            this.gridControl1.DataSource = this.dsEspecificacionExistentesBindingSource;
            this.gridControl1.Location = new System.Drawing.Point(3, 0x5c);
            this.gridControl1.MainView = this.gridView2;
            this.gridControl1.Name = "gridControl1";
            RepositoryItem[] items = new RepositoryItem[] { this.repositoryItemButtonEdit1 };
            this.gridControl1.RepositoryItems.AddRange(items);
            this.gridControl1.Size = new System.Drawing.Size(0x4ce, 0x102);
            this.gridControl1.TabIndex = 0;
            BaseView[] views = new BaseView[] { this.gridView2, this.gridView1 };
            this.gridControl1.ViewCollection.AddRange(views);
            this.dsEspecificacionExistentesBindingSource.DataSource = this.dsEspecificacionExistentes;
            this.dsEspecificacionExistentesBindingSource.Position = 0;
            this.dsEspecificacionExistentes.DataSetName = "dsEspecificacionExistentes";
            this.dsEspecificacionExistentes.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            GridColumn[] columnArray2 = new GridColumn[] { this.colid, this.colmarca, this.colversion, this.colanio, this.colestilo, this.colmotor, this.coltransmision, this.coltraccion, this.colfrenos, this.colenergia, this.colsuspension_t, this.coldireccion, this.colinyeccion, this.coltren, this.coltipo, this.colboton, this.colsuspension_d, this.colmodelo };
            this.gridView2.Columns.AddRange(columnArray2);
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.HorzScrollVisibility = ScrollVisibility.Always;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsEditForm.PopupEditFormWidth = 0x4b0;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.VertScrollVisibility = ScrollVisibility.Always;
            this.colid.FieldName = "id";
            this.colid.Name = "colid";
            this.colid.OptionsColumn.ReadOnly = true;
            this.colid.Visible = true;
            this.colid.VisibleIndex = 0;
            this.colid.Width = 60;
            this.colmarca.FieldName = "marca";
            this.colmarca.Name = "colmarca";
            this.colmarca.OptionsColumn.ReadOnly = true;
            this.colmarca.Width = 70;
            this.colversion.FieldName = "version";
            this.colversion.Name = "colversion";
            this.colversion.OptionsColumn.ReadOnly = true;
            this.colversion.Width = 70;
            this.colanio.FieldName = "anio";
            this.colanio.Name = "colanio";
            this.colanio.OptionsColumn.ReadOnly = true;
            this.colanio.Width = 50;
            this.colestilo.FieldName = "estilo";
            this.colestilo.Name = "colestilo";
            this.colestilo.OptionsColumn.ReadOnly = true;
            this.colestilo.Width = 70;
            this.colmotor.FieldName = "motor";
            this.colmotor.Name = "colmotor";
            this.colmotor.OptionsColumn.ReadOnly = true;
            this.colmotor.Width = 70;
            this.coltransmision.FieldName = "transmision";
            this.coltransmision.Name = "coltransmision";
            this.coltransmision.OptionsColumn.ReadOnly = true;
            this.coltransmision.Visible = true;
            this.coltransmision.VisibleIndex = 1;
            this.coltransmision.Width = 120;
            this.coltraccion.FieldName = "traccion";
            this.coltraccion.Name = "coltraccion";
            this.coltraccion.OptionsColumn.ReadOnly = true;
            this.coltraccion.Visible = true;
            this.coltraccion.VisibleIndex = 2;
            this.coltraccion.Width = 70;
            this.colfrenos.FieldName = "frenos";
            this.colfrenos.Name = "colfrenos";
            this.colfrenos.OptionsColumn.ReadOnly = true;
            this.colfrenos.Visible = true;
            this.colfrenos.VisibleIndex = 3;
            this.colfrenos.Width = 150;
            this.colenergia.FieldName = "energia";
            this.colenergia.Name = "colenergia";
            this.colenergia.OptionsColumn.ReadOnly = true;
            this.colenergia.Visible = true;
            this.colenergia.VisibleIndex = 4;
            this.colenergia.Width = 80;
            this.colsuspension_t.FieldName = "suspension_t";
            this.colsuspension_t.Name = "colsuspension_t";
            this.colsuspension_t.OptionsColumn.ReadOnly = true;
            this.colsuspension_t.Visible = true;
            this.colsuspension_t.VisibleIndex = 6;
            this.colsuspension_t.Width = 150;
            this.coldireccion.FieldName = "direccion";
            this.coldireccion.Name = "coldireccion";
            this.coldireccion.OptionsColumn.ReadOnly = true;
            this.coldireccion.Visible = true;
            this.coldireccion.VisibleIndex = 7;
            this.coldireccion.Width = 90;
            this.colinyeccion.FieldName = "inyeccion";
            this.colinyeccion.Name = "colinyeccion";
            this.colinyeccion.OptionsColumn.ReadOnly = true;
            this.colinyeccion.Visible = true;
            this.colinyeccion.VisibleIndex = 8;
            this.colinyeccion.Width = 60;
            this.coltren.FieldName = "tren";
            this.coltren.Name = "coltren";
            this.coltren.OptionsColumn.ReadOnly = true;
            this.coltren.Visible = true;
            this.coltren.VisibleIndex = 9;
            this.coltren.Width = 110;
            this.coltipo.FieldName = "tipo";
            this.coltipo.Name = "coltipo";
            this.coltipo.OptionsColumn.ReadOnly = true;
            this.coltipo.Visible = true;
            this.coltipo.VisibleIndex = 10;
            this.coltipo.Width = 70;
            this.colboton.Caption = "Asignar especificacion";
            this.colboton.ColumnEdit = this.repositoryItemButtonEdit1;
            this.colboton.FieldName = "boton";
            this.colboton.Name = "colboton";
            this.colboton.Visible = true;
            this.colboton.VisibleIndex = 11;
            this.colboton.Width = 80;
            this.repositoryItemButtonEdit1.AutoHeight = false;
            editorButtonImageOptions1.Image = (Image)Resources.GetObject("editorButtonImageOptions1.Image");
            EditorButton[] buttons = new EditorButton[] { new EditorButton(editorButtonImageOptions1, ButtonPredefines.Glyph, null) };
            this.repositoryItemButtonEdit1.Buttons.AddRange(buttons);
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit1.Click += new EventHandler(this.repositoryItemButtonEdit1_Click);
            this.colsuspension_d.FieldName = "suspension_d";
            this.colsuspension_d.Name = "colsuspension_d";
            this.colsuspension_d.OptionsColumn.ReadOnly = true;
            this.colsuspension_d.Visible = true;
            this.colsuspension_d.VisibleIndex = 5;
            this.colsuspension_d.Width = 150;
            this.colmodelo.FieldName = "modelo";
            this.colmodelo.Name = "colmodelo";
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.Location = new System.Drawing.Point(0x1a2, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0x159, 0x19);
            this.label1.TabIndex = 2;
            this.label1.Text = "Especificaciones formales creadas";
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Arial Rounded MT Bold", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(0x63, 0x31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(0x3f, 0x16);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Marca:";
            this.lblMarca.Appearance.Font = new System.Drawing.Font("Arial Narrow", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblMarca.Appearance.Options.UseFont = true;
            this.lblMarca.Location = new System.Drawing.Point(0xa8, 0x31);
            this.lblMarca.Name = "lblMarca";
            this.lblMarca.Size = new System.Drawing.Size(0x2c, 0x17);
            this.lblMarca.TabIndex = 4;
            this.lblMarca.Text = "Marca";
            this.lblVersion.Appearance.Font = new System.Drawing.Font("Arial Narrow", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblVersion.Appearance.Options.UseFont = true;
            this.lblVersion.Location = new System.Drawing.Point(0x170, 0x30);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(50, 0x17);
            this.lblVersion.TabIndex = 6;
            this.lblVersion.Text = "version";
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Arial Rounded MT Bold", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(0x11f, 50);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(0x4b, 0x16);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "Version:";
            this.lblEstilo.Appearance.Font = new System.Drawing.Font("Arial Narrow", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblEstilo.Appearance.Options.UseFont = true;
            this.lblEstilo.Location = new System.Drawing.Point(0x372, 0x30);
            this.lblEstilo.Name = "lblEstilo";
            this.lblEstilo.Size = new System.Drawing.Size(0x23, 0x17);
            this.lblEstilo.TabIndex = 8;
            this.lblEstilo.Text = "estilo";
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Arial Rounded MT Bold", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(0x333, 0x31);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(0x39, 0x16);
            this.labelControl6.TabIndex = 7;
            this.labelControl6.Text = "Estilo:";
            this.lblAnio.Appearance.Font = new System.Drawing.Font("Arial Narrow", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblAnio.Appearance.Options.UseFont = true;
            this.lblAnio.Location = new System.Drawing.Point(740, 0x30);
            this.lblAnio.Name = "lblAnio";
            this.lblAnio.Size = new System.Drawing.Size(30, 0x17);
            this.lblAnio.TabIndex = 10;
            this.lblAnio.Text = "anio";
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Arial Rounded MT Bold", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new System.Drawing.Point(0x2b4, 50);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(0x2a, 0x16);
            this.labelControl8.TabIndex = 9;
            this.labelControl8.Text = "Año:";
            this.lblMotor.Appearance.Font = new System.Drawing.Font("Arial Narrow", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblMotor.Appearance.Options.UseFont = true;
            this.lblMotor.Location = new System.Drawing.Point(0x42f, 0x30);
            this.lblMotor.Name = "lblMotor";
            this.lblMotor.Size = new System.Drawing.Size(40, 0x17);
            this.lblMotor.TabIndex = 12;
            this.lblMotor.Text = "motor";
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Arial Rounded MT Bold", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Location = new System.Drawing.Point(0x3ea, 0x30);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(0x3b, 0x16);
            this.labelControl10.TabIndex = 11;
            this.labelControl10.Text = "Motor:";
            this.lblModelo.Appearance.Font = new System.Drawing.Font("Arial Narrow", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblModelo.Appearance.Options.UseFont = true;
            this.lblModelo.Location = new System.Drawing.Point(0x24b, 50);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.Size = new System.Drawing.Size(0x34, 0x17);
            this.lblModelo.TabIndex = 14;
            this.lblModelo.Text = "Modelo";
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Arial Rounded MT Bold", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(0x1fd, 50);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(0x48, 0x16);
            this.labelControl3.TabIndex = 13;
            this.labelControl3.Text = "Modelo:";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x4d2, 350);
            base.Controls.Add(this.lblModelo);
            base.Controls.Add(this.labelControl3);
            base.Controls.Add(this.lblMotor);
            base.Controls.Add(this.labelControl10);
            base.Controls.Add(this.lblAnio);
            base.Controls.Add(this.labelControl8);
            base.Controls.Add(this.lblEstilo);
            base.Controls.Add(this.labelControl6);
            base.Controls.Add(this.lblVersion);
            base.Controls.Add(this.labelControl4);
            base.Controls.Add(this.lblMarca);
            base.Controls.Add(this.labelControl1);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.gridControl1);
            base.Name = "frmEspecificaciones_Existente";
            this.Text = "Especificaciones";
            base.Activated += new EventHandler(this.frmEspecificaciones_Existente_Activated);
            base.Load += new EventHandler(this.frmEspecificaciones_Existente_Load);
            base.Click += new EventHandler(this.frmEspecificaciones_Existente_Click);
            ((ISupportInitialize)this.gridControl1).EndInit();
            ((ISupportInitialize)this.dsEspecificacionExistentesBindingSource).EndInit();
            ((ISupportInitialize)this.dsEspecificacionExistentes).EndInit();
            ((ISupportInitialize)this.gridView2).EndInit();
            ((ISupportInitialize)this.repositoryItemButtonEdit1).EndInit();
            ((ISupportInitialize)this.gridView1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
