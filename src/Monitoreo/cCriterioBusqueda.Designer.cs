namespace Galnelin.WorkShop.Monitoreo
{
    public class cCriterioBusqueda : System.Windows.Forms.UserControl
    {
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.Panel pTop;
        private System.Windows.Forms.Panel pFill;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraCombo1;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor4;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public cCriterioBusqueda()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.pTop = new System.Windows.Forms.Panel();
            this.pFill = new System.Windows.Forms.Panel();
            this.ultraCombo1 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraCheckEditor4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraComboEditor1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraCheckEditor5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraTextEditor3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraCheckEditor6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraTextEditor4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCombo1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor4)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(24, 16);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(52, 16);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Sucursal:";
            // 
            // pTop
            // 
            this.pTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pTop.Location = new System.Drawing.Point(0, 0);
            this.pTop.Name = "pTop";
            this.pTop.Size = new System.Drawing.Size(852, 104);
            this.pTop.TabIndex = 1;
            // 
            // pFill
            // 
            this.pFill.Controls.Add(this.groupBox1);
            this.pFill.Controls.Add(this.ultraCombo1);
            this.pFill.Controls.Add(this.ultraLabel1);
            this.pFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pFill.Location = new System.Drawing.Point(0, 104);
            this.pFill.Name = "pFill";
            this.pFill.Size = new System.Drawing.Size(852, 396);
            this.pFill.TabIndex = 2;
            // 
            // ultraCombo1
            // 
            this.ultraCombo1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ultraCombo1.DisplayMember = "";
            this.ultraCombo1.Location = new System.Drawing.Point(80, 12);
            this.ultraCombo1.Name = "ultraCombo1";
            this.ultraCombo1.Size = new System.Drawing.Size(240, 22);
            this.ultraCombo1.TabIndex = 1;
            this.ultraCombo1.Text = "ultraCombo1";
            this.ultraCombo1.ValueMember = "";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ultraTextEditor4);
            this.groupBox1.Controls.Add(this.ultraCheckEditor6);
            this.groupBox1.Controls.Add(this.ultraTextEditor3);
            this.groupBox1.Controls.Add(this.ultraCheckEditor5);
            this.groupBox1.Controls.Add(this.ultraComboEditor1);
            this.groupBox1.Controls.Add(this.ultraCheckEditor4);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            this.groupBox1.Controls.Add(this.ultraDateTimeEditor2);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Controls.Add(this.ultraDateTimeEditor1);
            this.groupBox1.Controls.Add(this.ultraCheckEditor3);
            this.groupBox1.Controls.Add(this.ultraTextEditor2);
            this.groupBox1.Controls.Add(this.ultraCheckEditor2);
            this.groupBox1.Controls.Add(this.ultraTextEditor1);
            this.groupBox1.Controls.Add(this.ultraCheckEditor1);
            this.groupBox1.Location = new System.Drawing.Point(16, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(824, 268);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Criterios de Busqueda";
            // 
            // ultraCheckEditor1
            // 
            this.ultraCheckEditor1.Location = new System.Drawing.Point(8, 24);
            this.ultraCheckEditor1.Name = "ultraCheckEditor1";
            this.ultraCheckEditor1.Size = new System.Drawing.Size(116, 20);
            this.ultraCheckEditor1.TabIndex = 0;
            this.ultraCheckEditor1.Text = "Ordenes Trabajo";
            // 
            // ultraTextEditor1
            // 
            this.ultraTextEditor1.Location = new System.Drawing.Point(128, 23);
            this.ultraTextEditor1.Name = "ultraTextEditor1";
            this.ultraTextEditor1.Size = new System.Drawing.Size(688, 22);
            this.ultraTextEditor1.TabIndex = 1;
            this.ultraTextEditor1.Text = "ultraTextEditor1";
            // 
            // ultraTextEditor2
            // 
            this.ultraTextEditor2.Location = new System.Drawing.Point(128, 52);
            this.ultraTextEditor2.Name = "ultraTextEditor2";
            this.ultraTextEditor2.Size = new System.Drawing.Size(688, 22);
            this.ultraTextEditor2.TabIndex = 3;
            this.ultraTextEditor2.Text = "ultraTextEditor2";
            // 
            // ultraCheckEditor2
            // 
            this.ultraCheckEditor2.Location = new System.Drawing.Point(8, 52);
            this.ultraCheckEditor2.Name = "ultraCheckEditor2";
            this.ultraCheckEditor2.Size = new System.Drawing.Size(116, 20);
            this.ultraCheckEditor2.TabIndex = 2;
            this.ultraCheckEditor2.Text = "# Cono";
            // 
            // ultraCheckEditor3
            // 
            this.ultraCheckEditor3.Location = new System.Drawing.Point(8, 80);
            this.ultraCheckEditor3.Name = "ultraCheckEditor3";
            this.ultraCheckEditor3.Size = new System.Drawing.Size(116, 20);
            this.ultraCheckEditor3.TabIndex = 4;
            this.ultraCheckEditor3.Text = "Fecha";
            // 
            // ultraDateTimeEditor1
            // 
            this.ultraDateTimeEditor1.FormatProvider = new System.Globalization.CultureInfo("es-HN");
            this.ultraDateTimeEditor1.FormatString = "dd/MM/yyyy";
            this.ultraDateTimeEditor1.Location = new System.Drawing.Point(216, 80);
            this.ultraDateTimeEditor1.Name = "ultraDateTimeEditor1";
            this.ultraDateTimeEditor1.Size = new System.Drawing.Size(172, 22);
            this.ultraDateTimeEditor1.TabIndex = 5;
            // 
            // ultraLabel2
            // 
            appearance1.TextHAlign = Infragistics.Win.HAlign.Right;
            appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel2.Appearance = appearance1;
            this.ultraLabel2.Location = new System.Drawing.Point(128, 80);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(88, 20);
            this.ultraLabel2.TabIndex = 6;
            this.ultraLabel2.Text = "Desde:";
            // 
            // ultraLabel3
            // 
            appearance2.TextHAlign = Infragistics.Win.HAlign.Right;
            appearance2.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel3.Appearance = appearance2;
            this.ultraLabel3.Location = new System.Drawing.Point(392, 80);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(88, 20);
            this.ultraLabel3.TabIndex = 8;
            this.ultraLabel3.Text = "Hasta:";
            // 
            // ultraDateTimeEditor2
            // 
            this.ultraDateTimeEditor2.FormatProvider = new System.Globalization.CultureInfo("es-HN");
            this.ultraDateTimeEditor2.FormatString = "dd/MM/yyyy";
            this.ultraDateTimeEditor2.Location = new System.Drawing.Point(480, 80);
            this.ultraDateTimeEditor2.Name = "ultraDateTimeEditor2";
            this.ultraDateTimeEditor2.Size = new System.Drawing.Size(172, 22);
            this.ultraDateTimeEditor2.TabIndex = 7;
            // 
            // ultraCheckEditor4
            // 
            this.ultraCheckEditor4.Location = new System.Drawing.Point(8, 108);
            this.ultraCheckEditor4.Name = "ultraCheckEditor4";
            this.ultraCheckEditor4.Size = new System.Drawing.Size(116, 20);
            this.ultraCheckEditor4.TabIndex = 9;
            this.ultraCheckEditor4.Text = "Estado";
            // 
            // ultraComboEditor1
            // 
            this.ultraComboEditor1.Location = new System.Drawing.Point(128, 108);
            this.ultraComboEditor1.Name = "ultraComboEditor1";
            this.ultraComboEditor1.Size = new System.Drawing.Size(524, 22);
            this.ultraComboEditor1.TabIndex = 10;
            this.ultraComboEditor1.Text = "ultraComboEditor1";
            // 
            // ultraCheckEditor5
            // 
            this.ultraCheckEditor5.Location = new System.Drawing.Point(8, 136);
            this.ultraCheckEditor5.Name = "ultraCheckEditor5";
            this.ultraCheckEditor5.Size = new System.Drawing.Size(116, 20);
            this.ultraCheckEditor5.TabIndex = 11;
            this.ultraCheckEditor5.Text = "Cliente";
            // 
            // ultraTextEditor3
            // 
            this.ultraTextEditor3.Location = new System.Drawing.Point(128, 136);
            this.ultraTextEditor3.Name = "ultraTextEditor3";
            this.ultraTextEditor3.Size = new System.Drawing.Size(688, 22);
            this.ultraTextEditor3.TabIndex = 12;
            this.ultraTextEditor3.Text = "ultraTextEditor3";
            // 
            // ultraCheckEditor6
            // 
            this.ultraCheckEditor6.Location = new System.Drawing.Point(8, 160);
            this.ultraCheckEditor6.Name = "ultraCheckEditor6";
            this.ultraCheckEditor6.Size = new System.Drawing.Size(116, 20);
            this.ultraCheckEditor6.TabIndex = 13;
            this.ultraCheckEditor6.Text = "Placa";
            // 
            // ultraTextEditor4
            // 
            this.ultraTextEditor4.Location = new System.Drawing.Point(128, 160);
            this.ultraTextEditor4.Name = "ultraTextEditor4";
            this.ultraTextEditor4.Size = new System.Drawing.Size(688, 22);
            this.ultraTextEditor4.TabIndex = 14;
            this.ultraTextEditor4.Text = "ultraTextEditor4";
            // 
            // cCriterioBusqueda
            // 
            this.Controls.Add(this.pFill);
            this.Controls.Add(this.pTop);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "cCriterioBusqueda";
            this.Size = new System.Drawing.Size(852, 500);
            this.pFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraCombo1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
