using Galnelin.WorkShop.Properties;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace Galnelin.WorkShop.Historial_de_Vehiculos.Controles
{
    partial class ctlServiciosAprobadosPorcliente
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblEncabezado = new DevExpress.XtraEditors.LabelControl();
            this.picEncabezado = new DevExpress.XtraEditors.PictureEdit();
            this.dsServiciosAprobadosPorCliente1 = new Galnelin.WorkShop.Historial_de_Vehiculos.DataSet.dsServiciosAprobadosPorCliente();
            this.chkEsPrioridad = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gvServiciosAprobadosPorCliente = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colprioridad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcServiciosAprobadosPorCliente = new DevExpress.XtraGrid.GridControl();
            this.panelEncabezado = new System.Windows.Forms.Panel();
            this.pnlContenedor = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picEncabezado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsServiciosAprobadosPorCliente1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEsPrioridad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServiciosAprobadosPorCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcServiciosAprobadosPorCliente)).BeginInit();
            this.panelEncabezado.SuspendLayout();
            this.pnlContenedor.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblEncabezado);
            this.panel1.Controls.Add(this.picEncabezado);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(5, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(506, 41);
            this.panel1.TabIndex = 4;
            // 
            // lblEncabezado
            // 
            this.lblEncabezado.Appearance.BackColor = System.Drawing.Color.Khaki;
            this.lblEncabezado.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEncabezado.Appearance.Options.UseBackColor = true;
            this.lblEncabezado.Appearance.Options.UseFont = true;
            this.lblEncabezado.Appearance.Options.UseTextOptions = true;
            this.lblEncabezado.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblEncabezado.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEncabezado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEncabezado.Location = new System.Drawing.Point(47, 0);
            this.lblEncabezado.Name = "lblEncabezado";
            this.lblEncabezado.Size = new System.Drawing.Size(459, 41);
            this.lblEncabezado.TabIndex = 0;
            this.lblEncabezado.Text = "SERVICIOS APROBADOS POR EL CLIENTE";
            this.lblEncabezado.Click += new System.EventHandler(this.lblEncabezado_Click);
            // 
            // picEncabezado
            // 
            this.picEncabezado.Dock = System.Windows.Forms.DockStyle.Left;
            this.picEncabezado.EditValue = global::Galnelin.WorkShop.Properties.Resources.servicios_aprobados;
            this.picEncabezado.Location = new System.Drawing.Point(0, 0);
            this.picEncabezado.Name = "picEncabezado";
            this.picEncabezado.Properties.Appearance.BackColor = System.Drawing.Color.Khaki;
            this.picEncabezado.Properties.Appearance.Options.UseBackColor = true;
            this.picEncabezado.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picEncabezado.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.picEncabezado.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picEncabezado.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picEncabezado.Size = new System.Drawing.Size(47, 41);
            this.picEncabezado.TabIndex = 1;
            this.picEncabezado.Click += new System.EventHandler(this.lblEncabezado_Click);
            // 
            // dsServiciosAprobadosPorCliente1
            // 
            this.dsServiciosAprobadosPorCliente1.DataSetName = "dsServiciosAprobadosPorCliente";
            this.dsServiciosAprobadosPorCliente1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // chkEsPrioridad
            // 
            this.chkEsPrioridad.AutoHeight = false;
            this.chkEsPrioridad.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkEsPrioridad.ImageOptions.ImageChecked = global::Galnelin.WorkShop.Properties.Resources.favorito__3_;
            this.chkEsPrioridad.ImageOptions.ImageGrayed = global::Galnelin.WorkShop.Properties.Resources.favorito;
            this.chkEsPrioridad.ImageOptions.ImageUnchecked = global::Galnelin.WorkShop.Properties.Resources.favorito;
            this.chkEsPrioridad.Name = "chkEsPrioridad";
            this.chkEsPrioridad.NullText = " ";
            // 
            // gvServiciosAprobadosPorCliente
            // 
            this.gvServiciosAprobadosPorCliente.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvServiciosAprobadosPorCliente.Appearance.Row.Options.UseFont = true;
            this.gvServiciosAprobadosPorCliente.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colprioridad,
            this.colcantidad,
            this.coldescripcion});
            this.gvServiciosAprobadosPorCliente.GridControl = this.gcServiciosAprobadosPorCliente;
            this.gvServiciosAprobadosPorCliente.Name = "gvServiciosAprobadosPorCliente";
            this.gvServiciosAprobadosPorCliente.OptionsView.ShowColumnHeaders = false;
            this.gvServiciosAprobadosPorCliente.OptionsView.ShowGroupPanel = false;
            this.gvServiciosAprobadosPorCliente.OptionsView.ShowIndicator = false;
            // 
            // colprioridad
            // 
            this.colprioridad.ColumnEdit = this.chkEsPrioridad;
            this.colprioridad.FieldName = "prioridad";
            this.colprioridad.MaxWidth = 50;
            this.colprioridad.MinWidth = 50;
            this.colprioridad.Name = "colprioridad";
            this.colprioridad.OptionsColumn.AllowEdit = false;
            this.colprioridad.OptionsColumn.AllowFocus = false;
            this.colprioridad.OptionsColumn.ReadOnly = true;
            this.colprioridad.Visible = true;
            this.colprioridad.VisibleIndex = 0;
            this.colprioridad.Width = 50;
            // 
            // colcantidad
            // 
            this.colcantidad.AppearanceCell.Options.UseTextOptions = true;
            this.colcantidad.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colcantidad.FieldName = "cantidad";
            this.colcantidad.MaxWidth = 50;
            this.colcantidad.MinWidth = 50;
            this.colcantidad.Name = "colcantidad";
            this.colcantidad.OptionsColumn.AllowEdit = false;
            this.colcantidad.OptionsColumn.AllowFocus = false;
            this.colcantidad.OptionsColumn.ReadOnly = true;
            this.colcantidad.Visible = true;
            this.colcantidad.VisibleIndex = 1;
            this.colcantidad.Width = 50;
            // 
            // coldescripcion
            // 
            this.coldescripcion.FieldName = "descripcion";
            this.coldescripcion.Name = "coldescripcion";
            this.coldescripcion.OptionsColumn.AllowEdit = false;
            this.coldescripcion.OptionsColumn.AllowFocus = false;
            this.coldescripcion.OptionsColumn.ReadOnly = true;
            this.coldescripcion.Visible = true;
            this.coldescripcion.VisibleIndex = 2;
            // 
            // gcServiciosAprobadosPorCliente
            // 
            this.gcServiciosAprobadosPorCliente.DataMember = "dtServiciosaprobadosPorCliente";
            this.gcServiciosAprobadosPorCliente.DataSource = this.dsServiciosAprobadosPorCliente1;
            this.gcServiciosAprobadosPorCliente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcServiciosAprobadosPorCliente.Location = new System.Drawing.Point(5, 5);
            this.gcServiciosAprobadosPorCliente.MainView = this.gvServiciosAprobadosPorCliente;
            this.gcServiciosAprobadosPorCliente.Name = "gcServiciosAprobadosPorCliente";
            this.gcServiciosAprobadosPorCliente.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkEsPrioridad});
            this.gcServiciosAprobadosPorCliente.Size = new System.Drawing.Size(506, 294);
            this.gcServiciosAprobadosPorCliente.TabIndex = 5;
            this.gcServiciosAprobadosPorCliente.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvServiciosAprobadosPorCliente});
            // 
            // panelEncabezado
            // 
            this.panelEncabezado.Controls.Add(this.panel1);
            this.panelEncabezado.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEncabezado.Location = new System.Drawing.Point(0, 0);
            this.panelEncabezado.Name = "panelEncabezado";
            this.panelEncabezado.Padding = new System.Windows.Forms.Padding(5);
            this.panelEncabezado.Size = new System.Drawing.Size(516, 51);
            this.panelEncabezado.TabIndex = 6;
            // 
            // pnlContenedor
            // 
            this.pnlContenedor.Controls.Add(this.gcServiciosAprobadosPorCliente);
            this.pnlContenedor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContenedor.Location = new System.Drawing.Point(0, 51);
            this.pnlContenedor.Name = "pnlContenedor";
            this.pnlContenedor.Padding = new System.Windows.Forms.Padding(5);
            this.pnlContenedor.Size = new System.Drawing.Size(516, 304);
            this.pnlContenedor.TabIndex = 7;
            // 
            // ctlServiciosAprobadosPorcliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlContenedor);
            this.Controls.Add(this.panelEncabezado);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ctlServiciosAprobadosPorcliente";
            this.Size = new System.Drawing.Size(516, 355);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picEncabezado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsServiciosAprobadosPorCliente1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEsPrioridad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServiciosAprobadosPorCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcServiciosAprobadosPorCliente)).EndInit();
            this.panelEncabezado.ResumeLayout(false);
            this.pnlContenedor.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private Panel panel1;
        private DevExpress.XtraEditors.PictureEdit picEncabezado;
        private DevExpress.XtraEditors.LabelControl lblEncabezado;
        private Galnelin.WorkShop.Historial_de_Vehiculos.DataSet.dsServiciosAprobadosPorCliente dsServiciosAprobadosPorCliente1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkEsPrioridad;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServiciosAprobadosPorCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colprioridad;
        private DevExpress.XtraGrid.Columns.GridColumn colcantidad;
        private DevExpress.XtraGrid.Columns.GridColumn coldescripcion;
        private DevExpress.XtraGrid.GridControl gcServiciosAprobadosPorCliente;
        private Panel panelEncabezado;
        private Panel pnlContenedor;
    }
}
