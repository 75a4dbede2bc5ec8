/*
 * Records a change or return document number against one work-order detail line, inside a
 * PostgreSQL transaction the caller already holds. The constructor stores the caller's objects.
 * LoadData then shows the original product and, for a change, the new one, and reads the branch
 * from the first work-order row. The user types a document number or presses F2 or Crear to get
 * one from Bodega.frmCambioDevolucion. Aceptar inserts the link row under a savepoint and, for a
 * change, runs a database check. On failure it rolls back to that savepoint, so the outer
 * transaction stays usable.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace Galnelin.WorkShop
{
    public class frmCrearCambioDevolucion : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel pTop;
        private System.Windows.Forms.Panel p1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.Panel p2;
        private System.Windows.Forms.Panel p3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.Panel pBottom;
        private System.Windows.Forms.Panel pFill;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraButton cmdCrear;
        private Infragistics.Win.Misc.UltraButton cmdAceptar;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
        private System.Windows.Forms.ImageList ilImages;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor b_txtCodigoProducto;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor b_txtDescripcion;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor b_txtCantidad;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor p_txtCantidad;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor p_txtDescripcion;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor p_txtCodigoProducto;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCambio;
        private Galnelin.WorkShop.DataSets.dsOrdenTrabajo dsOrdenTrabajo1;
        private Infragistics.Win.Misc.UltraLabel lblTitulo;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Taken from the caller's transaction; this form never opens or closes it.
        /// </summary>
        private Devart.Data.PostgreSql.PgSqlConnection pscConnection;
        /// <summary>
        /// Owned by the caller: this form never commits it, and only rolls back to its own
        /// savepoint.
        /// </summary>
        private Devart.Data.PostgreSql.PgSqlTransaction pstTrans;
        /// <summary>
        /// Backup holds the product and quantity being replaced; the detail's own Producto and
        /// Cantidad hold the new ones.
        /// </summary>
        private Galnelin.Core.Taller.OrdenTrabajoDetalle otDetalle;
        private string sUser;
        /// <summary>
        /// Filled by LoadData and sent as the branch parameter to every query here.
        /// </summary>
        private string sSucursal;
        /// <summary>
        /// True for a change, false for a return. It picks the titles, the tipo value 'C' or 'D',
        /// whether the existence check runs and which frmCambioDevolucion constructor is used.
        /// </summary>
        private bool bCambio;

        /// <summary>
        /// The dataset's ordentrabajo table must hold at least one row, or LoadData throws.
        /// </summary>
        public frmCrearCambioDevolucion(Devart.Data.PostgreSql.PgSqlTransaction pTrans, Galnelin.WorkShop.DataSets.dsOrdenTrabajo pOrdenTrabajo, Galnelin.Core.Taller.OrdenTrabajoDetalle pDetalle, string pUser, bool pCambio)
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();

            pscConnection = pTrans.Connection;
            pstTrans      = pTrans;
            // Replaces the empty dataset built by InitializeComponent.
            dsOrdenTrabajo1 = pOrdenTrabajo;
            otDetalle       = pDetalle;
            sUser           = pUser;
            bCambio         = pCambio;
            // Return mode only retitles the form; the "por el producto" row stays visible but
            // empty.
            if (!pCambio)
            {
                this.Text    = "Devolución";
                lblTitulo.Text = "El produto a devolver es: ";
            }
            // Must run after the fields above are set, since it reads otDetalle and
            // dsOrdenTrabajo1.
            this.LoadData();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmCrearCambioDevolucion));
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.pTop = new System.Windows.Forms.Panel();
            this.lblTitulo = new Infragistics.Win.Misc.UltraLabel();
            this.p1 = new System.Windows.Forms.Panel();
            this.b_txtCantidad = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.b_txtDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.b_txtCodigoProducto = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.p2 = new System.Windows.Forms.Panel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.p3 = new System.Windows.Forms.Panel();
            this.p_txtCantidad = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.p_txtDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.p_txtCodigoProducto = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pBottom = new System.Windows.Forms.Panel();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.cmdAceptar = new Infragistics.Win.Misc.UltraButton();
            this.cmdCrear = new Infragistics.Win.Misc.UltraButton();
            this.pFill = new System.Windows.Forms.Panel();
            this.txtCambio = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.dsOrdenTrabajo1 = new Galnelin.WorkShop.DataSets.dsOrdenTrabajo();
            this.pTop.SuspendLayout();
            this.p1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.b_txtCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.b_txtDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.b_txtCodigoProducto)).BeginInit();
            this.p2.SuspendLayout();
            this.p3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.p_txtCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p_txtDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p_txtCodigoProducto)).BeginInit();
            this.pBottom.SuspendLayout();
            this.pFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCambio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo1)).BeginInit();
            this.SuspendLayout();
            // 
            // pTop
            // 
            this.pTop.Controls.Add(this.lblTitulo);
            this.pTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pTop.Location = new System.Drawing.Point(0, 0);
            this.pTop.Name = "pTop";
            this.pTop.Size = new System.Drawing.Size(634, 20);
            this.pTop.TabIndex = 0;
            // 
            // lblTitulo
            // 
            appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.lblTitulo.Appearance = appearance;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(634, 20);
            this.lblTitulo.TabIndex = 4;
            this.lblTitulo.Text = "Esta cambiando el producto:";
            // 
            // p1
            // 
            this.p1.Controls.Add(this.b_txtCantidad);
            this.p1.Controls.Add(this.ultraLabel1);
            this.p1.Controls.Add(this.b_txtDescripcion);
            this.p1.Controls.Add(this.b_txtCodigoProducto);
            this.p1.Dock = System.Windows.Forms.DockStyle.Top;
            this.p1.Location = new System.Drawing.Point(0, 20);
            this.p1.Name = "p1";
            this.p1.Size = new System.Drawing.Size(634, 24);
            this.p1.TabIndex = 1;
            // 
            // b_txtCantidad
            // 
            this.b_txtCantidad.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.b_txtCantidad.Dock = System.Windows.Forms.DockStyle.Left;
            this.b_txtCantidad.Location = new System.Drawing.Point(600, 0);
            this.b_txtCantidad.Name = "b_txtCantidad";
            this.b_txtCantidad.ReadOnly = true;
            this.b_txtCantidad.Size = new System.Drawing.Size(32, 22);
            this.b_txtCantidad.TabIndex = 4;
            this.b_txtCantidad.TabStop = false;
            // 
            // ultraLabel1
            // 
            appearance2.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel1.Location = new System.Drawing.Point(524, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(76, 24);
            this.ultraLabel1.TabIndex = 3;
            this.ultraLabel1.Text = "con Cantidad:";
            // 
            // b_txtDescripcion
            // 
            this.b_txtDescripcion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.b_txtDescripcion.Dock = System.Windows.Forms.DockStyle.Left;
            this.b_txtDescripcion.Location = new System.Drawing.Point(140, 0);
            this.b_txtDescripcion.Name = "b_txtDescripcion";
            this.b_txtDescripcion.ReadOnly = true;
            this.b_txtDescripcion.Size = new System.Drawing.Size(384, 22);
            this.b_txtDescripcion.TabIndex = 1;
            this.b_txtDescripcion.TabStop = false;
            // 
            // b_txtCodigoProducto
            // 
            this.b_txtCodigoProducto.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.b_txtCodigoProducto.Dock = System.Windows.Forms.DockStyle.Left;
            this.b_txtCodigoProducto.Location = new System.Drawing.Point(0, 0);
            this.b_txtCodigoProducto.Name = "b_txtCodigoProducto";
            this.b_txtCodigoProducto.ReadOnly = true;
            this.b_txtCodigoProducto.Size = new System.Drawing.Size(140, 22);
            this.b_txtCodigoProducto.TabIndex = 0;
            this.b_txtCodigoProducto.TabStop = false;
            // 
            // p2
            // 
            this.p2.Controls.Add(this.ultraLabel4);
            this.p2.Dock = System.Windows.Forms.DockStyle.Top;
            this.p2.Location = new System.Drawing.Point(0, 44);
            this.p2.Name = "p2";
            this.p2.Size = new System.Drawing.Size(634, 24);
            this.p2.TabIndex = 2;
            // 
            // ultraLabel4
            // 
            appearance3.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel4.Appearance = appearance3;
            this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel4.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(634, 24);
            this.ultraLabel4.TabIndex = 5;
            this.ultraLabel4.Text = "por el producto:";
            // 
            // p3
            // 
            this.p3.Controls.Add(this.p_txtCantidad);
            this.p3.Controls.Add(this.ultraLabel2);
            this.p3.Controls.Add(this.p_txtDescripcion);
            this.p3.Controls.Add(this.p_txtCodigoProducto);
            this.p3.Dock = System.Windows.Forms.DockStyle.Top;
            this.p3.Location = new System.Drawing.Point(0, 68);
            this.p3.Name = "p3";
            this.p3.Size = new System.Drawing.Size(634, 24);
            this.p3.TabIndex = 3;
            // 
            // p_txtCantidad
            // 
            this.p_txtCantidad.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.p_txtCantidad.Dock = System.Windows.Forms.DockStyle.Left;
            this.p_txtCantidad.Location = new System.Drawing.Point(600, 0);
            this.p_txtCantidad.Name = "p_txtCantidad";
            this.p_txtCantidad.ReadOnly = true;
            this.p_txtCantidad.Size = new System.Drawing.Size(32, 22);
            this.p_txtCantidad.TabIndex = 4;
            this.p_txtCantidad.TabStop = false;
            // 
            // ultraLabel2
            // 
            appearance4.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel2.Appearance = appearance4;
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel2.Location = new System.Drawing.Point(524, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(76, 24);
            this.ultraLabel2.TabIndex = 3;
            this.ultraLabel2.Text = "con Cantidad:";
            // 
            // p_txtDescripcion
            // 
            this.p_txtDescripcion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.p_txtDescripcion.Dock = System.Windows.Forms.DockStyle.Left;
            this.p_txtDescripcion.Location = new System.Drawing.Point(140, 0);
            this.p_txtDescripcion.Name = "p_txtDescripcion";
            this.p_txtDescripcion.ReadOnly = true;
            this.p_txtDescripcion.Size = new System.Drawing.Size(384, 22);
            this.p_txtDescripcion.TabIndex = 1;
            this.p_txtDescripcion.TabStop = false;
            // 
            // p_txtCodigoProducto
            // 
            this.p_txtCodigoProducto.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.p_txtCodigoProducto.Dock = System.Windows.Forms.DockStyle.Left;
            this.p_txtCodigoProducto.Location = new System.Drawing.Point(0, 0);
            this.p_txtCodigoProducto.Name = "p_txtCodigoProducto";
            this.p_txtCodigoProducto.ReadOnly = true;
            this.p_txtCodigoProducto.Size = new System.Drawing.Size(140, 22);
            this.p_txtCodigoProducto.TabIndex = 0;
            this.p_txtCodigoProducto.TabStop = false;
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.cmdCancelar);
            this.pBottom.Controls.Add(this.cmdAceptar);
            this.pBottom.Controls.Add(this.cmdCrear);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 136);
            this.pBottom.Name = "pBottom";
            this.pBottom.Size = new System.Drawing.Size(634, 48);
            this.pBottom.TabIndex = 4;
            // 
            // cmdCancelar
            // 
            appearance5.Image = 0;
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCancelar.Appearance = appearance5;
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.ImageList = this.ilImages;
            this.cmdCancelar.Location = new System.Drawing.Point(364, 4);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(84, 40);
            this.cmdCancelar.TabIndex = 2;
            this.cmdCancelar.Text = "Cancelar";
            // 
            // ilImages
            // 
            this.ilImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilImages.ImageSize = new System.Drawing.Size(16, 16);
            this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
            this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // cmdAceptar
            // 
            appearance6.Image = 1;
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdAceptar.Appearance = appearance6;
            this.cmdAceptar.ImageList = this.ilImages;
            this.cmdAceptar.Location = new System.Drawing.Point(272, 4);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(84, 40);
            this.cmdAceptar.TabIndex = 1;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdCrear
            // 
            appearance7.Image = 2;
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCrear.Appearance = appearance7;
            this.cmdCrear.ImageList = this.ilImages;
            this.cmdCrear.Location = new System.Drawing.Point(184, 4);
            this.cmdCrear.Name = "cmdCrear";
            this.cmdCrear.Size = new System.Drawing.Size(84, 40);
            this.cmdCrear.TabIndex = 0;
            this.cmdCrear.Text = "Crear Cambio";
            this.cmdCrear.Click += new System.EventHandler(this.cmdCrear_Click);
            // 
            // pFill
            // 
            this.pFill.Controls.Add(this.txtCambio);
            this.pFill.Controls.Add(this.ultraLabel5);
            this.pFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pFill.Location = new System.Drawing.Point(0, 92);
            this.pFill.Name = "pFill";
            this.pFill.Size = new System.Drawing.Size(634, 44);
            this.pFill.TabIndex = 3;
            // 
            // txtCambio
            // 
            this.txtCambio.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtCambio.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtCambio.Location = new System.Drawing.Point(0, 16);
            this.txtCambio.Name = "txtCambio";
            this.txtCambio.Size = new System.Drawing.Size(634, 22);
            this.txtCambio.TabIndex = 0;
            this.txtCambio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCambio_KeyDown);
            this.txtCambio.ValueChanged += new System.EventHandler(this.txtCambio_ValueChanged);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel5.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(634, 16);
            this.ultraLabel5.TabIndex = 0;
            this.ultraLabel5.Text = "Ingrese el numero de Cambio/Devolucion que representa este cambio (Presione F2 pa" +
    "ra Generarlo): ";
            // 
            // dsOrdenTrabajo1
            // 
            this.dsOrdenTrabajo1.DataSetName = "dsOrdenTrabajo";
            this.dsOrdenTrabajo1.Locale = new System.Globalization.CultureInfo("en-US");
            // 
            // frmCrearCambioDevolucion
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(634, 184);
            this.Controls.Add(this.pFill);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.p3);
            this.Controls.Add(this.p2);
            this.Controls.Add(this.p1);
            this.Controls.Add(this.pTop);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmCrearCambioDevolucion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cambio";
            this.pTop.ResumeLayout(false);
            this.p1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.b_txtCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.b_txtDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.b_txtCodigoProducto)).EndInit();
            this.p2.ResumeLayout(false);
            this.p3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.p_txtCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.p_txtDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.p_txtCodigoProducto)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.pFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCambio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private void LoadData()
        {
            b_txtCodigoProducto.Text = otDetalle.Backup.Producto.CodigoProducto;
            b_txtDescripcion.Text    = otDetalle.Backup.Producto.Descripcion;
            b_txtCantidad.Text       = otDetalle.Backup.Cantidad.ToString();

            if (bCambio)
            {
                p_txtCodigoProducto.Text = otDetalle.Producto.CodigoProducto;
                p_txtDescripcion.Text = otDetalle.Producto.Descripcion;
                p_txtCantidad.Text = otDetalle.Cantidad.ToString();
            }

            // Throws if the ordentrabajo table is empty; only the first row's branch is used.
            sSucursal               = ((DataSets.dsOrdenTrabajo.ordentrabajoRow)this.dsOrdenTrabajo1.ordentrabajo.Rows[0]).sucursal;
        }

        private void txtCambio_ValueChanged(object sender, EventArgs e)
        {

        }

        private void cmdAceptar_Click(object sender, System.EventArgs e)
        {
            // tipo is 'C' for a change and 'D' for a return.
            string sqlInsert = "INSERT INTO taller.t_ordentrabajodetalle_cambiodevolucion(ordentrabajodetalleid, numerodocumento, sucursal, tipo) VALUES (:ordentrabajodetalleid, :numerodocumento, :sucursal, :tipo);";
            // Takes the document number, the branch and both product codes; its scalar result is
            // read as a boolean.
            string sqlExiste = "SELECT * FROM taller.tools_sp_verificar_update_ordentrabajodetalle(:numerodocumento, :sucursal, :codigo1, :codigo2);";

            // Bound to the caller's transaction and reused below for the existence check.
            Devart.Data.PostgreSql.PgSqlCommand pscInsert = new Devart.Data.PostgreSql.PgSqlCommand(sqlInsert, pscConnection, pstTrans);
            pscInsert.Parameters.Add("ordentrabajodetalleid", Devart.Data.PostgreSql.PgSqlType.Int).Value   = otDetalle.Codigo;
            pscInsert.Parameters.Add("numerodocumento", Devart.Data.PostgreSql.PgSqlType.VarChar).Value         = txtCambio.Text.Trim();
            pscInsert.Parameters.Add("sucursal", Devart.Data.PostgreSql.PgSqlType.Char).Value                = sSucursal;
            if (bCambio)
                pscInsert.Parameters.Add("tipo", Devart.Data.PostgreSql.PgSqlType.Char).Value   = "C";
            else
                pscInsert.Parameters.Add("tipo", Devart.Data.PostgreSql.PgSqlType.Char).Value   = "D";

            // A failure here then undoes only this insert, not the rest of the caller's
            // transaction.
            Devart.Data.PostgreSql.PgSqlCommand pscSavepoint = new Devart.Data.PostgreSql.PgSqlCommand("SAVEPOINT sp_cambiodevolucion;", pscConnection, pstTrans);
            // Tracks whether the savepoint exists, so the catch block never rolls back to a
            // savepoint that was never made.
            bool bSavepoint = false;
            try
            {
                pscSavepoint.ExecuteNonQuery();
                bSavepoint = true;
                pscInsert.ExecuteNonQuery();

                bool bExiste = false;
                if (bCambio)
                {
                    // Changing CommandText keeps the parameters already added, so numerodocumento
                    // and sucursal carry over from the insert.
                    pscInsert.CommandText = sqlExiste;
                    pscInsert.Parameters.Add("codigo1", Devart.Data.PostgreSql.PgSqlType.Char).Value = otDetalle.Backup.Producto.CodigoProducto;
                    pscInsert.Parameters.Add("codigo2", Devart.Data.PostgreSql.PgSqlType.Char).Value = otDetalle.Producto.CodigoProducto;
                    bExiste = Convert.ToBoolean(pscInsert.ExecuteScalar());
                }
                else
                {
                    // Returns skip the check and count as verified.
                    bExiste = true;
                }

                // On success the inserted row stays pending in the caller's transaction, and the
                // form closes with OK.
                if (bExiste)
                {
                    Galnelin.Bodega.AlertasSistema.Saved();
                    this.DialogResult =  DialogResult.OK;
                    this.Close();
                }
                else
                {
                    // Undoes the insert but keeps the dialog open so the number can be changed.
                    pscSavepoint.CommandText = "ROLLBACK TO SAVEPOINT sp_cambiodevolucion;";
                    pscSavepoint.ExecuteNonQuery();
                    Galnelin.Bodega.AlertasSistema.Error("No se pudo verificar la existencia de los productos en el Cambio/Devolucion.");
                    txtCambio.Focus();
                }
            }
            catch (Devart.Data.PostgreSql.PgSqlException ex)
            {
                // Only PgSqlException is caught; other exceptions pass to the caller with no
                // rollback.
                if (bSavepoint)
                {
                    pscSavepoint.CommandText = "ROLLBACK TO SAVEPOINT sp_cambiodevolucion;";
                    pscSavepoint.ExecuteNonQuery();
                }
                Galnelin.Bodega.AlertasSistema.NotSaved(ex.Message);
                txtCambio.Focus();
            }
        }

        private void txtCambio_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                // F2 behaves exactly like the Crear button.
                this.cmdCrear_Click(sender, EventArgs.Empty);
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Enter only moves focus; it does not save.
                this.cmdAceptar.Focus();
            }
        }

        private void cmdCrear_Click(object sender, EventArgs e)
        {
            // These defaults, 1 and "", are passed on when the function returns no row.
            int     iNumeroSecuencia    = 1;
            string  sNumeroDocumento    = "";
            string  sqlSelect       = "SELECT * FROM taller.toos_sp_cambiodevolucion_documento(:ordentrabajodetalleid, :sucursal);";
            Devart.Data.PostgreSql.PgSqlCommand pscSelect   = new Devart.Data.PostgreSql.PgSqlCommand(sqlSelect, pscConnection);
            pscSelect.Parameters.Add("ordentrabajodetalleid", Devart.Data.PostgreSql.PgSqlType.Int).Value = otDetalle.Codigo;
            pscSelect.Parameters.Add("sucursal", Devart.Data.PostgreSql.PgSqlType.Char).Value             = sSucursal;

            // Column 0 is read as the document number and column 1 as the sequence.
            Devart.Data.PostgreSql.PgSqlDataReader pdrReader = pscSelect.ExecuteReader();
            if (pdrReader.Read())
            {
                sNumeroDocumento    = pdrReader.GetString(0);
                iNumeroSecuencia    = pdrReader.GetInt32(1);
            }
            // Closed before the other dialog opens, so the shared connection is not left with an
            // open reader.
            pdrReader.Close();

            Galnelin.Bodega.frmCambioDevolucion frm;
            if (bCambio)
            {
                // For a change, both the original product and quantity and the new ones are
                // passed, with credit billing.
                frm  = new Bodega.frmCambioDevolucion(
                    pscConnection.ConnectionString, 
                    sSucursal, 
                    Galnelin.Core.Tools.TipoFacturacion.Credito, 
                    sUser, 
                    iNumeroSecuencia, 
                    sNumeroDocumento, 
                    otDetalle.Backup.Producto.CodigoProducto,
                    otDetalle.Backup.Cantidad, 
                    otDetalle.Producto.CodigoProducto,
                    otDetalle.Cantidad); 
            }
            else
            {
                 // For a return, only the original product is passed, with quantity
                 // Backup.Cantidad minus Cantidad. For example, 5 originally and 2 now gives 3
                 // returned.
                 frm  = new Bodega.frmCambioDevolucion(
                    pscConnection.ConnectionString, 
                    sSucursal, 
                    Galnelin.Core.Tools.TipoFacturacion.Credito, 
                    sUser, 
                    iNumeroSecuencia,
                    sNumeroDocumento,
                    otDetalle.Backup.Producto.CodigoProducto,
                    otDetalle.Backup.Cantidad - otDetalle.Cantidad);
            }

            // Only an OK result copies the number into txtCambio; the user must still press
            // Aceptar to store it.
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                txtCambio.Text  = frm.NumeroDocumento;
                cmdAceptar.Focus();
            }
        }
    }
}
