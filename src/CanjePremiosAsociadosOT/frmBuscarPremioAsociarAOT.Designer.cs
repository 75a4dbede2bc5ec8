namespace Galnelin.WorkShop.CanjePremiosAsociadosOT
{
    partial class frmBuscarPremioAsociarAOT
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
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

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("canjespendientes", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("canjeid");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("seleccionar", 0);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBuscarPremioAsociarAOT));
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmdCanjeNuevo = new System.Windows.Forms.Button();
            this.cmdEfectuarCanje = new System.Windows.Forms.Button();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.grCanjesPendientes = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.txtCanjeEmpresa = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCanjeOcupacion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCanjeTelefono = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCanjeCorreo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCanjeIdentidad = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCanjeNombre = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.dsCanjesPendientes1 = new Galnelin.WorkShop.CanjePremiosAsociadosOT.dsCanjesPendientes();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grCanjesPendientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCanjeEmpresa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCanjeOcupacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCanjeTelefono)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCanjeCorreo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCanjeIdentidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCanjeNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCanjesPendientes1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox2
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            this.ultraGroupBox2.Appearance = appearance3;
            this.ultraGroupBox2.Controls.Add(this.pictureBox3);
            this.ultraGroupBox2.Controls.Add(this.cmdCanjeNuevo);
            this.ultraGroupBox2.Controls.Add(this.cmdEfectuarCanje);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox2.Controls.Add(this.grCanjesPendientes);
            this.ultraGroupBox2.Controls.Add(this.txtCanjeEmpresa);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox2.Controls.Add(this.txtCanjeOcupacion);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox2.Controls.Add(this.pictureBox1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox2.Controls.Add(this.txtCanjeTelefono);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox2.Controls.Add(this.txtCanjeCorreo);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox2.Controls.Add(this.txtCanjeIdentidad);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox2.Controls.Add(this.txtCanjeNombre);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel21);
            this.ultraGroupBox2.Location = new System.Drawing.Point(2, 2);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(642, 347);
            this.ultraGroupBox2.TabIndex = 3;
            this.ultraGroupBox2.Text = "Datos del Cliente";
            // 
            // cmdCanjeNuevo
            // 
            this.cmdCanjeNuevo.BackColor = System.Drawing.Color.LightPink;
            this.cmdCanjeNuevo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCanjeNuevo.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCanjeNuevo.Location = new System.Drawing.Point(345, 299);
            this.cmdCanjeNuevo.Name = "cmdCanjeNuevo";
            this.cmdCanjeNuevo.Size = new System.Drawing.Size(140, 43);
            this.cmdCanjeNuevo.TabIndex = 21;
            this.cmdCanjeNuevo.Text = "Cerrar";
            this.cmdCanjeNuevo.UseVisualStyleBackColor = false;
            this.cmdCanjeNuevo.Click += new System.EventHandler(this.cmdCanjeNuevo_Click);
            // 
            // cmdEfectuarCanje
            // 
            this.cmdEfectuarCanje.BackColor = System.Drawing.Color.LightSkyBlue;
            this.cmdEfectuarCanje.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdEfectuarCanje.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEfectuarCanje.Location = new System.Drawing.Point(117, 299);
            this.cmdEfectuarCanje.Name = "cmdEfectuarCanje";
            this.cmdEfectuarCanje.Size = new System.Drawing.Size(221, 43);
            this.cmdEfectuarCanje.TabIndex = 20;
            this.cmdEfectuarCanje.Text = "Agregar Canje(s) a la OT";
            this.cmdEfectuarCanje.UseVisualStyleBackColor = false;
            this.cmdEfectuarCanje.Click += new System.EventHandler(this.cmdEfectuarCanje_Click);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.AutoSize = true;
            this.ultraLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel8.Location = new System.Drawing.Point(444, 94);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(188, 24);
            this.ultraLabel8.TabIndex = 19;
            this.ultraLabel8.Text = "Canje(s) Disponibles";
            // 
            // grCanjesPendientes
            // 
            this.grCanjesPendientes.DataMember = "canjespendientes";
            this.grCanjesPendientes.DataSource = this.dsCanjesPendientes1;
            appearance1.TextHAlignAsString = "Right";
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.CellAppearance = appearance1;
            ultraGridColumn1.Header.Caption = "Numero de Canje";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 78;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.Caption = "Fecha";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 133;
            ultraGridColumn4.DataType = typeof(bool);
            ultraGridColumn4.Header.Caption = "Seleccionar";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn4.Width = 46;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            ultraGridBand1.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            this.grCanjesPendientes.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grCanjesPendientes.Location = new System.Drawing.Point(345, 124);
            this.grCanjesPendientes.Name = "grCanjesPendientes";
            this.grCanjesPendientes.Size = new System.Drawing.Size(291, 169);
            this.grCanjesPendientes.TabIndex = 18;
            this.grCanjesPendientes.Text = "Canjes Pendientes";
            this.grCanjesPendientes.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grCanjesPendientes_CellChange);
            // 
            // txtCanjeEmpresa
            // 
            this.txtCanjeEmpresa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCanjeEmpresa.Location = new System.Drawing.Point(102, 212);
            this.txtCanjeEmpresa.Name = "txtCanjeEmpresa";
            this.txtCanjeEmpresa.ReadOnly = true;
            this.txtCanjeEmpresa.Size = new System.Drawing.Size(236, 24);
            this.txtCanjeEmpresa.TabIndex = 17;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel5.Location = new System.Drawing.Point(2, 216);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(99, 17);
            this.ultraLabel5.TabIndex = 16;
            this.ultraLabel5.Text = "Empresa/Taller:";
            // 
            // txtCanjeOcupacion
            // 
            this.txtCanjeOcupacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCanjeOcupacion.Location = new System.Drawing.Point(102, 183);
            this.txtCanjeOcupacion.Name = "txtCanjeOcupacion";
            this.txtCanjeOcupacion.ReadOnly = true;
            this.txtCanjeOcupacion.Size = new System.Drawing.Size(236, 24);
            this.txtCanjeOcupacion.TabIndex = 15;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel6.Location = new System.Drawing.Point(28, 187);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(73, 17);
            this.ultraLabel6.TabIndex = 14;
            this.ultraLabel6.Text = "Ocupación:";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.AutoSize = true;
            this.ultraLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel7.Location = new System.Drawing.Point(152, 94);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(156, 24);
            this.ultraLabel7.TabIndex = 10;
            this.ultraLabel7.Text = "Datos del Cliente";
            // 
            // txtCanjeTelefono
            // 
            this.txtCanjeTelefono.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCanjeTelefono.Location = new System.Drawing.Point(102, 269);
            this.txtCanjeTelefono.Name = "txtCanjeTelefono";
            this.txtCanjeTelefono.ReadOnly = true;
            this.txtCanjeTelefono.Size = new System.Drawing.Size(236, 24);
            this.txtCanjeTelefono.TabIndex = 7;
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.AutoSize = true;
            this.ultraLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel9.Location = new System.Drawing.Point(40, 273);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(61, 17);
            this.ultraLabel9.TabIndex = 6;
            this.ultraLabel9.Text = "Telefono:";
            // 
            // txtCanjeCorreo
            // 
            this.txtCanjeCorreo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCanjeCorreo.Location = new System.Drawing.Point(102, 239);
            this.txtCanjeCorreo.Name = "txtCanjeCorreo";
            this.txtCanjeCorreo.ReadOnly = true;
            this.txtCanjeCorreo.Size = new System.Drawing.Size(236, 24);
            this.txtCanjeCorreo.TabIndex = 5;
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.AutoSize = true;
            this.ultraLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel10.Location = new System.Drawing.Point(52, 243);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(49, 17);
            this.ultraLabel10.TabIndex = 4;
            this.ultraLabel10.Text = "Correo:";
            // 
            // txtCanjeIdentidad
            // 
            this.txtCanjeIdentidad.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCanjeIdentidad.Location = new System.Drawing.Point(102, 153);
            this.txtCanjeIdentidad.Name = "txtCanjeIdentidad";
            this.txtCanjeIdentidad.ReadOnly = true;
            this.txtCanjeIdentidad.Size = new System.Drawing.Size(236, 24);
            this.txtCanjeIdentidad.TabIndex = 3;
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.AutoSize = true;
            this.ultraLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel11.Location = new System.Drawing.Point(37, 157);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(64, 17);
            this.ultraLabel11.TabIndex = 2;
            this.ultraLabel11.Text = "Identidad:";
            // 
            // txtCanjeNombre
            // 
            this.txtCanjeNombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCanjeNombre.Location = new System.Drawing.Point(102, 124);
            this.txtCanjeNombre.Name = "txtCanjeNombre";
            this.txtCanjeNombre.ReadOnly = true;
            this.txtCanjeNombre.Size = new System.Drawing.Size(236, 24);
            this.txtCanjeNombre.TabIndex = 1;
            // 
            // ultraLabel21
            // 
            this.ultraLabel21.AutoSize = true;
            this.ultraLabel21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel21.Location = new System.Drawing.Point(45, 128);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(56, 17);
            this.ultraLabel21.TabIndex = 0;
            this.ultraLabel21.Text = "Nombre:";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(345, 14);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(97, 104);
            this.pictureBox3.TabIndex = 22;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(6, 14);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(97, 104);
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            // 
            // dsCanjesPendientes1
            // 
            this.dsCanjesPendientes1.DataSetName = "dsCanjesPendientes";
            this.dsCanjesPendientes1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmBuscarPremioAsociarAOT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(646, 351);
            this.ControlBox = false;
            this.Controls.Add(this.ultraGroupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmBuscarPremioAsociarAOT";
            this.Text = "Seleccionar Canje";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grCanjesPendientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCanjeEmpresa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCanjeOcupacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCanjeTelefono)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCanjeCorreo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCanjeIdentidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCanjeNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCanjesPendientes1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Button cmdCanjeNuevo;
        private System.Windows.Forms.Button cmdEfectuarCanje;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinGrid.UltraGrid grCanjesPendientes;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCanjeEmpresa;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCanjeOcupacion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCanjeTelefono;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCanjeCorreo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCanjeIdentidad;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCanjeNombre;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private dsCanjesPendientes dsCanjesPendientes1;
    }
}
