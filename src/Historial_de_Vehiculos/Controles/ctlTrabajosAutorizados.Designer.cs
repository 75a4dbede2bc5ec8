using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Galnelin.WorkShop.Historial_de_Vehiculos.Controles
{
    partial class ctlTrabajosAutorizados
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
            components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colcodigoproducto1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colcodigo_mano_obra = new DevExpress.XtraGrid.Columns.GridColumn();
            coldescripcion_mano_obra = new DevExpress.XtraGrid.Columns.GridColumn();
            colcantidad1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colvalor_parte = new DevExpress.XtraGrid.Columns.GridColumn();
            colmano_obra1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colsubtotal1 = new DevExpress.XtraGrid.Columns.GridColumn();
            grdTrabajosAutorizados = new DevExpress.XtraGrid.GridControl();
            dsTrabajosAutorizadosBindingSource = new BindingSource(components);
            dsTrabajosAutorizados = new DataSet.dsTrabajosAutorizados();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colcantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            coldescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            colvalor_partes = new DevExpress.XtraGrid.Columns.GridColumn();
            colmano_obra = new DevExpress.XtraGrid.Columns.GridColumn();
            colsubtotal = new DevExpress.XtraGrid.Columns.GridColumn();
            colgrupo_sistema = new DevExpress.XtraGrid.Columns.GridColumn();
            colnombre_tecnico = new DevExpress.XtraGrid.Columns.GridColumn();
            coldescripcion_sintoma = new DevExpress.XtraGrid.Columns.GridColumn();
            coldescripcion_prioridad = new DevExpress.XtraGrid.Columns.GridColumn();
            colcodigoproducto = new DevExpress.XtraGrid.Columns.GridColumn();
            panel1 = new Panel();
            lblEncabezado = new DevExpress.XtraEditors.LabelControl();
            picImage = new PictureBox();
            pnlEncabezado = new Panel();
            pnlGrid = new Panel();
            ((System.ComponentModel.ISupportInitialize)gridView3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdTrabajosAutorizados).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dsTrabajosAutorizadosBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dsTrabajosAutorizados).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picImage).BeginInit();
            pnlEncabezado.SuspendLayout();
            pnlGrid.SuspendLayout();
            SuspendLayout();
            // 
            // gridView3
            // 
            gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colcodigoproducto1, colcodigo_mano_obra, coldescripcion_mano_obra, colcantidad1, colvalor_parte, colmano_obra1, colsubtotal1 });
            gridView3.GridControl = grdTrabajosAutorizados;
            gridView3.Name = "gridView3";
            gridView3.OptionsDetail.ShowDetailTabs = false;
            gridView3.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            gridView3.OptionsView.ShowGroupPanel = false;
            gridView3.OptionsView.ShowIndicator = false;
            gridView3.MasterRowExpanding += gridView3_MasterRowExpanding;
            // 
            // colcodigoproducto1
            // 
            colcodigoproducto1.Caption = "CODIGO";
            colcodigoproducto1.FieldName = "codigoproducto";
            colcodigoproducto1.Name = "colcodigoproducto1";
            // 
            // colcodigo_mano_obra
            // 
            colcodigo_mano_obra.AppearanceCell.Options.UseTextOptions = true;
            colcodigo_mano_obra.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colcodigo_mano_obra.Caption = "CODIGO";
            colcodigo_mano_obra.FieldName = "codigo_mano_obra";
            colcodigo_mano_obra.MaxWidth = 120;
            colcodigo_mano_obra.MinWidth = 120;
            colcodigo_mano_obra.Name = "colcodigo_mano_obra";
            colcodigo_mano_obra.OptionsColumn.AllowEdit = false;
            colcodigo_mano_obra.OptionsColumn.AllowFocus = false;
            colcodigo_mano_obra.OptionsColumn.ReadOnly = true;
            colcodigo_mano_obra.Visible = true;
            colcodigo_mano_obra.VisibleIndex = 0;
            // 
            // coldescripcion_mano_obra
            // 
            coldescripcion_mano_obra.AppearanceCell.Options.UseTextOptions = true;
            coldescripcion_mano_obra.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            coldescripcion_mano_obra.Caption = "DESCRIPCION";
            coldescripcion_mano_obra.FieldName = "descripcion_mano_obra";
            coldescripcion_mano_obra.Name = "coldescripcion_mano_obra";
            coldescripcion_mano_obra.OptionsColumn.AllowEdit = false;
            coldescripcion_mano_obra.OptionsColumn.AllowFocus = false;
            coldescripcion_mano_obra.OptionsColumn.ReadOnly = true;
            coldescripcion_mano_obra.Visible = true;
            coldescripcion_mano_obra.VisibleIndex = 1;
            // 
            // colcantidad1
            // 
            colcantidad1.AppearanceCell.Options.UseTextOptions = true;
            colcantidad1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colcantidad1.Caption = "CANT";
            colcantidad1.FieldName = "cantidad";
            colcantidad1.MaxWidth = 45;
            colcantidad1.MinWidth = 45;
            colcantidad1.Name = "colcantidad1";
            colcantidad1.OptionsColumn.AllowEdit = false;
            colcantidad1.OptionsColumn.AllowFocus = false;
            colcantidad1.OptionsColumn.ReadOnly = true;
            colcantidad1.Visible = true;
            colcantidad1.VisibleIndex = 2;
            colcantidad1.Width = 45;
            // 
            // colvalor_parte
            // 
            colvalor_parte.AppearanceCell.Options.UseTextOptions = true;
            colvalor_parte.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            colvalor_parte.Caption = "VALOR PARTE";
            colvalor_parte.FieldName = "valor_parte";
            colvalor_parte.MaxWidth = 100;
            colvalor_parte.MinWidth = 100;
            colvalor_parte.Name = "colvalor_parte";
            colvalor_parte.OptionsColumn.AllowEdit = false;
            colvalor_parte.OptionsColumn.AllowFocus = false;
            colvalor_parte.OptionsColumn.ReadOnly = true;
            colvalor_parte.Visible = true;
            colvalor_parte.VisibleIndex = 3;
            // 
            // colmano_obra1
            // 
            colmano_obra1.AppearanceCell.Options.UseTextOptions = true;
            colmano_obra1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            colmano_obra1.Caption = "MANO OBRA";
            colmano_obra1.FieldName = "mano_obra";
            colmano_obra1.MaxWidth = 90;
            colmano_obra1.MinWidth = 90;
            colmano_obra1.Name = "colmano_obra1";
            colmano_obra1.OptionsColumn.AllowEdit = false;
            colmano_obra1.OptionsColumn.AllowFocus = false;
            colmano_obra1.OptionsColumn.ReadOnly = true;
            colmano_obra1.Visible = true;
            colmano_obra1.VisibleIndex = 4;
            // 
            // colsubtotal1
            // 
            colsubtotal1.AppearanceCell.Options.UseTextOptions = true;
            colsubtotal1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            colsubtotal1.Caption = "SUBTOTAL";
            colsubtotal1.FieldName = "subtotal";
            colsubtotal1.MaxWidth = 90;
            colsubtotal1.MinWidth = 90;
            colsubtotal1.Name = "colsubtotal1";
            colsubtotal1.OptionsColumn.AllowEdit = false;
            colsubtotal1.OptionsColumn.AllowFocus = false;
            colsubtotal1.OptionsColumn.ReadOnly = true;
            colsubtotal1.Visible = true;
            colsubtotal1.VisibleIndex = 5;
            // 
            // grdTrabajosAutorizados
            // 
            grdTrabajosAutorizados.DataMember = "dtTrabajosAutorizados";
            grdTrabajosAutorizados.DataSource = dsTrabajosAutorizadosBindingSource;
            grdTrabajosAutorizados.Dock = DockStyle.Fill;
            gridLevelNode2.LevelTemplate = gridView3;
            gridLevelNode2.RelationName = "dtTrabajosAutorizados_dtManoDeObra";
            grdTrabajosAutorizados.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode2 });
            grdTrabajosAutorizados.Location = new System.Drawing.Point(5, 5);
            grdTrabajosAutorizados.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            grdTrabajosAutorizados.LookAndFeel.UseDefaultLookAndFeel = false;
            grdTrabajosAutorizados.MainView = gridView1;
            grdTrabajosAutorizados.Name = "grdTrabajosAutorizados";
            grdTrabajosAutorizados.Size = new System.Drawing.Size(881, 132);
            grdTrabajosAutorizados.TabIndex = 0;
            grdTrabajosAutorizados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1, gridView3 });
            // 
            // dsTrabajosAutorizadosBindingSource
            // 
            dsTrabajosAutorizadosBindingSource.DataSource = dsTrabajosAutorizados;
            dsTrabajosAutorizadosBindingSource.Position = 0;
            // 
            // dsTrabajosAutorizados
            // 
            dsTrabajosAutorizados.DataSetName = "dsTrabajosAutorizados";
            dsTrabajosAutorizados.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // gridView1
            // 
            gridView1.Appearance.ColumnFilterButton.BackColor = Color.White;
            gridView1.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            gridView1.Appearance.FooterPanel.BackColor = Color.White;
            gridView1.Appearance.FooterPanel.BorderColor = Color.White;
            gridView1.Appearance.FooterPanel.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold);
            gridView1.Appearance.FooterPanel.Options.UseBackColor = true;
            gridView1.Appearance.FooterPanel.Options.UseBorderColor = true;
            gridView1.Appearance.FooterPanel.Options.UseFont = true;
            gridView1.Appearance.GroupRow.BackColor = Color.White;
            gridView1.Appearance.GroupRow.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            gridView1.Appearance.GroupRow.Options.UseBackColor = true;
            gridView1.Appearance.GroupRow.Options.UseFont = true;
            gridView1.Appearance.HeaderPanel.BackColor = Color.White;
            gridView1.Appearance.HeaderPanel.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold);
            gridView1.Appearance.HeaderPanel.Options.UseBackColor = true;
            gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            gridView1.Appearance.HorzLine.BackColor = Color.White;
            gridView1.Appearance.HorzLine.Options.UseBackColor = true;
            gridView1.Appearance.Row.BackColor = Color.White;
            gridView1.Appearance.Row.Font = new Font("Segoe UI", 11.25F);
            gridView1.Appearance.Row.Options.UseBackColor = true;
            gridView1.Appearance.Row.Options.UseFont = true;
            gridView1.Appearance.SelectedRow.BackColor = Color.White;
            gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            gridView1.Appearance.VertLine.BackColor = Color.White;
            gridView1.Appearance.VertLine.Options.UseBackColor = true;
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colcantidad, coldescripcion, colvalor_partes, colmano_obra, colsubtotal, colgrupo_sistema, colnombre_tecnico, coldescripcion_sintoma, coldescripcion_prioridad, colcodigoproducto });
            gridView1.GridControl = grdTrabajosAutorizados;
            gridView1.Name = "gridView1";
            gridView1.OptionsCustomization.AllowSort = false;
            gridView1.OptionsDetail.ShowDetailTabs = false;
            gridView1.OptionsView.ShowFooter = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowIndicator = false;
            gridView1.MasterRowExpanded += gridView1_MasterRowExpanded;
            // 
            // colcantidad
            // 
            colcantidad.AppearanceCell.Options.UseTextOptions = true;
            colcantidad.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colcantidad.Caption = "CANT.";
            colcantidad.FieldName = "cantidad";
            colcantidad.MaxWidth = 45;
            colcantidad.MinWidth = 45;
            colcantidad.Name = "colcantidad";
            colcantidad.OptionsColumn.AllowEdit = false;
            colcantidad.OptionsColumn.AllowFocus = false;
            colcantidad.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colcantidad.OptionsColumn.ReadOnly = true;
            colcantidad.OptionsFilter.AllowAutoFilter = false;
            colcantidad.OptionsFilter.AllowFilter = false;
            colcantidad.OptionsFilter.FilterBySortField = DevExpress.Utils.DefaultBoolean.False;
            colcantidad.Visible = true;
            colcantidad.VisibleIndex = 2;
            colcantidad.Width = 45;
            // 
            // coldescripcion
            // 
            coldescripcion.Caption = "DESCRIPCION";
            coldescripcion.FieldName = "descripcion_sistema";
            coldescripcion.Name = "coldescripcion";
            coldescripcion.OptionsColumn.AllowEdit = false;
            coldescripcion.OptionsColumn.AllowFocus = false;
            coldescripcion.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            coldescripcion.OptionsColumn.ReadOnly = true;
            coldescripcion.OptionsFilter.AllowAutoFilter = false;
            coldescripcion.OptionsFilter.AllowFilter = false;
            coldescripcion.OptionsFilter.FilterBySortField = DevExpress.Utils.DefaultBoolean.False;
            coldescripcion.Visible = true;
            coldescripcion.VisibleIndex = 1;
            coldescripcion.Width = 622;
            // 
            // colvalor_partes
            // 
            colvalor_partes.AppearanceCell.Options.UseTextOptions = true;
            colvalor_partes.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colvalor_partes.AppearanceHeader.Options.UseTextOptions = true;
            colvalor_partes.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colvalor_partes.Caption = "VALOR PARTES";
            colvalor_partes.DisplayFormat.FormatString = "L.{0:#.##}";
            colvalor_partes.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colvalor_partes.FieldName = "valor_partes";
            colvalor_partes.MaxWidth = 100;
            colvalor_partes.MinWidth = 100;
            colvalor_partes.Name = "colvalor_partes";
            colvalor_partes.OptionsColumn.AllowEdit = false;
            colvalor_partes.OptionsColumn.AllowFocus = false;
            colvalor_partes.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colvalor_partes.OptionsColumn.ReadOnly = true;
            colvalor_partes.OptionsFilter.AllowAutoFilter = false;
            colvalor_partes.OptionsFilter.AllowFilter = false;
            colvalor_partes.OptionsFilter.FilterBySortField = DevExpress.Utils.DefaultBoolean.False;
            colvalor_partes.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "valor_partes", "L.{0:#.##}") });
            colvalor_partes.Visible = true;
            colvalor_partes.VisibleIndex = 3;
            colvalor_partes.Width = 100;
            // 
            // colmano_obra
            // 
            colmano_obra.AppearanceCell.Options.UseTextOptions = true;
            colmano_obra.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colmano_obra.AppearanceHeader.Options.UseTextOptions = true;
            colmano_obra.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colmano_obra.Caption = "MANO OBRA";
            colmano_obra.DisplayFormat.FormatString = "L.{0:#.##}";
            colmano_obra.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colmano_obra.FieldName = "mano_obra";
            colmano_obra.MaxWidth = 90;
            colmano_obra.MinWidth = 90;
            colmano_obra.Name = "colmano_obra";
            colmano_obra.OptionsColumn.AllowEdit = false;
            colmano_obra.OptionsColumn.AllowFocus = false;
            colmano_obra.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colmano_obra.OptionsColumn.ReadOnly = true;
            colmano_obra.OptionsFilter.AllowAutoFilter = false;
            colmano_obra.OptionsFilter.AllowFilter = false;
            colmano_obra.OptionsFilter.FilterBySortField = DevExpress.Utils.DefaultBoolean.False;
            colmano_obra.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "mano_obra", "L.{0:#.##}") });
            colmano_obra.Visible = true;
            colmano_obra.VisibleIndex = 4;
            colmano_obra.Width = 90;
            // 
            // colsubtotal
            // 
            colsubtotal.AppearanceCell.Options.UseTextOptions = true;
            colsubtotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colsubtotal.AppearanceHeader.Options.UseTextOptions = true;
            colsubtotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colsubtotal.Caption = "SUBTOTAL";
            colsubtotal.DisplayFormat.FormatString = "L.{0:#.##}";
            colsubtotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colsubtotal.FieldName = "subtotal";
            colsubtotal.MaxWidth = 90;
            colsubtotal.MinWidth = 90;
            colsubtotal.Name = "colsubtotal";
            colsubtotal.OptionsColumn.AllowEdit = false;
            colsubtotal.OptionsColumn.AllowFocus = false;
            colsubtotal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colsubtotal.OptionsColumn.ReadOnly = true;
            colsubtotal.OptionsFilter.AllowAutoFilter = false;
            colsubtotal.OptionsFilter.AllowFilter = false;
            colsubtotal.OptionsFilter.FilterBySortField = DevExpress.Utils.DefaultBoolean.False;
            colsubtotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "subtotal", "L.{0:#.##}") });
            colsubtotal.Visible = true;
            colsubtotal.VisibleIndex = 5;
            colsubtotal.Width = 90;
            // 
            // colgrupo_sistema
            // 
            colgrupo_sistema.Caption = " ";
            colgrupo_sistema.FieldName = "grupo_sistema";
            colgrupo_sistema.Name = "colgrupo_sistema";
            // 
            // colnombre_tecnico
            // 
            colnombre_tecnico.Caption = " ";
            colnombre_tecnico.FieldName = "nombre_tecnico";
            colnombre_tecnico.Name = "colnombre_tecnico";
            // 
            // coldescripcion_sintoma
            // 
            coldescripcion_sintoma.Caption = " ";
            coldescripcion_sintoma.FieldName = "descripcion_sintoma";
            coldescripcion_sintoma.Name = "coldescripcion_sintoma";
            // 
            // coldescripcion_prioridad
            // 
            coldescripcion_prioridad.Caption = " ";
            coldescripcion_prioridad.FieldName = "descripcion_prioridad";
            coldescripcion_prioridad.Name = "coldescripcion_prioridad";
            // 
            // colcodigoproducto
            // 
            colcodigoproducto.Caption = "CODIGO";
            colcodigoproducto.FieldName = "codigoproducto";
            colcodigoproducto.MaxWidth = 120;
            colcodigoproducto.MinWidth = 120;
            colcodigoproducto.Name = "colcodigoproducto";
            colcodigoproducto.OptionsColumn.AllowEdit = false;
            colcodigoproducto.OptionsColumn.AllowFocus = false;
            colcodigoproducto.OptionsColumn.ReadOnly = true;
            colcodigoproducto.Visible = true;
            colcodigoproducto.VisibleIndex = 0;
            colcodigoproducto.Width = 142;
            // 
            // panel1
            // 
            panel1.BackColor = Color.Khaki;
            panel1.Controls.Add(lblEncabezado);
            panel1.Controls.Add(picImage);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(5, 5);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(881, 41);
            panel1.TabIndex = 1;
            // 
            // lblEncabezado
            // 
            lblEncabezado.Appearance.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblEncabezado.Appearance.Options.UseFont = true;
            lblEncabezado.Appearance.Options.UseTextOptions = true;
            lblEncabezado.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            lblEncabezado.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblEncabezado.Dock = DockStyle.Fill;
            lblEncabezado.Location = new System.Drawing.Point(49, 0);
            lblEncabezado.Name = "lblEncabezado";
            lblEncabezado.Size = new System.Drawing.Size(832, 41);
            lblEncabezado.TabIndex = 2;
            lblEncabezado.Text = "TRABAJOS AUTORIZADOS";
            lblEncabezado.Click += picImage_Click;
            // 
            // picImage
            // 
            picImage.Dock = DockStyle.Left;
            picImage.Image = Galnelin.WorkShop.Properties.Resources.circle_between_hands;
            picImage.Location = new System.Drawing.Point(0, 0);
            picImage.Name = "picImage";
            picImage.Size = new System.Drawing.Size(49, 41);
            picImage.SizeMode = PictureBoxSizeMode.CenterImage;
            picImage.TabIndex = 0;
            picImage.TabStop = false;
            picImage.Click += picImage_Click;
            // 
            // pnlEncabezado
            // 
            pnlEncabezado.Controls.Add(panel1);
            pnlEncabezado.Dock = DockStyle.Top;
            pnlEncabezado.Location = new System.Drawing.Point(0, 0);
            pnlEncabezado.Name = "pnlEncabezado";
            pnlEncabezado.Padding = new Padding(5);
            pnlEncabezado.Size = new System.Drawing.Size(891, 51);
            pnlEncabezado.TabIndex = 2;
            // 
            // pnlGrid
            // 
            pnlGrid.Controls.Add(grdTrabajosAutorizados);
            pnlGrid.Dock = DockStyle.Fill;
            pnlGrid.Location = new System.Drawing.Point(0, 51);
            pnlGrid.Name = "pnlGrid";
            pnlGrid.Padding = new Padding(5);
            pnlGrid.Size = new System.Drawing.Size(891, 142);
            pnlGrid.TabIndex = 3;
            // 
            // ctlTrabajosAutorizados
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            Controls.Add(pnlGrid);
            Controls.Add(pnlEncabezado);
            Name = "ctlTrabajosAutorizados";
            Size = new System.Drawing.Size(891, 193);
            ((System.ComponentModel.ISupportInitialize)gridView3).EndInit();
            ((System.ComponentModel.ISupportInitialize)grdTrabajosAutorizados).EndInit();
            ((System.ComponentModel.ISupportInitialize)dsTrabajosAutorizadosBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)dsTrabajosAutorizados).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)picImage).EndInit();
            pnlEncabezado.ResumeLayout(false);
            pnlGrid.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource dsTrabajosAutorizadosBindingSource;
        private DataSet.dsTrabajosAutorizados dsTrabajosAutorizados;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox picImage;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colcantidad;
        private DevExpress.XtraGrid.Columns.GridColumn coldescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colvalor_partes;
        private DevExpress.XtraGrid.Columns.GridColumn colmano_obra;
        private DevExpress.XtraGrid.Columns.GridColumn colsubtotal;
        private DevExpress.XtraGrid.Columns.GridColumn colgrupo_sistema;
        private DevExpress.XtraGrid.Columns.GridColumn colnombre_tecnico;
        private DevExpress.XtraGrid.Columns.GridColumn coldescripcion_sintoma;
        private DevExpress.XtraGrid.Columns.GridColumn coldescripcion_prioridad;
        private DevExpress.XtraGrid.GridControl grdTrabajosAutorizados;
        private System.Windows.Forms.Panel pnlEncabezado;
        private System.Windows.Forms.Panel pnlGrid;
        private DevExpress.XtraEditors.LabelControl lblEncabezado;
        private DevExpress.XtraGrid.Columns.GridColumn colcodigoproducto;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colcodigoproducto1;
        private DevExpress.XtraGrid.Columns.GridColumn colcodigo_mano_obra;
        private DevExpress.XtraGrid.Columns.GridColumn coldescripcion_mano_obra;
        private DevExpress.XtraGrid.Columns.GridColumn colcantidad1;
        private DevExpress.XtraGrid.Columns.GridColumn colvalor_parte;
        private DevExpress.XtraGrid.Columns.GridColumn colmano_obra1;
        private DevExpress.XtraGrid.Columns.GridColumn colsubtotal1;
    }
}
