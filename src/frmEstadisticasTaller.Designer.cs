namespace Galnelin.WorkShop
{
    partial class frmEstadisticasTaller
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedBottom, new System.Guid("36ebe74e-f3f3-4e26-aab9-afbf528c2e97"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("12941821-582e-468c-9a73-9cacb3b7cd34"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("36ebe74e-f3f3-4e26-aab9-afbf528c2e97"), -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("estadisticas_vehiculos_ingresaron", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal", -1, null, 264127274, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hora", -1, null, 264127274, 1, 0);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("diario", -1, null, 264128164, 0, 0);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("semanal", -1, null, 264129068, 0, 0);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mensual", -1, null, 264129927, 0, 0);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("anual", -1, null, 264130785, 0, 0);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje_diario", -1, null, 264128164, 1, 0);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje_semanal", -1, null, 264129068, 1, 0);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje_mensual", -1, null, 264129927, 1, 0);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje_anual", -1, null, 264130785, 1, 0);
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("horastring", -1, null, 264127274, 2, 0);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup1 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Horas", 264127274);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup2 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Diario", 264128164);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup3 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Semanal", 264129068);
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup4 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Mensual", 264129927);
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup5 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Anual", 264130785);
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("encabezadosinspecciones", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigomecanico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre", -1, null, 264132969, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("unidadesdiarias", -1, null, 264134232, 0, 0);
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("unidadesmensuales", -1, null, 264136167, 0, 0);
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("unidadesanuales", -1, null, 264137165, 0, 0);
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("unidadessemanales", -1, null, 264135215, 0, 0);
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DataColumn1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje_diario_anual", -1, null, 264134232, 1, 0);
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje_semanal_anual", -1, null, 264135215, 1, 0);
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje_mensual_anual", -1, null, 264136167, 1, 0);
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje_anual", -1, null, 264137165, 1, 0);
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clasificacion", -1, null, 264132969, 2, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inactivo", -1, null, 264132969, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup6 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Mecanico", 264132969);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup7 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Diarias", 264134232);
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup8 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Semanales", 264135215);
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup9 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Mensuales", 264136167);
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup10 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Anual", 264137165);
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("encabezados", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigomecanico", -1, null, 264155308, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre", -1, null, 264155308, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("montodiario", -1, null, 264143187, 2, 0);
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("montomensual", -1, null, 264146837, 2, 0);
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("montoanual", -1, null, 264151065, 2, 0);
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje_unidadesdiarias_anuales", -1, null, 264143187, 1, 0);
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje_montodiario_anual", -1, null, 264143187, 3, 0);
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje_unidadesmensuales_anuales", -1, null, 264146837, 1, 0);
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje_montomensual_anual", -1, null, 264146837, 3, 0);
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("unidadessemanales", -1, null, 264158584, 0, 0);
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("montosemanal", -1, null, 264158584, 2, 0);
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje_unidadessemanales_anuales", -1, null, 264158584, 1, 0);
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje_montosemanal_anual", -1, null, 264158584, 3, 0);
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje_unidades_anuales", -1, null, 264151065, 1, 0);
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje_monto_anual", -1, null, 264151065, 3, 0);
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("unidadesanuales", -1, null, 264151065, 0, 0);
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("unidadesmensuales", -1, null, 264146837, 0, 0);
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("unidadesdiarias", -1, null, 264143187, 0, 0);
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clasificacion", -1, null, 264155308, 3, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inactivo", -1, null, 264155308, 2, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_encabezado_detalle");
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup11 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Diario", 264143187);
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup12 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Mensual", 264146837);
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup13 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Anual", 264151065);
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup14 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Datos del Mecanico", 264155308);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup15 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Semanal", 264158584);
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_encabezado_detalle", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigomecanico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("grupoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion", -1, null, 264165417, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("unidadesdiarias", -1, null, 264166556, 0, 0);
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("montodiario", -1, null, 264166556, 1, 0);
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("unidadesmensuales", -1, null, 264168802, 0, 0);
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("montomensual", -1, null, 264168802, 1, 0);
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("unidadesanuales", -1, null, 264170877, 0, 0);
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("montoanual", -1, null, 264170877, 1, 0);
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("unidadessemanales", -1, null, 264173030, 0, 0);
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("montosemanal", -1, null, 264173030, 1, 0);
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inactivo");
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup16 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Concepto", 264165417);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup17 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Diario", 264166556);
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup18 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Mensual", 264168802);
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup19 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Anual", 264170877);
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup20 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Semanal", 264173030);
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtNombreMecanico = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.opFiltro = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.opActivos = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.opFiltrosTipoVenta = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.opOpcionMostrarMontos = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cmbSucursal = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmdCargar = new Infragistics.Win.Misc.UltraButton();
            this.cmbFecha = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmdImprimir = new Infragistics.Win.Misc.UltraButton();
            this.cmdLimpiar = new Infragistics.Win.Misc.UltraButton();
            this.cmdSalir = new Infragistics.Win.Misc.UltraButton();
            this.Tips = new System.Windows.Forms.ToolTip(this.components);
            this.cmdGraficoPorMecanico = new Infragistics.Win.Misc.UltraButton();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.cmdOcultarMostrar = new Infragistics.Win.Misc.UltraButton();
            this.cmdmostrar = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.imgLoading = new System.Windows.Forms.PictureBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.Loading = new System.Windows.Forms.PictureBox();
            this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.grdEstadisticasVehiculosIngresados = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsEstadisticasTaller1 = new Galnelin.WorkShop.DataSets.dsEstadisticasTaller();
            this._frmEstadisticasTallerUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._frmEstadisticasTallerUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._frmEstadisticasTallerUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._frmEstadisticasTallerUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._frmEstadisticasTallerAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.grdInspecciones = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.grdEstadisticasOT = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker3 = new System.ComponentModel.BackgroundWorker();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreMecanico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opFiltro)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.opActivos)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.opFiltrosTipoVenta)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.opOpcionMostrarMontos)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFecha)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLoading)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Loading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            this.dockableWindow1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdEstadisticasVehiculosIngresados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEstadisticasTaller1)).BeginInit();
            this._frmEstadisticasTallerAutoHideControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdInspecciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEstadisticasOT)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(985, 54);
            this.panel1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtNombreMecanico);
            this.groupBox1.Controls.Add(this.opFiltro);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(307, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(231, 54);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Filtrar Datos por:";
            // 
            // txtNombreMecanico
            // 
            this.txtNombreMecanico.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtNombreMecanico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNombreMecanico.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNombreMecanico.Location = new System.Drawing.Point(3, 31);
            this.txtNombreMecanico.Name = "txtNombreMecanico";
            this.txtNombreMecanico.Size = new System.Drawing.Size(225, 19);
            this.txtNombreMecanico.TabIndex = 2;
            this.txtNombreMecanico.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.txtNombreMecanico.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.txtNombreMecanico.ValueChanged += new System.EventHandler(this.txtNombreMecanico_ValueChanged);
            // 
            // opFiltro
            // 
            this.opFiltro.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.opFiltro.CheckedIndex = 0;
            this.opFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            valueListItem1.DataValue = ((short)(0));
            valueListItem1.DisplayText = "Nombre Mecanico";
            valueListItem2.DataValue = ((short)(1));
            valueListItem2.DisplayText = "Clasificacion";
            this.opFiltro.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.opFiltro.Location = new System.Drawing.Point(3, 16);
            this.opFiltro.Name = "opFiltro";
            this.opFiltro.Size = new System.Drawing.Size(225, 15);
            this.opFiltro.TabIndex = 1;
            this.opFiltro.Text = "Nombre Mecanico";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.opActivos);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.ForeColor = System.Drawing.Color.White;
            this.groupBox4.Location = new System.Drawing.Point(538, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(134, 54);
            this.groupBox4.TabIndex = 11;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Filtrar Activos";
            // 
            // opActivos
            // 
            this.opActivos.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.opActivos.Dock = System.Windows.Forms.DockStyle.Fill;
            valueListItem3.DataValue = ((short)(1));
            valueListItem3.DisplayText = "Activos";
            valueListItem4.DataValue = ((short)(0));
            valueListItem4.DisplayText = "Inactivos";
            valueListItem5.DataValue = ((short)(-1));
            valueListItem5.DisplayText = "Todos";
            this.opActivos.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4,
            valueListItem5});
            this.opActivos.Location = new System.Drawing.Point(3, 16);
            this.opActivos.Name = "opActivos";
            this.opActivos.Size = new System.Drawing.Size(128, 35);
            this.opActivos.TabIndex = 1;
            this.opActivos.ValueChanged += new System.EventHandler(this.opActivos_ValueChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.opFiltrosTipoVenta);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.ForeColor = System.Drawing.Color.White;
            this.groupBox3.Location = new System.Drawing.Point(672, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(185, 54);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Ver";
            // 
            // opFiltrosTipoVenta
            // 
            this.opFiltrosTipoVenta.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.opFiltrosTipoVenta.CheckedIndex = 2;
            this.opFiltrosTipoVenta.Dock = System.Windows.Forms.DockStyle.Fill;
            valueListItem6.DataValue = ((short)(1));
            valueListItem6.DisplayText = "MANO DE OBRA";
            valueListItem7.DataValue = ((short)(2));
            valueListItem7.DisplayText = "RESPUESTOS";
            valueListItem8.DataValue = ((short)(0));
            valueListItem8.DisplayText = "AMBOS";
            this.opFiltrosTipoVenta.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem6,
            valueListItem7,
            valueListItem8});
            this.opFiltrosTipoVenta.Location = new System.Drawing.Point(3, 16);
            this.opFiltrosTipoVenta.Name = "opFiltrosTipoVenta";
            this.opFiltrosTipoVenta.Size = new System.Drawing.Size(179, 35);
            this.opFiltrosTipoVenta.TabIndex = 1;
            this.opFiltrosTipoVenta.Text = "AMBOS";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.opOpcionMostrarMontos);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.Color.White;
            this.groupBox2.Location = new System.Drawing.Point(857, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(128, 54);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Mostrar Montos";
            // 
            // opOpcionMostrarMontos
            // 
            this.opOpcionMostrarMontos.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.opOpcionMostrarMontos.CheckedIndex = 0;
            this.opOpcionMostrarMontos.Dock = System.Windows.Forms.DockStyle.Fill;
            valueListItem9.DataValue = true;
            valueListItem9.DisplayText = "SI";
            valueListItem10.DataValue = false;
            valueListItem10.DisplayText = "NO";
            this.opOpcionMostrarMontos.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem9,
            valueListItem10});
            this.opOpcionMostrarMontos.Location = new System.Drawing.Point(3, 16);
            this.opOpcionMostrarMontos.Name = "opOpcionMostrarMontos";
            this.opOpcionMostrarMontos.Size = new System.Drawing.Size(122, 35);
            this.opOpcionMostrarMontos.TabIndex = 1;
            this.opOpcionMostrarMontos.Text = "SI";
            this.opOpcionMostrarMontos.ValueChanged += new System.EventHandler(this.opOpcionMostrarMontos_ValueChanged);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panel4.Controls.Add(this.cmbSucursal);
            this.panel4.Controls.Add(this.cmdCargar);
            this.panel4.Controls.Add(this.cmbFecha);
            this.panel4.Controls.Add(this.ultraLabel1);
            this.panel4.Controls.Add(this.ultraLabel2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(307, 54);
            this.panel4.TabIndex = 5;
            // 
            // cmbSucursal
            // 
            this.cmbSucursal.Location = new System.Drawing.Point(73, 4);
            this.cmbSucursal.Name = "cmbSucursal";
            this.cmbSucursal.ReadOnly = true;
            this.cmbSucursal.Size = new System.Drawing.Size(126, 21);
            this.cmbSucursal.TabIndex = 5;
            this.cmbSucursal.Text = "Tienda SPS";
            // 
            // cmdCargar
            // 
            this.cmdCargar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPToolbarButton;
            this.cmdCargar.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCargar.ImageSize = new System.Drawing.Size(30, 30);
            this.cmdCargar.Location = new System.Drawing.Point(205, 4);
            this.cmdCargar.Name = "cmdCargar";
            this.cmdCargar.Size = new System.Drawing.Size(96, 43);
            this.cmdCargar.TabIndex = 4;
            this.cmdCargar.Text = "Cargar Datos";
            this.Tips.SetToolTip(this.cmdCargar, "Click aqui para cargar los datos");
            this.cmdCargar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdCargar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdCargar.Click += new System.EventHandler(this.cmdCargar_Click);
            // 
            // cmbFecha
            // 
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.cmbFecha.Appearance = appearance1;
            this.cmbFecha.DateButtons.Add(dateButton1);
            this.cmbFecha.Location = new System.Drawing.Point(73, 27);
            this.cmbFecha.Name = "cmbFecha";
            this.cmbFecha.NonAutoSizeHeight = 21;
            this.cmbFecha.Size = new System.Drawing.Size(126, 21);
            this.cmbFecha.TabIndex = 3;
            this.Tips.SetToolTip(this.cmbFecha, "Seleccione la fecha que se empleara para sacar los datos estadisticos.");
            this.cmbFecha.Value = new System.DateTime(2016, 2, 1, 0, 0, 0, 0);
            this.cmbFecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbFecha_KeyDown);
            // 
            // ultraLabel1
            // 
            appearance2.FontData.BoldAsString = "True";
            appearance2.ForeColor = System.Drawing.Color.White;
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.Location = new System.Drawing.Point(7, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(68, 11);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Sucursal:";
            // 
            // ultraLabel2
            // 
            appearance3.FontData.BoldAsString = "True";
            appearance3.ForeColor = System.Drawing.Color.White;
            this.ultraLabel2.Appearance = appearance3;
            this.ultraLabel2.Location = new System.Drawing.Point(7, 30);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(68, 11);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "A la Fecha:";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.cmdImprimir);
            this.panel3.Controls.Add(this.cmdLimpiar);
            this.panel3.Controls.Add(this.cmdSalir);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 586);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(985, 34);
            this.panel3.TabIndex = 2;
            // 
            // cmdImprimir
            // 
            this.cmdImprimir.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPToolbarButton;
            this.cmdImprimir.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdImprimir.Location = new System.Drawing.Point(584, 0);
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.Size = new System.Drawing.Size(133, 32);
            this.cmdImprimir.TabIndex = 2;
            this.cmdImprimir.Text = "Imprimir";
            this.Tips.SetToolTip(this.cmdImprimir, "Clic aqui para Imprimir Reporte de Estadisticas.");
            this.cmdImprimir.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdImprimir.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // cmdLimpiar
            // 
            this.cmdLimpiar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPToolbarButton;
            this.cmdLimpiar.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdLimpiar.Location = new System.Drawing.Point(717, 0);
            this.cmdLimpiar.Name = "cmdLimpiar";
            this.cmdLimpiar.Size = new System.Drawing.Size(133, 32);
            this.cmdLimpiar.TabIndex = 1;
            this.cmdLimpiar.Text = "Limpiar";
            this.Tips.SetToolTip(this.cmdLimpiar, "Clic aqui para limpiar y comenzar una nueva consulta.");
            this.cmdLimpiar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdLimpiar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdLimpiar.Click += new System.EventHandler(this.cmdLimpiar_Click);
            // 
            // cmdSalir
            // 
            this.cmdSalir.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPToolbarButton;
            this.cmdSalir.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdSalir.Location = new System.Drawing.Point(850, 0);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(133, 32);
            this.cmdSalir.TabIndex = 0;
            this.cmdSalir.Text = "Salir";
            this.Tips.SetToolTip(this.cmdSalir, "Haga click aqui para salir de esta pantalla.");
            this.cmdSalir.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdSalir.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // Tips
            // 
            this.Tips.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.Tips.ToolTipTitle = "Galnelin";
            // 
            // cmdGraficoPorMecanico
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cmdGraficoPorMecanico.Appearance = appearance4;
            this.cmdGraficoPorMecanico.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cmdGraficoPorMecanico.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdGraficoPorMecanico.Location = new System.Drawing.Point(895, 0);
            this.cmdGraficoPorMecanico.Name = "cmdGraficoPorMecanico";
            this.cmdGraficoPorMecanico.Size = new System.Drawing.Size(90, 24);
            this.cmdGraficoPorMecanico.TabIndex = 6;
            this.cmdGraficoPorMecanico.Text = "Ver Grafico";
            this.Tips.SetToolTip(this.cmdGraficoPorMecanico, "Haga Click aqui para ver grafico de trabajos realizados.");
            this.cmdGraficoPorMecanico.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdGraficoPorMecanico.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdGraficoPorMecanico.Click += new System.EventHandler(this.cmdGraficoPorMecanico_Click);
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 382);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(985, 5);
            this.splitter1.TabIndex = 13;
            this.splitter1.TabStop = false;
            this.Tips.SetToolTip(this.splitter1, "Haga click y arrastre para cambiar el tamaño.");
            // 
            // ultraButton2
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.LightSteelBlue;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraButton2.Appearance = appearance5;
            this.ultraButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.ultraButton2.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraButton2.Enabled = false;
            this.ultraButton2.Location = new System.Drawing.Point(895, 0);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new System.Drawing.Size(90, 26);
            this.ultraButton2.TabIndex = 6;
            this.ultraButton2.Text = "Ver Grafico";
            this.Tips.SetToolTip(this.ultraButton2, "Haga Click aqui para ver grafico de inspecciones por mecanico.");
            this.ultraButton2.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ultraButton2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // cmdOcultarMostrar
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColor2 = System.Drawing.Color.Khaki;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdOcultarMostrar.Appearance = appearance6;
            this.cmdOcultarMostrar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cmdOcultarMostrar.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdOcultarMostrar.Location = new System.Drawing.Point(0, 0);
            this.cmdOcultarMostrar.Name = "cmdOcultarMostrar";
            this.cmdOcultarMostrar.Size = new System.Drawing.Size(43, 26);
            this.cmdOcultarMostrar.TabIndex = 10;
            this.Tips.SetToolTip(this.cmdOcultarMostrar, "Haga click aqui para esconder este cuadro.");
            this.cmdOcultarMostrar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdOcultarMostrar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdOcultarMostrar.Click += new System.EventHandler(this.cmdOcultarMostrar_Click);
            // 
            // cmdmostrar
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackColor2 = System.Drawing.Color.Khaki;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdmostrar.Appearance = appearance7;
            this.cmdmostrar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cmdmostrar.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdmostrar.Enabled = false;
            this.cmdmostrar.Location = new System.Drawing.Point(43, 0);
            this.cmdmostrar.Name = "cmdmostrar";
            this.cmdmostrar.Size = new System.Drawing.Size(42, 26);
            this.cmdmostrar.TabIndex = 11;
            this.Tips.SetToolTip(this.cmdmostrar, "Haga click aqui para mostrar nuevamente el cuadro de las inspecciones por mecanic" +
        "o.");
            this.cmdmostrar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdmostrar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdmostrar.Click += new System.EventHandler(this.cmdmostrar_Click);
            // 
            // ultraLabel3
            // 
            appearance8.BackColor = System.Drawing.SystemColors.ControlDark;
            appearance8.BackColor2 = System.Drawing.Color.White;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.FontData.BoldAsString = "True";
            appearance8.FontData.Name = "Arial";
            appearance8.FontData.SizeInPoints = 8F;
            appearance8.TextHAlignAsString = "Center";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance8;
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel3.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(985, 24);
            this.ultraLabel3.TabIndex = 5;
            this.ultraLabel3.Text = "ESTADISTICAS DE TRABAJOS REALIZADOS EN TALLER";
            // 
            // ultraLabel4
            // 
            appearance9.BackColor = System.Drawing.SystemColors.ControlDark;
            appearance9.BackColor2 = System.Drawing.Color.White;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.FontData.BoldAsString = "True";
            appearance9.FontData.Name = "Arial";
            appearance9.FontData.SizeInPoints = 8F;
            appearance9.TextHAlignAsString = "Center";
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance9;
            this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel4.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(985, 26);
            this.ultraLabel4.TabIndex = 9;
            this.ultraLabel4.Text = "CANTIDAD DE HOJAS DE INSPECCION POR MECANICO";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.imgLoading);
            this.panel2.Controls.Add(this.grdInspecciones);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.splitter1);
            this.panel2.Controls.Add(this.grdEstadisticasOT);
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 54);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(985, 532);
            this.panel2.TabIndex = 3;
            // 
            // imgLoading
            // 
            this.imgLoading.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.imgLoading.Image = global::Galnelin.WorkShop.Properties.Resources.loading;
            this.imgLoading.Location = new System.Drawing.Point(484, 223);
            this.imgLoading.Name = "imgLoading";
            this.imgLoading.Size = new System.Drawing.Size(32, 32);
            this.imgLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgLoading.TabIndex = 16;
            this.imgLoading.TabStop = false;
            this.imgLoading.Visible = false;
            this.imgLoading.Click += new System.EventHandler(this.imgLoading_Click);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.cmdmostrar);
            this.panel6.Controls.Add(this.cmdOcultarMostrar);
            this.panel6.Controls.Add(this.ultraButton2);
            this.panel6.Controls.Add(this.ultraLabel4);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 387);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(985, 26);
            this.panel6.TabIndex = 14;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.Loading);
            this.panel5.Controls.Add(this.cmdGraficoPorMecanico);
            this.panel5.Controls.Add(this.ultraLabel3);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(985, 24);
            this.panel5.TabIndex = 11;
            // 
            // Loading
            // 
            this.Loading.Location = new System.Drawing.Point(833, 24);
            this.Loading.Name = "Loading";
            this.Loading.Size = new System.Drawing.Size(24, 24);
            this.Loading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Loading.TabIndex = 10;
            this.Loading.TabStop = false;
            this.Loading.Visible = false;
            // 
            // ultraDockManager1
            // 
            dockableControlPane1.Control = this.grdEstadisticasVehiculosIngresados;
            dockableControlPane1.FlyoutSize = new System.Drawing.Size(-1, 357);
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(91, 122, 717, 182);
            dockableControlPane1.Pinned = false;
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            dockableControlPane1.Text = "Estadisticas de Vehiculos Ingresados al Taller";
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(982, 95);
            this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.ultraDockManager1.HostControl = this;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.grdEstadisticasVehiculosIngresados);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 5);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.ultraDockManager1;
            this.dockableWindow1.Size = new System.Drawing.Size(984, 357);
            this.dockableWindow1.TabIndex = 10;
            // 
            // grdEstadisticasVehiculosIngresados
            // 
            this.grdEstadisticasVehiculosIngresados.DataMember = "estadisticas_vehiculos_ingresaron";
            this.grdEstadisticasVehiculosIngresados.DataSource = this.dsEstadisticasTaller1;
            appearance23.BackColor = System.Drawing.SystemColors.Highlight;
            appearance23.BackColor2 = System.Drawing.SystemColors.Highlight;
            appearance23.ForeColor = System.Drawing.Color.White;
            this.grdEstadisticasVehiculosIngresados.DisplayLayout.Override.ActiveRowAppearance = appearance23;
            this.grdEstadisticasVehiculosIngresados.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.grdEstadisticasVehiculosIngresados.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdEstadisticasVehiculosIngresados.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdEstadisticasVehiculosIngresados.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdEstadisticasVehiculosIngresados.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.grdEstadisticasVehiculosIngresados.DisplayLayout.Override.MaxSelectedRows = 1;
            appearance24.BackColor = System.Drawing.Color.White;
            appearance24.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdEstadisticasVehiculosIngresados.DisplayLayout.Override.SummaryFooterAppearance = appearance24;
            appearance25.BackColor = System.Drawing.Color.White;
            appearance25.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdEstadisticasVehiculosIngresados.DisplayLayout.Override.SummaryValueAppearance = appearance25;
            this.grdEstadisticasVehiculosIngresados.Location = new System.Drawing.Point(0, 18);
            this.grdEstadisticasVehiculosIngresados.Name = "grdEstadisticasVehiculosIngresados";
            this.grdEstadisticasVehiculosIngresados.Size = new System.Drawing.Size(984, 339);
            this.grdEstadisticasVehiculosIngresados.TabIndex = 18;
            this.grdEstadisticasVehiculosIngresados.Text = "Estadisticas - [ Cantidad de Vehiculos Ingresados al Sistema de Taller]";
            ultraGridColumn1.Header.Caption = "Sucursal";
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
            appearance10.TextHAlignAsString = "Center";
            ultraGridColumn2.CellAppearance = appearance10;
            ultraGridColumn2.Format = "";
            ultraGridColumn2.Header.Caption = "Hora";
            ultraGridColumn2.Hidden = true;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.Width = 77;
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn3.CellAppearance = appearance11;
            ultraGridColumn3.Format = "#,##0";
            ultraGridColumn3.Header.Caption = "Unidades.";
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
            appearance12.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance12;
            ultraGridColumn4.Format = "#,##0";
            ultraGridColumn4.Header.Caption = "Unidades";
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            appearance13.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance13;
            ultraGridColumn5.Format = "#,##0";
            ultraGridColumn5.Header.Caption = "Unidades";
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
            appearance14.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance14;
            ultraGridColumn6.Format = "#,##0";
            ultraGridColumn6.Header.Caption = "Anual";
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
            appearance15.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance15;
            ultraGridColumn7.Format = "#,##0.0\'%";
            ultraGridColumn7.Header.Caption = "%";
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn7.Width = 56;
            appearance16.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance16;
            ultraGridColumn8.Format = "#,##0.0\'%";
            ultraGridColumn8.Header.Caption = "%";
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn8.Width = 58;
            appearance17.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance17;
            ultraGridColumn9.Format = "#,##0.0\'%";
            ultraGridColumn9.Header.Caption = "%";
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn9.Width = 77;
            appearance18.TextHAlignAsString = "Right";
            ultraGridColumn10.CellAppearance = appearance18;
            ultraGridColumn10.Format = "#,##0.0\'%";
            ultraGridColumn10.Header.Caption = "%";
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn10.Width = 45;
            ultraGridColumn11.Header.Caption = "Hora";
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11});
            ultraGridGroup1.Key = "Horas";
            appearance19.BackColor = System.Drawing.Color.White;
            appearance19.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            ultraGridGroup2.CellAppearance = appearance19;
            ultraGridGroup2.Key = "Diario";
            appearance20.BackColor = System.Drawing.Color.White;
            appearance20.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            ultraGridGroup3.CellAppearance = appearance20;
            ultraGridGroup3.Key = "Semanal";
            appearance21.BackColor = System.Drawing.Color.White;
            appearance21.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            ultraGridGroup4.CellAppearance = appearance21;
            ultraGridGroup4.Key = "Mensual";
            appearance22.BackColor = System.Drawing.Color.White;
            appearance22.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            ultraGridGroup5.CellAppearance = appearance22;
            ultraGridGroup5.Key = "Anual";
            ultraGridBand9.Groups.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridGroup[] {
            ultraGridGroup1,
            ultraGridGroup2,
            ultraGridGroup3,
            ultraGridGroup4,
            ultraGridGroup5});
            ultraGridBand9.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridBand9.SummaryFooterCaption = "Totales";
            this.grdEstadisticasVehiculosIngresados.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            // 
            // dsEstadisticasTaller1
            // 
            this.dsEstadisticasTaller1.DataSetName = "dsEstadisticasTaller";
            this.dsEstadisticasTaller1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // _frmEstadisticasTallerUnpinnedTabAreaLeft
            // 
            this._frmEstadisticasTallerUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._frmEstadisticasTallerUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._frmEstadisticasTallerUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._frmEstadisticasTallerUnpinnedTabAreaLeft.Name = "_frmEstadisticasTallerUnpinnedTabAreaLeft";
            this._frmEstadisticasTallerUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
            this._frmEstadisticasTallerUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 641);
            this._frmEstadisticasTallerUnpinnedTabAreaLeft.TabIndex = 4;
            // 
            // _frmEstadisticasTallerUnpinnedTabAreaRight
            // 
            this._frmEstadisticasTallerUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._frmEstadisticasTallerUnpinnedTabAreaRight.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._frmEstadisticasTallerUnpinnedTabAreaRight.Location = new System.Drawing.Point(985, 0);
            this._frmEstadisticasTallerUnpinnedTabAreaRight.Name = "_frmEstadisticasTallerUnpinnedTabAreaRight";
            this._frmEstadisticasTallerUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
            this._frmEstadisticasTallerUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 641);
            this._frmEstadisticasTallerUnpinnedTabAreaRight.TabIndex = 5;
            // 
            // _frmEstadisticasTallerUnpinnedTabAreaTop
            // 
            this._frmEstadisticasTallerUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._frmEstadisticasTallerUnpinnedTabAreaTop.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._frmEstadisticasTallerUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            this._frmEstadisticasTallerUnpinnedTabAreaTop.Name = "_frmEstadisticasTallerUnpinnedTabAreaTop";
            this._frmEstadisticasTallerUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
            this._frmEstadisticasTallerUnpinnedTabAreaTop.Size = new System.Drawing.Size(985, 0);
            this._frmEstadisticasTallerUnpinnedTabAreaTop.TabIndex = 6;
            // 
            // _frmEstadisticasTallerUnpinnedTabAreaBottom
            // 
            this._frmEstadisticasTallerUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._frmEstadisticasTallerUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._frmEstadisticasTallerUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 620);
            this._frmEstadisticasTallerUnpinnedTabAreaBottom.Name = "_frmEstadisticasTallerUnpinnedTabAreaBottom";
            this._frmEstadisticasTallerUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
            this._frmEstadisticasTallerUnpinnedTabAreaBottom.Size = new System.Drawing.Size(985, 21);
            this._frmEstadisticasTallerUnpinnedTabAreaBottom.TabIndex = 7;
            // 
            // _frmEstadisticasTallerAutoHideControl
            // 
            this._frmEstadisticasTallerAutoHideControl.Controls.Add(this.dockableWindow1);
            this._frmEstadisticasTallerAutoHideControl.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._frmEstadisticasTallerAutoHideControl.Location = new System.Drawing.Point(0, 609);
            this._frmEstadisticasTallerAutoHideControl.Name = "_frmEstadisticasTallerAutoHideControl";
            this._frmEstadisticasTallerAutoHideControl.Owner = this.ultraDockManager1;
            this._frmEstadisticasTallerAutoHideControl.Size = new System.Drawing.Size(984, 12);
            this._frmEstadisticasTallerAutoHideControl.TabIndex = 8;
            // 
            // grdInspecciones
            // 
            this.grdInspecciones.DataMember = "encabezadosinspecciones";
            this.grdInspecciones.DataSource = this.dsEstadisticasTaller1;
            appearance38.BackColor = System.Drawing.Color.White;
            appearance38.BackColor2 = System.Drawing.SystemColors.Control;
            appearance38.TextHAlignAsString = "Center";
            this.grdInspecciones.DisplayLayout.CaptionAppearance = appearance38;
            appearance39.BackColor = System.Drawing.SystemColors.Highlight;
            appearance39.BackColor2 = System.Drawing.SystemColors.Highlight;
            appearance39.ForeColor = System.Drawing.Color.White;
            this.grdInspecciones.DisplayLayout.Override.ActiveRowAppearance = appearance39;
            this.grdInspecciones.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.grdInspecciones.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdInspecciones.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdInspecciones.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdInspecciones.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.grdInspecciones.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            appearance40.BackColor = System.Drawing.Color.White;
            appearance40.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdInspecciones.DisplayLayout.Override.SummaryFooterAppearance = appearance40;
            appearance41.BackColor = System.Drawing.Color.White;
            appearance41.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdInspecciones.DisplayLayout.Override.SummaryValueAppearance = appearance41;
            this.grdInspecciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdInspecciones.Location = new System.Drawing.Point(0, 413);
            this.grdInspecciones.Name = "grdInspecciones";
            this.grdInspecciones.Size = new System.Drawing.Size(985, 119);
            this.grdInspecciones.TabIndex = 15;
            this.Tips.SetToolTip(this.grdInspecciones, "Detalle de Inspecciones por Mecanico");
            ultraGridColumn12.Header.VisiblePosition = 0;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.Caption = "Nombre";
            ultraGridColumn13.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn13.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn13.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(245, 0);
            ultraGridColumn13.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn13.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn13.Width = 129;
            appearance26.BackColor = System.Drawing.Color.White;
            appearance26.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.TextHAlignAsString = "Right";
            ultraGridColumn14.CellAppearance = appearance26;
            ultraGridColumn14.Format = "#,##0";
            ultraGridColumn14.Header.Caption = "Diarias";
            ultraGridColumn14.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn14.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn14.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(85, 0);
            ultraGridColumn14.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn14.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn14.Width = 75;
            appearance27.BackColor = System.Drawing.Color.White;
            appearance27.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance27.TextHAlignAsString = "Right";
            ultraGridColumn15.CellAppearance = appearance27;
            ultraGridColumn15.Format = "#,##0";
            ultraGridColumn15.Header.Caption = "Mensuales";
            ultraGridColumn15.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn15.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn15.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(86, 0);
            ultraGridColumn15.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn15.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn15.Width = 83;
            appearance28.BackColor = System.Drawing.Color.White;
            appearance28.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance28.TextHAlignAsString = "Right";
            ultraGridColumn16.CellAppearance = appearance28;
            ultraGridColumn16.Format = "#,##0";
            ultraGridColumn16.Header.Caption = "Anuales";
            ultraGridColumn16.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn16.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn16.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(87, 0);
            ultraGridColumn16.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn16.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn16.Width = 82;
            appearance29.BackColor = System.Drawing.Color.White;
            appearance29.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance29.TextHAlignAsString = "Right";
            ultraGridColumn17.CellAppearance = appearance29;
            ultraGridColumn17.Format = "#,##0";
            ultraGridColumn17.Header.Caption = "Semanales";
            ultraGridColumn17.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn17.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn17.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(89, 0);
            ultraGridColumn17.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn17.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn17.Width = 87;
            ultraGridColumn18.Header.VisiblePosition = 6;
            ultraGridColumn18.Hidden = true;
            appearance30.BackColor = System.Drawing.Color.White;
            appearance30.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance30.TextHAlignAsString = "Right";
            ultraGridColumn19.CellAppearance = appearance30;
            ultraGridColumn19.Format = "#,##0\'%";
            ultraGridColumn19.Header.Caption = "%";
            ultraGridColumn19.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn19.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn19.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn19.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn19.Width = 68;
            appearance31.BackColor = System.Drawing.Color.White;
            appearance31.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance31.TextHAlignAsString = "Right";
            ultraGridColumn20.CellAppearance = appearance31;
            ultraGridColumn20.Format = "#,##0\'%";
            ultraGridColumn20.Header.Caption = "%";
            ultraGridColumn20.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn20.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn20.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn20.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn20.Width = 50;
            appearance32.BackColor = System.Drawing.Color.White;
            appearance32.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance32.TextHAlignAsString = "Right";
            ultraGridColumn21.CellAppearance = appearance32;
            ultraGridColumn21.Format = "#,##0\'%";
            ultraGridColumn21.Header.Caption = "%";
            ultraGridColumn21.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn21.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn21.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn21.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn21.Width = 55;
            appearance33.BackColor = System.Drawing.Color.White;
            appearance33.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance33.TextHAlignAsString = "Right";
            ultraGridColumn22.CellAppearance = appearance33;
            ultraGridColumn22.Format = "#,##0\'%";
            ultraGridColumn22.Header.Caption = "%";
            ultraGridColumn22.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn22.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn22.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn22.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn22.Width = 63;
            ultraGridColumn23.Header.Caption = "Clasificacion";
            ultraGridColumn23.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn23.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn23.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn23.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn23.Width = 28;
            ultraGridColumn24.Header.Caption = "Inactivo";
            ultraGridColumn24.Hidden = true;
            ultraGridColumn24.Width = 26;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24});
            ultraGridGroup6.Key = "Mecanico";
            appearance34.BackColor = System.Drawing.Color.White;
            appearance34.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance34.TextHAlignAsString = "Right";
            ultraGridGroup7.CellAppearance = appearance34;
            ultraGridGroup7.Key = "Diarias";
            appearance35.BackColor = System.Drawing.Color.White;
            appearance35.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance35.TextHAlignAsString = "Right";
            ultraGridGroup8.CellAppearance = appearance35;
            ultraGridGroup8.Key = "Semanales";
            appearance36.BackColor = System.Drawing.Color.White;
            appearance36.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance36.TextHAlignAsString = "Right";
            ultraGridGroup9.CellAppearance = appearance36;
            ultraGridGroup9.Key = "Mensuales";
            appearance37.BackColor = System.Drawing.Color.White;
            appearance37.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance37.TextHAlignAsString = "Right";
            ultraGridGroup10.CellAppearance = appearance37;
            ultraGridGroup10.Key = "Anual";
            ultraGridBand10.Groups.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridGroup[] {
            ultraGridGroup6,
            ultraGridGroup7,
            ultraGridGroup8,
            ultraGridGroup9,
            ultraGridGroup10});
            ultraGridBand10.Indentation = 17;
            ultraGridBand10.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridBand10.SummaryFooterCaption = "Totales";
            this.grdInspecciones.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            // 
            // grdEstadisticasOT
            // 
            this.grdEstadisticasOT.DataMember = null;
            this.grdEstadisticasOT.DataSource = this.dsEstadisticasTaller1;
            appearance74.BackColor = System.Drawing.Color.White;
            appearance74.BackColor2 = System.Drawing.SystemColors.Control;
            appearance74.TextHAlignAsString = "Center";
            this.grdEstadisticasOT.DisplayLayout.CaptionAppearance = appearance74;
            appearance75.BackColor = System.Drawing.SystemColors.Highlight;
            appearance75.BackColor2 = System.Drawing.SystemColors.Highlight;
            appearance75.ForeColor = System.Drawing.Color.White;
            this.grdEstadisticasOT.DisplayLayout.Override.ActiveRowAppearance = appearance75;
            this.grdEstadisticasOT.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.grdEstadisticasOT.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdEstadisticasOT.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdEstadisticasOT.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdEstadisticasOT.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.grdEstadisticasOT.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdEstadisticasOT.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            appearance76.BackColor = System.Drawing.Color.White;
            appearance76.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            appearance76.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdEstadisticasOT.DisplayLayout.Override.SummaryFooterAppearance = appearance76;
            appearance77.BackColor = System.Drawing.Color.White;
            appearance77.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance77.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdEstadisticasOT.DisplayLayout.Override.SummaryValueAppearance = appearance77;
            this.grdEstadisticasOT.Dock = System.Windows.Forms.DockStyle.Top;
            this.grdEstadisticasOT.Location = new System.Drawing.Point(0, 24);
            this.grdEstadisticasOT.Name = "grdEstadisticasOT";
            this.grdEstadisticasOT.Size = new System.Drawing.Size(985, 358);
            this.grdEstadisticasOT.TabIndex = 12;
            this.Tips.SetToolTip(this.grdEstadisticasOT, "Detalle de Trabajos por Mecanicos");
            this.grdEstadisticasOT.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdEstadisticasOT_InitializeLayout);
            this.grdEstadisticasOT.BeforeRowExpanded += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grdEstadisticasOT_BeforeRowExpanded);
            ultraGridColumn25.Hidden = true;
            ultraGridColumn25.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(79, 0);
            ultraGridColumn26.Header.Caption = "Mecanico";
            ultraGridColumn26.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn26.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn26.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(162, 0);
            ultraGridColumn26.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn26.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn26.Width = 122;
            appearance42.BackColor = System.Drawing.Color.White;
            appearance42.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance42.TextHAlignAsString = "Right";
            ultraGridColumn27.CellAppearance = appearance42;
            ultraGridColumn27.Format = "#,##0";
            ultraGridColumn27.Header.Caption = "Monto";
            ultraGridColumn27.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn27.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn27.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(70, 0);
            ultraGridColumn27.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn27.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn27.Width = 48;
            appearance43.BackColor = System.Drawing.Color.White;
            appearance43.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance43.TextHAlignAsString = "Right";
            ultraGridColumn28.CellAppearance = appearance43;
            ultraGridColumn28.Format = "#,##0";
            ultraGridColumn28.Header.Caption = "Monto";
            ultraGridColumn28.RowLayoutColumnInfo.OriginX = 20;
            ultraGridColumn28.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn28.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn28.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn28.Width = 61;
            appearance44.BackColor = System.Drawing.Color.White;
            appearance44.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance44.TextHAlignAsString = "Right";
            ultraGridColumn29.CellAppearance = appearance44;
            ultraGridColumn29.Format = "#,##0";
            ultraGridColumn29.Header.Caption = "Monto";
            ultraGridColumn29.RowLayoutColumnInfo.OriginX = 28;
            ultraGridColumn29.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn29.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn29.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn29.Width = 71;
            appearance45.BackColor = System.Drawing.Color.White;
            appearance45.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance45.TextHAlignAsString = "Right";
            ultraGridColumn30.CellAppearance = appearance45;
            ultraGridColumn30.Format = "#,##0";
            ultraGridColumn30.Header.Caption = "%";
            ultraGridColumn30.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn30.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn30.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn30.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn30.Width = 25;
            appearance46.BackColor = System.Drawing.Color.White;
            appearance46.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance46.TextHAlignAsString = "Right";
            ultraGridColumn31.CellAppearance = appearance46;
            ultraGridColumn31.Format = "#,##0";
            ultraGridColumn31.Header.Caption = "%";
            ultraGridColumn31.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn31.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn31.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn31.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn31.Width = 26;
            appearance47.BackColor = System.Drawing.Color.White;
            appearance47.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance47.TextHAlignAsString = "Right";
            ultraGridColumn32.CellAppearance = appearance47;
            ultraGridColumn32.Format = "#,##0";
            ultraGridColumn32.Header.Caption = "%";
            ultraGridColumn32.RowLayoutColumnInfo.OriginX = 26;
            ultraGridColumn32.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn32.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn32.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn32.Width = 29;
            appearance48.BackColor = System.Drawing.Color.White;
            appearance48.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            appearance48.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance48.TextHAlignAsString = "Right";
            ultraGridColumn33.CellAppearance = appearance48;
            ultraGridColumn33.Format = "#,##0";
            ultraGridColumn33.Header.Caption = "%";
            ultraGridColumn33.RowLayoutColumnInfo.OriginX = 22;
            ultraGridColumn33.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn33.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn33.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn33.Width = 27;
            appearance49.BackColor = System.Drawing.Color.White;
            appearance49.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance49.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            ultraGridColumn34.CellAppearance = appearance49;
            ultraGridColumn34.Format = "#,##0";
            ultraGridColumn34.Header.Caption = "Unidades";
            ultraGridColumn34.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn34.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn34.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn34.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn34.Width = 28;
            appearance50.BackColor = System.Drawing.Color.White;
            appearance50.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance50.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            ultraGridColumn35.CellAppearance = appearance50;
            ultraGridColumn35.Format = "#,##0";
            ultraGridColumn35.Header.Caption = "Monto";
            ultraGridColumn35.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn35.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn35.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn35.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn35.Width = 58;
            appearance51.BackColor = System.Drawing.Color.White;
            appearance51.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance51.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            ultraGridColumn36.CellAppearance = appearance51;
            ultraGridColumn36.Format = "#,##0";
            ultraGridColumn36.Header.Caption = "%";
            ultraGridColumn36.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn36.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn36.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn36.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn36.Width = 32;
            appearance52.BackColor = System.Drawing.Color.White;
            appearance52.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance52.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            ultraGridColumn37.CellAppearance = appearance52;
            ultraGridColumn37.Format = "#,##0";
            ultraGridColumn37.Header.Caption = "%";
            ultraGridColumn37.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn37.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn37.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn37.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn37.Width = 27;
            appearance53.BackColor = System.Drawing.Color.White;
            appearance53.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance53.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance53.TextHAlignAsString = "Right";
            ultraGridColumn38.CellAppearance = appearance53;
            ultraGridColumn38.Format = "#,##0";
            ultraGridColumn38.Header.Caption = "%";
            ultraGridColumn38.RowLayoutColumnInfo.OriginX = 34;
            ultraGridColumn38.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn38.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn38.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn38.Width = 26;
            appearance54.BackColor = System.Drawing.Color.White;
            appearance54.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance54.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance54.TextHAlignAsString = "Right";
            ultraGridColumn39.CellAppearance = appearance54;
            ultraGridColumn39.Format = "#,##0";
            ultraGridColumn39.Header.Caption = "%";
            ultraGridColumn39.RowLayoutColumnInfo.OriginX = 30;
            ultraGridColumn39.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn39.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn39.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn39.Width = 25;
            appearance55.BackColor = System.Drawing.Color.White;
            appearance55.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance55.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance55.TextHAlignAsString = "Right";
            ultraGridColumn40.CellAppearance = appearance55;
            ultraGridColumn40.Format = "#,##0";
            ultraGridColumn40.Header.Caption = "Unidades";
            ultraGridColumn40.RowLayoutColumnInfo.OriginX = 32;
            ultraGridColumn40.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn40.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn40.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn40.Width = 46;
            appearance56.BackColor = System.Drawing.Color.White;
            appearance56.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            appearance56.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance56.TextHAlignAsString = "Right";
            ultraGridColumn41.CellAppearance = appearance56;
            ultraGridColumn41.Format = "#,##0";
            ultraGridColumn41.Header.Caption = "Unidades";
            ultraGridColumn41.RowLayoutColumnInfo.OriginX = 24;
            ultraGridColumn41.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn41.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn41.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn41.Width = 44;
            appearance57.BackColor = System.Drawing.Color.White;
            appearance57.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            appearance57.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance57.TextHAlignAsString = "Right";
            ultraGridColumn42.CellAppearance = appearance57;
            ultraGridColumn42.Format = "#,##0";
            ultraGridColumn42.Header.Caption = "Unidades";
            ultraGridColumn42.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn42.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn42.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
            ultraGridColumn42.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn42.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn42.Width = 24;
            ultraGridColumn43.Header.Caption = "Clasificacion";
            ultraGridColumn43.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn43.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn43.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn43.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn43.Width = 29;
            ultraGridColumn44.Header.Caption = "Inactivo";
            ultraGridColumn44.Hidden = true;
            ultraGridColumn44.Width = 28;
            ultraGridColumn45.Header.VisiblePosition = 20;
            ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45});
            appearance58.BackColor = System.Drawing.Color.White;
            appearance58.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(231)))), ((int)(((byte)(200)))));
            appearance58.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            ultraGridGroup11.CellAppearance = appearance58;
            ultraGridGroup11.Header.VisiblePosition = 1;
            ultraGridGroup11.Key = "Diario";
            appearance59.BackColor = System.Drawing.Color.White;
            appearance59.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            appearance59.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            ultraGridGroup12.CellAppearance = appearance59;
            ultraGridGroup12.Header.VisiblePosition = 3;
            ultraGridGroup12.Key = "Mensual";
            appearance60.BackColor = System.Drawing.Color.White;
            appearance60.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance60.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            ultraGridGroup13.CellAppearance = appearance60;
            ultraGridGroup13.Header.VisiblePosition = 4;
            ultraGridGroup13.Key = "Anual";
            ultraGridGroup14.Header.VisiblePosition = 0;
            ultraGridGroup14.Key = "Datos del Mecanico";
            appearance61.BackColor = System.Drawing.Color.White;
            appearance61.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance61.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance61.TextHAlignAsString = "Right";
            ultraGridGroup15.CellAppearance = appearance61;
            ultraGridGroup15.Header.VisiblePosition = 2;
            ultraGridGroup15.Key = "Semanal";
            ultraGridBand11.Groups.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridGroup[] {
            ultraGridGroup11,
            ultraGridGroup12,
            ultraGridGroup13,
            ultraGridGroup14,
            ultraGridGroup15});
            ultraGridBand11.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridBand11.SummaryFooterCaption = "Totales";
            ultraGridColumn46.Header.VisiblePosition = 0;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn47.Header.VisiblePosition = 1;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn48.Header.Caption = "Descripcion";
            ultraGridColumn48.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(205, 0);
            ultraGridColumn48.Width = 236;
            appearance62.BackColor = System.Drawing.Color.White;
            appearance62.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            appearance62.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance62.TextHAlignAsString = "Right";
            ultraGridColumn49.CellAppearance = appearance62;
            ultraGridColumn49.Format = "#,##0";
            ultraGridColumn49.Header.Caption = "Unidades";
            ultraGridColumn49.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(66, 0);
            ultraGridColumn49.Width = 79;
            appearance63.BackColor = System.Drawing.Color.White;
            appearance63.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            appearance63.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance63.TextHAlignAsString = "Right";
            ultraGridColumn50.CellAppearance = appearance63;
            ultraGridColumn50.Format = "#,##0";
            ultraGridColumn50.Header.Caption = "Monto";
            ultraGridColumn50.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(81, 0);
            ultraGridColumn50.Width = 114;
            appearance64.BackColor = System.Drawing.Color.White;
            appearance64.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance64.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance64.TextHAlignAsString = "Right";
            ultraGridColumn51.CellAppearance = appearance64;
            ultraGridColumn51.Format = "#,##0";
            ultraGridColumn51.Header.Caption = "Unidades";
            ultraGridColumn51.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
            ultraGridColumn51.Width = 81;
            appearance65.BackColor = System.Drawing.Color.White;
            appearance65.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance65.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance65.TextHAlignAsString = "Right";
            ultraGridColumn52.CellAppearance = appearance65;
            ultraGridColumn52.Format = "#,##0";
            ultraGridColumn52.Header.Caption = "Monto";
            ultraGridColumn52.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(85, 0);
            ultraGridColumn52.Width = 110;
            appearance66.BackColor = System.Drawing.Color.White;
            appearance66.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            appearance66.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance66.TextHAlignAsString = "Right";
            ultraGridColumn53.CellAppearance = appearance66;
            ultraGridColumn53.Format = "#,##0";
            ultraGridColumn53.Header.Caption = "Unidades";
            ultraGridColumn53.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
            ultraGridColumn53.Width = 95;
            appearance67.BackColor = System.Drawing.Color.White;
            appearance67.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            appearance67.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance67.TextHAlignAsString = "Right";
            ultraGridColumn54.CellAppearance = appearance67;
            ultraGridColumn54.Format = "#,##0";
            ultraGridColumn54.Header.Caption = "Monto";
            ultraGridColumn54.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(101, 0);
            ultraGridColumn54.Width = 165;
            appearance68.BackColor = System.Drawing.Color.White;
            appearance68.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance68.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            ultraGridColumn55.CellAppearance = appearance68;
            ultraGridColumn55.Format = "#,##0";
            ultraGridColumn55.Header.Caption = "Unidades";
            ultraGridColumn55.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(65, 0);
            ultraGridColumn55.Width = 82;
            appearance69.BackColor = System.Drawing.Color.White;
            appearance69.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance69.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            ultraGridColumn56.CellAppearance = appearance69;
            ultraGridColumn56.Format = "#,##0";
            ultraGridColumn56.Header.Caption = "Monto";
            ultraGridColumn56.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(103, 0);
            ultraGridColumn56.Width = 106;
            ultraGridColumn57.Header.VisiblePosition = 11;
            ultraGridColumn57.Hidden = true;
            ultraGridBand12.Columns.AddRange(new object[] {
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57});
            ultraGridGroup16.Key = "Concepto";
            appearance70.BackColor = System.Drawing.Color.White;
            appearance70.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(238)))), ((int)(((byte)(219)))));
            appearance70.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            ultraGridGroup17.CellAppearance = appearance70;
            ultraGridGroup17.Key = "Diario";
            appearance71.BackColor = System.Drawing.Color.White;
            appearance71.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(217)))), ((int)(((byte)(218)))));
            appearance71.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            ultraGridGroup18.CellAppearance = appearance71;
            ultraGridGroup18.Header.VisiblePosition = 3;
            ultraGridGroup18.Key = "Mensual";
            appearance72.BackColor = System.Drawing.Color.White;
            appearance72.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance72.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            ultraGridGroup19.CellAppearance = appearance72;
            ultraGridGroup19.Header.VisiblePosition = 4;
            ultraGridGroup19.Key = "Anual";
            appearance73.BackColor = System.Drawing.Color.White;
            appearance73.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance73.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance73.TextHAlignAsString = "Right";
            ultraGridGroup20.CellAppearance = appearance73;
            ultraGridGroup20.Header.VisiblePosition = 2;
            ultraGridGroup20.Key = "Semanal";
            ultraGridBand12.Groups.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridGroup[] {
            ultraGridGroup16,
            ultraGridGroup17,
            ultraGridGroup18,
            ultraGridGroup19,
            ultraGridGroup20});
            ultraGridBand12.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdEstadisticasOT.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            this.grdEstadisticasOT.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.windowDockingArea1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 454);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.ultraDockManager1;
            this.windowDockingArea1.Size = new System.Drawing.Size(982, 100);
            this.windowDockingArea1.TabIndex = 9;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // backgroundWorker2
            // 
            this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
            // 
            // backgroundWorker3
            // 
            this.backgroundWorker3.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker3_DoWork);
            // 
            // frmEstadisticasTaller
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(985, 641);
            this.Controls.Add(this._frmEstadisticasTallerAutoHideControl);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._frmEstadisticasTallerUnpinnedTabAreaTop);
            this.Controls.Add(this._frmEstadisticasTallerUnpinnedTabAreaBottom);
            this.Controls.Add(this._frmEstadisticasTallerUnpinnedTabAreaLeft);
            this.Controls.Add(this._frmEstadisticasTallerUnpinnedTabAreaRight);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmEstadisticasTaller";
            this.Text = "Reporte de Estadisticas Taller GALNELIN - [ Tienda San Pedro Sula ] [ A la Fecha: 20" +
    " de marzo del 2009]";
            this.Activated += new System.EventHandler(this.frmEstadisticasTaller_Activated);
            this.Load += new System.EventHandler(this.frmEstadisticasTaller_Load);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreMecanico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opFiltro)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.opActivos)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.opFiltrosTipoVenta)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.opOpcionMostrarMontos)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFecha)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLoading)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Loading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
            this.dockableWindow1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdEstadisticasVehiculosIngresados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEstadisticasTaller1)).EndInit();
            this._frmEstadisticasTallerAutoHideControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdInspecciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEstadisticasOT)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraButton cmdCargar;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmbFecha;
        private System.Windows.Forms.Panel panel4;
        private Infragistics.Win.Misc.UltraButton cmdLimpiar;
        private Infragistics.Win.Misc.UltraButton cmdSalir;
        private System.Windows.Forms.ToolTip Tips;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor cmbSucursal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel5;
        private Infragistics.Win.Misc.UltraButton cmdGraficoPorMecanico;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdInspecciones;
        private System.Windows.Forms.Panel panel6;
        private Infragistics.Win.Misc.UltraButton ultraButton2;
        private System.Windows.Forms.Splitter splitter1;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdEstadisticasOT;
        private DataSets.dsEstadisticasTaller dsEstadisticasTaller1;
        private System.Windows.Forms.GroupBox groupBox2;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet opOpcionMostrarMontos;
        private System.Windows.Forms.GroupBox groupBox3;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet opFiltrosTipoVenta;
        private Infragistics.Win.Misc.UltraButton cmdOcultarMostrar;
        private Infragistics.Win.Misc.UltraButton cmdmostrar;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombreMecanico;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet opFiltro;
        private System.Windows.Forms.GroupBox groupBox4;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet opActivos;
        private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
        private Infragistics.Win.UltraWinDock.AutoHideControl _frmEstadisticasTallerAutoHideControl;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmEstadisticasTallerUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmEstadisticasTallerUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmEstadisticasTallerUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmEstadisticasTallerUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdEstadisticasVehiculosIngresados;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.Misc.UltraButton cmdImprimir;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.ComponentModel.BackgroundWorker backgroundWorker2;
        private System.ComponentModel.BackgroundWorker backgroundWorker3;
        private System.Windows.Forms.PictureBox imgLoading;
        private System.Windows.Forms.PictureBox Loading;

    }
}
