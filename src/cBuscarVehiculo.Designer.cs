using System;

namespace Galnelin.WorkShop
{
    partial class cBuscarVehiculo
    {
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("especificacion", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("especificacionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modeloid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("motor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("chasis");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("peso");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("combustible");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("especificacion_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modelo_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("full_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("suspencion_tid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("suspencion_did");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("frenosid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trenmanejoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("suspencion_t_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("suspencion_d_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn148 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("frenos_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn149 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccion_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trenmanejo_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn151 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("transmisionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn152 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("transmision_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inyeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn154 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inyeccion_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("traccion");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cBuscarVehiculo));
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vehiculo", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn156 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("especificacionid", -1, "ddEspecificacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn158 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("placa");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn159 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn160 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometrajeinicial");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn161 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometraje");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn162 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaingreso");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn163 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("color");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn164 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaultimoservicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn165 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaproximoservicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn166 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn167 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clientenombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn168 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometrajeservicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn169 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerollanta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn170 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("full_espec");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn171 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_odometro");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn172 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaodometroinicial");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn173 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaultimoodometro");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn174 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("promedioodometrodiario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn175 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaultimomantenimiento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn176 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("encola");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn177 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("acumulado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn178 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculo_clasificacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn179 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_suspencion_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn180 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculot_cliente_clubs");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vehiculot_cliente_clubs", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn181 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn182 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clubid");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vehiculo", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn183 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn184 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("especificacionid", -1, "ddEspecificacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn185 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("placa");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn186 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn187 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometrajeinicial");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn188 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometraje");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn189 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaingreso");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn190 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("color");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn191 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaultimoservicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn192 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaproximoservicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn193 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn194 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clientenombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn195 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometrajeservicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn196 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerollanta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn197 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("full_espec");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn198 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_odometro");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn199 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaodometroinicial");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn200 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaultimoodometro");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn201 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("promedioodometrodiario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn202 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaultimomantenimiento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn203 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("encola");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn204 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("acumulado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn205 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculo_clasificacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn206 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_suspencion_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn207 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculot_cliente_clubs");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vehiculot_cliente_clubs", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn208 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn209 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clubid");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            this.ultraColorPicker1 = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.dsCliente1 = new Galnelin.WorkShop.DataSets.dsCliente();
            this.panel7 = new System.Windows.Forms.Panel();
            this.ddClub = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.ddEspecificacion = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.dsVehiculoEspecificacion1 = new Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion();
            this.cmdBuscarVehiculo = new Infragistics.Win.Misc.UltraButton();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.txtVehiculo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.osVehiculo = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.dsClubs1 = new Galnelin.WorkShop.DataSets.dsClubs();
            this.grdVehiculo = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.ultraColorPicker1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddClub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddEspecificacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVehiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.osVehiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsClubs1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVehiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraColorPicker1
            // 
            this.ultraColorPicker1.Location = new System.Drawing.Point(480, -1);
            this.ultraColorPicker1.Name = "ultraColorPicker1";
            this.ultraColorPicker1.Size = new System.Drawing.Size(48, 21);
            this.ultraColorPicker1.TabIndex = 9;
            this.ultraColorPicker1.Text = "Control";
            this.ultraColorPicker1.Visible = false;
            // 
            // dsCliente1
            // 
            this.dsCliente1.DataSetName = "dsCliente";
            this.dsCliente1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsCliente1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.ddClub);
            this.panel7.Controls.Add(this.ddEspecificacion);
            this.panel7.Controls.Add(this.cmdBuscarVehiculo);
            this.panel7.Controls.Add(this.txtVehiculo);
            this.panel7.Controls.Add(this.ultraLabel2);
            this.panel7.Controls.Add(this.ultraColorPicker1);
            this.panel7.Controls.Add(this.ultraLabel1);
            this.panel7.Controls.Add(this.osVehiculo);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(694, 68);
            this.panel7.TabIndex = 18;
            // 
            // ddClub
            // 
            this.ddClub.DisplayMember = "descripcion";
            this.ddClub.Location = new System.Drawing.Point(534, 3);
            this.ddClub.Name = "ddClub";
            this.ddClub.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.ddClub.Size = new System.Drawing.Size(117, 35);
            this.ddClub.TabIndex = 8;
            this.ddClub.ValueMember = "clubid";
            this.ddClub.Visible = false;
            // 
            // ddEspecificacion
            // 
            this.ddEspecificacion.DataMember = "especificacion";
            this.ddEspecificacion.DataSource = this.dsVehiculoEspecificacion1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn5.Header.VisiblePosition = 3;
            ultraGridColumn6.Header.VisiblePosition = 4;
            ultraGridColumn7.Header.VisiblePosition = 5;
            ultraGridColumn8.Header.VisiblePosition = 6;
            ultraGridColumn9.Header.VisiblePosition = 7;
            ultraGridColumn10.Header.VisiblePosition = 8;
            ultraGridColumn2.Header.VisiblePosition = 9;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn141.Header.VisiblePosition = 11;
            ultraGridColumn142.Header.VisiblePosition = 12;
            ultraGridColumn143.Header.VisiblePosition = 13;
            ultraGridColumn144.Header.VisiblePosition = 14;
            ultraGridColumn145.Header.VisiblePosition = 15;
            ultraGridColumn146.Header.VisiblePosition = 16;
            ultraGridColumn147.Header.VisiblePosition = 17;
            ultraGridColumn148.Header.VisiblePosition = 18;
            ultraGridColumn149.Header.VisiblePosition = 19;
            ultraGridColumn150.Header.VisiblePosition = 20;
            ultraGridColumn151.Header.VisiblePosition = 21;
            ultraGridColumn152.Header.VisiblePosition = 22;
            ultraGridColumn153.Header.VisiblePosition = 23;
            ultraGridColumn154.Header.VisiblePosition = 24;
            ultraGridColumn155.Header.VisiblePosition = 25;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn2,
            ultraGridColumn11,
            ultraGridColumn141,
            ultraGridColumn142,
            ultraGridColumn143,
            ultraGridColumn144,
            ultraGridColumn145,
            ultraGridColumn146,
            ultraGridColumn147,
            ultraGridColumn148,
            ultraGridColumn149,
            ultraGridColumn150,
            ultraGridColumn151,
            ultraGridColumn152,
            ultraGridColumn153,
            ultraGridColumn154,
            ultraGridColumn155});
            this.ddEspecificacion.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ddEspecificacion.DisplayMember = "full_desc";
            this.ddEspecificacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddEspecificacion.Location = new System.Drawing.Point(566, 20);
            this.ddEspecificacion.Name = "ddEspecificacion";
            this.ddEspecificacion.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.ddEspecificacion.Size = new System.Drawing.Size(108, 33);
            this.ddEspecificacion.TabIndex = 7;
            this.ddEspecificacion.ValueMember = "especificacionid";
            this.ddEspecificacion.Visible = false;
            // 
            // dsVehiculoEspecificacion1
            // 
            this.dsVehiculoEspecificacion1.DataSetName = "dsVehiculoEspecificacion";
            this.dsVehiculoEspecificacion1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsVehiculoEspecificacion1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmdBuscarVehiculo
            // 
            this.cmdBuscarVehiculo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance16.BorderColor = System.Drawing.Color.Transparent;
            appearance16.Image = 3;
            this.cmdBuscarVehiculo.Appearance = appearance16;
            this.cmdBuscarVehiculo.ImageList = this.ilImages;
            this.cmdBuscarVehiculo.Location = new System.Drawing.Point(510, 28);
            this.cmdBuscarVehiculo.Name = "cmdBuscarVehiculo";
            this.cmdBuscarVehiculo.Size = new System.Drawing.Size(100, 32);
            this.cmdBuscarVehiculo.TabIndex = 5;
            this.cmdBuscarVehiculo.TabStop = false;
            this.cmdBuscarVehiculo.Text = "(F4) Buscar... ";
            this.cmdBuscarVehiculo.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdBuscarVehiculo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdBuscarVehiculo.Click += new System.EventHandler(this.cmdBuscarVehiculo_Click);
            this.cmdBuscarVehiculo.MouseEnter += new System.EventHandler(this.ultraButton1_MouseEnter);
            this.cmdBuscarVehiculo.MouseLeave += new System.EventHandler(this.ultraButton1_MouseLeave);
            // 
            // ilImages
            // 
            this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
            this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
            this.ilImages.Images.SetKeyName(0, "");
            this.ilImages.Images.SetKeyName(1, "");
            this.ilImages.Images.SetKeyName(2, "");
            this.ilImages.Images.SetKeyName(3, "");
            this.ilImages.Images.SetKeyName(4, "");
            this.ilImages.Images.SetKeyName(5, "");
            this.ilImages.Images.SetKeyName(6, "");
            // 
            // txtVehiculo
            // 
            this.txtVehiculo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVehiculo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtVehiculo.Location = new System.Drawing.Point(125, 32);
            this.txtVehiculo.Name = "txtVehiculo";
            this.txtVehiculo.Size = new System.Drawing.Size(435, 21);
            this.txtVehiculo.TabIndex = 0;
            this.txtVehiculo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVehiculo_KeyDown);
            // 
            // ultraLabel2
            // 
            appearance34.FontData.BoldAsString = "True";
            appearance34.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance34;
            this.ultraLabel2.Location = new System.Drawing.Point(4, 32);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(228, 21);
            this.ultraLabel2.TabIndex = 10;
            this.ultraLabel2.Text = "Placa, Vin o #Unidad";
            // 
            // ultraLabel1
            // 
            appearance52.FontData.BoldAsString = "True";
            appearance52.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance52;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(694, 20);
            this.ultraLabel1.TabIndex = 6;
            this.ultraLabel1.Text = "Buscar por Vehiculo";
            // 
            // osVehiculo
            // 
            this.osVehiculo.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.osVehiculo.CheckedIndex = 0;
            valueListItem1.DataValue = "placa";
            valueListItem1.DisplayText = "Por Placa:";
            valueListItem2.DataValue = "vin";
            valueListItem2.DisplayText = "Por Vin:";
            this.osVehiculo.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.osVehiculo.ItemSpacingVertical = 1;
            this.osVehiculo.Location = new System.Drawing.Point(8, 24);
            this.osVehiculo.Name = "osVehiculo";
            this.osVehiculo.Size = new System.Drawing.Size(96, 36);
            this.osVehiculo.TabIndex = 3;
            this.osVehiculo.TabStop = false;
            this.osVehiculo.Text = "Por Placa:";
            this.osVehiculo.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.osVehiculo.Visible = false;
            // 
            // dsClubs1
            // 
            this.dsClubs1.DataSetName = "dsClubs";
            this.dsClubs1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsClubs1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grdVehiculo
            // 
            this.grdVehiculo.DataMember = "vehiculo";
            this.grdVehiculo.DataSource = this.dsCliente1;
            this.grdVehiculo.DisplayLayout.AddNewBox.Prompt = "Add ...";
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance38.BorderColor = System.Drawing.SystemColors.Control;
            this.grdVehiculo.DisplayLayout.Appearance = appearance38;
            this.grdVehiculo.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn156.Header.VisiblePosition = 0;
            ultraGridColumn156.Hidden = true;
            ultraGridColumn157.Header.Caption = "Especificaciones";
            ultraGridColumn157.Header.VisiblePosition = 5;
            ultraGridColumn157.ProportionalResize = true;
            ultraGridColumn157.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn157.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn157.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(510, 0);
            ultraGridColumn157.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn157.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn157.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
            ultraGridColumn158.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ultraGridColumn158.Header.Caption = "Placa";
            ultraGridColumn158.Header.VisiblePosition = 2;
            ultraGridColumn158.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn158.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn158.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(123, 0);
            ultraGridColumn158.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn158.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn158.Width = 250;
            ultraGridColumn159.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ultraGridColumn159.Header.Caption = "NIV";
            ultraGridColumn159.Header.VisiblePosition = 3;
            ultraGridColumn159.Hidden = true;
            ultraGridColumn159.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn159.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn159.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(44, 0);
            ultraGridColumn159.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn159.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn160.Header.VisiblePosition = 6;
            ultraGridColumn160.Hidden = true;
            ultraGridColumn161.Header.VisiblePosition = 7;
            ultraGridColumn161.Hidden = true;
            ultraGridColumn162.Header.VisiblePosition = 8;
            ultraGridColumn162.Hidden = true;
            ultraGridColumn163.Header.Caption = "Color";
            ultraGridColumn163.Header.VisiblePosition = 9;
            ultraGridColumn163.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn163.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn163.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(40, 0);
            ultraGridColumn163.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn163.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn163.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Color;
            ultraGridColumn164.Header.VisiblePosition = 10;
            ultraGridColumn164.Hidden = true;
            ultraGridColumn165.Header.VisiblePosition = 11;
            ultraGridColumn165.Hidden = true;
            ultraGridColumn166.Header.Caption = "Cliente";
            ultraGridColumn166.Header.VisiblePosition = 1;
            ultraGridColumn166.Hidden = true;
            ultraGridColumn166.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn166.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn166.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(156, 0);
            ultraGridColumn166.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn166.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn167.Header.Caption = "Cliente";
            ultraGridColumn167.Header.VisiblePosition = 12;
            ultraGridColumn167.Hidden = true;
            ultraGridColumn167.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(154, 0);
            ultraGridColumn168.Header.VisiblePosition = 13;
            ultraGridColumn168.Hidden = true;
            ultraGridColumn169.Header.VisiblePosition = 14;
            ultraGridColumn169.Hidden = true;
            ultraGridColumn170.Header.Caption = "Descripcion";
            ultraGridColumn170.Header.VisiblePosition = 4;
            ultraGridColumn170.Hidden = true;
            ultraGridColumn170.Width = 350;
            ultraGridColumn171.Header.VisiblePosition = 15;
            ultraGridColumn171.Hidden = true;
            ultraGridColumn172.Header.VisiblePosition = 16;
            ultraGridColumn172.Hidden = true;
            ultraGridColumn173.Header.VisiblePosition = 17;
            ultraGridColumn173.Hidden = true;
            ultraGridColumn174.Header.VisiblePosition = 18;
            ultraGridColumn174.Hidden = true;
            ultraGridColumn175.Header.VisiblePosition = 19;
            ultraGridColumn175.Hidden = true;
            ultraGridColumn176.Header.VisiblePosition = 20;
            ultraGridColumn176.Hidden = true;
            ultraGridColumn177.Header.VisiblePosition = 21;
            ultraGridColumn177.Hidden = true;
            ultraGridColumn178.Header.VisiblePosition = 22;
            ultraGridColumn178.Hidden = true;
            ultraGridColumn178.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Color;
            ultraGridColumn179.Header.VisiblePosition = 23;
            ultraGridColumn179.Hidden = true;
            ultraGridColumn180.Header.VisiblePosition = 24;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn156,
            ultraGridColumn157,
            ultraGridColumn158,
            ultraGridColumn159,
            ultraGridColumn160,
            ultraGridColumn161,
            ultraGridColumn162,
            ultraGridColumn163,
            ultraGridColumn164,
            ultraGridColumn165,
            ultraGridColumn166,
            ultraGridColumn167,
            ultraGridColumn168,
            ultraGridColumn169,
            ultraGridColumn170,
            ultraGridColumn171,
            ultraGridColumn172,
            ultraGridColumn173,
            ultraGridColumn174,
            ultraGridColumn175,
            ultraGridColumn176,
            ultraGridColumn177,
            ultraGridColumn178,
            ultraGridColumn179,
            ultraGridColumn180});
            ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn181.Header.VisiblePosition = 0;
            ultraGridColumn181.Hidden = true;
            appearance17.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            ultraGridColumn182.CellAppearance = appearance17;
            ultraGridColumn182.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn182.Header.Caption = "Club";
            ultraGridColumn182.Header.VisiblePosition = 1;
            ultraGridColumn182.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(106, 0);
            ultraGridColumn182.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 20);
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn181,
            ultraGridColumn182});
            ultraGridBand3.Hidden = true;
            ultraGridBand3.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            ultraGridBand3.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdVehiculo.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdVehiculo.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.grdVehiculo.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.grdVehiculo.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdVehiculo.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdVehiculo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdVehiculo.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.grdVehiculo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdVehiculo.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdVehiculo.DisplayLayout.Override.NullText = "";
            this.grdVehiculo.DisplayLayout.Override.TipStyleCell = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.grdVehiculo.DisplayLayout.Override.TipStyleRowConnector = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.grdVehiculo.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.grdVehiculo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdVehiculo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdVehiculo.Location = new System.Drawing.Point(0, 68);
            this.grdVehiculo.Name = "grdVehiculo";
            this.grdVehiculo.Size = new System.Drawing.Size(694, 281);
            this.grdVehiculo.TabIndex = 20;
            this.grdVehiculo.AfterRowActivate += new System.EventHandler(this.grdVehiculo_AfterRowActivate);
            this.grdVehiculo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdVehiculo_KeyDown);
            // 
            // grdDetalle
            // 
            this.grdDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalle.DataMember = "vehiculo";
            this.grdDetalle.DataSource = this.dsCliente1;
            appearance41.BackColor = System.Drawing.SystemColors.Window;
            appearance41.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.grdDetalle.DisplayLayout.Appearance = appearance41;
            this.grdDetalle.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn183.Header.VisiblePosition = 0;
            ultraGridColumn183.Hidden = true;
            ultraGridColumn184.Header.Caption = "Especificaciones";
            ultraGridColumn184.Header.VisiblePosition = 3;
            ultraGridColumn184.Width = 255;
            ultraGridColumn185.Header.Caption = "Placa";
            ultraGridColumn185.Header.VisiblePosition = 1;
            ultraGridColumn185.Width = 33;
            ultraGridColumn186.Header.Caption = "NIV";
            ultraGridColumn186.Header.VisiblePosition = 2;
            ultraGridColumn186.Hidden = true;
            ultraGridColumn186.Width = 50;
            ultraGridColumn187.Header.VisiblePosition = 4;
            ultraGridColumn187.Hidden = true;
            ultraGridColumn188.Header.VisiblePosition = 5;
            ultraGridColumn188.Hidden = true;
            ultraGridColumn189.Header.VisiblePosition = 6;
            ultraGridColumn189.Hidden = true;
            ultraGridColumn190.Header.Caption = "Color";
            ultraGridColumn190.Header.VisiblePosition = 7;
            ultraGridColumn190.Width = 22;
            ultraGridColumn191.Header.VisiblePosition = 8;
            ultraGridColumn191.Hidden = true;
            ultraGridColumn192.Header.VisiblePosition = 9;
            ultraGridColumn192.Hidden = true;
            ultraGridColumn193.Header.VisiblePosition = 10;
            ultraGridColumn193.Hidden = true;
            ultraGridColumn194.Header.VisiblePosition = 11;
            ultraGridColumn194.Hidden = true;
            ultraGridColumn195.Header.VisiblePosition = 12;
            ultraGridColumn195.Hidden = true;
            ultraGridColumn196.Header.VisiblePosition = 13;
            ultraGridColumn196.Hidden = true;
            ultraGridColumn197.Header.VisiblePosition = 14;
            ultraGridColumn197.Hidden = true;
            ultraGridColumn198.Header.VisiblePosition = 15;
            ultraGridColumn198.Hidden = true;
            ultraGridColumn199.Header.VisiblePosition = 16;
            ultraGridColumn199.Hidden = true;
            ultraGridColumn200.Header.VisiblePosition = 17;
            ultraGridColumn200.Hidden = true;
            ultraGridColumn201.Header.VisiblePosition = 18;
            ultraGridColumn201.Hidden = true;
            ultraGridColumn202.Header.VisiblePosition = 19;
            ultraGridColumn202.Hidden = true;
            ultraGridColumn203.Header.VisiblePosition = 20;
            ultraGridColumn203.Hidden = true;
            ultraGridColumn204.Header.VisiblePosition = 21;
            ultraGridColumn204.Hidden = true;
            ultraGridColumn205.Header.VisiblePosition = 22;
            ultraGridColumn205.Hidden = true;
            ultraGridColumn205.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Color;
            ultraGridColumn206.Header.VisiblePosition = 23;
            ultraGridColumn206.Width = 92;
            ultraGridColumn207.Header.VisiblePosition = 24;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn183,
            ultraGridColumn184,
            ultraGridColumn185,
            ultraGridColumn186,
            ultraGridColumn187,
            ultraGridColumn188,
            ultraGridColumn189,
            ultraGridColumn190,
            ultraGridColumn191,
            ultraGridColumn192,
            ultraGridColumn193,
            ultraGridColumn194,
            ultraGridColumn195,
            ultraGridColumn196,
            ultraGridColumn197,
            ultraGridColumn198,
            ultraGridColumn199,
            ultraGridColumn200,
            ultraGridColumn201,
            ultraGridColumn202,
            ultraGridColumn203,
            ultraGridColumn204,
            ultraGridColumn205,
            ultraGridColumn206,
            ultraGridColumn207});
            ultraGridColumn208.Header.VisiblePosition = 0;
            ultraGridColumn208.Width = 289;
            ultraGridColumn209.Header.VisiblePosition = 1;
            ultraGridColumn209.Width = 365;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn208,
            ultraGridColumn209});
            ultraGridBand5.Hidden = true;
            this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.grdDetalle.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grdDetalle.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance23.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.grdDetalle.DisplayLayout.GroupByBox.Appearance = appearance23;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdDetalle.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
            this.grdDetalle.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance37.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance37.BackColor2 = System.Drawing.SystemColors.Control;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance37.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdDetalle.DisplayLayout.GroupByBox.PromptAppearance = appearance37;
            this.grdDetalle.DisplayLayout.MaxColScrollRegions = 1;
            this.grdDetalle.DisplayLayout.MaxRowScrollRegions = 1;
            appearance39.BackColor = System.Drawing.SystemColors.Window;
            appearance39.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grdDetalle.DisplayLayout.Override.ActiveCellAppearance = appearance39;
            appearance42.BackColor = System.Drawing.SystemColors.Highlight;
            appearance42.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdDetalle.DisplayLayout.Override.ActiveRowAppearance = appearance42;
            this.grdDetalle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdDetalle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdDetalle.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdDetalle.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.grdDetalle.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.grdDetalle.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.grdDetalle.DisplayLayout.Override.CellAppearance = appearance21;
            this.grdDetalle.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdDetalle.DisplayLayout.Override.CellPadding = 0;
            appearance20.BackColor = System.Drawing.SystemColors.Control;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.grdDetalle.DisplayLayout.Override.GroupByRowAppearance = appearance20;
            appearance15.TextHAlignAsString = "Left";
            this.grdDetalle.DisplayLayout.Override.HeaderAppearance = appearance15;
            this.grdDetalle.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdDetalle.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            appearance33.BorderColor = System.Drawing.Color.Silver;
            this.grdDetalle.DisplayLayout.Override.RowAppearance = appearance33;
            this.grdDetalle.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.grdDetalle.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.grdDetalle.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grdDetalle.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grdDetalle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdDetalle.Location = new System.Drawing.Point(290, 136);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(404, 213);
            this.grdDetalle.TabIndex = 21;
            this.grdDetalle.Visible = false;
            this.grdDetalle.AfterRowActivate += new System.EventHandler(this.grdVehiculo_AfterRowActivate);
            this.grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdVehiculo_KeyDown);
            // 
            // cBuscarVehiculo
            // 
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.grdVehiculo);
            this.Controls.Add(this.panel7);
            this.Name = "cBuscarVehiculo";
            this.Size = new System.Drawing.Size(694, 349);
            this.Load += new System.EventHandler(this.cBuscarVehiculo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraColorPicker1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddClub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddEspecificacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVehiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.osVehiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsClubs1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVehiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtVehiculo;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet osVehiculo;  
        private Infragistics.Win.Misc.UltraButton cmdBuscarVehiculo;
        private System.Windows.Forms.ImageList ilImages;
        private DataSets.dsCliente dsCliente1;
        private DataSets.dsVehiculoEspecificacion dsVehiculoEspecificacion1;
        private Infragistics.Win.UltraWinGrid.UltraDropDown ddClub;
        private Infragistics.Win.UltraWinGrid.UltraDropDown ddEspecificacion;
        private Devart.Data.PostgreSql.PgSqlConnection pscConnection;
        private Boolean inCliente;
        private int iVehiculo;
        private string sCliente;
        private bool _isFlat;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker ultraColorPicker1;
        private DataSets.dsClubs dsClubs1;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdVehiculo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Drawing.Color _BorderColor;

        public String placa;
        public String vin;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
        public string sEspecificacion; 

    }
}
