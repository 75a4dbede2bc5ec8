/*
 * Looks up customers in PostgreSQL by a fixed phone or cell number and lets the user pick one of
 * them. fBuscarTelefono reads the public fields psConnection, telefono and celular, which must be
 * set before it runs. It clears the typed dataset, chooses one of three query sets by which
 * numbers are non-empty, and fills the cliente, clientetelefonos and contacto tables through a
 * single adapter. The grid shows cliente rows with child bands for phones and contacts. Activating
 * a row, pressing Enter in the grid, or loading an already-filled control writes the chosen
 * clienteid into sClienteSeleccionado, which is the control's result.
 */
using System;
using Devart.Data.PostgreSql;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinTree;


namespace Galnelin.WorkShop.Busqueda
{
	public class cBuscaTelefono : System.Windows.Forms.UserControl
	{
        private System.Windows.Forms.Panel panel1;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txttelefono;
        private System.Windows.Forms.Label label1;
        private Galnelin.WorkShop.DataSets.dsCliente dsCliente1;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.ComponentModel.Container components;
        /// <summary>
        /// Connection given to the adapter in fBuscarTelefono; it has to be assigned before that
        /// method runs.
        /// </summary>
        public PgSqlConnection psConnection;
        public string sClienteID;
        /// <summary>
        /// The empty string means this number is not searched. At least one of telefono and celular
        /// must be non-empty, or none of the three query branches assigns the SQL text.
        /// </summary>
        public string telefono;
        public string celular;
        /// <summary>
        /// Result of the control: the clienteid of the chosen customer, or "" after a search that
        /// finds nobody.
        /// </summary>
        public string sClienteSeleccionado = "";
        private bool terminado = false;
        
