using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
using System.Data;
using System.Data.SqlClient;


using GrapeCity.ActiveReports.Export.Pdf;

using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;

using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinTree;

using Core = Galnelin.Core;





using Empresa = Galnelin.Core.Tools.PropertiesApp;
using Galnelin.WorkShop.COrdenTrabajo;
using reefactura = GrapeCity.ActiveReports.PageReport;
using System.Collections.Generic;
using Galnelin.Core;

namespace Galnelin.WorkShop
{
    /// <summary>
    /// Summary description for frmOrden_Trabajo.
    /// </summary>
    public partial class frmOrden_Trabajo : System.Windows.Forms.Form
    {
        /// <summary>
        /// Designer-generated layout. The uExplorer item keys match the utTab tab keys, e.g.
        /// "historial" on both, so renaming a key on one side alone leaves that navigation item
        /// without its tab. The hidden dd* dropdowns supply the value lists for the bound combos.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOrden_Trabajo));
            Infragistics.Win.UltraWinTabControl.UltraTab uTab = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab uTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab uTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab uTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab uTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab uTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab uTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab uTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab uTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem5 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem6 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem7 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem8 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem9 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem10 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem11 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem12 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem13 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem14 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem15 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("entrega_tipo", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion4 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(10);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion5 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(10);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion6 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-24);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion10 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion11 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion12 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion13 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion14 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion15 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion16 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion17 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion18 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion19 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion20 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion21 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion22 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion23 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion24 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion25 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion63 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion26 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(21);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion27 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(21);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion28 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-186);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("mecanico", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mecanicoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("apellido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cedula");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inactivo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("observaciones");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre_completo");
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion1 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(10);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion2 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(10);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion3 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-24);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion1 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion2 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion3 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion4 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion5 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion6 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion7 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion8 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion9 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion29 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion30 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion31 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion32 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion33 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion34 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion35 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion36 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion40 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(21);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion41 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(21);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion42 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-186);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("estado", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estadoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("max_minutes");
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion7 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(10);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion8 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(10);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion9 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-24);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion43 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion44 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion45 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion46 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion47 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion48 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion49 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion50 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion51 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion52 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion53 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion54 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion55 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion56 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion57 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion58 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion59 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion60 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(22);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion61 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(22);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion62 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-187);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cOrdenTrabajo_DatosCliente1 = new Galnelin.WorkShop.COrdenTrabajo.cOrdenTrabajo_DatosCliente();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cOrdenTrabajo_Historial1 = new Galnelin.WorkShop.COrdenTrabajo.cOrdenTrabajo_Historial();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cOrdenTrabajo_HojaInspeccion1 = new Galnelin.WorkShop.COrdenTrabajo.cOrdenTrabajo_HojaInspeccion();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cOrdenTrabajo2 = new Galnelin.WorkShop.COrdenTrabajo.cOrdenTrabajo();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cOrdenTrabajo_Entregas1 = new Galnelin.WorkShop.COrdenTrabajo.cOrdenTrabajo_Entregas();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cOrdenTrabajo_TrabajoSugerido1 = new Galnelin.WorkShop.COrdenTrabajo.cOrdenTrabajo_TrabajoSugerido();
            this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cOrdenTrabajo_Cotizaciones1 = new Galnelin.WorkShop.COrdenTrabajo.cOrdenTrabajo_Cotizaciones();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cOrdenTrabajo_Facturas2 = new Galnelin.WorkShop.COrdenTrabajo.cOrdenTrabajo_Facturas();
            this.ultraTabPageControl9 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cOrdenTrabajo_Reclamo1 = new Galnelin.WorkShop.COrdenTrabajo.cOrdenTrabajo_Reclamo();
            this.ilImages = new System.Windows.Forms.ImageList();
            this.iImages32 = new System.Windows.Forms.ImageList();
            this.dvContacto = new System.Data.DataView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.utTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.uExplorer = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdRptIngreso = new DevExpress.XtraEditors.SimpleButton();
            this.cmdRptDiagnostico = new DevExpress.XtraEditors.SimpleButton();
            this.cmdVerInspeccionIngreso = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.cmdGuardarFechaPromesaCliente = new System.Windows.Forms.Button();
            this.cmdGuardarNumeroUnidad = new System.Windows.Forms.Button();
            this.txtFechaEspectativaFinalCliente = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.txtFechaPromesaReal = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNumeroUnidad = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtNumeroDeLlanta = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.lblLinkVerhhistorial = new System.Windows.Forms.LinkLabel();
            this.cmdAsociarClienteLealtad = new Infragistics.Win.Misc.UltraButton();
            this.txtCantidadQuartosAceite = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtTipoAceiteRecomendado = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txtVIN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNombreDueño = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCuentaCredito = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dsOrdenTrabajo1 = new Galnelin.WorkShop.DataSets.dsOrdenTrabajo();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtVendedor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.cbxMecanico = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ddEstadoEntrega = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.ddMecanicos = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.dsMecanico1 = new Galnelin.WorkShop.DataSets.dsMecanico();
            this.ddEstado = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.dsEstado1 = new Galnelin.WorkShop.DataSets.dsEstado();
            this.cbxTipoFactura = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbxTipoCliente = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbxEstado = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraTextEditor11 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dsVehiculoEspecificacion1 = new Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion();
            this.ultraTextEditor10 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.txtConito = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblConito = new Infragistics.Win.Misc.UltraLabel();
            this.ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditor8 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.txtOrdenTrabajoID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.tTool = new System.Windows.Forms.ToolTip();
            this.dsSucursal1 = new Galnelin.WorkShop.DataSets.dsSucursal();
            this.dsClubs1 = new Galnelin.WorkShop.DataSets.dsClubs();
            this.dsCliente1 = new Galnelin.WorkShop.DataSets.dsCliente();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            this.ultraTabPageControl7.SuspendLayout();
            this.ultraTabPageControl8.SuspendLayout();
            this.ultraTabPageControl6.SuspendLayout();
            this.ultraTabPageControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvContacto)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utTab)).BeginInit();
            this.utTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uExplorer)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFechaEspectativaFinalCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFechaPromesaReal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroUnidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroDeLlanta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidadQuartosAceite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoAceiteRecomendado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreDueño)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCuentaCredito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMecanico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddEstadoEntrega)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddMecanicos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMecanico1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEstado1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipoFactura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipoCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrdenTrabajoID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSucursal1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsClubs1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.cOrdenTrabajo_DatosCliente1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(961, 381);
            // 
            // cOrdenTrabajo_DatosCliente1
            // 
            this.cOrdenTrabajo_DatosCliente1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cOrdenTrabajo_DatosCliente1.Location = new System.Drawing.Point(0, 0);
            this.cOrdenTrabajo_DatosCliente1.Name = "cOrdenTrabajo_DatosCliente1";
            this.cOrdenTrabajo_DatosCliente1.Size = new System.Drawing.Size(961, 381);
            this.cOrdenTrabajo_DatosCliente1.TabIndex = 0;
            this.cOrdenTrabajo_DatosCliente1.OnNecesitaRecargarOrdenTrabajo += new System.EventHandler(this.cOrdenTrabajo_DatosCliente1_OnNecesitaRecargarOrdenTrabajo);
            this.cOrdenTrabajo_DatosCliente1.Load += new System.EventHandler(this.cOrdenTrabajo_DatosCliente1_Load);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.cOrdenTrabajo_Historial1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(961, 381);
            // 
            // cOrdenTrabajo_Historial1
            // 
            this.cOrdenTrabajo_Historial1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cOrdenTrabajo_Historial1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cOrdenTrabajo_Historial1.Location = new System.Drawing.Point(0, 0);
            this.cOrdenTrabajo_Historial1.Name = "cOrdenTrabajo_Historial1";
            this.cOrdenTrabajo_Historial1.Size = new System.Drawing.Size(961, 381);
            this.cOrdenTrabajo_Historial1.TabIndex = 0;
            this.cOrdenTrabajo_Historial1.PublicarReclamo += new Galnelin.WorkShop.COrdenTrabajo.cOrdenTrabajo_Historial.PublicarReclamoHandler(this.cOrdenTrabajo_Historial1_PublicarReclamo);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.cOrdenTrabajo_HojaInspeccion1);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(961, 381);
            // 
            // cOrdenTrabajo_HojaInspeccion1
            // 
            this.cOrdenTrabajo_HojaInspeccion1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cOrdenTrabajo_HojaInspeccion1.Location = new System.Drawing.Point(0, 0);
            this.cOrdenTrabajo_HojaInspeccion1.Name = "cOrdenTrabajo_HojaInspeccion1";
            this.cOrdenTrabajo_HojaInspeccion1.Size = new System.Drawing.Size(961, 381);
            this.cOrdenTrabajo_HojaInspeccion1.TabIndex = 0;
            this.cOrdenTrabajo_HojaInspeccion1.User = null;
            this.cOrdenTrabajo_HojaInspeccion1.vClick += new Galnelin.WorkShop.frmOrden_Trabajo.COrdenTrabajo_ClickHandler(this.cOrdenTrabajo_HojaInspeccion1_vClick);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.groupBox6);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(961, 381);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.cOrdenTrabajo2);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox6.Location = new System.Drawing.Point(0, 0);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(961, 381);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Orden de Trabajo";
            // 
            // cOrdenTrabajo2
            // 
            this.cOrdenTrabajo2.ClienteExclusivo = 0;
            this.cOrdenTrabajo2.ClienteExperto = 0;
            this.cOrdenTrabajo2.CodigoTipoPrecio = 0;
            this.cOrdenTrabajo2.Connection = null;
            this.cOrdenTrabajo2.ConsultaProducto = null;
            this.cOrdenTrabajo2.CuentaCredito = "";
            this.cOrdenTrabajo2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cOrdenTrabajo2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cOrdenTrabajo2.ListaProductoEnPromocion = null;
            this.cOrdenTrabajo2.ListaProductoEnPromocionGeneralSinTarjeta = null;
            this.cOrdenTrabajo2.Location = new System.Drawing.Point(3, 17);
            this.cOrdenTrabajo2.MecanicoAsignadoOT = 0;
            this.cOrdenTrabajo2.Name = "cOrdenTrabajo2";
            this.cOrdenTrabajo2.Size = new System.Drawing.Size(955, 361);
            this.cOrdenTrabajo2.Sucursal = null;
            this.cOrdenTrabajo2.TabIndex = 0;
            this.cOrdenTrabajo2.TipoPagoOT = Galnelin.Core.Tools.TiposPago.None;
            this.cOrdenTrabajo2.ToolBar = true;
            this.cOrdenTrabajo2.User = null;
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.cOrdenTrabajo_Entregas1);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(961, 381);
            // 
            // cOrdenTrabajo_Entregas1
            // 
            this.cOrdenTrabajo_Entregas1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cOrdenTrabajo_Entregas1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cOrdenTrabajo_Entregas1.Location = new System.Drawing.Point(0, 0);
            this.cOrdenTrabajo_Entregas1.Name = "cOrdenTrabajo_Entregas1";
            this.cOrdenTrabajo_Entregas1.Size = new System.Drawing.Size(961, 381);
            this.cOrdenTrabajo_Entregas1.TabIndex = 0;
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.cOrdenTrabajo_TrabajoSugerido1);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(961, 381);
            // 
            // cOrdenTrabajo_TrabajoSugerido1
            // 
            this.cOrdenTrabajo_TrabajoSugerido1.ClienteExclusivo = 0;
            this.cOrdenTrabajo_TrabajoSugerido1.Connection = null;
            this.cOrdenTrabajo_TrabajoSugerido1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cOrdenTrabajo_TrabajoSugerido1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cOrdenTrabajo_TrabajoSugerido1.ListaProductoEnPromocion = null;
            this.cOrdenTrabajo_TrabajoSugerido1.ListaProductoEnPromocionGeneralSinTarjeta = null;
            this.cOrdenTrabajo_TrabajoSugerido1.Location = new System.Drawing.Point(0, 0);
            this.cOrdenTrabajo_TrabajoSugerido1.Name = "cOrdenTrabajo_TrabajoSugerido1";
            this.cOrdenTrabajo_TrabajoSugerido1.Size = new System.Drawing.Size(961, 381);
            this.cOrdenTrabajo_TrabajoSugerido1.TabIndex = 0;
            this.cOrdenTrabajo_TrabajoSugerido1.User = null;
            this.cOrdenTrabajo_TrabajoSugerido1.ConvertirOrdenTrabajo += new Galnelin.WorkShop.COrdenTrabajo.cOrdenTrabajo_TrabajoSugerido.ConvertirOrdenTrabajoHandler(this.cOrdenTrabajo_TrabajoSugerido1_ConvertirOrdenTrabajo);
            this.cOrdenTrabajo_TrabajoSugerido1.ModificarCotizacion += new Galnelin.WorkShop.COrdenTrabajo.cOrdenTrabajo_TrabajoSugerido.ModificarCotizacionHandler(this.cOrdenTrabajo_TrabajoSugerido1_ModificcarCotizacion);
            // 
            // ultraTabPageControl8
            // 
            this.ultraTabPageControl8.Controls.Add(this.cOrdenTrabajo_Cotizaciones1);
            this.ultraTabPageControl8.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            this.ultraTabPageControl8.Size = new System.Drawing.Size(961, 381);
            // 
            // cOrdenTrabajo_Cotizaciones1
            // 
            this.cOrdenTrabajo_Cotizaciones1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cOrdenTrabajo_Cotizaciones1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cOrdenTrabajo_Cotizaciones1.Location = new System.Drawing.Point(0, 0);
            this.cOrdenTrabajo_Cotizaciones1.Name = "cOrdenTrabajo_Cotizaciones1";
            this.cOrdenTrabajo_Cotizaciones1.Size = new System.Drawing.Size(961, 381);
            this.cOrdenTrabajo_Cotizaciones1.TabIndex = 0;
            this.cOrdenTrabajo_Cotizaciones1.CotizacionCreada += new Galnelin.WorkShop.COrdenTrabajo.cOrdenTrabajo_Cotizaciones.CotizacionCreadaHandler(this.cOrdenTrabajo_Cotizaciones1_CotizacionCreada);
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.cOrdenTrabajo_Facturas2);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(961, 381);
            // 
            // cOrdenTrabajo_Facturas2
            // 
            this.cOrdenTrabajo_Facturas2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cOrdenTrabajo_Facturas2.Location = new System.Drawing.Point(0, 0);
            this.cOrdenTrabajo_Facturas2.Name = "cOrdenTrabajo_Facturas2";
            this.cOrdenTrabajo_Facturas2.Size = new System.Drawing.Size(961, 381);
            this.cOrdenTrabajo_Facturas2.sSucursal = null;
            this.cOrdenTrabajo_Facturas2.TabIndex = 0;
            this.cOrdenTrabajo_Facturas2.UsuarioLogueado = null;
            this.cOrdenTrabajo_Facturas2.FacturaAgregada += new Galnelin.WorkShop.COrdenTrabajo.cOrdenTrabajo_Facturas.FacturaAgregadaHandler(this.cOrdenTrabajo_Facturas1_FacturaAgregada);
            // 
            // ultraTabPageControl9
            // 
            this.ultraTabPageControl9.Controls.Add(this.cOrdenTrabajo_Reclamo1);
            this.ultraTabPageControl9.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl9.Name = "ultraTabPageControl9";
            this.ultraTabPageControl9.Size = new System.Drawing.Size(961, 381);
            // 
            // cOrdenTrabajo_Reclamo1
            // 
            this.cOrdenTrabajo_Reclamo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cOrdenTrabajo_Reclamo1.Location = new System.Drawing.Point(0, 0);
            this.cOrdenTrabajo_Reclamo1.Name = "cOrdenTrabajo_Reclamo1";
            this.cOrdenTrabajo_Reclamo1.Size = new System.Drawing.Size(961, 381);
            this.cOrdenTrabajo_Reclamo1.TabIndex = 0;
            this.cOrdenTrabajo_Reclamo1.EdicionFinalizada += new Galnelin.WorkShop.COrdenTrabajo.cOrdenTrabajo_Reclamo.EdicionFinalizadaHandler(this.cOrdenTrabajo_Reclamo1_EdicionFinalizada);
            // 
            // ilImages
            // 
            this.ilImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.ilImages.ImageSize = new System.Drawing.Size(16, 16);
            this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // iImages32
            // 
            this.iImages32.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.iImages32.ImageSize = new System.Drawing.Size(16, 16);
            this.iImages32.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.utTab);
            this.groupBox1.Controls.Add(this.uExplorer);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1104, 578);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Mantenimiento de Ordenes de Trabajo";
            // 
            // utTab
            // 
            this.utTab.Controls.Add(this.ultraTabSharedControlsPage1);
            this.utTab.Controls.Add(this.ultraTabPageControl1);
            this.utTab.Controls.Add(this.ultraTabPageControl2);
            this.utTab.Controls.Add(this.ultraTabPageControl3);
            this.utTab.Controls.Add(this.ultraTabPageControl4);
            this.utTab.Controls.Add(this.ultraTabPageControl5);
            this.utTab.Controls.Add(this.ultraTabPageControl6);
            this.utTab.Controls.Add(this.ultraTabPageControl7);
            this.utTab.Controls.Add(this.ultraTabPageControl8);
            this.utTab.Controls.Add(this.ultraTabPageControl9);
            this.utTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utTab.Location = new System.Drawing.Point(140, 194);
            this.utTab.Name = "utTab";
            this.utTab.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.utTab.Size = new System.Drawing.Size(961, 381);
            this.utTab.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio2005;
            this.utTab.TabButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.utTab.TabIndex = 3;
            uTab.Key = "datoscliente";
            uTab.TabPage = this.ultraTabPageControl1;
            uTab.Text = "Datos del Cliente";
            uTab2.Key = "historial";
            uTab2.TabPage = this.ultraTabPageControl2;
            uTab2.Text = "Historial";
            uTab3.Key = "hojainspeccion";
            uTab3.TabPage = this.ultraTabPageControl3;
            uTab3.Text = "Hoja de Inspección";
            uTab4.Key = "ordentrabajo";
            uTab4.TabPage = this.ultraTabPageControl4;
            uTab4.Text = "Orden de Trabajo";
            uTab5.Key = "entregas";
            uTab5.TabPage = this.ultraTabPageControl5;
            uTab5.Text = "Entregas";
            uTab6.Key = "trabajosugerido";
            uTab6.TabPage = this.ultraTabPageControl7;
            uTab6.Text = "Trabajos Sugeridos";
            uTab7.Key = "cotizaciones";
            uTab7.TabPage = this.ultraTabPageControl8;
            uTab7.Text = "Cotizaciones";
            uTab8.Key = "facturados";
            uTab8.TabPage = this.ultraTabPageControl6;
            uTab8.Text = "Facturados";
            uTab9.Key = "reclamos";
            uTab9.TabPage = this.ultraTabPageControl9;
            uTab9.Text = "Reclamos";
            this.utTab.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            uTab,
            uTab2,
            uTab3,
            uTab4,
            uTab5,
            uTab6,
            uTab7,
            uTab8,
            uTab9});
            this.utTab.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.utTab_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(961, 381);
            // 
            // uExplorer
            // 
            this.uExplorer.Dock = System.Windows.Forms.DockStyle.Left;
            ultraExplorerBarGroup1.Expanded = false;
            ultraExplorerBarItem1.Key = "datoscliente";
            ultraExplorerBarItem1.Text = "Datos del Cliente";
            ultraExplorerBarItem2.Key = "historial";
            ultraExplorerBarItem2.Text = "Historial";
            ultraExplorerBarItem3.Key = "cambiatipofacturacion";
            appearance2.Image = 9;
            appearance2.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            ultraExplorerBarItem3.Settings.AppearancesSmall.Appearance = appearance2;
            ultraExplorerBarItem3.Text = "Cambiar Tipo de Facturacion";
            ultraExplorerBarItem3.ToolTipText = "Cambia el tipo de facturacion";
            ultraExplorerBarItem4.Key = "cerrar";
            ultraExplorerBarItem4.Text = "Cerrar";
            ultraExplorerBarGroup1.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem1,
            ultraExplorerBarItem2,
            ultraExplorerBarItem3,
            ultraExplorerBarItem4});
            ultraExplorerBarGroup1.Text = "Datos Basicos";
            ultraExplorerBarGroup2.Expanded = false;
            ultraExplorerBarItem5.Key = "hojainspeccion";
            ultraExplorerBarItem5.Text = "Hoja de Inspeccion";
            ultraExplorerBarItem6.Key = "trabajosugerido";
            ultraExplorerBarItem6.Text = "Trabajos Sugeridos";
            ultraExplorerBarItem7.Key = "ordentrabajo";
            ultraExplorerBarItem7.Text = "Orden de Trabajo";
            ultraExplorerBarItem8.Key = "entregas";
            ultraExplorerBarItem8.Text = "Entregas";
            ultraExplorerBarItem9.Key = "encargado";
            ultraExplorerBarItem9.Text = "Asignar Encargado";
            ultraExplorerBarItem10.Key = "entregavehiculo";
            ultraExplorerBarItem10.Text = "Entregar Automovil";
            ultraExplorerBarItem11.Key = "cerrar";
            ultraExplorerBarItem11.Text = "Cerrar";
            ultraExplorerBarGroup2.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem5,
            ultraExplorerBarItem6,
            ultraExplorerBarItem7,
            ultraExplorerBarItem8,
            ultraExplorerBarItem9,
            ultraExplorerBarItem10,
            ultraExplorerBarItem11});
            ultraExplorerBarGroup2.Key = "ordentrabajo";
            ultraExplorerBarGroup2.Text = "O/T";
            ultraExplorerBarGroup3.Expanded = false;
            ultraExplorerBarItem12.Key = "cotizaciones";
            ultraExplorerBarItem12.Text = "Cotizaciones";
            ultraExplorerBarItem13.Key = "facturados";
            ultraExplorerBarItem13.Text = "Facturas";
            ultraExplorerBarItem14.Key = "reclamos";
            ultraExplorerBarItem14.Text = "Reclamos";
            ultraExplorerBarItem15.Key = "cerrar";
            ultraExplorerBarItem15.Text = "Cerrar";
            ultraExplorerBarGroup3.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem12,
            ultraExplorerBarItem13,
            ultraExplorerBarItem14,
            ultraExplorerBarItem15});
            ultraExplorerBarGroup3.Text = "Documentos";
            this.uExplorer.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1,
            ultraExplorerBarGroup2,
            ultraExplorerBarGroup3});
            this.uExplorer.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.SmallImagesWithText;
            this.uExplorer.ImageListLarge = this.ilImages;
            this.uExplorer.Location = new System.Drawing.Point(3, 194);
            this.uExplorer.Name = "uExplorer";
            this.uExplorer.Size = new System.Drawing.Size(137, 381);
            this.uExplorer.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.OutlookNavigationPane;
            this.uExplorer.TabIndex = 2;
            this.uExplorer.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.Office2003;
            this.uExplorer.ItemClick += new Infragistics.Win.UltraWinExplorerBar.ItemClickEventHandler(this.uExplorer_ItemClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmdRptIngreso);
            this.panel1.Controls.Add(this.cmdRptDiagnostico);
            this.panel1.Controls.Add(this.cmdVerInspeccionIngreso);
            this.panel1.Controls.Add(this.cmdGuardarFechaPromesaCliente);
            this.panel1.Controls.Add(this.cmdGuardarNumeroUnidad);
            this.panel1.Controls.Add(this.txtFechaEspectativaFinalCliente);
            this.panel1.Controls.Add(this.txtFechaPromesaReal);
            this.panel1.Controls.Add(this.ultraLabel13);
            this.panel1.Controls.Add(this.ultraLabel9);
            this.panel1.Controls.Add(this.ultraLabel8);
            this.panel1.Controls.Add(this.txtNumeroUnidad);
            this.panel1.Controls.Add(this.txtNumeroDeLlanta);
            this.panel1.Controls.Add(this.ultraLabel7);
            this.panel1.Controls.Add(this.lblLinkVerhhistorial);
            this.panel1.Controls.Add(this.cmdAsociarClienteLealtad);
            this.panel1.Controls.Add(this.txtCantidadQuartosAceite);
            this.panel1.Controls.Add(this.txtTipoAceiteRecomendado);
            this.panel1.Controls.Add(this.ultraLabel6);
            this.panel1.Controls.Add(this.ultraLabel5);
            this.panel1.Controls.Add(this.txtVIN);
            this.panel1.Controls.Add(this.ultraLabel4);
            this.panel1.Controls.Add(this.txtNombreDueño);
            this.panel1.Controls.Add(this.txtCuentaCredito);
            this.panel1.Controls.Add(this.ultraLabel3);
            this.panel1.Controls.Add(this.txtVendedor);
            this.panel1.Controls.Add(this.ultraLabel2);
            this.panel1.Controls.Add(this.cbxMecanico);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Controls.Add(this.ddEstadoEntrega);
            this.panel1.Controls.Add(this.ddMecanicos);
            this.panel1.Controls.Add(this.ddEstado);
            this.panel1.Controls.Add(this.cbxTipoFactura);
            this.panel1.Controls.Add(this.cbxTipoCliente);
            this.panel1.Controls.Add(this.cbxEstado);
            this.panel1.Controls.Add(this.ultraTextEditor11);
            this.panel1.Controls.Add(this.ultraTextEditor10);
            this.panel1.Controls.Add(this.ultraLabel15);
            this.panel1.Controls.Add(this.txtConito);
            this.panel1.Controls.Add(this.lblConito);
            this.panel1.Controls.Add(this.ultraDateTimeEditor1);
            this.panel1.Controls.Add(this.ultraLabel12);
            this.panel1.Controls.Add(this.ultraTextEditor8);
            this.panel1.Controls.Add(this.ultraLabel11);
            this.panel1.Controls.Add(this.txtOrdenTrabajoID);
            this.panel1.Controls.Add(this.ultraLabel10);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1098, 177);
            this.panel1.TabIndex = 0;
            // 
            // cmdRptIngreso
            // 
            this.cmdRptIngreso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdRptIngreso.ImageOptions.Image = global::Galnelin.WorkShop.Properties.Resources.coche__1_;
            this.cmdRptIngreso.Location = new System.Drawing.Point(906, 122);
            this.cmdRptIngreso.Name = "cmdRptIngreso";
            this.cmdRptIngreso.Size = new System.Drawing.Size(125, 23);
            this.cmdRptIngreso.TabIndex = 62;
            this.cmdRptIngreso.Text = "Reporte Ingreso";
            this.cmdRptIngreso.Click += new System.EventHandler(this.cmdRptIngreso_Click);
            // 
            // cmdRptDiagnostico
            // 
            this.cmdRptDiagnostico.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdRptDiagnostico.ImageOptions.Image = global::Galnelin.WorkShop.Properties.Resources.reparacion_del_coche;
            this.cmdRptDiagnostico.Location = new System.Drawing.Point(774, 122);
            this.cmdRptDiagnostico.Name = "cmdRptDiagnostico";
            this.cmdRptDiagnostico.Size = new System.Drawing.Size(126, 23);
            this.cmdRptDiagnostico.TabIndex = 61;
            this.cmdRptDiagnostico.Text = "Reporte Diagnostico";
            this.cmdRptDiagnostico.Click += new System.EventHandler(this.cmdRptDiagnostico_Click);
            // 
            // cmdVerInspeccionIngreso
            // 
            this.cmdVerInspeccionIngreso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.BackColor = System.Drawing.SystemColors.Control;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cmdVerInspeccionIngreso.Appearance = appearance3;
            this.cmdVerInspeccionIngreso.BorderShadowColor = System.Drawing.Color.Empty;
            this.cmdVerInspeccionIngreso.Location = new System.Drawing.Point(1036, 4);
            this.cmdVerInspeccionIngreso.Name = "cmdVerInspeccionIngreso";
            this.cmdVerInspeccionIngreso.Size = new System.Drawing.Size(59, 115);
            this.cmdVerInspeccionIngreso.TabIndex = 60;
            this.cmdVerInspeccionIngreso.Click += new System.EventHandler(this.cmdVerInspeccionIngreso_Click);
            this.cmdVerInspeccionIngreso.MouseEnter += new System.EventHandler(this.cmdVerInspeccionIngreso_MouseEnter);
            this.cmdVerInspeccionIngreso.MouseLeave += new System.EventHandler(this.cmdVerInspeccionIngreso_MouseLeave);
            // 
            // cmdGuardarFechaPromesaCliente
            // 
            this.cmdGuardarFechaPromesaCliente.Image = global::Galnelin.WorkShop.Properties.Resources.disk;
            this.cmdGuardarFechaPromesaCliente.Location = new System.Drawing.Point(935, 146);
            this.cmdGuardarFechaPromesaCliente.Name = "cmdGuardarFechaPromesaCliente";
            this.cmdGuardarFechaPromesaCliente.Size = new System.Drawing.Size(30, 24);
            this.cmdGuardarFechaPromesaCliente.TabIndex = 59;
            this.cmdGuardarFechaPromesaCliente.UseVisualStyleBackColor = true;
            this.cmdGuardarFechaPromesaCliente.Click += new System.EventHandler(this.cmdGuardarFechaPromesaCliente_Click);
            // 
            // cmdGuardarNumeroUnidad
            // 
            this.cmdGuardarNumeroUnidad.Image = global::Galnelin.WorkShop.Properties.Resources.disk;
            this.cmdGuardarNumeroUnidad.Location = new System.Drawing.Point(279, 148);
            this.cmdGuardarNumeroUnidad.Name = "cmdGuardarNumeroUnidad";
            this.cmdGuardarNumeroUnidad.Size = new System.Drawing.Size(32, 24);
            this.cmdGuardarNumeroUnidad.TabIndex = 58;
            this.cmdGuardarNumeroUnidad.UseVisualStyleBackColor = true;
            this.cmdGuardarNumeroUnidad.Click += new System.EventHandler(this.cmdGuardarNumeroUnidad_Click);
            // 
            // txtFechaEspectativaFinalCliente
            // 
            appearance4.FontData.ItalicAsString = "False";
            this.txtFechaEspectativaFinalCliente.Appearance = appearance4;
            this.txtFechaEspectativaFinalCliente.DateButtons.Add(dateButton1);
            this.txtFechaEspectativaFinalCliente.Format = "";
            this.txtFechaEspectativaFinalCliente.Location = new System.Drawing.Point(769, 148);
            this.txtFechaEspectativaFinalCliente.Name = "txtFechaEspectativaFinalCliente";
            this.txtFechaEspectativaFinalCliente.NonAutoSizeHeight = 21;
            this.txtFechaEspectativaFinalCliente.Size = new System.Drawing.Size(165, 21);
            this.txtFechaEspectativaFinalCliente.TabIndex = 56;
            this.txtFechaEspectativaFinalCliente.Value = new System.DateTime(2017, 11, 15, 0, 0, 0, 0);
            // 
            // txtFechaPromesaReal
            // 
            appearance5.FontData.BoldAsString = "True";
            this.txtFechaPromesaReal.Appearance = appearance5;
            this.txtFechaPromesaReal.DateButtons.Add(dateButton2);
            this.txtFechaPromesaReal.Format = "";
            this.txtFechaPromesaReal.Location = new System.Drawing.Point(447, 149);
            this.txtFechaPromesaReal.Name = "txtFechaPromesaReal";
            this.txtFechaPromesaReal.NonAutoSizeHeight = 21;
            this.txtFechaPromesaReal.ReadOnly = true;
            this.txtFechaPromesaReal.Size = new System.Drawing.Size(187, 21);
            this.txtFechaPromesaReal.TabIndex = 57;
            this.txtFechaPromesaReal.Value = new System.DateTime(2017, 11, 15, 0, 0, 0, 0);
            // 
            // ultraLabel13
            // 
            appearance6.FontData.ItalicAsString = "False";
            this.ultraLabel13.Appearance = appearance6;
            this.ultraLabel13.Location = new System.Drawing.Point(638, 140);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(137, 30);
            this.ultraLabel13.TabIndex = 55;
            this.ultraLabel13.Text = "Fecha Promesa (Espectativa del Cliente):";
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel9.Location = new System.Drawing.Point(315, 153);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(137, 17);
            this.ultraLabel9.TabIndex = 54;
            this.ultraLabel9.Text = "Fecha Promesa GALNELIN:";
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(3, 153);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(150, 17);
            this.ultraLabel8.TabIndex = 53;
            this.ultraLabel8.Text = "Numero de Unidad (Flotas):";
            // 
            // txtNumeroUnidad
            // 
            appearance7.FontData.BoldAsString = "True";
            appearance7.ForeColor = System.Drawing.Color.Blue;
            appearance7.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.txtNumeroUnidad.Appearance = appearance7;
            this.txtNumeroUnidad.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtNumeroUnidad.Location = new System.Drawing.Point(176, 149);
            this.txtNumeroUnidad.Name = "txtNumeroUnidad";
            this.txtNumeroUnidad.Size = new System.Drawing.Size(97, 22);
            this.txtNumeroUnidad.TabIndex = 52;
            this.txtNumeroUnidad.TabStop = false;
            // 
            // txtNumeroDeLlanta
            // 
            appearance8.FontData.BoldAsString = "True";
            appearance8.ForeColor = System.Drawing.Color.Blue;
            appearance8.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.txtNumeroDeLlanta.Appearance = appearance8;
            this.txtNumeroDeLlanta.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtNumeroDeLlanta.Location = new System.Drawing.Point(176, 124);
            this.txtNumeroDeLlanta.Name = "txtNumeroDeLlanta";
            this.txtNumeroDeLlanta.ReadOnly = true;
            this.txtNumeroDeLlanta.Size = new System.Drawing.Size(135, 22);
            this.txtNumeroDeLlanta.TabIndex = 51;
            this.txtNumeroDeLlanta.TabStop = false;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(3, 128);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(104, 17);
            this.ultraLabel7.TabIndex = 50;
            this.ultraLabel7.Text = "Numero de Llanta:";
            // 
            // lblLinkVerhhistorial
            // 
            this.lblLinkVerhhistorial.AutoSize = true;
            this.lblLinkVerhhistorial.Location = new System.Drawing.Point(512, 101);
            this.lblLinkVerhhistorial.Name = "lblLinkVerhhistorial";
            this.lblLinkVerhhistorial.Size = new System.Drawing.Size(120, 13);
            this.lblLinkVerhhistorial.TabIndex = 18;
            this.lblLinkVerhhistorial.TabStop = true;
            this.lblLinkVerhhistorial.Text = "Ver historial de vehiculo";
            this.lblLinkVerhhistorial.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblLinkVerhhistorial_LinkClicked);
            // 
            // cmdAsociarClienteLealtad
            // 
            this.cmdAsociarClienteLealtad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdAsociarClienteLealtad.Location = new System.Drawing.Point(837, 98);
            this.cmdAsociarClienteLealtad.Name = "cmdAsociarClienteLealtad";
            this.cmdAsociarClienteLealtad.Size = new System.Drawing.Size(194, 20);
            this.cmdAsociarClienteLealtad.TabIndex = 49;
            this.cmdAsociarClienteLealtad.Text = "Asociar cliente de lealtad.";
            this.cmdAsociarClienteLealtad.Click += new System.EventHandler(this.cmdAsociarClienteLealtad_Click);
            // 
            // txtCantidadQuartosAceite
            // 
            appearance9.FontData.BoldAsString = "True";
            appearance9.ForeColor = System.Drawing.Color.Blue;
            appearance9.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.txtCantidadQuartosAceite.Appearance = appearance9;
            this.txtCantidadQuartosAceite.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtCantidadQuartosAceite.Location = new System.Drawing.Point(432, 97);
            this.txtCantidadQuartosAceite.Name = "txtCantidadQuartosAceite";
            this.txtCantidadQuartosAceite.ReadOnly = true;
            this.txtCantidadQuartosAceite.Size = new System.Drawing.Size(68, 22);
            this.txtCantidadQuartosAceite.TabIndex = 48;
            this.txtCantidadQuartosAceite.TabStop = false;
            // 
            // txtTipoAceiteRecomendado
            // 
            appearance10.FontData.BoldAsString = "True";
            appearance10.ForeColor = System.Drawing.Color.Blue;
            appearance10.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.txtTipoAceiteRecomendado.Appearance = appearance10;
            this.txtTipoAceiteRecomendado.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtTipoAceiteRecomendado.Location = new System.Drawing.Point(176, 97);
            this.txtTipoAceiteRecomendado.Name = "txtTipoAceiteRecomendado";
            this.txtTipoAceiteRecomendado.ReadOnly = true;
            this.txtTipoAceiteRecomendado.Size = new System.Drawing.Size(106, 22);
            this.txtTipoAceiteRecomendado.TabIndex = 47;
            this.txtTipoAceiteRecomendado.TabStop = false;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(286, 100);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(197, 17);
            this.ultraLabel6.TabIndex = 46;
            this.ultraLabel6.Text = "Cant. Requerida ( Cuarto ):";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(4, 100);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(176, 17);
            this.ultraLabel5.TabIndex = 45;
            this.ultraLabel5.Text = "Tipo de Aceite de Motor:";
            // 
            // txtVIN
            // 
            this.txtVIN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance11.ForeColor = System.Drawing.Color.Blue;
            appearance11.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.txtVIN.Appearance = appearance11;
            this.txtVIN.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVIN.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtVIN.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVIN.Location = new System.Drawing.Point(837, 76);
            this.txtVIN.Name = "txtVIN";
            this.txtVIN.ReadOnly = true;
            this.txtVIN.Size = new System.Drawing.Size(193, 22);
            this.txtVIN.TabIndex = 43;
            this.txtVIN.TabStop = false;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance12.ForeColor = System.Drawing.Color.Blue;
            this.ultraLabel4.Appearance = appearance12;
            this.ultraLabel4.Location = new System.Drawing.Point(773, 80);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(76, 16);
            this.ultraLabel4.TabIndex = 44;
            this.ultraLabel4.Text = "VIN:";
            // 
            // txtNombreDueño
            // 
            appearance13.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.txtNombreDueño.Appearance = appearance13;
            this.txtNombreDueño.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtNombreDueño.Location = new System.Drawing.Point(176, 51);
            this.txtNombreDueño.Name = "txtNombreDueño";
            this.txtNombreDueño.ReadOnly = true;
            this.txtNombreDueño.Size = new System.Drawing.Size(460, 22);
            this.txtNombreDueño.TabIndex = 42;
            this.txtNombreDueño.TabStop = false;
            // 
            // txtCuentaCredito
            // 
            appearance16.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            appearance16.TextHAlignAsString = "Right";
            this.txtCuentaCredito.Appearance = appearance16;
            this.txtCuentaCredito.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsOrdenTrabajo1, "ordentrabajo.clienteid", true));
            this.txtCuentaCredito.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtCuentaCredito.Location = new System.Drawing.Point(84, 28);
            this.txtCuentaCredito.Name = "txtCuentaCredito";
            this.txtCuentaCredito.ReadOnly = true;
            this.txtCuentaCredito.Size = new System.Drawing.Size(88, 22);
            this.txtCuentaCredito.TabIndex = 41;
            this.txtCuentaCredito.TabStop = false;
            // 
            // dsOrdenTrabajo1
            // 
            this.dsOrdenTrabajo1.DataSetName = "dsOrdenTrabajo";
            this.dsOrdenTrabajo1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsOrdenTrabajo1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(4, 32);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(76, 16);
            this.ultraLabel3.TabIndex = 40;
            this.ultraLabel3.Text = "Dueño:";
            // 
            // txtVendedor
            // 
            this.txtVendedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance17.ForeColor = System.Drawing.Color.Blue;
            appearance17.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.txtVendedor.Appearance = appearance17;
            this.txtVendedor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVendedor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtVendedor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVendedor.Location = new System.Drawing.Point(837, 52);
            this.txtVendedor.Name = "txtVendedor";
            this.txtVendedor.ReadOnly = true;
            this.txtVendedor.Size = new System.Drawing.Size(193, 22);
            this.txtVendedor.TabIndex = 39;
            this.txtVendedor.TabStop = false;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance18.ForeColor = System.Drawing.Color.Blue;
            this.ultraLabel2.Appearance = appearance18;
            this.ultraLabel2.Location = new System.Drawing.Point(773, 60);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(76, 16);
            this.ultraLabel2.TabIndex = 38;
            this.ultraLabel2.Text = "Vendedor:";
            this.ultraLabel2.Click += new System.EventHandler(this.ultraLabel2_Click);
            // 
            // cbxMecanico
            // 
            this.cbxMecanico.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dsOrdenTrabajo1, "ordentrabajo.mecanicoid", true));
            this.cbxMecanico.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cbxMecanico.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.cbxMecanico.Location = new System.Drawing.Point(340, 3);
            this.cbxMecanico.Name = "cbxMecanico";
            this.cbxMecanico.ReadOnly = true;
            this.cbxMecanico.Size = new System.Drawing.Size(144, 22);
            this.cbxMecanico.TabIndex = 37;
            this.cbxMecanico.TabStop = false;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(276, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(64, 16);
            this.ultraLabel1.TabIndex = 36;
            this.ultraLabel1.Text = "Encargado:";
            // 
            // ddEstadoEntrega
            // 
            this.ddEstadoEntrega.DataMember = "entrega_tipo";
            this.ddEstadoEntrega.DataSource = this.dsOrdenTrabajo1;
            ultraGridColumn5.Header.VisiblePosition = 0;
            ultraGridColumn6.Header.VisiblePosition = 1;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn5,
            ultraGridColumn6});
            this.ddEstadoEntrega.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ddEstadoEntrega.DisplayLayout.ColScrollRegions.Add(colScrollRegion4);
            this.ddEstadoEntrega.DisplayLayout.ColScrollRegions.Add(colScrollRegion5);
            this.ddEstadoEntrega.DisplayLayout.ColScrollRegions.Add(colScrollRegion6);
            rowScrollRegion10.ScrollPosition = 0;
            rowScrollRegion11.ScrollPosition = 0;
            rowScrollRegion12.ScrollPosition = 0;
            rowScrollRegion13.ScrollPosition = 0;
            rowScrollRegion14.ScrollPosition = 0;
            rowScrollRegion15.ScrollPosition = 0;
            rowScrollRegion16.ScrollPosition = 0;
            rowScrollRegion17.ScrollPosition = 0;
            rowScrollRegion18.ScrollPosition = 0;
            rowScrollRegion19.ScrollPosition = 0;
            rowScrollRegion20.ScrollPosition = 0;
            rowScrollRegion21.ScrollPosition = 0;
            rowScrollRegion22.ScrollPosition = 0;
            rowScrollRegion23.ScrollPosition = 0;
            rowScrollRegion24.ScrollPosition = 0;
            rowScrollRegion25.ScrollPosition = 0;
            rowScrollRegion63.ScrollPosition = 0;
            rowScrollRegion26.ScrollPosition = 0;
            rowScrollRegion27.ScrollPosition = 0;
            rowScrollRegion28.ScrollPosition = 0;
            this.ddEstadoEntrega.DisplayLayout.RowScrollRegions.Add(rowScrollRegion10);
            this.ddEstadoEntrega.DisplayLayout.RowScrollRegions.Add(rowScrollRegion11);
            this.ddEstadoEntrega.DisplayLayout.RowScrollRegions.Add(rowScrollRegion12);
            this.ddEstadoEntrega.DisplayLayout.RowScrollRegions.Add(rowScrollRegion13);
            this.ddEstadoEntrega.DisplayLayout.RowScrollRegions.Add(rowScrollRegion14);
            this.ddEstadoEntrega.DisplayLayout.RowScrollRegions.Add(rowScrollRegion15);
            this.ddEstadoEntrega.DisplayLayout.RowScrollRegions.Add(rowScrollRegion16);
            this.ddEstadoEntrega.DisplayLayout.RowScrollRegions.Add(rowScrollRegion17);
            this.ddEstadoEntrega.DisplayLayout.RowScrollRegions.Add(rowScrollRegion18);
            this.ddEstadoEntrega.DisplayLayout.RowScrollRegions.Add(rowScrollRegion19);
            this.ddEstadoEntrega.DisplayLayout.RowScrollRegions.Add(rowScrollRegion20);
            this.ddEstadoEntrega.DisplayLayout.RowScrollRegions.Add(rowScrollRegion21);
            this.ddEstadoEntrega.DisplayLayout.RowScrollRegions.Add(rowScrollRegion22);
            this.ddEstadoEntrega.DisplayLayout.RowScrollRegions.Add(rowScrollRegion23);
            this.ddEstadoEntrega.DisplayLayout.RowScrollRegions.Add(rowScrollRegion24);
            this.ddEstadoEntrega.DisplayLayout.RowScrollRegions.Add(rowScrollRegion25);
            this.ddEstadoEntrega.DisplayLayout.RowScrollRegions.Add(rowScrollRegion63);
            this.ddEstadoEntrega.DisplayLayout.RowScrollRegions.Add(rowScrollRegion26);
            this.ddEstadoEntrega.DisplayLayout.RowScrollRegions.Add(rowScrollRegion27);
            this.ddEstadoEntrega.DisplayLayout.RowScrollRegions.Add(rowScrollRegion28);
            this.ddEstadoEntrega.DisplayMember = "descripcion";
            this.ddEstadoEntrega.Location = new System.Drawing.Point(640, 4);
            this.ddEstadoEntrega.Name = "ddEstadoEntrega";
            this.ddEstadoEntrega.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.ddEstadoEntrega.Size = new System.Drawing.Size(12, 23);
            this.ddEstadoEntrega.TabIndex = 32;
            this.ddEstadoEntrega.ValueMember = "tipoid";
            this.ddEstadoEntrega.Visible = false;
            // 
            // ddMecanicos
            // 
            this.ddMecanicos.DataMember = "mecanico";
            this.ddMecanicos.DataSource = this.dsMecanico1;
            ultraGridColumn16.Header.VisiblePosition = 0;
            ultraGridColumn17.Header.VisiblePosition = 1;
            ultraGridColumn18.Header.VisiblePosition = 2;
            ultraGridColumn19.Header.VisiblePosition = 3;
            ultraGridColumn20.Header.VisiblePosition = 4;
            ultraGridColumn21.Header.VisiblePosition = 5;
            ultraGridColumn22.Header.VisiblePosition = 6;
            ultraGridColumn12.Header.VisiblePosition = 7;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn12});
            this.ddMecanicos.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ddMecanicos.DisplayLayout.ColScrollRegions.Add(colScrollRegion1);
            this.ddMecanicos.DisplayLayout.ColScrollRegions.Add(colScrollRegion2);
            this.ddMecanicos.DisplayLayout.ColScrollRegions.Add(colScrollRegion3);
            rowScrollRegion1.ScrollPosition = 0;
            rowScrollRegion2.ScrollPosition = 0;
            rowScrollRegion3.ScrollPosition = 0;
            rowScrollRegion4.ScrollPosition = 0;
            rowScrollRegion5.ScrollPosition = 0;
            rowScrollRegion6.ScrollPosition = 0;
            rowScrollRegion7.ScrollPosition = 0;
            rowScrollRegion8.ScrollPosition = 0;
            rowScrollRegion9.ScrollPosition = 0;
            rowScrollRegion29.ScrollPosition = 0;
            rowScrollRegion30.ScrollPosition = 0;
            rowScrollRegion31.ScrollPosition = 0;
            rowScrollRegion32.ScrollPosition = 0;
            rowScrollRegion33.ScrollPosition = 0;
            rowScrollRegion34.ScrollPosition = 0;
            rowScrollRegion35.ScrollPosition = 0;
            rowScrollRegion36.ScrollPosition = 0;
            rowScrollRegion40.ScrollPosition = 0;
            rowScrollRegion41.ScrollPosition = 0;
            rowScrollRegion42.ScrollPosition = 0;
            this.ddMecanicos.DisplayLayout.RowScrollRegions.Add(rowScrollRegion1);
            this.ddMecanicos.DisplayLayout.RowScrollRegions.Add(rowScrollRegion2);
            this.ddMecanicos.DisplayLayout.RowScrollRegions.Add(rowScrollRegion3);
            this.ddMecanicos.DisplayLayout.RowScrollRegions.Add(rowScrollRegion4);
            this.ddMecanicos.DisplayLayout.RowScrollRegions.Add(rowScrollRegion5);
            this.ddMecanicos.DisplayLayout.RowScrollRegions.Add(rowScrollRegion6);
            this.ddMecanicos.DisplayLayout.RowScrollRegions.Add(rowScrollRegion7);
            this.ddMecanicos.DisplayLayout.RowScrollRegions.Add(rowScrollRegion8);
            this.ddMecanicos.DisplayLayout.RowScrollRegions.Add(rowScrollRegion9);
            this.ddMecanicos.DisplayLayout.RowScrollRegions.Add(rowScrollRegion29);
            this.ddMecanicos.DisplayLayout.RowScrollRegions.Add(rowScrollRegion30);
            this.ddMecanicos.DisplayLayout.RowScrollRegions.Add(rowScrollRegion31);
            this.ddMecanicos.DisplayLayout.RowScrollRegions.Add(rowScrollRegion32);
            this.ddMecanicos.DisplayLayout.RowScrollRegions.Add(rowScrollRegion33);
            this.ddMecanicos.DisplayLayout.RowScrollRegions.Add(rowScrollRegion34);
            this.ddMecanicos.DisplayLayout.RowScrollRegions.Add(rowScrollRegion35);
            this.ddMecanicos.DisplayLayout.RowScrollRegions.Add(rowScrollRegion36);
            this.ddMecanicos.DisplayLayout.RowScrollRegions.Add(rowScrollRegion40);
            this.ddMecanicos.DisplayLayout.RowScrollRegions.Add(rowScrollRegion41);
            this.ddMecanicos.DisplayLayout.RowScrollRegions.Add(rowScrollRegion42);
            this.ddMecanicos.DisplayMember = "nombre_completo";
            this.ddMecanicos.Location = new System.Drawing.Point(640, 52);
            this.ddMecanicos.Name = "ddMecanicos";
            this.ddMecanicos.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.ddMecanicos.Size = new System.Drawing.Size(12, 23);
            this.ddMecanicos.TabIndex = 14;
            this.ddMecanicos.ValueMember = "mecanicoid";
            this.ddMecanicos.Visible = false;
            // 
            // dsMecanico1
            // 
            this.dsMecanico1.DataSetName = "dsMecanico";
            this.dsMecanico1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsMecanico1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ddEstado
            // 
            this.ddEstado.DataMember = "estado";
            this.ddEstado.DataSource = this.dsEstado1;
            ultraGridColumn23.Header.VisiblePosition = 0;
            ultraGridColumn24.Header.VisiblePosition = 1;
            ultraGridColumn25.Header.VisiblePosition = 2;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25});
            this.ddEstado.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ddEstado.DisplayLayout.ColScrollRegions.Add(colScrollRegion7);
            this.ddEstado.DisplayLayout.ColScrollRegions.Add(colScrollRegion8);
            this.ddEstado.DisplayLayout.ColScrollRegions.Add(colScrollRegion9);
            rowScrollRegion43.ScrollPosition = 0;
            rowScrollRegion44.ScrollPosition = 0;
            rowScrollRegion45.ScrollPosition = 0;
            rowScrollRegion46.ScrollPosition = 0;
            rowScrollRegion47.ScrollPosition = 0;
            rowScrollRegion48.ScrollPosition = 0;
            rowScrollRegion49.ScrollPosition = 0;
            rowScrollRegion50.ScrollPosition = 0;
            rowScrollRegion51.ScrollPosition = 0;
            rowScrollRegion52.ScrollPosition = 0;
            rowScrollRegion53.ScrollPosition = 0;
            rowScrollRegion54.ScrollPosition = 0;
            rowScrollRegion55.ScrollPosition = 0;
            rowScrollRegion56.ScrollPosition = 0;
            rowScrollRegion57.ScrollPosition = 0;
            rowScrollRegion58.ScrollPosition = 0;
            rowScrollRegion59.ScrollPosition = 0;
            rowScrollRegion60.ScrollPosition = 0;
            rowScrollRegion61.ScrollPosition = 0;
            rowScrollRegion62.ScrollPosition = 0;
            this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion43);
            this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion44);
            this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion45);
            this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion46);
            this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion47);
            this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion48);
            this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion49);
            this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion50);
            this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion51);
            this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion52);
            this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion53);
            this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion54);
            this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion55);
            this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion56);
            this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion57);
            this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion58);
            this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion59);
            this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion60);
            this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion61);
            this.ddEstado.DisplayLayout.RowScrollRegions.Add(rowScrollRegion62);
            this.ddEstado.DisplayMember = "descripcion";
            this.ddEstado.Location = new System.Drawing.Point(640, 28);
            this.ddEstado.Name = "ddEstado";
            this.ddEstado.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.ddEstado.Size = new System.Drawing.Size(12, 24);
            this.ddEstado.TabIndex = 31;
            this.ddEstado.ValueMember = "estadoid";
            this.ddEstado.Visible = false;
            // 
            // dsEstado1
            // 
            this.dsEstado1.DataSetName = "dsEstado";
            this.dsEstado1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsEstado1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cbxTipoFactura
            // 
            this.cbxTipoFactura.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance19.TextHAlignAsString = "Left";
            appearance19.TextVAlignAsString = "Middle";
            this.cbxTipoFactura.Appearance = appearance19;
            this.cbxTipoFactura.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dsOrdenTrabajo1, "ordentrabajo.tipofactura", true));
            this.cbxTipoFactura.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cbxTipoFactura.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.cbxTipoFactura.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            valueListItem1.DataValue = 1;
            valueListItem1.DisplayText = "CONTADO";
            valueListItem2.DataValue = 2;
            valueListItem2.DisplayText = "CREDITO";
            this.cbxTipoFactura.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.cbxTipoFactura.Location = new System.Drawing.Point(918, 29);
            this.cbxTipoFactura.Name = "cbxTipoFactura";
            this.cbxTipoFactura.ReadOnly = true;
            this.cbxTipoFactura.Size = new System.Drawing.Size(112, 22);
            this.cbxTipoFactura.TabIndex = 35;
            this.cbxTipoFactura.TabStop = false;
            // 
            // cbxTipoCliente
            // 
            this.cbxTipoCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance20.TextHAlignAsString = "Right";
            appearance20.TextVAlignAsString = "Middle";
            this.cbxTipoCliente.Appearance = appearance20;
            this.cbxTipoCliente.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dsOrdenTrabajo1, "ordentrabajo.tipocliente", true));
            this.cbxTipoCliente.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cbxTipoCliente.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.cbxTipoCliente.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            valueListItem3.DataValue = 1;
            valueListItem3.DisplayText = "DETALLE";
            valueListItem4.DataValue = 2;
            valueListItem4.DisplayText = "FLOTA";
            valueListItem5.DataValue = 3;
            valueListItem5.DisplayText = "MAYORISTA";
            this.cbxTipoCliente.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4,
            valueListItem5});
            this.cbxTipoCliente.Location = new System.Drawing.Point(774, 29);
            this.cbxTipoCliente.Name = "cbxTipoCliente";
            this.cbxTipoCliente.ReadOnly = true;
            this.cbxTipoCliente.Size = new System.Drawing.Size(140, 22);
            this.cbxTipoCliente.TabIndex = 34;
            this.cbxTipoCliente.TabStop = false;
            // 
            // cbxEstado
            // 
            this.cbxEstado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance21.TextHAlignAsString = "Center";
            appearance21.TextVAlignAsString = "Middle";
            this.cbxEstado.Appearance = appearance21;
            this.cbxEstado.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dsOrdenTrabajo1, "ordentrabajo.estado", true));
            this.cbxEstado.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cbxEstado.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.cbxEstado.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxEstado.Location = new System.Drawing.Point(774, 3);
            this.cbxEstado.Name = "cbxEstado";
            this.cbxEstado.ReadOnly = true;
            this.cbxEstado.Size = new System.Drawing.Size(256, 25);
            this.cbxEstado.TabIndex = 33;
            this.cbxEstado.TabStop = false;
            // 
            // ultraTextEditor11
            // 
            appearance22.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.ultraTextEditor11.Appearance = appearance22;
            this.ultraTextEditor11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsVehiculoEspecificacion1, "especificacion.full_desc", true));
            this.ultraTextEditor11.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraTextEditor11.Location = new System.Drawing.Point(176, 74);
            this.ultraTextEditor11.Name = "ultraTextEditor11";
            this.ultraTextEditor11.ReadOnly = true;
            this.ultraTextEditor11.Size = new System.Drawing.Size(460, 22);
            this.ultraTextEditor11.TabIndex = 13;
            this.ultraTextEditor11.TabStop = false;
            // 
            // dsVehiculoEspecificacion1
            // 
            this.dsVehiculoEspecificacion1.DataSetName = "dsVehiculoEspecificacion";
            this.dsVehiculoEspecificacion1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsVehiculoEspecificacion1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraTextEditor10
            // 
            appearance23.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            appearance23.TextHAlignAsString = "Right";
            this.ultraTextEditor10.Appearance = appearance23;
            this.ultraTextEditor10.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraTextEditor10.Location = new System.Drawing.Point(84, 74);
            this.ultraTextEditor10.Name = "ultraTextEditor10";
            this.ultraTextEditor10.ReadOnly = true;
            this.ultraTextEditor10.Size = new System.Drawing.Size(88, 22);
            this.ultraTextEditor10.TabIndex = 12;
            this.ultraTextEditor10.TabStop = false;
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.Location = new System.Drawing.Point(4, 78);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(76, 16);
            this.ultraLabel15.TabIndex = 11;
            this.ultraLabel15.Text = "Vehiculo:";
            // 
            // txtConito
            // 
            appearance24.FontData.BoldAsString = "True";
            appearance24.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.txtConito.Appearance = appearance24;
            this.txtConito.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsOrdenTrabajo1, "ordentrabajo.conito", true));
            this.txtConito.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtConito.Location = new System.Drawing.Point(216, 3);
            this.txtConito.Name = "txtConito";
            this.txtConito.ReadOnly = true;
            this.txtConito.Size = new System.Drawing.Size(56, 22);
            this.txtConito.TabIndex = 9;
            this.txtConito.TabStop = false;
            // 
            // lblConito
            // 
            appearance25.FontData.BoldAsString = "True";
            this.lblConito.Appearance = appearance25;
            this.lblConito.Location = new System.Drawing.Point(176, 8);
            this.lblConito.Name = "lblConito";
            this.lblConito.Size = new System.Drawing.Size(40, 16);
            this.lblConito.TabIndex = 8;
            this.lblConito.Text = "Cono:";
            // 
            // ultraDateTimeEditor1
            // 
            appearance26.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.ultraDateTimeEditor1.Appearance = appearance26;
            this.ultraDateTimeEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dsOrdenTrabajo1, "ordentrabajo.fecha", true));
            this.ultraDateTimeEditor1.DateTime = new System.DateTime(2007, 1, 21, 0, 0, 0, 0);
            this.ultraDateTimeEditor1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraDateTimeEditor1.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.ultraDateTimeEditor1.FormatString = "dd/MM/yyyy";
            this.ultraDateTimeEditor1.Location = new System.Drawing.Point(532, 3);
            this.ultraDateTimeEditor1.Name = "ultraDateTimeEditor1";
            this.ultraDateTimeEditor1.ReadOnly = true;
            this.ultraDateTimeEditor1.Size = new System.Drawing.Size(104, 22);
            this.ultraDateTimeEditor1.TabIndex = 7;
            this.ultraDateTimeEditor1.TabStop = false;
            this.ultraDateTimeEditor1.Value = new System.DateTime(2007, 1, 21, 0, 0, 0, 0);
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(488, 8);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(44, 16);
            this.ultraLabel12.TabIndex = 6;
            this.ultraLabel12.Text = "Fecha:";
            // 
            // ultraTextEditor8
            // 
            appearance27.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.ultraTextEditor8.Appearance = appearance27;
            this.ultraTextEditor8.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraTextEditor8.Location = new System.Drawing.Point(176, 28);
            this.ultraTextEditor8.Name = "ultraTextEditor8";
            this.ultraTextEditor8.ReadOnly = true;
            this.ultraTextEditor8.Size = new System.Drawing.Size(460, 22);
            this.ultraTextEditor8.TabIndex = 5;
            this.ultraTextEditor8.TabStop = false;
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(4, 54);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(76, 16);
            this.ultraLabel11.TabIndex = 3;
            this.ultraLabel11.Text = "Cliente:";
            // 
            // txtOrdenTrabajoID
            // 
            appearance1.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            appearance1.TextHAlignAsString = "Right";
            this.txtOrdenTrabajoID.Appearance = appearance1;
            this.txtOrdenTrabajoID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsOrdenTrabajo1, "ordentrabajo.ordentrabajoid", true));
            this.txtOrdenTrabajoID.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtOrdenTrabajoID.Location = new System.Drawing.Point(84, 4);
            this.txtOrdenTrabajoID.Name = "txtOrdenTrabajoID";
            this.txtOrdenTrabajoID.ReadOnly = true;
            this.txtOrdenTrabajoID.Size = new System.Drawing.Size(88, 22);
            this.txtOrdenTrabajoID.TabIndex = 2;
            this.txtOrdenTrabajoID.TabStop = false;
            this.txtOrdenTrabajoID.TextChanged += new System.EventHandler(this.txtOrdenTrabajoID_TextChanged);
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(4, 8);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(84, 16);
            this.ultraLabel10.TabIndex = 0;
            this.ultraLabel10.Text = "Orden Trabajo:";
            // 
            // dsSucursal1
            // 
            this.dsSucursal1.DataSetName = "dsSucursal";
            this.dsSucursal1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsSucursal1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dsClubs1
            // 
            this.dsClubs1.DataSetName = "dsClubs";
            this.dsClubs1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsClubs1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dsCliente1
            // 
            this.dsCliente1.DataSetName = "dsCliente";
            this.dsCliente1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmOrden_Trabajo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(1104, 578);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmOrden_Trabajo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Orden de Trabajo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmOrden_Trabajo_FormClosing);
            this.Load += new System.EventHandler(this.frmOrden_Trabajo_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.ultraTabPageControl5.ResumeLayout(false);
            this.ultraTabPageControl7.ResumeLayout(false);
            this.ultraTabPageControl8.ResumeLayout(false);
            this.ultraTabPageControl6.ResumeLayout(false);
            this.ultraTabPageControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvContacto)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utTab)).EndInit();
            this.utTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uExplorer)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFechaEspectativaFinalCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFechaPromesaReal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroUnidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroDeLlanta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidadQuartosAceite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoAceiteRecomendado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreDueño)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCuentaCredito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMecanico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddEstadoEntrega)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddMecanicos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMecanico1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEstado1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipoFactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipoCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrdenTrabajoID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSucursal1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsClubs1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
