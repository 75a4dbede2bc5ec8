using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Galnelin.WorkShop.Historial_de_Vehiculos.Controles
{
    partial class ctlContenedorPrincipalHistorialVehiculos
    {
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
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
            this.NavegacionPrincipal = new DevExpress.XtraBars.Navigation.NavigationFrame();
            this.navHistorialVisitas = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.pnlCuerpo = new System.Windows.Forms.Panel();
            this.ctlHistorialVisitas1 = new Galnelin.WorkShop.Historial_de_Vehiculos.Controles.ctlHistorialVisitas();
            this.pnlEncabezado = new System.Windows.Forms.Panel();
            this.ctlEncabezadoVehiculo1 = new Galnelin.WorkShop.Historial_de_Vehiculos.Controles.ctlEncabezadoVehiculo();
            this.navContenedorControles = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.ctlPrincipal1 = new Galnelin.WorkShop.Historial_de_Vehiculos.Controles.ctlPrincipal();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::Galnelin.WorkShop.Historial_de_Vehiculos.Pantallas.WaitForm1), true, true, typeof(System.Windows.Forms.UserControl));
            ((System.ComponentModel.ISupportInitialize)(this.NavegacionPrincipal)).BeginInit();
            this.NavegacionPrincipal.SuspendLayout();
            this.navHistorialVisitas.SuspendLayout();
            this.pnlCuerpo.SuspendLayout();
            this.pnlEncabezado.SuspendLayout();
            this.navContenedorControles.SuspendLayout();
            this.SuspendLayout();
            // 
            // NavegacionPrincipal
            // 
            this.NavegacionPrincipal.Controls.Add(this.navHistorialVisitas);
            this.NavegacionPrincipal.Controls.Add(this.navContenedorControles);
            this.NavegacionPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NavegacionPrincipal.Location = new System.Drawing.Point(0, 0);
            this.NavegacionPrincipal.Name = "NavegacionPrincipal";
            this.NavegacionPrincipal.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.navHistorialVisitas,
            this.navContenedorControles});
            this.NavegacionPrincipal.SelectedPage = this.navHistorialVisitas;
            this.NavegacionPrincipal.Size = new System.Drawing.Size(1004, 743);
            this.NavegacionPrincipal.TabIndex = 0;
            this.NavegacionPrincipal.Text = "navigationFrame1";
            this.NavegacionPrincipal.TransitionAnimationProperties.FrameCount = 500;
            this.NavegacionPrincipal.TransitionAnimationProperties.FrameInterval = 500;
            // 
            // navHistorialVisitas
            // 
            this.navHistorialVisitas.Caption = "navigationPage1";
            this.navHistorialVisitas.Controls.Add(this.pnlCuerpo);
            this.navHistorialVisitas.Controls.Add(this.pnlEncabezado);
            this.navHistorialVisitas.Name = "navHistorialVisitas";
            this.navHistorialVisitas.Size = new System.Drawing.Size(1004, 743);
            // 
            // pnlCuerpo
            // 
            this.pnlCuerpo.Controls.Add(this.ctlHistorialVisitas1);
            this.pnlCuerpo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCuerpo.Location = new System.Drawing.Point(0, 147);
            this.pnlCuerpo.Name = "pnlCuerpo";
            this.pnlCuerpo.Padding = new System.Windows.Forms.Padding(5);
            this.pnlCuerpo.Size = new System.Drawing.Size(1004, 596);
            this.pnlCuerpo.TabIndex = 3;
            // 
            // ctlHistorialVisitas1
            // 
            this.ctlHistorialVisitas1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlHistorialVisitas1.Location = new System.Drawing.Point(5, 5);
            this.ctlHistorialVisitas1.Name = "ctlHistorialVisitas1";
            this.ctlHistorialVisitas1.Pro_conexion = null;
            this.ctlHistorialVisitas1.Pro_idVehiculo = 0;
            this.ctlHistorialVisitas1.Size = new System.Drawing.Size(994, 586);
            this.ctlHistorialVisitas1.TabIndex = 0;
            // 
            // pnlEncabezado
            // 
            this.pnlEncabezado.Controls.Add(this.ctlEncabezadoVehiculo1);
            this.pnlEncabezado.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEncabezado.Location = new System.Drawing.Point(0, 0);
            this.pnlEncabezado.Name = "pnlEncabezado";
            this.pnlEncabezado.Padding = new System.Windows.Forms.Padding(5);
            this.pnlEncabezado.Size = new System.Drawing.Size(1004, 147);
            this.pnlEncabezado.TabIndex = 2;
            // 
            // ctlEncabezadoVehiculo1
            // 
            this.ctlEncabezadoVehiculo1.BackColor = System.Drawing.Color.White;
            this.ctlEncabezadoVehiculo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlEncabezadoVehiculo1.Location = new System.Drawing.Point(5, 5);
            this.ctlEncabezadoVehiculo1.Name = "ctlEncabezadoVehiculo1";
            this.ctlEncabezadoVehiculo1.Pro_Cliente = null;
            this.ctlEncabezadoVehiculo1.Pro_Conexion = null;
            this.ctlEncabezadoVehiculo1.Pro_Cotizador = null;
            this.ctlEncabezadoVehiculo1.Pro_Fecha = null;
            this.ctlEncabezadoVehiculo1.Pro_IDVehiculo = 0;
            this.ctlEncabezadoVehiculo1.Pro_Millas = null;
            this.ctlEncabezadoVehiculo1.Pro_Negociador = null;
            this.ctlEncabezadoVehiculo1.Size = new System.Drawing.Size(994, 137);
            this.ctlEncabezadoVehiculo1.TabIndex = 1;
            // 
            // navContenedorControles
            // 
            this.navContenedorControles.Caption = "navigationPage2";
            this.navContenedorControles.Controls.Add(this.ctlPrincipal1);
            this.navContenedorControles.Name = "navContenedorControles";
            this.navContenedorControles.Size = new System.Drawing.Size(1004, 743);
            // 
            // ctlPrincipal1
            // 
            this.ctlPrincipal1.BackColor = System.Drawing.Color.White;
            this.ctlPrincipal1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlPrincipal1.Location = new System.Drawing.Point(0, 0);
            this.ctlPrincipal1.Name = "ctlPrincipal1";
            this.ctlPrincipal1.Pro_Conexion = null;
            this.ctlPrincipal1.Pro_IdFicha = 0;
            this.ctlPrincipal1.Pro_idVehiculo = 0;
            this.ctlPrincipal1.Size = new System.Drawing.Size(1004, 743);
            this.ctlPrincipal1.TabIndex = 0;
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // ctlContenedorPrincipalHistorialVehiculos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.NavegacionPrincipal);
            this.Name = "ctlContenedorPrincipalHistorialVehiculos";
            this.Size = new System.Drawing.Size(1004, 743);
            ((System.ComponentModel.ISupportInitialize)(this.NavegacionPrincipal)).EndInit();
            this.NavegacionPrincipal.ResumeLayout(false);
            this.navHistorialVisitas.ResumeLayout(false);
            this.pnlCuerpo.ResumeLayout(false);
            this.pnlEncabezado.ResumeLayout(false);
            this.navContenedorControles.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Navigation.NavigationFrame NavegacionPrincipal;
        private DevExpress.XtraBars.Navigation.NavigationPage navHistorialVisitas;
        private DevExpress.XtraBars.Navigation.NavigationPage navContenedorControles;
        private ctlHistorialVisitas ctlHistorialVisitas1;
        private Panel pnlCuerpo;
        private Panel pnlEncabezado;
        private ctlEncabezadoVehiculo ctlEncabezadoVehiculo1;
        private ctlPrincipal ctlPrincipal1;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
    }
}