        #region Constructor
		public cBuscaTelefono()
		{
			InitializeComponent();
		}
        #endregion

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Codigo generado por el Diseñador de Windows Forms
        /// <summary>
        /// The grid is bound to dsCliente1.cliente and made read-only at both the grid and the
        /// root-band level. A click selects the whole row. In the root band, only clienteid, nombre
        /// (sorted ascending) and the flota flag stay visible. The email, phone and contact child
        /// bands are shown, and the vehicle, club and address bands are hidden.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("cliente", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("saludo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("apellido1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("apellido2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaingreso");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_empresa");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre_empresa");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_flota");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cliente_clasificacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteclientecorreoelectronico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteclientetelefonos");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clientecontacto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clientevehiculo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteclientedireccion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clienteclientecorreoelectronico", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("correoelectronico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clienteclientetelefonos", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numero_equivocado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("verificar_numero_equivocado");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clientecontacto", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("contactoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("apellido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("celular");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cedula");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("correoelectronico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("extension");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombrecompleto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefonos");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clientevehiculo", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vehiculot_cliente_clubs", 4);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clienteclientedireccion", 0);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txttelefono = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.dsCliente1 = new Galnelin.WorkShop.DataSets.dsCliente();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txttelefono)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txttelefono);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(472, 48);
            this.panel1.TabIndex = 2;
            // 
            // txttelefono
            // 
            this.txttelefono.AutoSize = true;
            this.txttelefono.Location = new System.Drawing.Point(128, 15);
            this.txttelefono.Name = "txttelefono";
            this.txttelefono.ReadOnly = true;
            this.txttelefono.Size = new System.Drawing.Size(320, 21);
            this.txttelefono.TabIndex = 1;
            this.txttelefono.ValueChanged += new System.EventHandler(this.txttelefono_ValueChanged);
            this.txttelefono.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txttelefono_KeyDown);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(15, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Telefono Encontrado";
            // 
            // dsCliente1
            // 
            this.dsCliente1.DataSetName = "dsCliente";
            this.dsCliente1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsCliente1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ultraGrid1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 48);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(472, 344);
            this.panel2.TabIndex = 3;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.DataSource = this.dsCliente1.cliente;
            this.ultraGrid1.DisplayLayout.AutoFitColumns = true;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(68, 0);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(51, 0);
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn9.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(266, 0);
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn11.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn12.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn12.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn12.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(231, 0);
            ultraGridColumn12.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn12.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn13.Header.Caption = "Es Flota";
            ultraGridColumn14.Hidden = true;
            ultraGridBand1.Columns.Add(ultraGridColumn2);
            ultraGridBand1.Columns.Add(ultraGridColumn3);
            ultraGridBand1.Columns.Add(ultraGridColumn4);
            ultraGridBand1.Columns.Add(ultraGridColumn5);
            ultraGridBand1.Columns.Add(ultraGridColumn6);
            ultraGridBand1.Columns.Add(ultraGridColumn7);
            ultraGridBand1.Columns.Add(ultraGridColumn8);
            ultraGridBand1.Columns.Add(ultraGridColumn9);
            ultraGridBand1.Columns.Add(ultraGridColumn10);
            ultraGridBand1.Columns.Add(ultraGridColumn11);
            ultraGridBand1.Columns.Add(ultraGridColumn12);
            ultraGridBand1.Columns.Add(ultraGridColumn13);
            ultraGridBand1.Columns.Add(ultraGridColumn14);
            ultraGridBand1.Columns.Add(ultraGridColumn15);
            ultraGridBand1.Columns.Add(ultraGridColumn16);
            ultraGridBand1.Columns.Add(ultraGridColumn17);
            ultraGridBand1.Columns.Add(ultraGridColumn18);
            ultraGridBand1.Columns.Add(ultraGridColumn19);
            ultraGridBand1.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            ultraGridBand1.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            ultraGridBand1.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            ultraGridBand1.UseRowLayout = true;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Width = 230;
            ultraGridColumn22.Width = 183;
            ultraGridBand2.Columns.Add(ultraGridColumn20);
            ultraGridBand2.Columns.Add(ultraGridColumn21);
            ultraGridBand2.Columns.Add(ultraGridColumn22);
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Width = 135;
            ultraGridColumn25.Width = 109;
            ultraGridColumn26.Width = 71;
            ultraGridColumn27.Width = 98;
            ultraGridBand3.Columns.Add(ultraGridColumn23);
            ultraGridBand3.Columns.Add(ultraGridColumn24);
            ultraGridBand3.Columns.Add(ultraGridColumn25);
            ultraGridBand3.Columns.Add(ultraGridColumn26);
            ultraGridBand3.Columns.Add(ultraGridColumn27);
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.Width = 61;
            ultraGridColumn33.Width = 51;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.Width = 70;
            ultraGridColumn36.Header.VisiblePosition = 9;
            ultraGridColumn36.Width = 68;
            ultraGridColumn37.Header.VisiblePosition = 8;
            ultraGridColumn37.Width = 110;
            ultraGridColumn38.Width = 53;
            ultraGridColumn39.Hidden = true;
            ultraGridBand4.Columns.Add(ultraGridColumn28);
            ultraGridBand4.Columns.Add(ultraGridColumn29);
            ultraGridBand4.Columns.Add(ultraGridColumn30);
            ultraGridBand4.Columns.Add(ultraGridColumn31);
            ultraGridBand4.Columns.Add(ultraGridColumn32);
            ultraGridBand4.Columns.Add(ultraGridColumn33);
            ultraGridBand4.Columns.Add(ultraGridColumn34);
            ultraGridBand4.Columns.Add(ultraGridColumn35);
            ultraGridBand4.Columns.Add(ultraGridColumn36);
            ultraGridBand4.Columns.Add(ultraGridColumn37);
            ultraGridBand4.Columns.Add(ultraGridColumn38);
            ultraGridBand4.Columns.Add(ultraGridColumn39);
            ultraGridBand5.Hidden = true;
            ultraGridBand6.Hidden = true;
            ultraGridBand7.Hidden = true;
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            appearance1.BackColor2 = System.Drawing.Color.Navy;
            appearance1.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance1.BorderColor = System.Drawing.Color.MidnightBlue;
            appearance1.BorderColor3DBase = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            appearance1.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            appearance1.FontData.Italic = Infragistics.Win.DefaultableBoolean.False;
            appearance1.FontData.Strikeout = Infragistics.Win.DefaultableBoolean.False;
            appearance1.FontData.Underline = Infragistics.Win.DefaultableBoolean.False;
            appearance1.ForeColor = System.Drawing.Color.White;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance1;
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGrid1.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Location = new System.Drawing.Point(0, 0);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(472, 344);
            this.ultraGrid1.TabIndex = 0;
            this.ultraGrid1.AfterRowActivate += new System.EventHandler(this.ultraGrid1_AfterRowActivate);
            this.ultraGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraGrid1_KeyDown);
            // 
            // cBuscaTelefono
            // 
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "cBuscaTelefono";
            this.Size = new System.Drawing.Size(472, 392);
            this.Load += new System.EventHandler(this.cBuscaTelefono_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txttelefono)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Clears the earlier results, then runs three SELECTs. Each one uses the same clienteid
        /// subquery, so the customer rows and their phone and contact child rows describe the same
        /// set of customers.
        /// </summary>
        public void fBuscarTelefono()
        {
            dsCliente1.Clear();
            string query = "";

            string queryClientesTelefonos = "";
            string queryContactos = "";

            // With both numbers given, each number is tested against clientetelefonos.telefono and
            // against both contacto.telefono and contacto.celular. UNION merges the ids, so a
            // customer who matches in both tables appears once.
            if (celular != "" && telefono != "")
            {
                query = ""
                + "SELECT * FROM taller.cliente WHERE clienteid in "
                + "(SELECT cf.clienteid FROM taller.clientetelefonos cf WHERE cf.telefono = :telefono or cf.telefono = :celular "
                + "union SELECT c.clienteid FROM  taller.contacto c wHERE  c.telefono = :telefono "
                + " or c.telefono = :celular or celular = :telefono or c.celular = :celular)"
                + "order by nombre1,nombre2,apellido1,apellido2;";

                queryClientesTelefonos = ""
                + "SELECT * FROM taller.clientetelefonos WHERE clienteid in "
                + "(SELECT cf.clienteid FROM taller.clientetelefonos cf WHERE cf.telefono = :telefono or cf.telefono = :celular "
                + "union SELECT c.clienteid FROM  taller.contacto c wHERE  c.telefono = :telefono "
                + " or c.telefono = :celular or celular = :telefono or c.celular = :celular);";

                queryContactos = ""
                + "SELECT * FROM taller.contacto WHERE clienteid in "
                + "(SELECT cf.clienteid FROM taller.clientetelefonos cf WHERE cf.telefono = :telefono or cf.telefono = :celular "
                + "union SELECT c.clienteid FROM  taller.contacto c wHERE  c.telefono = :telefono "
                + " or c.telefono = :celular or celular = :telefono or c.celular = :celular);";
            }

            // With only telefono given, the cell-number tests are dropped and :celular is never
            // referenced.
            if (celular == "" && telefono != "")
            {
                query = ""
                + "SELECT * FROM taller.cliente WHERE clienteid in "
                + "(SELECT cf.clienteid FROM taller.clientetelefonos cf WHERE cf.telefono = :telefono "
                + "union SELECT c.clienteid FROM  taller.contacto c wHERE  c.telefono = :telefono or celular = :telefono )"
                + "order by nombre1,nombre2,apellido1,apellido2;";

                queryClientesTelefonos = ""
                + "SELECT * FROM taller.clientetelefonos WHERE clienteid in "
                + "(SELECT cf.clienteid FROM taller.clientetelefonos cf WHERE cf.telefono = :telefono "
                + "union SELECT c.clienteid FROM  taller.contacto c wHERE  c.telefono = :telefono or celular = :telefono );";

                queryContactos = ""
                + "SELECT * FROM taller.contacto WHERE clienteid in "
                + "(SELECT cf.clienteid FROM taller.clientetelefonos cf WHERE cf.telefono = :telefono "
                + "union SELECT c.clienteid FROM  taller.contacto c wHERE  c.telefono = :telefono or celular = :telefono );";
            }

            // With only celular given, the same search runs using the cell number alone.
            if (celular != "" && telefono == "")
            {
                query = ""
                + "SELECT * FROM taller.cliente WHERE clienteid in "
                + "(SELECT cf.clienteid FROM taller.clientetelefonos cf WHERE cf.telefono = :celular "
                + "union SELECT c.clienteid FROM  taller.contacto c wHERE  c.telefono = :celular "
                + " or c.celular = :celular)"
                + "order by nombre1,nombre2,apellido1,apellido2;";

                queryClientesTelefonos = ""
                + "SELECT * FROM taller.clientetelefonos WHERE clienteid in "
                + "(SELECT cf.clienteid FROM taller.clientetelefonos cf WHERE cf.telefono = :celular "
                + "union SELECT c.clienteid FROM  taller.contacto c wHERE  c.telefono = :celular "
                + " or c.celular = :celular);";

                queryContactos = ""
                + "SELECT * FROM taller.contacto WHERE clienteid in "
                + "(SELECT cf.clienteid FROM taller.clientetelefonos cf WHERE cf.telefono = :celular "
                + "union SELECT c.clienteid FROM  taller.contacto c wHERE  c.telefono = :celular "
                + " or c.celular = :celular);";
            }

            // The one adapter is reused for all three fills by swapping its CommandText. Both
            // parameters are bound every time, and the SQL text decides which of them it uses.
            Devart.Data.PostgreSql.PgSqlDataAdapter cmdClientesPostgreSql = new Devart.Data.PostgreSql.PgSqlDataAdapter(query, psConnection);
            cmdClientesPostgreSql.SelectCommand.Parameters.Add("telefono", PgSqlType.VarChar).Value = telefono;
            cmdClientesPostgreSql.SelectCommand.Parameters.Add("celular", PgSqlType.VarChar).Value = celular;
            cmdClientesPostgreSql.Fill(dsCliente1, "cliente");
            // The parameters are cleared before the next pair is added, so each command carries
            // just one telefono and one celular.
            cmdClientesPostgreSql.SelectCommand.Parameters.Clear();

            cmdClientesPostgreSql.SelectCommand.CommandText = queryClientesTelefonos;
            cmdClientesPostgreSql.SelectCommand.Parameters.Add("telefono", PgSqlType.VarChar).Value = telefono;
            cmdClientesPostgreSql.SelectCommand.Parameters.Add("celular", PgSqlType.VarChar).Value = celular;
            cmdClientesPostgreSql.Fill(dsCliente1, "clientetelefonos");
            cmdClientesPostgreSql.SelectCommand.Parameters.Clear();

            cmdClientesPostgreSql.SelectCommand.CommandText = queryContactos;
            cmdClientesPostgreSql.SelectCommand.Parameters.Add("telefono", PgSqlType.VarChar).Value = telefono;
            cmdClientesPostgreSql.SelectCommand.Parameters.Add("celular", PgSqlType.VarChar).Value = celular;
            cmdClientesPostgreSql.Fill(dsCliente1, "contacto");

            // No customer has the number: the grid stays empty and nothing is selected.
            if (dsCliente1.cliente.Rows.Count == 0)
            {
                sClienteSeleccionado = "";
                return;
            }

            Galnelin.WorkShop.DataSets.dsCliente.clienteRow rowActive = (Galnelin.WorkShop.DataSets.dsCliente.clienteRow)dsCliente1.cliente.Rows[0];

            // Making the first customer active lets ultraGrid1_AfterRowActivate record it as the
            // default selection.
            ultraGrid1.ActiveRow = ultraGrid1.Rows[0];
                      
        }

        private void panel2_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        /// <summary>
        /// The phone and contact child bands also have a clienteid column, so activating one of
        /// their rows still selects the owning customer.
        /// </summary>
        private void ultraGrid1_AfterRowActivate(object sender, System.EventArgs e)
        {
            sClienteSeleccionado = ultraGrid1.ActiveRow.Cells["clienteid"].Value.ToString();
        }

        /// <summary>
        /// When fBuscarTelefono has already filled the grid, the first customer is selected;
        /// an empty grid (no search yet) leaves the selection empty.
        /// </summary>
        private void cBuscaTelefono_Load(object sender, System.EventArgs e)
        {
            if (ultraGrid1.Rows.Count == 0)
            {
                return;
            }
            ultraGrid1.ActiveRow = ultraGrid1.Rows[0];
            sClienteSeleccionado = ultraGrid1.Rows[0].Cells[0].Value.ToString();
            ultraGrid1.Focus();
        }

        private void ultraGrid1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // With no active row, the fallback is the first root row's first cell, which is
                // the clienteid column in the band layout. This assumes the grid has at least one
                // row.
                if (ultraGrid1.ActiveRow != null)
                    sClienteSeleccionado = ultraGrid1.ActiveRow.Cells["clienteid"].Value.ToString();
                else
                    sClienteSeleccionado = ultraGrid1.Rows[0].Cells[0].Value.ToString();
            }
        }

        private void txttelefono_ValueChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// The number box is read-only, so Enter here only moves focus to the grid, where a second
        /// Enter confirms the choice.
        /// </summary>
        private void txttelefono_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ultraGrid1.Focus();
            }
        }

		
	}//fin de la clase
}
