using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;


namespace Galnelin.WorkShop
{
    partial class frmMantenimientoVehiculo
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Descripcion", 0);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Desccripcion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Descripcion", 0);
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Descripcion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Descripcion", 0);
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Descripcion", 0);
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMantenimientoVehiculo));
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("suspenciones", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_suspencion_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_suspencion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("propiedades", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marcaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("versionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modeloid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("anio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estiloid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("motor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modelomotorid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("frenoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("energiaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("suspenciondelanteraid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("suspenciontraseraid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inyeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trenmanejoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("transmisionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("traccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("especificacionid");
            Infragistics.Win.UltraWinGrid.RowLayout rowLayout1 = new Infragistics.Win.UltraWinGrid.RowLayout("disenio1");
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo18 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "marcaid", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo19 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "versionid", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo20 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "modeloid", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo21 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "anio", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo22 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "estiloid", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo23 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "motor", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo24 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "modelomotorid", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo25 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "frenoid", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo26 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "energiaid", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo27 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "suspenciondelanteraid", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo28 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "suspenciontraseraid", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo29 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "direccionid", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo30 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "inyeccionid", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo31 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "trenmanejoid", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo32 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "transmisionid", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo33 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "traccionid", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo34 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "especificacionid", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayout rowLayout2 = new Infragistics.Win.UltraWinGrid.RowLayout("23");
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo1 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "marcaid", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo2 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "versionid", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo3 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "modeloid", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo4 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "anio", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo5 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "estiloid", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo6 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "motor", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo7 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "modelomotorid", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo8 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "frenoid", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo9 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "energiaid", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo10 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "suspenciondelanteraid", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo11 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "suspenciontraseraid", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo12 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "direccionid", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo13 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "inyeccionid", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo14 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "trenmanejoid", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo15 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "transmisionid", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo16 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "traccionid", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo17 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "especificacionid", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbEstilo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbAnio = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbModelo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbMarca = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbVersion = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmdAnterior = new Infragistics.Win.Misc.UltraButton();
            this.cmdSiguiente = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmdModificarMotor = new Infragistics.Win.Misc.UltraButton();
            this.cmdHabilitarControles = new Infragistics.Win.Misc.UltraButton();
            this.cmbPosicion = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNumeroMotor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtNumeroCilindros = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCilindraje = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmdAgregarTipoSuspencion = new Infragistics.Win.Misc.UltraButton();
            this.cmdBorrar = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbFrenos = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmbTransmision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbEnergia = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbSuspencionDelantera = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmbSuspencionTrasera = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmbTraccion = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtTrenManejo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmbInyeccion = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbDireccion = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbSeleccionarTipoSuspencion = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkSuspencionBaja = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.opcionSusupecionAlta = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraGroupBox6 = new Infragistics.Win.Misc.UltraGroupBox();
            this.opcionSuspecionBaja = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.chkSuspencionAlta = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtMotorEspecifiacion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtModeloMotorID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtMarcaID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtModeloID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
            this.cmdEliminar = new Infragistics.Win.Misc.UltraButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.utab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.txtespecificacionID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmdModificar = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbTipoSuspencionSeleccion = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.dsPropiedadesVehiculo1 = new Galnelin.WorkShop.DataSets.dsPropiedadesVehiculo();
            this.grdPropiedades = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEstilo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAnio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbModelo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVersion)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPosicion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroMotor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroCilindros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCilindraje)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrenos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransmision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEnergia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSuspencionDelantera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSuspencionTrasera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTraccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrenManejo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInyeccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDireccion)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSeleccionarTipoSuspencion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSuspencionBaja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.opcionSusupecionAlta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).BeginInit();
            this.ultraGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.opcionSuspecionBaja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSuspencionAlta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMotorEspecifiacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModeloMotorID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarcaID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModeloID)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utab)).BeginInit();
            this.utab.SuspendLayout();
            this.ultraTabSharedControlsPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtespecificacionID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoSuspencionSeleccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPropiedadesVehiculo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPropiedades)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox2);
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox1);
            this.ultraTabPageControl1.Controls.Add(this.cmdAnterior);
            this.ultraTabPageControl1.Controls.Add(this.cmdSiguiente);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(434, 359);
            // 
            // ultraGroupBox2
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox2.Appearance = appearance4;
            this.ultraGroupBox2.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox2.Controls.Add(this.cmbEstilo);
            this.ultraGroupBox2.Controls.Add(this.cmbAnio);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox2.Controls.Add(this.cmbModelo);
            this.ultraGroupBox2.Location = new System.Drawing.Point(12, 157);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(404, 150);
            this.ultraGroupBox2.TabIndex = 1;
            this.ultraGroupBox2.Text = "Seleccione Modelo, Año y Estilo";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Location = new System.Drawing.Point(18, 46);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(45, 14);
            this.ultraLabel6.TabIndex = 0;
            this.ultraLabel6.Text = "Modelo:";
            // 
            // cmbEstilo
            // 
            this.cmbEstilo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbEstilo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbEstilo.Enabled = false;
            this.cmbEstilo.Location = new System.Drawing.Point(82, 94);
            this.cmbEstilo.Name = "cmbEstilo";
            this.cmbEstilo.Size = new System.Drawing.Size(285, 21);
            this.cmbEstilo.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.cmbEstilo.TabIndex = 2;
            this.cmbEstilo.Validating += new System.ComponentModel.CancelEventHandler(this.cmbEstilo_Validating);
            this.cmbEstilo.ValueChanged += new System.EventHandler(this.cmbEstilo_ValueChanged);
            this.cmbEstilo.Leave += new System.EventHandler(this.cmbEstilo_Leave);
            this.cmbEstilo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbEstilo_KeyDown);
            // 
            // cmbAnio
            // 
            this.cmbAnio.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbAnio.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbAnio.Enabled = false;
            this.cmbAnio.Location = new System.Drawing.Point(82, 68);
            this.cmbAnio.Name = "cmbAnio";
            this.cmbAnio.Size = new System.Drawing.Size(285, 21);
            this.cmbAnio.TabIndex = 1;
            this.cmbAnio.ValueChanged += new System.EventHandler(this.cmbAnio_ValueChanged);
            this.cmbAnio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbAnio_KeyDown);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.AutoSize = true;
            this.ultraLabel7.Location = new System.Drawing.Point(18, 98);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(35, 14);
            this.ultraLabel7.TabIndex = 8;
            this.ultraLabel7.Text = "Estilo:";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(18, 72);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(27, 14);
            this.ultraLabel5.TabIndex = 1;
            this.ultraLabel5.Text = "Año:";
            // 
            // cmbModelo
            // 
            this.cmbModelo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbModelo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cmbModelo.Enabled = false;
            this.cmbModelo.Location = new System.Drawing.Point(82, 41);
            this.cmbModelo.Name = "cmbModelo";
            this.cmbModelo.Size = new System.Drawing.Size(285, 21);
            this.cmbModelo.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.cmbModelo.TabIndex = 0;
            this.cmbModelo.Enter += new System.EventHandler(this.cmbModelo_Enter);
            this.cmbModelo.ValueChanged += new System.EventHandler(this.cmbModelo_ValueChanged);
            this.cmbModelo.Layout += new System.Windows.Forms.LayoutEventHandler(this.cmbModelo_Layout);
            this.cmbModelo.Leave += new System.EventHandler(this.cmbModelo_Leave);
            this.cmbModelo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbModelo_KeyDown);
            // 
            // ultraGroupBox1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox1.Appearance = appearance1;
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.cmbMarca);
            this.ultraGroupBox1.Controls.Add(this.cmbVersion);
            this.ultraGroupBox1.Location = new System.Drawing.Point(13, 17);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(403, 128);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Seleccione Marca y Versión";
            // 
            // ultraLabel2
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(21, 76);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(46, 14);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Version:";
            // 
            // ultraLabel1
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance3;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(21, 52);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(39, 14);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Marca:";
            // 
            // cmbMarca
            // 
            this.cmbMarca.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbMarca.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbMarca.Location = new System.Drawing.Point(81, 48);
            this.cmbMarca.Name = "cmbMarca";
            this.cmbMarca.Size = new System.Drawing.Size(285, 21);
            this.cmbMarca.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.cmbMarca.TabIndex = 0;
            this.cmbMarca.ValueChanged += new System.EventHandler(this.cmbMarca_ValueChanged);
            this.cmbMarca.Leave += new System.EventHandler(this.cmbMarca_Leave);
            this.cmbMarca.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbMarca_KeyDown);
            // 
            // cmbVersion
            // 
            this.cmbVersion.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbVersion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cmbVersion.Enabled = false;
            this.cmbVersion.Location = new System.Drawing.Point(81, 72);
            this.cmbVersion.Name = "cmbVersion";
            this.cmbVersion.Size = new System.Drawing.Size(285, 21);
            this.cmbVersion.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.cmbVersion.TabIndex = 1;
            this.cmbVersion.ValueChanged += new System.EventHandler(this.cmbVersion_ValueChanged);
            this.cmbVersion.Leave += new System.EventHandler(this.cmbVersion_Leave);
            this.cmbVersion.LocationChanged += new System.EventHandler(this.cmbVersion_LocationChanged);
            this.cmbVersion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbVersion_KeyDown);
            // 
            // cmdAnterior
            // 
            appearance8.Image = global::Galnelin.WorkShop.Properties.Resources.arrow_left;
            this.cmdAnterior.Appearance = appearance8;
            this.cmdAnterior.Location = new System.Drawing.Point(228, 313);
            this.cmdAnterior.Name = "cmdAnterior";
            this.cmdAnterior.Size = new System.Drawing.Size(93, 43);
            this.cmdAnterior.TabIndex = 2;
            this.cmdAnterior.Text = "Atras";
            this.cmdAnterior.Click += new System.EventHandler(this.cmdAnterior_Click);
            // 
            // cmdSiguiente
            // 
            appearance9.Image = global::Galnelin.WorkShop.Properties.Resources.arrow_right;
            this.cmdSiguiente.Appearance = appearance9;
            this.cmdSiguiente.Location = new System.Drawing.Point(327, 313);
            this.cmdSiguiente.Name = "cmdSiguiente";
            this.cmdSiguiente.Size = new System.Drawing.Size(91, 43);
            this.cmdSiguiente.TabIndex = 3;
            this.cmdSiguiente.Text = "Siguiente";
            this.cmdSiguiente.Click += new System.EventHandler(this.cmdSiguiente_Click);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox3);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(434, 359);
            // 
            // ultraGroupBox3
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox3.Appearance = appearance16;
            this.ultraGroupBox3.Controls.Add(this.cmdModificarMotor);
            this.ultraGroupBox3.Controls.Add(this.cmdHabilitarControles);
            this.ultraGroupBox3.Controls.Add(this.cmbPosicion);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel12);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel13);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel14);
            this.ultraGroupBox3.Controls.Add(this.txtNumeroMotor);
            this.ultraGroupBox3.Controls.Add(this.txtNumeroCilindros);
            this.ultraGroupBox3.Controls.Add(this.txtCilindraje);
            this.ultraGroupBox3.Location = new System.Drawing.Point(13, 15);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(401, 292);
            this.ultraGroupBox3.TabIndex = 2;
            this.ultraGroupBox3.Text = "Ingrese Especificación de Motor";
            // 
            // cmdModificarMotor
            // 
            appearance17.Image = global::Galnelin.WorkShop.Properties.Resources.disk;
            this.cmdModificarMotor.Appearance = appearance17;
            this.cmdModificarMotor.Location = new System.Drawing.Point(257, 116);
            this.cmdModificarMotor.Name = "cmdModificarMotor";
            this.cmdModificarMotor.Size = new System.Drawing.Size(122, 33);
            this.cmdModificarMotor.TabIndex = 331;
            this.cmdModificarMotor.Text = "Modificar Motor";
            this.cmdModificarMotor.Visible = false;
            this.cmdModificarMotor.Click += new System.EventHandler(this.cmdModificarMotor_Click);
            // 
            // cmdHabilitarControles
            // 
            appearance10.Image = global::Galnelin.WorkShop.Properties.Resources.add;
            this.cmdHabilitarControles.Appearance = appearance10;
            this.cmdHabilitarControles.Location = new System.Drawing.Point(126, 116);
            this.cmdHabilitarControles.Name = "cmdHabilitarControles";
            this.cmdHabilitarControles.Size = new System.Drawing.Size(125, 33);
            this.cmdHabilitarControles.TabIndex = 330;
            this.cmdHabilitarControles.Text = "Habilitar Controles";
            this.cmdHabilitarControles.Visible = false;
            this.cmdHabilitarControles.Click += new System.EventHandler(this.cmdHabilitarControles_Click);
            // 
            // cmbPosicion
            // 
            this.cmbPosicion.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbPosicion.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbPosicion.Enabled = false;
            valueListItem2.DataValue = "V";
            valueListItem2.DisplayText = "V";
            valueListItem3.DataValue = "L";
            valueListItem3.DisplayText = "L";
            this.cmbPosicion.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem2,
            valueListItem3});
            this.cmbPosicion.Location = new System.Drawing.Point(126, 65);
            this.cmbPosicion.Name = "cmbPosicion";
            this.cmbPosicion.Size = new System.Drawing.Size(253, 21);
            this.cmbPosicion.TabIndex = 18;
            this.cmbPosicion.Leave += new System.EventHandler(this.cmbPosicion_Leave);
            this.cmbPosicion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbPosicion_KeyDown);
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.AutoSize = true;
            this.ultraLabel9.Location = new System.Drawing.Point(22, 46);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(55, 14);
            this.ultraLabel9.TabIndex = 13;
            this.ultraLabel9.Text = "Cilindraje:";
            // 
            // ultraLabel12
            // 
            appearance5.ForeColor = System.Drawing.Color.Blue;
            appearance5.TextHAlignAsString = "Center";
            this.ultraLabel12.Appearance = appearance5;
            this.ultraLabel12.AutoSize = true;
            this.ultraLabel12.Location = new System.Drawing.Point(222, 45);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(72, 14);
            this.ultraLabel12.TabIndex = 14;
            this.ultraLabel12.Text = "No. Cilindros:";
            // 
            // ultraLabel13
            // 
            appearance6.ForeColor = System.Drawing.Color.Blue;
            this.ultraLabel13.Appearance = appearance6;
            this.ultraLabel13.AutoSize = true;
            this.ultraLabel13.Location = new System.Drawing.Point(22, 71);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(98, 14);
            this.ultraLabel13.TabIndex = 16;
            this.ultraLabel13.Text = "Posicion Cilindros:";
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.AutoSize = true;
            this.ultraLabel14.Location = new System.Drawing.Point(22, 96);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(61, 14);
            this.ultraLabel14.TabIndex = 19;
            this.ultraLabel14.Text = "# de Motor:";
            // 
            // txtNumeroMotor
            // 
            this.txtNumeroMotor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.txtNumeroMotor.Enabled = false;
            this.txtNumeroMotor.Location = new System.Drawing.Point(126, 89);
            this.txtNumeroMotor.Name = "txtNumeroMotor";
            this.txtNumeroMotor.Size = new System.Drawing.Size(253, 21);
            this.txtNumeroMotor.TabIndex = 311;
            this.txtNumeroMotor.Validating += new System.ComponentModel.CancelEventHandler(this.txtNumeroMotor_Validating);
            this.txtNumeroMotor.ValueChanged += new System.EventHandler(this.txtNumeroMotor_ValueChanged);
            this.txtNumeroMotor.Leave += new System.EventHandler(this.txtNumeroMotor_Leave);
            this.txtNumeroMotor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroMotor_KeyDown);
            // 
            // txtNumeroCilindros
            // 
            this.txtNumeroCilindros.Location = new System.Drawing.Point(300, 41);
            this.txtNumeroCilindros.MaxLength = 2;
            this.txtNumeroCilindros.Name = "txtNumeroCilindros";
            this.txtNumeroCilindros.Size = new System.Drawing.Size(79, 21);
            this.txtNumeroCilindros.TabIndex = 328;
            this.txtNumeroCilindros.Leave += new System.EventHandler(this.txtNumeroCilindros_Leave);
            this.txtNumeroCilindros.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroCilindros_KeyDown);
            // 
            // txtCilindraje
            // 
            this.txtCilindraje.Location = new System.Drawing.Point(126, 41);
            this.txtCilindraje.MaxLength = 4;
            this.txtCilindraje.Name = "txtCilindraje";
            this.txtCilindraje.Size = new System.Drawing.Size(67, 21);
            this.txtCilindraje.TabIndex = 329;
            this.txtCilindraje.Leave += new System.EventHandler(this.txtCilindraje_Leave);
            this.txtCilindraje.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCilindraje_KeyDown);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.ultraGroupBox4);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(434, 359);
            // 
            // ultraGroupBox4
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox4.Appearance = appearance24;
            this.ultraGroupBox4.Controls.Add(this.cmdAgregarTipoSuspencion);
            this.ultraGroupBox4.Controls.Add(this.cmdBorrar);
            this.ultraGroupBox4.Controls.Add(this.cmbTipoSuspencionSeleccion);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel22);
            this.ultraGroupBox4.Controls.Add(this.cmbFrenos);
            this.ultraGroupBox4.Controls.Add(this.cmbTransmision);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox4.Controls.Add(this.cmbEnergia);
            this.ultraGroupBox4.Controls.Add(this.cmbSuspencionDelantera);
            this.ultraGroupBox4.Controls.Add(this.cmbSuspencionTrasera);
            this.ultraGroupBox4.Controls.Add(this.cmbTraccion);
            this.ultraGroupBox4.Controls.Add(this.txtTrenManejo);
            this.ultraGroupBox4.Controls.Add(this.cmbInyeccion);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel15);
            this.ultraGroupBox4.Controls.Add(this.cmbDireccion);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel17);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel18);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel24);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel19);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel20);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel21);
            this.ultraGroupBox4.Location = new System.Drawing.Point(13, 14);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(405, 293);
            this.ultraGroupBox4.TabIndex = 2;
            this.ultraGroupBox4.Text = "Seleccione Detalle Especificaciones de Vehiculo";
            // 
            // cmdAgregarTipoSuspencion
            // 
            appearance18.Image = global::Galnelin.WorkShop.Properties.Resources.add;
            appearance18.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance18.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdAgregarTipoSuspencion.Appearance = appearance18;
            this.cmdAgregarTipoSuspencion.Location = new System.Drawing.Point(308, 254);
            this.cmdAgregarTipoSuspencion.Name = "cmdAgregarTipoSuspencion";
            this.cmdAgregarTipoSuspencion.Size = new System.Drawing.Size(44, 25);
            this.cmdAgregarTipoSuspencion.TabIndex = 346;
            this.cmdAgregarTipoSuspencion.Click += new System.EventHandler(this.cmdAgregarTipoSuspencion_Click);
            // 
            // cmdBorrar
            // 
            appearance19.Image = global::Galnelin.WorkShop.Properties.Resources.delete;
            appearance19.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance19.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdBorrar.Appearance = appearance19;
            this.cmdBorrar.Location = new System.Drawing.Point(352, 254);
            this.cmdBorrar.Name = "cmdBorrar";
            this.cmdBorrar.Size = new System.Drawing.Size(44, 25);
            this.cmdBorrar.TabIndex = 345;
            this.cmdBorrar.Click += new System.EventHandler(this.cmdBorrar_Click);
            // 
            // ultraLabel22
            // 
            appearance20.FontData.BoldAsString = "True";
            appearance20.ForeColor = System.Drawing.Color.Red;
            this.ultraLabel22.Appearance = appearance20;
            this.ultraLabel22.Location = new System.Drawing.Point(15, 260);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(130, 18);
            this.ultraLabel22.TabIndex = 343;
            this.ultraLabel22.Text = "Tipo de Suspención:";
            // 
            // cmbFrenos
            // 
            this.cmbFrenos.CheckedListSettings.CheckStateMember = "";
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn2.Width = 240;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn2});
            this.cmbFrenos.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.cmbFrenos.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.cmbFrenos.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbFrenos.Location = new System.Drawing.Point(131, 80);
            this.cmbFrenos.Name = "cmbFrenos";
            this.cmbFrenos.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbFrenos.Size = new System.Drawing.Size(264, 22);
            this.cmbFrenos.TabIndex = 333;
            this.cmbFrenos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbFrenos_KeyDown);
            this.cmbFrenos.Leave += new System.EventHandler(this.cmbFrenos_Leave);
            this.cmbFrenos.ValueChanged += new System.EventHandler(this.cmbFrenos_ValueChanged);
            // 
            // cmbTransmision
            // 
            this.cmbTransmision.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbTransmision.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTransmision.Enabled = false;
            this.cmbTransmision.Location = new System.Drawing.Point(131, 24);
            this.cmbTransmision.Name = "cmbTransmision";
            this.cmbTransmision.Size = new System.Drawing.Size(264, 21);
            this.cmbTransmision.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.cmbTransmision.TabIndex = 17;
            this.cmbTransmision.ValueChanged += new System.EventHandler(this.cmbTransmision_ValueChanged);
            this.cmbTransmision.Leave += new System.EventHandler(this.cmbTransmision_Leave);
            this.cmbTransmision.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTransmision_KeyDown);
            // 
            // ultraLabel8
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel8.Appearance = appearance7;
            this.ultraLabel8.AutoSize = true;
            this.ultraLabel8.Location = new System.Drawing.Point(16, 53);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(51, 14);
            this.ultraLabel8.TabIndex = 8;
            this.ultraLabel8.Text = "Traccion:";
            // 
            // cmbEnergia
            // 
            this.cmbEnergia.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbEnergia.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbEnergia.Location = new System.Drawing.Point(131, 104);
            this.cmbEnergia.Name = "cmbEnergia";
            this.cmbEnergia.Size = new System.Drawing.Size(264, 21);
            this.cmbEnergia.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.cmbEnergia.TabIndex = 315;
            this.cmbEnergia.ValueChanged += new System.EventHandler(this.cmbEnergia_ValueChanged);
            this.cmbEnergia.Leave += new System.EventHandler(this.cmbEnergia_Leave);
            this.cmbEnergia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbEnergia_KeyDown);
            // 
            // cmbSuspencionDelantera
            // 
            this.cmbSuspencionDelantera.CheckedListSettings.CheckStateMember = "";
            ultraGridBand4.ColHeadersVisible = false;
            ultraGridColumn3.Header.Caption = "Descripcion";
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.Width = 240;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn3});
            this.cmbSuspencionDelantera.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.cmbSuspencionDelantera.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.cmbSuspencionDelantera.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbSuspencionDelantera.Location = new System.Drawing.Point(131, 127);
            this.cmbSuspencionDelantera.Name = "cmbSuspencionDelantera";
            this.cmbSuspencionDelantera.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbSuspencionDelantera.Size = new System.Drawing.Size(264, 22);
            this.cmbSuspencionDelantera.TabIndex = 334;
            this.cmbSuspencionDelantera.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbSuspencionDelantera_KeyDown);
            this.cmbSuspencionDelantera.Leave += new System.EventHandler(this.cmbSuspencionDelantera_Leave);
            this.cmbSuspencionDelantera.ValueChanged += new System.EventHandler(this.cmbSuspencionDelantera_ValueChanged);
            // 
            // cmbSuspencionTrasera
            // 
            this.cmbSuspencionTrasera.CheckedListSettings.CheckStateMember = "";
            ultraGridBand5.ColHeadersVisible = false;
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn4.Width = 240;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn4});
            this.cmbSuspencionTrasera.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.cmbSuspencionTrasera.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.cmbSuspencionTrasera.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbSuspencionTrasera.Location = new System.Drawing.Point(131, 151);
            this.cmbSuspencionTrasera.Name = "cmbSuspencionTrasera";
            this.cmbSuspencionTrasera.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbSuspencionTrasera.Size = new System.Drawing.Size(264, 22);
            this.cmbSuspencionTrasera.TabIndex = 335;
            this.cmbSuspencionTrasera.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbSuspencionTrasera_KeyDown);
            this.cmbSuspencionTrasera.Leave += new System.EventHandler(this.cmbSuspencionTrasera_Leave);
            this.cmbSuspencionTrasera.ValueChanged += new System.EventHandler(this.cmbSuspencionTrasera_ValueChanged);
            // 
            // cmbTraccion
            // 
            this.cmbTraccion.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbTraccion.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTraccion.Enabled = false;
            valueListItem7.DataValue = "2X4";
            valueListItem7.DisplayText = "2X4";
            valueListItem16.DataValue = "4X4";
            valueListItem16.DisplayText = "4X4";
            this.cmbTraccion.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem7,
            valueListItem16});
            this.cmbTraccion.Location = new System.Drawing.Point(131, 48);
            this.cmbTraccion.Name = "cmbTraccion";
            this.cmbTraccion.Size = new System.Drawing.Size(264, 21);
            this.cmbTraccion.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.cmbTraccion.TabIndex = 20;
            this.cmbTraccion.Validating += new System.ComponentModel.CancelEventHandler(this.cmbTraccion_Validating);
            this.cmbTraccion.ValueChanged += new System.EventHandler(this.cmbTraccion_ValueChanged);
            this.cmbTraccion.Leave += new System.EventHandler(this.cmbTraccion_Leave);
            this.cmbTraccion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTraccion_KeyDown);
            // 
            // txtTrenManejo
            // 
            this.txtTrenManejo.CheckedListSettings.CheckStateMember = "";
            ultraGridBand6.ColHeadersVisible = false;
            ultraGridColumn5.Header.VisiblePosition = 0;
            ultraGridColumn5.Width = 240;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn5});
            this.txtTrenManejo.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.txtTrenManejo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.txtTrenManejo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.txtTrenManejo.Location = new System.Drawing.Point(131, 228);
            this.txtTrenManejo.Name = "txtTrenManejo";
            this.txtTrenManejo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.txtTrenManejo.Size = new System.Drawing.Size(264, 22);
            this.txtTrenManejo.TabIndex = 338;
            this.txtTrenManejo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTrenManejo_KeyDown);
            this.txtTrenManejo.Leave += new System.EventHandler(this.txtTrenManejo_Leave);
            this.txtTrenManejo.ValueChanged += new System.EventHandler(this.txtTrenManejo_ValueChanged);
            // 
            // cmbInyeccion
            // 
            this.cmbInyeccion.CheckedListSettings.CheckStateMember = "";
            ultraGridBand7.ColHeadersVisible = false;
            ultraGridColumn6.Header.VisiblePosition = 0;
            ultraGridColumn6.Width = 240;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn6});
            this.cmbInyeccion.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.cmbInyeccion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.cmbInyeccion.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbInyeccion.Location = new System.Drawing.Point(131, 203);
            this.cmbInyeccion.Name = "cmbInyeccion";
            this.cmbInyeccion.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbInyeccion.Size = new System.Drawing.Size(264, 22);
            this.cmbInyeccion.TabIndex = 337;
            this.cmbInyeccion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbInyeccion_KeyDown);
            this.cmbInyeccion.Leave += new System.EventHandler(this.cmbInyeccion_Leave);
            this.cmbInyeccion.ValueChanged += new System.EventHandler(this.cmbInyeccion_ValueChanged);
            // 
            // ultraLabel11
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel11.Appearance = appearance21;
            this.ultraLabel11.AutoSize = true;
            this.ultraLabel11.Location = new System.Drawing.Point(16, 28);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(69, 14);
            this.ultraLabel11.TabIndex = 0;
            this.ultraLabel11.Text = "Transmision:";
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.AutoSize = true;
            this.ultraLabel15.Location = new System.Drawing.Point(16, 85);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(43, 14);
            this.ultraLabel15.TabIndex = 312;
            this.ultraLabel15.Text = "Frenos:";
            // 
            // cmbDireccion
            // 
            this.cmbDireccion.CheckedListSettings.CheckStateMember = "";
            ultraGridBand8.ColHeadersVisible = false;
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn7.Width = 240;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn7});
            this.cmbDireccion.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.cmbDireccion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.cmbDireccion.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbDireccion.Location = new System.Drawing.Point(131, 177);
            this.cmbDireccion.Name = "cmbDireccion";
            this.cmbDireccion.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbDireccion.Size = new System.Drawing.Size(264, 22);
            this.cmbDireccion.TabIndex = 336;
            this.cmbDireccion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbDireccion_KeyDown);
            this.cmbDireccion.Leave += new System.EventHandler(this.cmbDireccion_Leave);
            this.cmbDireccion.ValueChanged += new System.EventHandler(this.cmbDireccion_ValueChanged);
            // 
            // ultraLabel17
            // 
            this.ultraLabel17.AutoSize = true;
            this.ultraLabel17.Location = new System.Drawing.Point(16, 108);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(46, 14);
            this.ultraLabel17.TabIndex = 314;
            this.ultraLabel17.Text = "Energia:";
            // 
            // ultraLabel18
            // 
            this.ultraLabel18.AutoSize = true;
            this.ultraLabel18.Location = new System.Drawing.Point(16, 131);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(119, 14);
            this.ultraLabel18.TabIndex = 316;
            this.ultraLabel18.Text = "Suspencion Delantera:";
            // 
            // ultraLabel24
            // 
            this.ultraLabel24.AutoSize = true;
            this.ultraLabel24.Location = new System.Drawing.Point(16, 236);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(71, 14);
            this.ultraLabel24.TabIndex = 330;
            this.ultraLabel24.Text = "Tren Manejo:";
            // 
            // ultraLabel19
            // 
            this.ultraLabel19.AutoSize = true;
            this.ultraLabel19.Location = new System.Drawing.Point(16, 155);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(109, 14);
            this.ultraLabel19.TabIndex = 318;
            this.ultraLabel19.Text = "Suspencion Trasera:";
            // 
            // ultraLabel20
            // 
            this.ultraLabel20.AutoSize = true;
            this.ultraLabel20.Location = new System.Drawing.Point(16, 184);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(55, 14);
            this.ultraLabel20.TabIndex = 320;
            this.ultraLabel20.Text = "Direccion:";
            // 
            // ultraLabel21
            // 
            this.ultraLabel21.AutoSize = true;
            this.ultraLabel21.Location = new System.Drawing.Point(16, 209);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(55, 14);
            this.ultraLabel21.TabIndex = 322;
            this.ultraLabel21.Text = "Inyeccion:";
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel10);
            this.ultraTabPageControl4.Controls.Add(this.cmbSeleccionarTipoSuspencion);
            this.ultraTabPageControl4.Controls.Add(this.ultraGroupBox5);
            this.ultraTabPageControl4.Controls.Add(this.chkSuspencionBaja);
            this.ultraTabPageControl4.Controls.Add(this.ultraGroupBox7);
            this.ultraTabPageControl4.Controls.Add(this.ultraGroupBox6);
            this.ultraTabPageControl4.Controls.Add(this.chkSuspencionAlta);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(434, 359);
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(100, 331);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(62, 10);
            this.ultraLabel10.TabIndex = 339;
            this.ultraLabel10.Text = "Tipo de Suspención para este Modelo Motor";
            // 
            // cmbSeleccionarTipoSuspencion
            // 
            this.cmbSeleccionarTipoSuspencion.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem5.DataValue = ((object)(resources.GetObject("valueListItem5.DataValue")));
            valueListItem5.DisplayText = "( Todas los tipos de suspención )";
            valueListItem1.DataValue = ((object)(1));
            valueListItem1.DisplayText = "Suspención Baja";
            valueListItem4.DataValue = ((object)(2));
            valueListItem4.DisplayText = "Suspención Alta";
            this.cmbSeleccionarTipoSuspencion.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem1,
            valueListItem4});
            this.cmbSeleccionarTipoSuspencion.Location = new System.Drawing.Point(29, 331);
            this.cmbSeleccionarTipoSuspencion.Name = "cmbSeleccionarTipoSuspencion";
            this.cmbSeleccionarTipoSuspencion.NullText = "( Todos los tipos de suspenciones )";
            this.cmbSeleccionarTipoSuspencion.Size = new System.Drawing.Size(117, 21);
            this.cmbSeleccionarTipoSuspencion.TabIndex = 338;
            this.cmbSeleccionarTipoSuspencion.Validating += new System.ComponentModel.CancelEventHandler(this.cmbSeleccionarTipoSuspencion_Validating);
            this.cmbSeleccionarTipoSuspencion.ValueChanged += new System.EventHandler(this.cmbSeleccionarTipoSuspencion_ValueChanged);
            this.cmbSeleccionarTipoSuspencion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbSeleccionarTipoSuspencion_KeyDown);
            // 
            // ultraGroupBox5
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox5.Appearance = appearance22;
            this.ultraGroupBox5.Location = new System.Drawing.Point(18, 16);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(397, 282);
            this.ultraGroupBox5.TabIndex = 21;
            this.ultraGroupBox5.Text = "Seleccione la Suspención para la especificación de este vehiculo";
            // 
            // chkSuspencionBaja
            // 
            this.chkSuspencionBaja.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkSuspencionBaja.Location = new System.Drawing.Point(29, 319);
            this.chkSuspencionBaja.Name = "chkSuspencionBaja";
            this.chkSuspencionBaja.Size = new System.Drawing.Size(120, 10);
            this.chkSuspencionBaja.TabIndex = 330;
            this.chkSuspencionBaja.Text = "Suspención Baja";
            this.chkSuspencionBaja.Visible = false;
            // 
            // ultraGroupBox7
            // 
            this.ultraGroupBox7.Controls.Add(this.opcionSusupecionAlta);
            this.ultraGroupBox7.Location = new System.Drawing.Point(38, 319);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(102, 10);
            this.ultraGroupBox7.TabIndex = 337;
            this.ultraGroupBox7.Text = "Suspención Alta";
            this.ultraGroupBox7.Visible = false;
            // 
            // opcionSusupecionAlta
            // 
            this.opcionSusupecionAlta.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.opcionSusupecionAlta.CheckedIndex = 0;
            valueListItem8.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem8.DataValue = false;
            valueListItem8.DisplayText = "No";
            valueListItem9.DataValue = true;
            valueListItem9.DisplayText = "Si";
            this.opcionSusupecionAlta.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem8,
            valueListItem9});
            this.opcionSusupecionAlta.Location = new System.Drawing.Point(21, 27);
            this.opcionSusupecionAlta.Name = "opcionSusupecionAlta";
            this.opcionSusupecionAlta.Size = new System.Drawing.Size(103, 18);
            this.opcionSusupecionAlta.TabIndex = 334;
            this.opcionSusupecionAlta.Text = "No";
            this.opcionSusupecionAlta.ValueChanged += new System.EventHandler(this.opcionSusupecionAlta_ValueChanged);
            // 
            // ultraGroupBox6
            // 
            this.ultraGroupBox6.Controls.Add(this.opcionSuspecionBaja);
            this.ultraGroupBox6.Location = new System.Drawing.Point(33, 319);
            this.ultraGroupBox6.Name = "ultraGroupBox6";
            this.ultraGroupBox6.Size = new System.Drawing.Size(113, 10);
            this.ultraGroupBox6.TabIndex = 336;
            this.ultraGroupBox6.Text = "Suspención Baja";
            this.ultraGroupBox6.Visible = false;
            // 
            // opcionSuspecionBaja
            // 
            this.opcionSuspecionBaja.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.opcionSuspecionBaja.CheckedIndex = 0;
            valueListItem10.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem10.DataValue = false;
            valueListItem10.DisplayText = "No";
            valueListItem11.DataValue = true;
            valueListItem11.DisplayText = "Si";
            this.opcionSuspecionBaja.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem10,
            valueListItem11});
            this.opcionSuspecionBaja.Location = new System.Drawing.Point(12, 27);
            this.opcionSuspecionBaja.Name = "opcionSuspecionBaja";
            this.opcionSuspecionBaja.Size = new System.Drawing.Size(95, 18);
            this.opcionSuspecionBaja.TabIndex = 332;
            this.opcionSuspecionBaja.Text = "No";
            this.opcionSuspecionBaja.ValueChanged += new System.EventHandler(this.opcionSuspecionBaja_ValueChanged);
            // 
            // chkSuspencionAlta
            // 
            this.chkSuspencionAlta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkSuspencionAlta.Location = new System.Drawing.Point(29, 319);
            this.chkSuspencionAlta.Name = "chkSuspencionAlta";
            this.chkSuspencionAlta.Size = new System.Drawing.Size(120, 10);
            this.chkSuspencionAlta.TabIndex = 331;
            this.chkSuspencionAlta.Text = "Suspención Alta";
            this.chkSuspencionAlta.Visible = false;
            // 
            // txtMotorEspecifiacion
            // 
            this.txtMotorEspecifiacion.Location = new System.Drawing.Point(939, 94);
            this.txtMotorEspecifiacion.Name = "txtMotorEspecifiacion";
            this.txtMotorEspecifiacion.ReadOnly = true;
            this.txtMotorEspecifiacion.Size = new System.Drawing.Size(52, 21);
            this.txtMotorEspecifiacion.TabIndex = 306;
            this.txtMotorEspecifiacion.ValueChanged += new System.EventHandler(this.txtMotorEspecifiacion_ValueChanged);
            // 
            // txtModeloMotorID
            // 
            this.txtModeloMotorID.Location = new System.Drawing.Point(939, 121);
            this.txtModeloMotorID.Name = "txtModeloMotorID";
            this.txtModeloMotorID.ReadOnly = true;
            this.txtModeloMotorID.Size = new System.Drawing.Size(52, 21);
            this.txtModeloMotorID.TabIndex = 340;
            this.txtModeloMotorID.ValueChanged += new System.EventHandler(this.txtModeloMotorID_ValueChanged);
            // 
            // txtMarcaID
            // 
            this.txtMarcaID.Location = new System.Drawing.Point(939, 28);
            this.txtMarcaID.Name = "txtMarcaID";
            this.txtMarcaID.ReadOnly = true;
            this.txtMarcaID.Size = new System.Drawing.Size(52, 21);
            this.txtMarcaID.TabIndex = 5;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(844, 35);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(53, 14);
            this.ultraLabel3.TabIndex = 4;
            this.ultraLabel3.Text = "Marca ID:";
            // 
            // txtModeloID
            // 
            this.txtModeloID.Location = new System.Drawing.Point(939, 66);
            this.txtModeloID.Name = "txtModeloID";
            this.txtModeloID.ReadOnly = true;
            this.txtModeloID.Size = new System.Drawing.Size(52, 21);
            this.txtModeloID.TabIndex = 5;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(844, 73);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(59, 14);
            this.ultraLabel4.TabIndex = 4;
            this.ultraLabel4.Text = "Modelo ID:";
            // 
            // cmdGuardar
            // 
            this.cmdGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance11.Image = ((object)(resources.GetObject("appearance11.Image")));
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdGuardar.Appearance = appearance11;
            this.cmdGuardar.Enabled = false;
            this.cmdGuardar.Location = new System.Drawing.Point(7, 431);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(88, 40);
            this.cmdGuardar.TabIndex = 1;
            this.cmdGuardar.Text = "&Guardar";
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance12.Image = ((object)(resources.GetObject("appearance12.Image")));
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance12.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCerrar.Appearance = appearance12;
            this.cmdCerrar.Location = new System.Drawing.Point(359, 431);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(88, 40);
            this.cmdCerrar.TabIndex = 5;
            this.cmdCerrar.Text = "&Cancelar";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // cmdNuevo
            // 
            this.cmdNuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance13.Image = ((object)(resources.GetObject("appearance13.Image")));
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance13.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdNuevo.Appearance = appearance13;
            this.cmdNuevo.Location = new System.Drawing.Point(183, 431);
            this.cmdNuevo.Name = "cmdNuevo";
            this.cmdNuevo.Size = new System.Drawing.Size(88, 40);
            this.cmdNuevo.TabIndex = 3;
            this.cmdNuevo.Text = "&Nuevo";
            this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
            // 
            // cmdEliminar
            // 
            this.cmdEliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance14.Image = ((object)(resources.GetObject("appearance14.Image")));
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance14.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdEliminar.Appearance = appearance14;
            this.cmdEliminar.Enabled = false;
            this.cmdEliminar.Location = new System.Drawing.Point(271, 431);
            this.cmdEliminar.Name = "cmdEliminar";
            this.cmdEliminar.Size = new System.Drawing.Size(88, 40);
            this.cmdEliminar.TabIndex = 4;
            this.cmdEliminar.Text = "&Eliminar";
            this.cmdEliminar.Click += new System.EventHandler(this.cmdEliminar_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.utab);
            this.groupBox1.Controls.Add(this.grdPropiedades);
            this.groupBox1.Controls.Add(this.txtModeloMotorID);
            this.groupBox1.Controls.Add(this.ultraLabel25);
            this.groupBox1.Controls.Add(this.txtespecificacionID);
            this.groupBox1.Controls.Add(this.ultraLabel23);
            this.groupBox1.Controls.Add(this.txtDescripcion);
            this.groupBox1.Controls.Add(this.cmdModificar);
            this.groupBox1.Controls.Add(this.ultraLabel16);
            this.groupBox1.Controls.Add(this.txtMotorEspecifiacion);
            this.groupBox1.Controls.Add(this.txtMarcaID);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            this.groupBox1.Controls.Add(this.txtModeloID);
            this.groupBox1.Controls.Add(this.ultraLabel4);
            this.groupBox1.Controls.Add(this.cmdEliminar);
            this.groupBox1.Controls.Add(this.cmdGuardar);
            this.groupBox1.Controls.Add(this.cmdCerrar);
            this.groupBox1.Controls.Add(this.cmdNuevo);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(828, 478);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // utab
            // 
            this.utab.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.utab.Controls.Add(this.ultraTabSharedControlsPage1);
            this.utab.Controls.Add(this.ultraTabPageControl1);
            this.utab.Controls.Add(this.ultraTabPageControl2);
            this.utab.Controls.Add(this.ultraTabPageControl3);
            this.utab.Controls.Add(this.ultraTabPageControl4);
            this.utab.Location = new System.Drawing.Point(6, 12);
            this.utab.Name = "utab";
            this.utab.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.cmdAnterior,
            this.cmdSiguiente});
            this.utab.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.utab.Size = new System.Drawing.Size(438, 385);
            this.utab.TabIndex = 0;
            ultraTab1.Key = "Marca y Version";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Marca, Modelo y Año";
            ultraTab2.Key = "Motor";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Motor";
            ultraTab3.Key = "Especificaciones Avanzadas";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Especificaciones Avanzadas";
            appearance23.FontData.BoldAsString = "True";
            appearance23.ForeColor = System.Drawing.Color.Red;
            ultraTab4.Appearance = appearance23;
            ultraTab4.Key = "Tipo de Suspención:";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "Tipo de Suspención";
            ultraTab4.Visible = false;
            this.utab.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            this.utab.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(this.utab_SelectedTabChanging);
            this.utab.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.utab_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Controls.Add(this.cmdAnterior);
            this.ultraTabSharedControlsPage1.Controls.Add(this.cmdSiguiente);
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(434, 359);
            // 
            // ultraLabel25
            // 
            this.ultraLabel25.AutoSize = true;
            this.ultraLabel25.Location = new System.Drawing.Point(844, 125);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(91, 14);
            this.ultraLabel25.TabIndex = 339;
            this.ultraLabel25.Text = "Modelo Motor ID:";
            // 
            // txtespecificacionID
            // 
            this.txtespecificacionID.Location = new System.Drawing.Point(939, 159);
            this.txtespecificacionID.Name = "txtespecificacionID";
            this.txtespecificacionID.ReadOnly = true;
            this.txtespecificacionID.Size = new System.Drawing.Size(52, 21);
            this.txtespecificacionID.TabIndex = 327;
            this.txtespecificacionID.ValueChanged += new System.EventHandler(this.txtespecificacionID_ValueChanged);
            // 
            // ultraLabel23
            // 
            this.ultraLabel23.AutoSize = true;
            this.ultraLabel23.Location = new System.Drawing.Point(844, 166);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(94, 14);
            this.ultraLabel23.TabIndex = 326;
            this.ultraLabel23.Text = "Especificacion ID:";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance26.TextVAlignAsString = "Middle";
            this.txtDescripcion.Appearance = appearance26;
            this.txtDescripcion.Location = new System.Drawing.Point(7, 403);
            this.txtDescripcion.Multiline = true;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.ReadOnly = true;
            this.txtDescripcion.Size = new System.Drawing.Size(435, 20);
            this.txtDescripcion.TabIndex = 325;
            // 
            // cmdModificar
            // 
            this.cmdModificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance25.Image = ((object)(resources.GetObject("appearance25.Image")));
            appearance25.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance25.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdModificar.Appearance = appearance25;
            this.cmdModificar.Enabled = false;
            this.cmdModificar.Location = new System.Drawing.Point(95, 431);
            this.cmdModificar.Name = "cmdModificar";
            this.cmdModificar.Size = new System.Drawing.Size(88, 40);
            this.cmdModificar.TabIndex = 2;
            this.cmdModificar.Text = "&Modificar";
            this.cmdModificar.Click += new System.EventHandler(this.cmdModificar_Click);
            // 
            // ultraLabel16
            // 
            this.ultraLabel16.AutoSize = true;
            this.ultraLabel16.Location = new System.Drawing.Point(861, 98);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(36, 14);
            this.ultraLabel16.TabIndex = 307;
            this.ultraLabel16.Text = "Motor:";
            // 
            // cmbTipoSuspencionSeleccion
            // 
            appearance30.FontData.BoldAsString = "True";
            appearance30.ForeColor = System.Drawing.Color.Red;
            this.cmbTipoSuspencionSeleccion.Appearance = appearance30;
            this.cmbTipoSuspencionSeleccion.CheckedListSettings.CheckStateMember = "";
            this.cmbTipoSuspencionSeleccion.DataMember = "suspenciones";
            this.cmbTipoSuspencionSeleccion.DataSource = this.dsPropiedadesVehiculo1;
            ultraGridColumn1.Header.Caption = "ID";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(43, 0);
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn10.Header.Caption = "Tipo de Suspención";
            ultraGridColumn10.Header.VisiblePosition = 1;
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn10.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(377, 0);
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn10});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.cmbTipoSuspencionSeleccion.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbTipoSuspencionSeleccion.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.cmbTipoSuspencionSeleccion.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.cmbTipoSuspencionSeleccion.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.cmbTipoSuspencionSeleccion.DisplayMember = "tipo_suspencion";
            this.cmbTipoSuspencionSeleccion.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbTipoSuspencionSeleccion.Location = new System.Drawing.Point(131, 256);
            this.cmbTipoSuspencionSeleccion.Name = "cmbTipoSuspencionSeleccion";
            this.cmbTipoSuspencionSeleccion.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbTipoSuspencionSeleccion.Size = new System.Drawing.Size(171, 22);
            this.cmbTipoSuspencionSeleccion.TabIndex = 344;
            this.cmbTipoSuspencionSeleccion.ValueMember = "tipo_suspencion_id";
            // 
            // dsPropiedadesVehiculo1
            // 
            this.dsPropiedadesVehiculo1.DataSetName = "dsPropiedadesVehiculo";
            this.dsPropiedadesVehiculo1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grdPropiedades
            // 
            this.grdPropiedades.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.grdPropiedades.DataMember = "propiedades";
            this.grdPropiedades.DataSource = this.dsPropiedadesVehiculo1;
            ultraGridBand2.CardView = true;
            ultraGridColumn11.EditorComponent = this.cmbMarca;
            ultraGridColumn11.Header.Caption = "Marca";
            ultraGridColumn11.Header.VisiblePosition = 0;
            ultraGridColumn11.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn11.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(240, 0);
            ultraGridColumn11.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(51, 0);
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn12.EditorComponent = this.cmbVersion;
            ultraGridColumn12.Header.Caption = "Versión";
            ultraGridColumn12.Header.VisiblePosition = 1;
            ultraGridColumn12.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn12.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn12.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(240, 0);
            ultraGridColumn12.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(58, 0);
            ultraGridColumn12.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn12.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn13.EditorComponent = this.cmbModelo;
            ultraGridColumn13.Header.Caption = "Modelo";
            ultraGridColumn13.Header.VisiblePosition = 2;
            ultraGridColumn13.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn13.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn13.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(240, 0);
            ultraGridColumn13.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(56, 0);
            ultraGridColumn13.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn13.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn14.EditorComponent = this.cmbAnio;
            ultraGridColumn14.Header.Caption = "Año";
            ultraGridColumn14.Header.VisiblePosition = 3;
            ultraGridColumn14.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn14.RowLayoutColumnInfo.OriginY = 6;
            ultraGridColumn14.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(240, 0);
            ultraGridColumn14.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(39, 0);
            ultraGridColumn14.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn14.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn15.EditorComponent = this.cmbEstilo;
            ultraGridColumn15.Header.Caption = "Estilo";
            ultraGridColumn15.Header.VisiblePosition = 4;
            ultraGridColumn15.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn15.RowLayoutColumnInfo.OriginY = 8;
            ultraGridColumn15.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(240, 0);
            ultraGridColumn15.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(47, 0);
            ultraGridColumn15.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn15.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn16.EditorComponent = this.txtMotorEspecifiacion;
            ultraGridColumn16.Header.Caption = "Motor";
            ultraGridColumn16.Header.VisiblePosition = 5;
            ultraGridColumn16.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn16.RowLayoutColumnInfo.OriginY = 10;
            ultraGridColumn16.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(240, 0);
            ultraGridColumn16.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(48, 0);
            ultraGridColumn16.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn16.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn17.EditorComponent = this.txtModeloMotorID;
            ultraGridColumn17.Header.Caption = "Modelo Motor ID";
            ultraGridColumn17.Header.VisiblePosition = 6;
            ultraGridColumn17.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn17.RowLayoutColumnInfo.OriginY = 12;
            ultraGridColumn17.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(240, 0);
            ultraGridColumn17.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(103, 0);
            ultraGridColumn17.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn17.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn18.EditorComponent = this.cmbFrenos;
            ultraGridColumn18.Header.Caption = "Frenos";
            ultraGridColumn18.Header.VisiblePosition = 7;
            ultraGridColumn18.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn18.RowLayoutColumnInfo.OriginY = 18;
            ultraGridColumn18.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(240, 0);
            ultraGridColumn18.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(54, 0);
            ultraGridColumn18.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn18.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn19.EditorComponent = this.cmbEnergia;
            ultraGridColumn19.Header.Caption = "Energía";
            ultraGridColumn19.Header.VisiblePosition = 8;
            ultraGridColumn19.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn19.RowLayoutColumnInfo.OriginY = 20;
            ultraGridColumn19.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(240, 0);
            ultraGridColumn19.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(58, 0);
            ultraGridColumn19.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn19.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn22.EditorComponent = this.cmbSuspencionDelantera;
            ultraGridColumn22.Header.Caption = "Suspencion Delantera";
            ultraGridColumn22.Header.VisiblePosition = 9;
            ultraGridColumn22.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn22.RowLayoutColumnInfo.OriginY = 22;
            ultraGridColumn22.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(240, 0);
            ultraGridColumn22.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(119, 0);
            ultraGridColumn22.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn22.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn23.EditorComponent = this.cmbSuspencionTrasera;
            ultraGridColumn23.Header.Caption = "Suspencion Trasera";
            ultraGridColumn23.Header.VisiblePosition = 10;
            ultraGridColumn23.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn23.RowLayoutColumnInfo.OriginY = 24;
            ultraGridColumn23.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(240, 0);
            ultraGridColumn23.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(119, 0);
            ultraGridColumn23.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn23.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn24.EditorComponent = this.cmbDireccion;
            ultraGridColumn24.Header.Caption = "Dirección";
            ultraGridColumn24.Header.VisiblePosition = 11;
            ultraGridColumn24.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn24.RowLayoutColumnInfo.OriginY = 26;
            ultraGridColumn24.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(240, 0);
            ultraGridColumn24.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(67, 0);
            ultraGridColumn24.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn24.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn25.EditorComponent = this.cmbInyeccion;
            ultraGridColumn25.Header.Caption = "Inyección";
            ultraGridColumn25.Header.VisiblePosition = 12;
            ultraGridColumn25.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn25.RowLayoutColumnInfo.OriginY = 28;
            ultraGridColumn25.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(240, 0);
            ultraGridColumn25.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(67, 0);
            ultraGridColumn25.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn25.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn26.EditorComponent = this.txtTrenManejo;
            ultraGridColumn26.Header.Caption = "Tren de Manejo";
            ultraGridColumn26.Header.VisiblePosition = 13;
            ultraGridColumn26.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn26.RowLayoutColumnInfo.OriginY = 30;
            ultraGridColumn26.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(240, 0);
            ultraGridColumn26.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(98, 0);
            ultraGridColumn26.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn26.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn27.EditorComponent = this.cmbTransmision;
            ultraGridColumn27.Header.Caption = "Transmisión";
            ultraGridColumn27.Header.VisiblePosition = 14;
            ultraGridColumn27.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn27.RowLayoutColumnInfo.OriginY = 14;
            ultraGridColumn27.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn27.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn28.EditorComponent = this.cmbTraccion;
            ultraGridColumn28.Header.Caption = "Tracción";
            ultraGridColumn28.Header.VisiblePosition = 15;
            ultraGridColumn28.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn28.RowLayoutColumnInfo.OriginY = 16;
            ultraGridColumn28.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn28.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn29.Header.Caption = "ID Especificación";
            ultraGridColumn29.Header.VisiblePosition = 16;
            ultraGridColumn29.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn29.RowLayoutColumnInfo.OriginY = 32;
            ultraGridColumn29.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn29.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29});
            rowLayout1.ColumnInfos.AddRange(new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo[] {
            rowLayoutColumnInfo18,
            rowLayoutColumnInfo19,
            rowLayoutColumnInfo20,
            rowLayoutColumnInfo21,
            rowLayoutColumnInfo22,
            rowLayoutColumnInfo23,
            rowLayoutColumnInfo24,
            rowLayoutColumnInfo25,
            rowLayoutColumnInfo26,
            rowLayoutColumnInfo27,
            rowLayoutColumnInfo28,
            rowLayoutColumnInfo29,
            rowLayoutColumnInfo30,
            rowLayoutColumnInfo31,
            rowLayoutColumnInfo32,
            rowLayoutColumnInfo33,
            rowLayoutColumnInfo34});
            rowLayout1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            rowLayout2.ColumnInfos.AddRange(new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo[] {
            rowLayoutColumnInfo1,
            rowLayoutColumnInfo2,
            rowLayoutColumnInfo3,
            rowLayoutColumnInfo4,
            rowLayoutColumnInfo5,
            rowLayoutColumnInfo6,
            rowLayoutColumnInfo7,
            rowLayoutColumnInfo8,
            rowLayoutColumnInfo9,
            rowLayoutColumnInfo10,
            rowLayoutColumnInfo11,
            rowLayoutColumnInfo12,
            rowLayoutColumnInfo13,
            rowLayoutColumnInfo14,
            rowLayoutColumnInfo15,
            rowLayoutColumnInfo16,
            rowLayoutColumnInfo17});
            rowLayout2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.GroupLayout;
            ultraGridBand2.RowLayouts.AddRange(new Infragistics.Win.UltraWinGrid.RowLayout[] {
            rowLayout1,
            rowLayout2});
            ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdPropiedades.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdPropiedades.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance38.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance38.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance38.BorderColor = System.Drawing.SystemColors.Window;
            this.grdPropiedades.DisplayLayout.GroupByBox.Appearance = appearance38;
            appearance39.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdPropiedades.DisplayLayout.GroupByBox.BandLabelAppearance = appearance39;
            this.grdPropiedades.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance40.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance40.BackColor2 = System.Drawing.SystemColors.Control;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance40.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdPropiedades.DisplayLayout.GroupByBox.PromptAppearance = appearance40;
            this.grdPropiedades.DisplayLayout.MaxColScrollRegions = 1;
            this.grdPropiedades.DisplayLayout.MaxRowScrollRegions = 1;
            appearance41.BackColor = System.Drawing.SystemColors.Window;
            appearance41.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grdPropiedades.DisplayLayout.Override.ActiveCellAppearance = appearance41;
            appearance43.BackColor = System.Drawing.Color.White;
            appearance43.ForeColor = System.Drawing.Color.Black;
            this.grdPropiedades.DisplayLayout.Override.ActiveRowAppearance = appearance43;
            this.grdPropiedades.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdPropiedades.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdPropiedades.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.grdPropiedades.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance44.BackColor = System.Drawing.SystemColors.Window;
            this.grdPropiedades.DisplayLayout.Override.CardAreaAppearance = appearance44;
            appearance31.BorderColor = System.Drawing.Color.Silver;
            appearance31.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.grdPropiedades.DisplayLayout.Override.CellAppearance = appearance31;
            this.grdPropiedades.DisplayLayout.Override.CellPadding = 0;
            appearance32.BackColor = System.Drawing.SystemColors.Control;
            appearance32.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance32.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance32.BorderColor = System.Drawing.SystemColors.Window;
            this.grdPropiedades.DisplayLayout.Override.GroupByRowAppearance = appearance32;
            appearance33.TextHAlignAsString = "Left";
            this.grdPropiedades.DisplayLayout.Override.HeaderAppearance = appearance33;
            this.grdPropiedades.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdPropiedades.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance34.BackColor = System.Drawing.SystemColors.Window;
            appearance34.BorderColor = System.Drawing.Color.Silver;
            this.grdPropiedades.DisplayLayout.Override.RowAppearance = appearance34;
            this.grdPropiedades.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance35.BackColor = System.Drawing.SystemColors.ControlLight;
            this.grdPropiedades.DisplayLayout.Override.TemplateAddRowAppearance = appearance35;
            this.grdPropiedades.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grdPropiedades.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grdPropiedades.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdPropiedades.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPropiedades.Location = new System.Drawing.Point(450, 11);
            this.grdPropiedades.Name = "grdPropiedades";
            this.grdPropiedades.Size = new System.Drawing.Size(373, 460);
            this.grdPropiedades.TabIndex = 6;
            this.grdPropiedades.Text = "ESPECIFICACIÓN DEL VEHICULO";
            // 
            // frmMantenimientoVehiculo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(828, 478);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmMantenimientoVehiculo";
            this.Text = "Mantenimiento de Vehiculos";
            this.Load += new System.EventHandler(this.frmMantenimientoVehiculo_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEstilo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAnio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbModelo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVersion)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPosicion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroMotor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroCilindros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCilindraje)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrenos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransmision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEnergia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSuspencionDelantera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSuspencionTrasera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTraccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrenManejo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInyeccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDireccion)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSeleccionarTipoSuspencion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSuspencionBaja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.opcionSusupecionAlta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).EndInit();
            this.ultraGroupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.opcionSuspecionBaja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSuspencionAlta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMotorEspecifiacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModeloMotorID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarcaID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModeloID)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utab)).EndInit();
            this.utab.ResumeLayout(false);
            this.ultraTabSharedControlsPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtespecificacionID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoSuspencionSeleccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPropiedadesVehiculo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPropiedades)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbEstilo;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbAnio;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbModelo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbMarca;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbVersion;
        private Infragistics.Win.Misc.UltraButton cmdAnterior;
        private Infragistics.Win.Misc.UltraButton cmdSiguiente;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPosicion;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroCilindros;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCilindraje;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTransmision;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTraccion;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.Misc.UltraButton cmdGuardar;
        private Infragistics.Win.Misc.UltraButton cmdCerrar;
        private Infragistics.Win.Misc.UltraButton cmdNuevo;
        private Infragistics.Win.Misc.UltraButton cmdEliminar;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor txtNumeroMotor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMarcaID;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtModeloID;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMotorEspecifiacion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.Misc.UltraButton cmdModificar;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtespecificacionID;
        private Infragistics.Win.Misc.UltraLabel ultraLabel23;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescripcion;
        private Infragistics.Win.Misc.UltraButton cmdModificarMotor;
        private Infragistics.Win.Misc.UltraButton cmdHabilitarControles;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdPropiedades;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtModeloMotorID;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbFrenos;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbEnergia;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbSuspencionDelantera;
        private DataSets.dsPropiedadesVehiculo dsPropiedadesVehiculo1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbSuspencionTrasera;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbDireccion;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbInyeccion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.UltraWinGrid.UltraCombo txtTrenManejo;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbTipoSuspencionSeleccion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private Infragistics.Win.Misc.UltraButton cmdBorrar;
        private Infragistics.Win.Misc.UltraButton cmdAgregarTipoSuspencion;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl utab;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSuspencionBaja;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet opcionSusupecionAlta;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox6;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet opcionSuspecionBaja;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSuspencionAlta;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbSeleccionarTipoSuspencion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
    }
}
