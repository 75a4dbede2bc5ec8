#region using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using DevExpress.XtraPrinting;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using DevExpress.Utils;
using Tablet_Print_Server.Reportes;

#endregion

namespace SollaRel.Reportes
{
    public partial class rpt_ficha_ingreso_cliente : DevExpress.XtraReports.UI.XtraReport
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rpt_ficha_ingreso_cliente));
            this.DetalleSintomas = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.pic_check_tablero = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.lblCorreoAsesor = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine8 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.tbLlanta = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.pic_llanta_repuesto_check = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pic_llanta = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pic_tapon = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pic_tapon_check = new DevExpress.XtraReports.UI.XRPictureBox();
            this.tbTapon = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.pic_llave = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pic_control_check = new DevExpress.XtraReports.UI.XRPictureBox();
            this.tbControl = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow17 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.pic_retrovisor_der = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pic_ret_Der_check = new DevExpress.XtraReports.UI.XRPictureBox();
            this.tbRestrovisorDer = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow18 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.pic_restrovisor_izq = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pic_ret_Izq_check = new DevExpress.XtraReports.UI.XRPictureBox();
            this.tbRetrovisorIzq = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow19 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPageBreak1 = new DevExpress.XtraReports.UI.XRPageBreak();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.pic_no_aplica = new DevExpress.XtraReports.UI.XRPictureBox();
            this.lblTituloInterna = new DevExpress.XtraReports.UI.XRLabel();
            this.lblUnidad = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.pic_firma = new DevExpress.XtraReports.UI.XRPictureBox();
            this.lblNumeroLlanta = new DevExpress.XtraReports.UI.XRLabel();
            this.pic_capo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pic_costadoDer = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pic_guardafangoIzq = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pic_costadoIzq = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pic_bumperDelantero = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pic_tuercas_TD_check = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pic_tuercas_TI_check = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pic_tuercas_DD_check = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pic_tuercas_DI_check = new DevExpress.XtraReports.UI.XRPictureBox();
            this.tbPernosTD = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tbPernosTI = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tbPernosDD = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tbPernosDI = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.pic_guardafangoDer = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pic_bumperTrasero = new DevExpress.XtraReports.UI.XRPictureBox();
            this.tbAlfombraTI = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tbAlfombraTD = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tbAlfombraDI = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tbAlfombraDD = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.pic_alfombraTD_check = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pic_alfombraTI_check = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pic_alfombraDI_check = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pic_alfombraDD_check = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pic_alfombraTI = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pic_alfombra_TD = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pic_alfombra_DD = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pic_alfombra_DI = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pic_vidrio = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pic_combustible = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pic_vehiculo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.lblCombustible = new DevExpress.XtraReports.UI.XRLabel();
            this.pic_parabrisas_check = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pic_parabrisas = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pic_agua_parabrisas = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pic_agua_check = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pic_encendedor = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pic_encendedor_check = new DevExpress.XtraReports.UI.XRPictureBox();
            this.tbEncendedor = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tbManecillas = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.pic_Manecillas_check = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pic_Manecillas = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pic_ventanas = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pic_windows_check = new DevExpress.XtraReports.UI.XRPictureBox();
            this.tbWindows = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tbAc = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.pic_ac_check = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pic_true = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pic_ac = new DevExpress.XtraReports.UI.XRPictureBox();
            this.tbRadio = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblHoraIngreso = new DevExpress.XtraReports.UI.XRLabel();
            this.pic_radio = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pic_radio_check = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pic_bocina_check = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pic_bocina = new DevExpress.XtraReports.UI.XRPictureBox();
            this.tbBocina = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSubreport1 = new DevExpress.XtraReports.UI.XRSubreport();
            this.pic_logo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.lblPlaca = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAsesorValue = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAsesor = new DevExpress.XtraReports.UI.XRLabel();
            this.lblVehiculoValue = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNombreValue = new DevExpress.XtraReports.UI.XRLabel();
            this.lblVehiculo = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFechaIngreso = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNombre = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPlacaValue = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTelefonoCliente = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTelefonoClienteValue = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTelefonoAsesorValue = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTelefono = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDireccion = new DevExpress.XtraReports.UI.XRLabel();
            this.lblOdometro = new DevExpress.XtraReports.UI.XRLabel();
            this.lblOdometroValue = new DevExpress.XtraReports.UI.XRLabel();
            this.pic_llantas_pernos = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pic_tablero = new DevExpress.XtraReports.UI.XRPictureBox();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            ((System.ComponentModel.ISupportInitialize)(this.tbLlanta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTapon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRestrovisorDer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRetrovisorIzq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPernosTD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPernosTI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPernosDD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPernosDI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAlfombraTI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAlfombraTD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAlfombraDI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAlfombraDD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEncendedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbManecillas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbWindows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRadio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBocina)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // DetalleSintomas
            // 
            this.DetalleSintomas.HeightF = 0F;
            this.DetalleSintomas.Name = "DetalleSintomas";
            this.DetalleSintomas.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.DetalleSintomas.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 18F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 8F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.BorderColor = System.Drawing.Color.DodgerBlue;
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pic_check_tablero,
            this.xrPictureBox2,
            this.lblCorreoAsesor,
            this.xrLabel8,
            this.xrLabel7,
            this.xrLine8,
            this.xrLine7,
            this.xrLine3,
            this.xrLine4,
            this.xrLine5,
            this.xrLine6,
            this.xrLine2,
            this.xrLabel6,
            this.tbLlanta,
            this.pic_llanta_repuesto_check,
            this.pic_llanta,
            this.pic_tapon,
            this.pic_tapon_check,
            this.tbTapon,
            this.pic_llave,
            this.pic_control_check,
            this.tbControl,
            this.pic_retrovisor_der,
            this.pic_ret_Der_check,
            this.tbRestrovisorDer,
            this.pic_restrovisor_izq,
            this.pic_ret_Izq_check,
            this.tbRetrovisorIzq,
            this.xrPageBreak1,
            this.xrLabel5,
            this.xrLabel3,
            this.xrLabel2,
            this.pic_no_aplica,
            this.lblTituloInterna,
            this.lblUnidad,
            this.xrPictureBox1,
            this.xrLabel1,
            this.pic_firma,
            this.lblNumeroLlanta,
            this.pic_capo,
            this.pic_costadoDer,
            this.pic_guardafangoIzq,
            this.pic_costadoIzq,
            this.pic_bumperDelantero,
            this.pic_tuercas_TD_check,
            this.pic_tuercas_TI_check,
            this.pic_tuercas_DD_check,
            this.pic_tuercas_DI_check,
            this.tbPernosTD,
            this.tbPernosTI,
            this.tbPernosDD,
            this.tbPernosDI,
            this.pic_guardafangoDer,
            this.pic_bumperTrasero,
            this.tbAlfombraTI,
            this.tbAlfombraTD,
            this.tbAlfombraDI,
            this.tbAlfombraDD,
            this.pic_alfombraTD_check,
            this.pic_alfombraTI_check,
            this.pic_alfombraDI_check,
            this.pic_alfombraDD_check,
            this.pic_alfombraTI,
            this.pic_alfombra_TD,
            this.pic_alfombra_DD,
            this.pic_alfombra_DI,
            this.pic_vidrio,
            this.pic_combustible,
            this.pic_vehiculo,
            this.lblCombustible,
            this.pic_parabrisas_check,
            this.pic_parabrisas,
            this.pic_agua_parabrisas,
            this.pic_agua_check,
            this.pic_encendedor,
            this.pic_encendedor_check,
            this.tbEncendedor,
            this.tbManecillas,
            this.pic_Manecillas_check,
            this.pic_Manecillas,
            this.pic_ventanas,
            this.pic_windows_check,
            this.tbWindows,
            this.tbAc,
            this.pic_ac_check,
            this.pic_true,
            this.pic_ac,
            this.tbRadio,
            this.lblHoraIngreso,
            this.pic_radio,
            this.pic_radio_check,
            this.pic_bocina_check,
            this.pic_bocina,
            this.tbBocina,
            this.xrSubreport1,
            this.pic_logo,
            this.lblPlaca,
            this.lblAsesorValue,
            this.lblAsesor,
            this.lblVehiculoValue,
            this.lblNombreValue,
            this.lblVehiculo,
            this.lblFechaIngreso,
            this.lblNombre,
            this.lblPlacaValue,
            this.lblTelefonoCliente,
            this.lblTelefonoClienteValue,
            this.lblTelefonoAsesorValue,
            this.lblTelefono,
            this.lblDireccion,
            this.lblOdometro,
            this.lblOdometroValue,
            this.pic_llantas_pernos,
            this.pic_tablero});
            this.ReportHeader.ForeColor = System.Drawing.Color.Black;
            this.ReportHeader.HeightF = 1676.376F;
            this.ReportHeader.KeepTogether = true;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.ReportHeader.SnapLinePadding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 100F);
            this.ReportHeader.StylePriority.UseBorderColor = false;
            this.ReportHeader.StylePriority.UseForeColor = false;
            this.ReportHeader.StylePriority.UsePadding = false;
            // 
            // pic_check_tablero
            // 
            this.pic_check_tablero.Image = ((System.Drawing.Image)(resources.GetObject("pic_check_tablero.Image")));
            this.pic_check_tablero.LocationFloat = new DevExpress.Utils.PointFloat(730.8761F, 405.0895F);
            this.pic_check_tablero.Name = "pic_check_tablero";
            this.pic_check_tablero.SizeF = new System.Drawing.SizeF(71.55457F, 65.6326F);
            this.pic_check_tablero.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.pic_check_tablero.Visible = false;
            // 
            // xrPictureBox2
            // 
            this.xrPictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox2.Image")));
            this.xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(3.054333F, 1021.541F);
            this.xrPictureBox2.Name = "xrPictureBox2";
            this.xrPictureBox2.SizeF = new System.Drawing.SizeF(60.97435F, 165.0796F);
            this.xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // lblCorreoAsesor
            // 
            this.lblCorreoAsesor.BorderColor = System.Drawing.Color.Black;
            this.lblCorreoAsesor.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblCorreoAsesor.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorreoAsesor.LocationFloat = new DevExpress.Utils.PointFloat(685.837F, 66.16669F);
            this.lblCorreoAsesor.Name = "lblCorreoAsesor";
            this.lblCorreoAsesor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCorreoAsesor.SizeF = new System.Drawing.SizeF(143.163F, 9.999985F);
            this.lblCorreoAsesor.StylePriority.UseBorderColor = false;
            this.lblCorreoAsesor.StylePriority.UseBorders = false;
            this.lblCorreoAsesor.StylePriority.UseFont = false;
            this.lblCorreoAsesor.StylePriority.UseTextAlignment = false;
            this.lblCorreoAsesor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel8
            // 
            this.xrLabel8.BackColor = System.Drawing.Color.LightSkyBlue;
            this.xrLabel8.BorderColor = System.Drawing.Color.LightSkyBlue;
            this.xrLabel8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(1.615826F, 63.84799F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(399.9749F, 14F);
            this.xrLabel8.StylePriority.UseBackColor = false;
            this.xrLabel8.StylePriority.UseBorderColor = false;
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "Cliente - Vehículo";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel7
            // 
            this.xrLabel7.BorderColor = System.Drawing.Color.Black;
            this.xrLabel7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel7.CanShrink = true;
            this.xrLabel7.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(208.0129F, 20.06868F);
            this.xrLabel7.Multiline = true;
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.NullValueText = "Direccion:";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(385.961F, 36.098F);
            this.xrLabel7.StylePriority.UseBorderColor = false;
            this.xrLabel7.StylePriority.UseBorders = false;
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "Documento de Ingreso de Vehiculo";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine8
            // 
            this.xrLine8.BorderWidth = 2F;
            this.xrLine8.ForeColor = System.Drawing.Color.DodgerBlue;
            this.xrLine8.LineWidth = 2;
            this.xrLine8.LocationFloat = new DevExpress.Utils.PointFloat(12.5594F, 1187.182F);
            this.xrLine8.Name = "xrLine8";
            this.xrLine8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLine8.SizeF = new System.Drawing.SizeF(408.0912F, 2F);
            this.xrLine8.StylePriority.UseBorderWidth = false;
            this.xrLine8.StylePriority.UseForeColor = false;
            this.xrLine8.StylePriority.UsePadding = false;
            // 
            // xrLine7
            // 
            this.xrLine7.BorderWidth = 2F;
            this.xrLine7.ForeColor = System.Drawing.Color.DodgerBlue;
            this.xrLine7.LineWidth = 2;
            this.xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(16.34714F, 1499.797F);
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLine7.SizeF = new System.Drawing.SizeF(407.0238F, 2F);
            this.xrLine7.StylePriority.UseBorderWidth = false;
            this.xrLine7.StylePriority.UseForeColor = false;
            this.xrLine7.StylePriority.UsePadding = false;
            // 
            // xrLine3
            // 
            this.xrLine3.BorderWidth = 2F;
            this.xrLine3.ForeColor = System.Drawing.Color.DodgerBlue;
            this.xrLine3.LineWidth = 2;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(14.83677F, 1336.382F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLine3.SizeF = new System.Drawing.SizeF(405.8138F, 3.041626F);
            this.xrLine3.StylePriority.UseBorderWidth = false;
            this.xrLine3.StylePriority.UseForeColor = false;
            this.xrLine3.StylePriority.UsePadding = false;
            // 
            // xrLine4
            // 
            this.xrLine4.BorderWidth = 1F;
            this.xrLine4.ForeColor = System.Drawing.Color.DodgerBlue;
            this.xrLine4.LineWidth = 2;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(420.6506F, 1187.182F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLine4.SizeF = new System.Drawing.SizeF(413.9157F, 2F);
            this.xrLine4.StylePriority.UseBackColor = false;
            this.xrLine4.StylePriority.UseBorderWidth = false;
            this.xrLine4.StylePriority.UseForeColor = false;
            this.xrLine4.StylePriority.UsePadding = false;
            // 
            // xrLine5
            // 
            this.xrLine5.BorderWidth = 1F;
            this.xrLine5.ForeColor = System.Drawing.Color.DodgerBlue;
            this.xrLine5.LineWidth = 2;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(423.371F, 1336.382F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLine5.SizeF = new System.Drawing.SizeF(411.1953F, 3.041626F);
            this.xrLine5.StylePriority.UseBackColor = false;
            this.xrLine5.StylePriority.UseBorderWidth = false;
            this.xrLine5.StylePriority.UseForeColor = false;
            this.xrLine5.StylePriority.UsePadding = false;
            // 
            // xrLine6
            // 
            this.xrLine6.BorderWidth = 2F;
            this.xrLine6.ForeColor = System.Drawing.Color.DodgerBlue;
            this.xrLine6.LineWidth = 2;
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(421.6771F, 1499.797F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLine6.SizeF = new System.Drawing.SizeF(413.4078F, 2F);
            this.xrLine6.StylePriority.UseBackColor = false;
            this.xrLine6.StylePriority.UseBorderWidth = false;
            this.xrLine6.StylePriority.UseForeColor = false;
            this.xrLine6.StylePriority.UsePadding = false;
            // 
            // xrLine2
            // 
            this.xrLine2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.xrLine2.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrLine2.LineWidth = 2;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(420.6506F, 1021.541F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLine2.SizeF = new System.Drawing.SizeF(2.720306F, 649.1295F);
            this.xrLine2.StylePriority.UseForeColor = false;
            this.xrLine2.StylePriority.UsePadding = false;
            // 
            // xrLabel6
            // 
            this.xrLabel6.BorderColor = System.Drawing.Color.Black;
            this.xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel6.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel6.ForeColor = System.Drawing.Color.Black;
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(424.6229F, 1501.797F);
            this.xrLabel6.Multiline = true;
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(398.7371F, 94.74817F);
            this.xrLabel6.StylePriority.UseBackColor = false;
            this.xrLabel6.StylePriority.UseBorderColor = false;
            this.xrLabel6.StylePriority.UseBorders = false;
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseForeColor = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = resources.GetString("xrLabel6.Text");
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tbLlanta
            // 
            this.tbLlanta.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLlanta.LocationFloat = new DevExpress.Utils.PointFloat(1.129095F, 951.1236F);
            this.tbLlanta.Name = "tbLlanta";
            this.tbLlanta.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow15});
            this.tbLlanta.SizeF = new System.Drawing.SizeF(204.1357F, 12.00006F);
            this.tbLlanta.StylePriority.UseFont = false;
            // 
            // xrTableRow15
            // 
            this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell15});
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.Weight = 1D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.BackColor = System.Drawing.Color.LightSkyBlue;
            this.xrTableCell15.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell15.Multiline = true;
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.StylePriority.UseBackColor = false;
            this.xrTableCell15.StylePriority.UseFont = false;
            this.xrTableCell15.StylePriority.UseTextAlignment = false;
            this.xrTableCell15.Text = "Observaciones";
            this.xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell15.Weight = 1D;
            // 
            // pic_llanta_repuesto_check
            // 
            this.pic_llanta_repuesto_check.BackColor = System.Drawing.Color.Transparent;
            this.pic_llanta_repuesto_check.Image = ((System.Drawing.Image)(resources.GetObject("pic_llanta_repuesto_check.Image")));
            this.pic_llanta_repuesto_check.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.pic_llanta_repuesto_check.LocationFloat = new DevExpress.Utils.PointFloat(47.44006F, 916.665F);
            this.pic_llanta_repuesto_check.Name = "pic_llanta_repuesto_check";
            this.pic_llanta_repuesto_check.SizeF = new System.Drawing.SizeF(44.6275F, 34.45825F);
            this.pic_llanta_repuesto_check.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.pic_llanta_repuesto_check.StylePriority.UseBackColor = false;
            this.pic_llanta_repuesto_check.Tag = "11";
            // 
            // pic_llanta
            // 
            this.pic_llanta.BackColor = System.Drawing.Color.Transparent;
            this.pic_llanta.Image = ((System.Drawing.Image)(resources.GetObject("pic_llanta.Image")));
            this.pic_llanta.LocationFloat = new DevExpress.Utils.PointFloat(1.129095F, 916.6652F);
            this.pic_llanta.Name = "pic_llanta";
            this.pic_llanta.SizeF = new System.Drawing.SizeF(44.76741F, 34.45837F);
            this.pic_llanta.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            this.pic_llanta.StylePriority.UseBackColor = false;
            // 
            // pic_tapon
            // 
            this.pic_tapon.BackColor = System.Drawing.Color.Transparent;
            this.pic_tapon.Image = ((System.Drawing.Image)(resources.GetObject("pic_tapon.Image")));
            this.pic_tapon.LocationFloat = new DevExpress.Utils.PointFloat(2.89348F, 870.2065F);
            this.pic_tapon.Name = "pic_tapon";
            this.pic_tapon.SizeF = new System.Drawing.SizeF(41.87391F, 34.45819F);
            this.pic_tapon.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            this.pic_tapon.StylePriority.UseBackColor = false;
            // 
            // pic_tapon_check
            // 
            this.pic_tapon_check.BackColor = System.Drawing.Color.Transparent;
            this.pic_tapon_check.Image = ((System.Drawing.Image)(resources.GetObject("pic_tapon_check.Image")));
            this.pic_tapon_check.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.pic_tapon_check.LocationFloat = new DevExpress.Utils.PointFloat(47.19156F, 870.2065F);
            this.pic_tapon_check.Name = "pic_tapon_check";
            this.pic_tapon_check.SizeF = new System.Drawing.SizeF(43.74691F, 34.45819F);
            this.pic_tapon_check.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.pic_tapon_check.StylePriority.UseBackColor = false;
            this.pic_tapon_check.Tag = "11";
            // 
            // tbTapon
            // 
            this.tbTapon.Font = new System.Drawing.Font("Segoe UI", 6.75F);
            this.tbTapon.LocationFloat = new DevExpress.Utils.PointFloat(2.012889F, 904.6647F);
            this.tbTapon.Name = "tbTapon";
            this.tbTapon.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow16});
            this.tbTapon.SizeF = new System.Drawing.SizeF(202.3713F, 12.00055F);
            this.tbTapon.StylePriority.UseFont = false;
            // 
            // xrTableRow16
            // 
            this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell16});
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.Weight = 1D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.BackColor = System.Drawing.Color.LightSkyBlue;
            this.xrTableCell16.CanGrow = false;
            this.xrTableCell16.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell16.Multiline = true;
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.StylePriority.UseBackColor = false;
            this.xrTableCell16.StylePriority.UseFont = false;
            this.xrTableCell16.StylePriority.UseTextAlignment = false;
            this.xrTableCell16.Text = "Observaciones";
            this.xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell16.Weight = 1D;
            // 
            // pic_llave
            // 
            this.pic_llave.BackColor = System.Drawing.Color.Transparent;
            this.pic_llave.Image = ((System.Drawing.Image)(resources.GetObject("pic_llave.Image")));
            this.pic_llave.LocationFloat = new DevExpress.Utils.PointFloat(208.0129F, 870.2067F);
            this.pic_llave.Name = "pic_llave";
            this.pic_llave.SizeF = new System.Drawing.SizeF(41.8737F, 34.45862F);
            this.pic_llave.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            this.pic_llave.StylePriority.UseBackColor = false;
            // 
            // pic_control_check
            // 
            this.pic_control_check.BackColor = System.Drawing.Color.Transparent;
            this.pic_control_check.Image = ((System.Drawing.Image)(resources.GetObject("pic_control_check.Image")));
            this.pic_control_check.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.pic_control_check.LocationFloat = new DevExpress.Utils.PointFloat(249.8867F, 870.2067F);
            this.pic_control_check.Name = "pic_control_check";
            this.pic_control_check.SizeF = new System.Drawing.SizeF(43.7589F, 34.45862F);
            this.pic_control_check.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.pic_control_check.StylePriority.UseBackColor = false;
            this.pic_control_check.Tag = "11";
            // 
            // tbControl
            // 
            this.tbControl.Font = new System.Drawing.Font("Segoe UI", 6.75F);
            this.tbControl.LocationFloat = new DevExpress.Utils.PointFloat(208.0129F, 904.6652F);
            this.tbControl.Name = "tbControl";
            this.tbControl.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow17});
            this.tbControl.SizeF = new System.Drawing.SizeF(203.4147F, 12F);
            this.tbControl.StylePriority.UseFont = false;
            // 
            // xrTableRow17
            // 
            this.xrTableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell17});
            this.xrTableRow17.Name = "xrTableRow17";
            this.xrTableRow17.Weight = 1D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.BackColor = System.Drawing.Color.LightSkyBlue;
            this.xrTableCell17.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell17.Multiline = true;
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.StylePriority.UseBackColor = false;
            this.xrTableCell17.StylePriority.UseFont = false;
            this.xrTableCell17.StylePriority.UseTextAlignment = false;
            this.xrTableCell17.Text = "Observaciones";
            this.xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell17.Weight = 1D;
            // 
            // pic_retrovisor_der
            // 
            this.pic_retrovisor_der.BackColor = System.Drawing.Color.Transparent;
            this.pic_retrovisor_der.Image = ((System.Drawing.Image)(resources.GetObject("pic_retrovisor_der.Image")));
            this.pic_retrovisor_der.LocationFloat = new DevExpress.Utils.PointFloat(208.0129F, 823.7478F);
            this.pic_retrovisor_der.Name = "pic_retrovisor_der";
            this.pic_retrovisor_der.SizeF = new System.Drawing.SizeF(41.8737F, 34.45862F);
            this.pic_retrovisor_der.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            this.pic_retrovisor_der.StylePriority.UseBackColor = false;
            // 
            // pic_ret_Der_check
            // 
            this.pic_ret_Der_check.BackColor = System.Drawing.Color.Transparent;
            this.pic_ret_Der_check.Image = ((System.Drawing.Image)(resources.GetObject("pic_ret_Der_check.Image")));
            this.pic_ret_Der_check.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.pic_ret_Der_check.LocationFloat = new DevExpress.Utils.PointFloat(249.8867F, 823.7478F);
            this.pic_ret_Der_check.Name = "pic_ret_Der_check";
            this.pic_ret_Der_check.SizeF = new System.Drawing.SizeF(43.7469F, 34.45862F);
            this.pic_ret_Der_check.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.pic_ret_Der_check.StylePriority.UseBackColor = false;
            this.pic_ret_Der_check.Tag = "11";
            // 
            // tbRestrovisorDer
            // 
            this.tbRestrovisorDer.Font = new System.Drawing.Font("Segoe UI", 6.75F);
            this.tbRestrovisorDer.LocationFloat = new DevExpress.Utils.PointFloat(208.0129F, 858.2064F);
            this.tbRestrovisorDer.Name = "tbRestrovisorDer";
            this.tbRestrovisorDer.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow18});
            this.tbRestrovisorDer.SizeF = new System.Drawing.SizeF(203.4148F, 12.00006F);
            this.tbRestrovisorDer.StylePriority.UseFont = false;
            // 
            // xrTableRow18
            // 
            this.xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell18});
            this.xrTableRow18.Name = "xrTableRow18";
            this.xrTableRow18.Weight = 1D;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.BackColor = System.Drawing.Color.LightSkyBlue;
            this.xrTableCell18.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell18.Multiline = true;
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.StylePriority.UseBackColor = false;
            this.xrTableCell18.StylePriority.UseFont = false;
            this.xrTableCell18.StylePriority.UseTextAlignment = false;
            this.xrTableCell18.Text = "Observaciones";
            this.xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell18.Weight = 1D;
            // 
            // pic_restrovisor_izq
            // 
            this.pic_restrovisor_izq.BackColor = System.Drawing.Color.Transparent;
            this.pic_restrovisor_izq.Image = ((System.Drawing.Image)(resources.GetObject("pic_restrovisor_izq.Image")));
            this.pic_restrovisor_izq.LocationFloat = new DevExpress.Utils.PointFloat(2.893591F, 823.7478F);
            this.pic_restrovisor_izq.Name = "pic_restrovisor_izq";
            this.pic_restrovisor_izq.SizeF = new System.Drawing.SizeF(41.87381F, 34.45856F);
            this.pic_restrovisor_izq.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            this.pic_restrovisor_izq.StylePriority.UseBackColor = false;
            // 
            // pic_ret_Izq_check
            // 
            this.pic_ret_Izq_check.BackColor = System.Drawing.Color.Transparent;
            this.pic_ret_Izq_check.Image = ((System.Drawing.Image)(resources.GetObject("pic_ret_Izq_check.Image")));
            this.pic_ret_Izq_check.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.pic_ret_Izq_check.LocationFloat = new DevExpress.Utils.PointFloat(47.19156F, 823.7479F);
            this.pic_ret_Izq_check.Name = "pic_ret_Izq_check";
            this.pic_ret_Izq_check.SizeF = new System.Drawing.SizeF(43.7469F, 34.45856F);
            this.pic_ret_Izq_check.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.pic_ret_Izq_check.StylePriority.UseBackColor = false;
            this.pic_ret_Izq_check.Tag = "11";
            // 
            // tbRetrovisorIzq
            // 
            this.tbRetrovisorIzq.Font = new System.Drawing.Font("Segoe UI", 6.75F);
            this.tbRetrovisorIzq.LocationFloat = new DevExpress.Utils.PointFloat(1.615826F, 858.2065F);
            this.tbRetrovisorIzq.Name = "tbRetrovisorIzq";
            this.tbRetrovisorIzq.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow19});
            this.tbRetrovisorIzq.SizeF = new System.Drawing.SizeF(202.7683F, 12F);
            this.tbRetrovisorIzq.StylePriority.UseFont = false;
            // 
            // xrTableRow19
            // 
            this.xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell19});
            this.xrTableRow19.Name = "xrTableRow19";
            this.xrTableRow19.Weight = 1D;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.BackColor = System.Drawing.Color.LightSkyBlue;
            this.xrTableCell19.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell19.Multiline = true;
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.StylePriority.UseBackColor = false;
            this.xrTableCell19.StylePriority.UseFont = false;
            this.xrTableCell19.StylePriority.UseTextAlignment = false;
            this.xrTableCell19.Text = "Observaciones";
            this.xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell19.Weight = 1D;
            // 
            // xrPageBreak1
            // 
            this.xrPageBreak1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 801.6232F);
            this.xrPageBreak1.Name = "xrPageBreak1";
            // 
            // xrLabel5
            // 
            this.xrLabel5.BackColor = System.Drawing.Color.LightSkyBlue;
            this.xrLabel5.BorderColor = System.Drawing.Color.Black;
            this.xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel5.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 803.6232F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(829F, 17.625F);
            this.xrLabel5.StylePriority.UseBackColor = false;
            this.xrLabel5.StylePriority.UseBorderColor = false;
            this.xrLabel5.StylePriority.UseBorders = false;
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Inspeccion Externa";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel3
            // 
            this.xrLabel3.BackColor = System.Drawing.Color.LightSkyBlue;
            this.xrLabel3.BorderColor = System.Drawing.Color.Black;
            this.xrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel3.KeepTogether = true;
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(425.3935F, 205.5929F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(403.6065F, 15F);
            this.xrLabel3.StylePriority.UseBackColor = false;
            this.xrLabel3.StylePriority.UseBorderColor = false;
            this.xrLabel3.StylePriority.UseBorders = false;
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Vidrio Frontal";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel2
            // 
            this.xrLabel2.BackColor = System.Drawing.Color.LightSkyBlue;
            this.xrLabel2.BorderColor = System.Drawing.Color.Black;
            this.xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(423.3806F, 388.1314F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(405.6194F, 15F);
            this.xrLabel2.StylePriority.UseBackColor = false;
            this.xrLabel2.StylePriority.UseBorderColor = false;
            this.xrLabel2.StylePriority.UseBorders = false;
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Luces de tablero";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // pic_no_aplica
            // 
            this.pic_no_aplica.BackColor = System.Drawing.Color.Transparent;
            this.pic_no_aplica.Image = ((System.Drawing.Image)(resources.GetObject("pic_no_aplica.Image")));
            this.pic_no_aplica.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.pic_no_aplica.LocationFloat = new DevExpress.Utils.PointFloat(758.6683F, 169.7177F);
            this.pic_no_aplica.Name = "pic_no_aplica";
            this.pic_no_aplica.SizeF = new System.Drawing.SizeF(25F, 20.91663F);
            this.pic_no_aplica.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.pic_no_aplica.StylePriority.UseBackColor = false;
            this.pic_no_aplica.Visible = false;
            // 
            // lblTituloInterna
            // 
            this.lblTituloInterna.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblTituloInterna.BorderColor = System.Drawing.Color.LightSkyBlue;
            this.lblTituloInterna.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloInterna.LocationFloat = new DevExpress.Utils.PointFloat(0.3743526F, 582.7979F);
            this.lblTituloInterna.Name = "lblTituloInterna";
            this.lblTituloInterna.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTituloInterna.SizeF = new System.Drawing.SizeF(829F, 16F);
            this.lblTituloInterna.StylePriority.UseBackColor = false;
            this.lblTituloInterna.StylePriority.UseBorderColor = false;
            this.lblTituloInterna.StylePriority.UseFont = false;
            this.lblTituloInterna.StylePriority.UseTextAlignment = false;
            this.lblTituloInterna.Text = "Inspeccion Interna";
            this.lblTituloInterna.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblUnidad
            // 
            this.lblUnidad.BorderColor = System.Drawing.Color.Black;
            this.lblUnidad.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblUnidad.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnidad.LocationFloat = new DevExpress.Utils.PointFloat(105.6158F, 97.84804F);
            this.lblUnidad.Name = "lblUnidad";
            this.lblUnidad.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.lblUnidad.SizeF = new System.Drawing.SizeF(97.32365F, 10F);
            this.lblUnidad.StylePriority.UseBorderColor = false;
            this.lblUnidad.StylePriority.UseBorders = false;
            this.lblUnidad.StylePriority.UseFont = false;
            this.lblUnidad.StylePriority.UsePadding = false;
            this.lblUnidad.StylePriority.UseTextAlignment = false;
            this.lblUnidad.Text = "Unidad: ";
            this.lblUnidad.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.xrPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox1.Image")));
            this.xrPictureBox1.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(3.054333F, 964.1232F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(32.37341F, 32.41748F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPictureBox1.StylePriority.UseBackColor = false;
            // 
            // xrLabel1
            // 
            this.xrLabel1.BorderColor = System.Drawing.Color.Black;
            this.xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel1.BorderWidth = 2F;
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(442.8951F, 1650.67F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(381.0831F, 20F);
            this.xrLabel1.StylePriority.UseBorderColor = false;
            this.xrLabel1.StylePriority.UseBorders = false;
            this.xrLabel1.StylePriority.UseBorderWidth = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Firma Cliente";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // pic_firma
            // 
            this.pic_firma.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.pic_firma.LocationFloat = new DevExpress.Utils.PointFloat(442.2769F, 1596.545F);
            this.pic_firma.Name = "pic_firma";
            this.pic_firma.SizeF = new System.Drawing.SizeF(381.0831F, 54.125F);
            this.pic_firma.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // lblNumeroLlanta
            // 
            this.lblNumeroLlanta.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumeroLlanta.LocationFloat = new DevExpress.Utils.PointFloat(35.42775F, 964.1232F);
            this.lblNumeroLlanta.Name = "lblNumeroLlanta";
            this.lblNumeroLlanta.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblNumeroLlanta.SizeF = new System.Drawing.SizeF(260.3116F, 32.41748F);
            this.lblNumeroLlanta.StylePriority.UseFont = false;
            this.lblNumeroLlanta.StylePriority.UseTextAlignment = false;
            this.lblNumeroLlanta.Text = "Numero Llanta: ";
            this.lblNumeroLlanta.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pic_capo
            // 
            this.pic_capo.Image = ((System.Drawing.Image)(resources.GetObject("pic_capo.Image")));
            this.pic_capo.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.pic_capo.LocationFloat = new DevExpress.Utils.PointFloat(64.02876F, 1501.797F);
            this.pic_capo.Name = "pic_capo";
            this.pic_capo.SizeF = new System.Drawing.SizeF(344.5052F, 168.8729F);
            this.pic_capo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // pic_costadoDer
            // 
            this.pic_costadoDer.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.pic_costadoDer.LocationFloat = new DevExpress.Utils.PointFloat(61.55912F, 1339.424F);
            this.pic_costadoDer.Name = "pic_costadoDer";
            this.pic_costadoDer.SizeF = new System.Drawing.SizeF(346.975F, 160.3732F);
            this.pic_costadoDer.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // pic_guardafangoIzq
            // 
            this.pic_guardafangoIzq.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.pic_guardafangoIzq.LocationFloat = new DevExpress.Utils.PointFloat(64.02876F, 1189.182F);
            this.pic_guardafangoIzq.Name = "pic_guardafangoIzq";
            this.pic_guardafangoIzq.SizeF = new System.Drawing.SizeF(344.5052F, 147.1997F);
            this.pic_guardafangoIzq.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // pic_costadoIzq
            // 
            this.pic_costadoIzq.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.pic_costadoIzq.LocationFloat = new DevExpress.Utils.PointFloat(437.035F, 1189.183F);
            this.pic_costadoIzq.Name = "pic_costadoIzq";
            this.pic_costadoIzq.SizeF = new System.Drawing.SizeF(386.3252F, 147.1989F);
            this.pic_costadoIzq.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // pic_bumperDelantero
            // 
            this.pic_bumperDelantero.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.pic_bumperDelantero.LocationFloat = new DevExpress.Utils.PointFloat(64.02869F, 1021.541F);
            this.pic_bumperDelantero.Name = "pic_bumperDelantero";
            this.pic_bumperDelantero.SizeF = new System.Drawing.SizeF(344.5053F, 165.0795F);
            this.pic_bumperDelantero.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // pic_tuercas_TD_check
            // 
            this.pic_tuercas_TD_check.BackColor = System.Drawing.Color.Transparent;
            this.pic_tuercas_TD_check.Image = ((System.Drawing.Image)(resources.GetObject("pic_tuercas_TD_check.Image")));
            this.pic_tuercas_TD_check.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.pic_tuercas_TD_check.LocationFloat = new DevExpress.Utils.PointFloat(675.4388F, 904.6647F);
            this.pic_tuercas_TD_check.Name = "pic_tuercas_TD_check";
            this.pic_tuercas_TD_check.SizeF = new System.Drawing.SizeF(32.5166F, 31.33337F);
            this.pic_tuercas_TD_check.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.pic_tuercas_TD_check.StylePriority.UseBackColor = false;
            this.pic_tuercas_TD_check.Tag = "13";
            // 
            // pic_tuercas_TI_check
            // 
            this.pic_tuercas_TI_check.BackColor = System.Drawing.Color.Transparent;
            this.pic_tuercas_TI_check.Image = ((System.Drawing.Image)(resources.GetObject("pic_tuercas_TI_check.Image")));
            this.pic_tuercas_TI_check.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.pic_tuercas_TI_check.LocationFloat = new DevExpress.Utils.PointFloat(533.7484F, 904.0815F);
            this.pic_tuercas_TI_check.Name = "pic_tuercas_TI_check";
            this.pic_tuercas_TI_check.SizeF = new System.Drawing.SizeF(32.5166F, 31.33337F);
            this.pic_tuercas_TI_check.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.pic_tuercas_TI_check.StylePriority.UseBackColor = false;
            this.pic_tuercas_TI_check.Tag = "13";
            // 
            // pic_tuercas_DD_check
            // 
            this.pic_tuercas_DD_check.BackColor = System.Drawing.Color.Transparent;
            this.pic_tuercas_DD_check.Image = ((System.Drawing.Image)(resources.GetObject("pic_tuercas_DD_check.Image")));
            this.pic_tuercas_DD_check.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.pic_tuercas_DD_check.LocationFloat = new DevExpress.Utils.PointFloat(675.4388F, 821.2482F);
            this.pic_tuercas_DD_check.Name = "pic_tuercas_DD_check";
            this.pic_tuercas_DD_check.SizeF = new System.Drawing.SizeF(32.5166F, 31.33337F);
            this.pic_tuercas_DD_check.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.pic_tuercas_DD_check.StylePriority.UseBackColor = false;
            this.pic_tuercas_DD_check.Tag = "13";
            // 
            // pic_tuercas_DI_check
            // 
            this.pic_tuercas_DI_check.BackColor = System.Drawing.Color.Transparent;
            this.pic_tuercas_DI_check.Image = ((System.Drawing.Image)(resources.GetObject("pic_tuercas_DI_check.Image")));
            this.pic_tuercas_DI_check.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.pic_tuercas_DI_check.LocationFloat = new DevExpress.Utils.PointFloat(533.1647F, 821.2482F);
            this.pic_tuercas_DI_check.Name = "pic_tuercas_DI_check";
            this.pic_tuercas_DI_check.SizeF = new System.Drawing.SizeF(32.5166F, 31.33337F);
            this.pic_tuercas_DI_check.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.pic_tuercas_DI_check.StylePriority.UseBackColor = false;
            this.pic_tuercas_DI_check.Tag = "13";
            // 
            // tbPernosTD
            // 
            this.tbPernosTD.Font = new System.Drawing.Font("Segoe UI", 6.75F);
            this.tbPernosTD.LocationFloat = new DevExpress.Utils.PointFloat(675.4388F, 935.998F);
            this.tbPernosTD.Name = "tbPernosTD";
            this.tbPernosTD.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow14});
            this.tbPernosTD.SizeF = new System.Drawing.SizeF(153.5612F, 15.70825F);
            this.tbPernosTD.StylePriority.UseFont = false;
            // 
            // xrTableRow14
            // 
            this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell14});
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.Weight = 1D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.BackColor = System.Drawing.Color.LightSkyBlue;
            this.xrTableCell14.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell14.Multiline = true;
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StylePriority.UseBackColor = false;
            this.xrTableCell14.StylePriority.UseFont = false;
            this.xrTableCell14.StylePriority.UseTextAlignment = false;
            this.xrTableCell14.Text = "Rueda Tras. Derecha";
            this.xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell14.Weight = 1D;
            // 
            // tbPernosTI
            // 
            this.tbPernosTI.Font = new System.Drawing.Font("Segoe UI", 6.75F);
            this.tbPernosTI.LocationFloat = new DevExpress.Utils.PointFloat(415.4223F, 935.4149F);
            this.tbPernosTI.Name = "tbPernosTI";
            this.tbPernosTI.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow13});
            this.tbPernosTI.SizeF = new System.Drawing.SizeF(150.259F, 15.70844F);
            this.tbPernosTI.StylePriority.UseFont = false;
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell13});
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Weight = 1D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.BackColor = System.Drawing.Color.LightSkyBlue;
            this.xrTableCell13.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell13.Multiline = true;
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.StylePriority.UseBackColor = false;
            this.xrTableCell13.StylePriority.UseFont = false;
            this.xrTableCell13.StylePriority.UseTextAlignment = false;
            this.xrTableCell13.Text = "Rueda Tras. Izquierda";
            this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell13.Weight = 1D;
            // 
            // tbPernosDD
            // 
            this.tbPernosDD.Font = new System.Drawing.Font("Segoe UI", 6.75F);
            this.tbPernosDD.LocationFloat = new DevExpress.Utils.PointFloat(673.1747F, 852.5817F);
            this.tbPernosDD.Name = "tbPernosDD";
            this.tbPernosDD.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow12});
            this.tbPernosDD.SizeF = new System.Drawing.SizeF(155.8253F, 15.70825F);
            this.tbPernosDD.StylePriority.UseFont = false;
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell12});
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Weight = 1D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.BackColor = System.Drawing.Color.LightSkyBlue;
            this.xrTableCell12.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell12.Multiline = true;
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.StylePriority.UseBackColor = false;
            this.xrTableCell12.StylePriority.UseFont = false;
            this.xrTableCell12.StylePriority.UseTextAlignment = false;
            this.xrTableCell12.Text = "Rueda Del. Derecha";
            this.xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell12.Weight = 1D;
            // 
            // tbPernosDI
            // 
            this.tbPernosDI.Font = new System.Drawing.Font("Segoe UI", 6.75F);
            this.tbPernosDI.LocationFloat = new DevExpress.Utils.PointFloat(415.4223F, 852.5817F);
            this.tbPernosDI.Name = "tbPernosDI";
            this.tbPernosDI.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow11});
            this.tbPernosDI.SizeF = new System.Drawing.SizeF(150.2589F, 15.70825F);
            this.tbPernosDI.StylePriority.UseFont = false;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell11});
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 1D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.BackColor = System.Drawing.Color.LightSkyBlue;
            this.xrTableCell11.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell11.Multiline = true;
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.StylePriority.UseBackColor = false;
            this.xrTableCell11.StylePriority.UseFont = false;
            this.xrTableCell11.StylePriority.UseTextAlignment = false;
            this.xrTableCell11.Text = "Rueda Del. Izquierda";
            this.xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell11.Weight = 1D;
            // 
            // pic_guardafangoDer
            // 
            this.pic_guardafangoDer.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.pic_guardafangoDer.LocationFloat = new DevExpress.Utils.PointFloat(437.035F, 1339.424F);
            this.pic_guardafangoDer.Name = "pic_guardafangoDer";
            this.pic_guardafangoDer.SizeF = new System.Drawing.SizeF(386.3252F, 160.3732F);
            this.pic_guardafangoDer.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // pic_bumperTrasero
            // 
            this.pic_bumperTrasero.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.pic_bumperTrasero.LocationFloat = new DevExpress.Utils.PointFloat(437.0349F, 1021.541F);
            this.pic_bumperTrasero.Name = "pic_bumperTrasero";
            this.pic_bumperTrasero.SizeF = new System.Drawing.SizeF(386.3252F, 165.0796F);
            this.pic_bumperTrasero.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // tbAlfombraTI
            // 
            this.tbAlfombraTI.Font = new System.Drawing.Font("Segoe UI", 6.75F);
            this.tbAlfombraTI.LocationFloat = new DevExpress.Utils.PointFloat(415.7966F, 731.4656F);
            this.tbAlfombraTI.Name = "tbAlfombraTI";
            this.tbAlfombraTI.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow10});
            this.tbAlfombraTI.SizeF = new System.Drawing.SizeF(203.952F, 12F);
            this.tbAlfombraTI.StylePriority.UseFont = false;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell10});
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.BackColor = System.Drawing.Color.LightSkyBlue;
            this.xrTableCell10.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell10.Multiline = true;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.StylePriority.UseBackColor = false;
            this.xrTableCell10.StylePriority.UseFont = false;
            this.xrTableCell10.StylePriority.UseTextAlignment = false;
            this.xrTableCell10.Text = "Observaciones";
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell10.Weight = 1D;
            // 
            // tbAlfombraTD
            // 
            this.tbAlfombraTD.Font = new System.Drawing.Font("Segoe UI", 6.75F);
            this.tbAlfombraTD.LocationFloat = new DevExpress.Utils.PointFloat(625.4223F, 731.3836F);
            this.tbAlfombraTD.Name = "tbAlfombraTD";
            this.tbAlfombraTD.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow9});
            this.tbAlfombraTD.SizeF = new System.Drawing.SizeF(203.952F, 12F);
            this.tbAlfombraTD.StylePriority.UseFont = false;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell9});
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.BackColor = System.Drawing.Color.LightSkyBlue;
            this.xrTableCell9.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell9.Multiline = true;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseBackColor = false;
            this.xrTableCell9.StylePriority.UseFont = false;
            this.xrTableCell9.StylePriority.UseTextAlignment = false;
            this.xrTableCell9.Text = "Observaciones";
            this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell9.Weight = 1D;
            // 
            // tbAlfombraDI
            // 
            this.tbAlfombraDI.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAlfombraDI.LocationFloat = new DevExpress.Utils.PointFloat(415.4223F, 682.9652F);
            this.tbAlfombraDI.Name = "tbAlfombraDI";
            this.tbAlfombraDI.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow8});
            this.tbAlfombraDI.SizeF = new System.Drawing.SizeF(204.3263F, 12F);
            this.tbAlfombraDI.StylePriority.UseFont = false;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell8});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.BackColor = System.Drawing.Color.LightSkyBlue;
            this.xrTableCell8.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell8.Multiline = true;
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.StylePriority.UseBackColor = false;
            this.xrTableCell8.StylePriority.UseFont = false;
            this.xrTableCell8.StylePriority.UseTextAlignment = false;
            this.xrTableCell8.Text = "Observaciones";
            this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell8.Weight = 1D;
            // 
            // tbAlfombraDD
            // 
            this.tbAlfombraDD.Font = new System.Drawing.Font("Segoe UI", 6.75F);
            this.tbAlfombraDD.LocationFloat = new DevExpress.Utils.PointFloat(625.4161F, 683.8828F);
            this.tbAlfombraDD.Name = "tbAlfombraDD";
            this.tbAlfombraDD.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7});
            this.tbAlfombraDD.SizeF = new System.Drawing.SizeF(203.5839F, 12F);
            this.tbAlfombraDD.StylePriority.UseFont = false;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.BackColor = System.Drawing.Color.LightSkyBlue;
            this.xrTableCell7.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell7.Multiline = true;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseBackColor = false;
            this.xrTableCell7.StylePriority.UseFont = false;
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            this.xrTableCell7.Text = "Observaciones";
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell7.Weight = 1D;
            // 
            // pic_alfombraTD_check
            // 
            this.pic_alfombraTD_check.BackColor = System.Drawing.Color.Transparent;
            this.pic_alfombraTD_check.Image = ((System.Drawing.Image)(resources.GetObject("pic_alfombraTD_check.Image")));
            this.pic_alfombraTD_check.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.pic_alfombraTD_check.LocationFloat = new DevExpress.Utils.PointFloat(669.7206F, 695.8829F);
            this.pic_alfombraTD_check.Name = "pic_alfombraTD_check";
            this.pic_alfombraTD_check.SizeF = new System.Drawing.SizeF(44.29822F, 35.50049F);
            this.pic_alfombraTD_check.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.pic_alfombraTD_check.StylePriority.UseBackColor = false;
            this.pic_alfombraTD_check.Tag = "13";
            // 
            // pic_alfombraTI_check
            // 
            this.pic_alfombraTI_check.BackColor = System.Drawing.Color.Transparent;
            this.pic_alfombraTI_check.Image = ((System.Drawing.Image)(resources.GetObject("pic_alfombraTI_check.Image")));
            this.pic_alfombraTI_check.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.pic_alfombraTI_check.LocationFloat = new DevExpress.Utils.PointFloat(460.095F, 695.9644F);
            this.pic_alfombraTI_check.Name = "pic_alfombraTI_check";
            this.pic_alfombraTI_check.SizeF = new System.Drawing.SizeF(44.29828F, 35.50052F);
            this.pic_alfombraTI_check.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.pic_alfombraTI_check.StylePriority.UseBackColor = false;
            this.pic_alfombraTI_check.Tag = "13";
            // 
            // pic_alfombraDI_check
            // 
            this.pic_alfombraDI_check.BackColor = System.Drawing.Color.Transparent;
            this.pic_alfombraDI_check.Image = ((System.Drawing.Image)(resources.GetObject("pic_alfombraDI_check.Image")));
            this.pic_alfombraDI_check.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.pic_alfombraDI_check.LocationFloat = new DevExpress.Utils.PointFloat(460.095F, 647.4652F);
            this.pic_alfombraDI_check.Name = "pic_alfombraDI_check";
            this.pic_alfombraDI_check.SizeF = new System.Drawing.SizeF(44.29828F, 35.50003F);
            this.pic_alfombraDI_check.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.pic_alfombraDI_check.StylePriority.UseBackColor = false;
            this.pic_alfombraDI_check.Tag = "13";
            // 
            // pic_alfombraDD_check
            // 
            this.pic_alfombraDD_check.BackColor = System.Drawing.Color.Transparent;
            this.pic_alfombraDD_check.Image = ((System.Drawing.Image)(resources.GetObject("pic_alfombraDD_check.Image")));
            this.pic_alfombraDD_check.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.pic_alfombraDD_check.LocationFloat = new DevExpress.Utils.PointFloat(669.7201F, 648.3821F);
            this.pic_alfombraDD_check.Name = "pic_alfombraDD_check";
            this.pic_alfombraDD_check.SizeF = new System.Drawing.SizeF(44.29828F, 35.50052F);
            this.pic_alfombraDD_check.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.pic_alfombraDD_check.StylePriority.UseBackColor = false;
            this.pic_alfombraDD_check.Tag = "13";
            // 
            // pic_alfombraTI
            // 
            this.pic_alfombraTI.BackColor = System.Drawing.Color.Transparent;
            this.pic_alfombraTI.Image = ((System.Drawing.Image)(resources.GetObject("pic_alfombraTI.Image")));
            this.pic_alfombraTI.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.pic_alfombraTI.LocationFloat = new DevExpress.Utils.PointFloat(415.7966F, 695.9644F);
            this.pic_alfombraTI.Name = "pic_alfombraTI";
            this.pic_alfombraTI.SizeF = new System.Drawing.SizeF(44.29828F, 35.50055F);
            this.pic_alfombraTI.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.pic_alfombraTI.StylePriority.UseBackColor = false;
            // 
            // pic_alfombra_TD
            // 
            this.pic_alfombra_TD.BackColor = System.Drawing.Color.Transparent;
            this.pic_alfombra_TD.Image = ((System.Drawing.Image)(resources.GetObject("pic_alfombra_TD.Image")));
            this.pic_alfombra_TD.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.pic_alfombra_TD.LocationFloat = new DevExpress.Utils.PointFloat(625.4223F, 695.8829F);
            this.pic_alfombra_TD.Name = "pic_alfombra_TD";
            this.pic_alfombra_TD.SizeF = new System.Drawing.SizeF(44.29822F, 35.50052F);
            this.pic_alfombra_TD.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.pic_alfombra_TD.StylePriority.UseBackColor = false;
            // 
            // pic_alfombra_DD
            // 
            this.pic_alfombra_DD.BackColor = System.Drawing.Color.Transparent;
            this.pic_alfombra_DD.Image = ((System.Drawing.Image)(resources.GetObject("pic_alfombra_DD.Image")));
            this.pic_alfombra_DD.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.pic_alfombra_DD.LocationFloat = new DevExpress.Utils.PointFloat(625.4216F, 648.3821F);
            this.pic_alfombra_DD.Name = "pic_alfombra_DD";
            this.pic_alfombra_DD.SizeF = new System.Drawing.SizeF(44.29828F, 35.50052F);
            this.pic_alfombra_DD.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.pic_alfombra_DD.StylePriority.UseBackColor = false;
            // 
            // pic_alfombra_DI
            // 
            this.pic_alfombra_DI.BackColor = System.Drawing.Color.Transparent;
            this.pic_alfombra_DI.Image = ((System.Drawing.Image)(resources.GetObject("pic_alfombra_DI.Image")));
            this.pic_alfombra_DI.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.pic_alfombra_DI.LocationFloat = new DevExpress.Utils.PointFloat(415.7967F, 647.4652F);
            this.pic_alfombra_DI.Name = "pic_alfombra_DI";
            this.pic_alfombra_DI.SizeF = new System.Drawing.SizeF(44.29828F, 35.5F);
            this.pic_alfombra_DI.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.pic_alfombra_DI.StylePriority.UseBackColor = false;
            // 
            // pic_vidrio
            // 
            this.pic_vidrio.Image = ((System.Drawing.Image)(resources.GetObject("pic_vidrio.Image")));
            this.pic_vidrio.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.pic_vidrio.LocationFloat = new DevExpress.Utils.PointFloat(467.6786F, 220.593F);
            this.pic_vidrio.Name = "pic_vidrio";
            this.pic_vidrio.SizeF = new System.Drawing.SizeF(334.7521F, 167.5384F);
            this.pic_vidrio.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // pic_combustible
            // 
            this.pic_combustible.BackColor = System.Drawing.Color.Transparent;
            this.pic_combustible.Image = ((System.Drawing.Image)(resources.GetObject("pic_combustible.Image")));
            this.pic_combustible.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.pic_combustible.LocationFloat = new DevExpress.Utils.PointFloat(415.4223F, 600.8818F);
            this.pic_combustible.Name = "pic_combustible";
            this.pic_combustible.SizeF = new System.Drawing.SizeF(44.29791F, 35.49973F);
            this.pic_combustible.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.pic_combustible.StylePriority.UseBackColor = false;
            // 
            // pic_vehiculo
            // 
            this.pic_vehiculo.Image = ((System.Drawing.Image)(resources.GetObject("pic_vehiculo.Image")));
            this.pic_vehiculo.LocationFloat = new DevExpress.Utils.PointFloat(203.6511F, 77.84805F);
            this.pic_vehiculo.Name = "pic_vehiculo";
            this.pic_vehiculo.SizeF = new System.Drawing.SizeF(197.9396F, 125.3201F);
            this.pic_vehiculo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // lblCombustible
            // 
            this.lblCombustible.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.lblCombustible.LocationFloat = new DevExpress.Utils.PointFloat(459.7203F, 600.882F);
            this.lblCombustible.Name = "lblCombustible";
            this.lblCombustible.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCombustible.SizeF = new System.Drawing.SizeF(57.17285F, 35.49965F);
            this.lblCombustible.StylePriority.UseFont = false;
            this.lblCombustible.StylePriority.UseTextAlignment = false;
            this.lblCombustible.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pic_parabrisas_check
            // 
            this.pic_parabrisas_check.BackColor = System.Drawing.Color.Transparent;
            this.pic_parabrisas_check.Image = ((System.Drawing.Image)(resources.GetObject("pic_parabrisas_check.Image")));
            this.pic_parabrisas_check.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.pic_parabrisas_check.LocationFloat = new DevExpress.Utils.PointFloat(253.7203F, 600.7979F);
            this.pic_parabrisas_check.Name = "pic_parabrisas_check";
            this.pic_parabrisas_check.SizeF = new System.Drawing.SizeF(44.29767F, 37.5831F);
            this.pic_parabrisas_check.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.pic_parabrisas_check.StylePriority.UseBackColor = false;
            this.pic_parabrisas_check.Tag = "13";
            // 
            // pic_parabrisas
            // 
            this.pic_parabrisas.BackColor = System.Drawing.Color.Transparent;
            this.pic_parabrisas.Image = ((System.Drawing.Image)(resources.GetObject("pic_parabrisas.Image")));
            this.pic_parabrisas.LocationFloat = new DevExpress.Utils.PointFloat(209.4223F, 600.7985F);
            this.pic_parabrisas.Name = "pic_parabrisas";
            this.pic_parabrisas.SizeF = new System.Drawing.SizeF(44.29791F, 37.58334F);
            this.pic_parabrisas.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            this.pic_parabrisas.StylePriority.UseBackColor = false;
            // 
            // pic_agua_parabrisas
            // 
            this.pic_agua_parabrisas.BackColor = System.Drawing.Color.Transparent;
            this.pic_agua_parabrisas.Image = ((System.Drawing.Image)(resources.GetObject("pic_agua_parabrisas.Image")));
            this.pic_agua_parabrisas.LocationFloat = new DevExpress.Utils.PointFloat(0.3743526F, 600.8818F);
            this.pic_agua_parabrisas.Name = "pic_agua_parabrisas";
            this.pic_agua_parabrisas.SizeF = new System.Drawing.SizeF(44.29797F, 37.58331F);
            this.pic_agua_parabrisas.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.pic_agua_parabrisas.StylePriority.UseBackColor = false;
            // 
            // pic_agua_check
            // 
            this.pic_agua_check.BackColor = System.Drawing.Color.Transparent;
            this.pic_agua_check.Image = ((System.Drawing.Image)(resources.GetObject("pic_agua_check.Image")));
            this.pic_agua_check.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.pic_agua_check.LocationFloat = new DevExpress.Utils.PointFloat(44.67233F, 600.8818F);
            this.pic_agua_check.Name = "pic_agua_check";
            this.pic_agua_check.SizeF = new System.Drawing.SizeF(39.58417F, 37.58354F);
            this.pic_agua_check.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.pic_agua_check.StylePriority.UseBackColor = false;
            this.pic_agua_check.Tag = "14";
            // 
            // pic_encendedor
            // 
            this.pic_encendedor.BackColor = System.Drawing.Color.Transparent;
            this.pic_encendedor.Image = ((System.Drawing.Image)(resources.GetObject("pic_encendedor.Image")));
            this.pic_encendedor.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.pic_encendedor.LocationFloat = new DevExpress.Utils.PointFloat(208.5539F, 695.9662F);
            this.pic_encendedor.Name = "pic_encendedor";
            this.pic_encendedor.SizeF = new System.Drawing.SizeF(44.2981F, 35.49872F);
            this.pic_encendedor.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.pic_encendedor.StylePriority.UseBackColor = false;
            // 
            // pic_encendedor_check
            // 
            this.pic_encendedor_check.BackColor = System.Drawing.Color.Transparent;
            this.pic_encendedor_check.Image = ((System.Drawing.Image)(resources.GetObject("pic_encendedor_check.Image")));
            this.pic_encendedor_check.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.pic_encendedor_check.LocationFloat = new DevExpress.Utils.PointFloat(253.7199F, 695.9662F);
            this.pic_encendedor_check.Name = "pic_encendedor_check";
            this.pic_encendedor_check.SizeF = new System.Drawing.SizeF(44.29797F, 35.49872F);
            this.pic_encendedor_check.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.pic_encendedor_check.StylePriority.UseBackColor = false;
            this.pic_encendedor_check.Tag = "15";
            // 
            // tbEncendedor
            // 
            this.tbEncendedor.Font = new System.Drawing.Font("Segoe UI", 6.75F);
            this.tbEncendedor.LocationFloat = new DevExpress.Utils.PointFloat(208.5539F, 731.465F);
            this.tbEncendedor.Name = "tbEncendedor";
            this.tbEncendedor.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow6});
            this.tbEncendedor.SizeF = new System.Drawing.SizeF(206F, 12F);
            this.tbEncendedor.StylePriority.UseFont = false;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell6});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.BackColor = System.Drawing.Color.LightSkyBlue;
            this.xrTableCell6.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell6.Multiline = true;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseBackColor = false;
            this.xrTableCell6.StylePriority.UseFont = false;
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.Text = "Observaciones";
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell6.Weight = 1D;
            // 
            // tbManecillas
            // 
            this.tbManecillas.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbManecillas.LocationFloat = new DevExpress.Utils.PointFloat(0.3743526F, 781.0479F);
            this.tbManecillas.Name = "tbManecillas";
            this.tbManecillas.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5});
            this.tbManecillas.SizeF = new System.Drawing.SizeF(206F, 12F);
            this.tbManecillas.StylePriority.UseFont = false;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.BackColor = System.Drawing.Color.LightSkyBlue;
            this.xrTableCell5.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell5.Multiline = true;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseBackColor = false;
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.StylePriority.UseTextAlignment = false;
            this.xrTableCell5.Text = "Observaciones";
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell5.Weight = 1D;
            // 
            // pic_Manecillas_check
            // 
            this.pic_Manecillas_check.BackColor = System.Drawing.Color.Transparent;
            this.pic_Manecillas_check.Image = ((System.Drawing.Image)(resources.GetObject("pic_Manecillas_check.Image")));
            this.pic_Manecillas_check.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.pic_Manecillas_check.LocationFloat = new DevExpress.Utils.PointFloat(44.67233F, 743.4649F);
            this.pic_Manecillas_check.Name = "pic_Manecillas_check";
            this.pic_Manecillas_check.SizeF = new System.Drawing.SizeF(39.58414F, 37.58304F);
            this.pic_Manecillas_check.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.pic_Manecillas_check.StylePriority.UseBackColor = false;
            this.pic_Manecillas_check.Tag = "11";
            // 
            // pic_Manecillas
            // 
            this.pic_Manecillas.BackColor = System.Drawing.Color.Transparent;
            this.pic_Manecillas.Image = ((System.Drawing.Image)(resources.GetObject("pic_Manecillas.Image")));
            this.pic_Manecillas.LocationFloat = new DevExpress.Utils.PointFloat(0.3743526F, 743.4649F);
            this.pic_Manecillas.Name = "pic_Manecillas";
            this.pic_Manecillas.SizeF = new System.Drawing.SizeF(44.29807F, 37.58304F);
            this.pic_Manecillas.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            this.pic_Manecillas.StylePriority.UseBackColor = false;
            // 
            // pic_ventanas
            // 
            this.pic_ventanas.BackColor = System.Drawing.Color.Transparent;
            this.pic_ventanas.Image = ((System.Drawing.Image)(resources.GetObject("pic_ventanas.Image")));
            this.pic_ventanas.LocationFloat = new DevExpress.Utils.PointFloat(625.4223F, 600.7985F);
            this.pic_ventanas.Name = "pic_ventanas";
            this.pic_ventanas.SizeF = new System.Drawing.SizeF(44.29828F, 35.49997F);
            this.pic_ventanas.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.pic_ventanas.StylePriority.UseBackColor = false;
            // 
            // pic_windows_check
            // 
            this.pic_windows_check.BackColor = System.Drawing.Color.Transparent;
            this.pic_windows_check.Image = ((System.Drawing.Image)(resources.GetObject("pic_windows_check.Image")));
            this.pic_windows_check.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.pic_windows_check.LocationFloat = new DevExpress.Utils.PointFloat(669.7206F, 600.7985F);
            this.pic_windows_check.Name = "pic_windows_check";
            this.pic_windows_check.SizeF = new System.Drawing.SizeF(44.29779F, 35.49997F);
            this.pic_windows_check.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.pic_windows_check.StylePriority.UseBackColor = false;
            this.pic_windows_check.Tag = "10";
            // 
            // tbWindows
            // 
            this.tbWindows.Font = new System.Drawing.Font("Segoe UI", 6.75F);
            this.tbWindows.LocationFloat = new DevExpress.Utils.PointFloat(625.4223F, 636.3816F);
            this.tbWindows.Name = "tbWindows";
            this.tbWindows.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.tbWindows.SizeF = new System.Drawing.SizeF(203.952F, 12F);
            this.tbWindows.StylePriority.UseFont = false;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.BackColor = System.Drawing.Color.LightSkyBlue;
            this.xrTableCell4.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell4.Multiline = true;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseBackColor = false;
            this.xrTableCell4.StylePriority.UseFont = false;
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.Text = "Observaciones";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell4.Weight = 1D;
            // 
            // tbAc
            // 
            this.tbAc.Font = new System.Drawing.Font("Segoe UI", 6.75F);
            this.tbAc.LocationFloat = new DevExpress.Utils.PointFloat(0.3743526F, 731.465F);
            this.tbAc.Name = "tbAc";
            this.tbAc.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.tbAc.SizeF = new System.Drawing.SizeF(206F, 12F);
            this.tbAc.StylePriority.UseFont = false;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.BackColor = System.Drawing.Color.LightSkyBlue;
            this.xrTableCell3.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell3.Multiline = true;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseBackColor = false;
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.Text = "Observaciones";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell3.Weight = 1D;
            // 
            // pic_ac_check
            // 
            this.pic_ac_check.BackColor = System.Drawing.Color.Transparent;
            this.pic_ac_check.Image = ((System.Drawing.Image)(resources.GetObject("pic_ac_check.Image")));
            this.pic_ac_check.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.pic_ac_check.LocationFloat = new DevExpress.Utils.PointFloat(46.68535F, 695.8835F);
            this.pic_ac_check.Name = "pic_ac_check";
            this.pic_ac_check.SizeF = new System.Drawing.SizeF(38.7157F, 35.49997F);
            this.pic_ac_check.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.pic_ac_check.StylePriority.UseBackColor = false;
            this.pic_ac_check.Tag = "7";
            // 
            // pic_true
            // 
            this.pic_true.BackColor = System.Drawing.Color.Transparent;
            this.pic_true.Image = ((System.Drawing.Image)(resources.GetObject("pic_true.Image")));
            this.pic_true.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.pic_true.LocationFloat = new DevExpress.Utils.PointFloat(758.6683F, 169.7177F);
            this.pic_true.Name = "pic_true";
            this.pic_true.SizeF = new System.Drawing.SizeF(25F, 20.91663F);
            this.pic_true.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.pic_true.StylePriority.UseBackColor = false;
            this.pic_true.Visible = false;
            // 
            // pic_ac
            // 
            this.pic_ac.BackColor = System.Drawing.Color.Transparent;
            this.pic_ac.Image = ((System.Drawing.Image)(resources.GetObject("pic_ac.Image")));
            this.pic_ac.LocationFloat = new DevExpress.Utils.PointFloat(0.3743526F, 695.8835F);
            this.pic_ac.Name = "pic_ac";
            this.pic_ac.SizeF = new System.Drawing.SizeF(45.16666F, 35.5F);
            this.pic_ac.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.pic_ac.StylePriority.UseBackColor = false;
            // 
            // tbRadio
            // 
            this.tbRadio.Font = new System.Drawing.Font("Segoe UI", 6.75F);
            this.tbRadio.LocationFloat = new DevExpress.Utils.PointFloat(208.5539F, 683.8816F);
            this.tbRadio.Name = "tbRadio";
            this.tbRadio.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.tbRadio.SizeF = new System.Drawing.SizeF(206F, 12F);
            this.tbRadio.StylePriority.UseFont = false;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.BackColor = System.Drawing.Color.LightSkyBlue;
            this.xrTableCell2.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell2.Multiline = true;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseBackColor = false;
            this.xrTableCell2.StylePriority.UseFont = false;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "Observaciones";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell2.Weight = 1D;
            // 
            // lblHoraIngreso
            // 
            this.lblHoraIngreso.BorderColor = System.Drawing.Color.Black;
            this.lblHoraIngreso.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblHoraIngreso.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHoraIngreso.LocationFloat = new DevExpress.Utils.PointFloat(751.8848F, 34.16668F);
            this.lblHoraIngreso.Name = "lblHoraIngreso";
            this.lblHoraIngreso.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHoraIngreso.SizeF = new System.Drawing.SizeF(77.11517F, 12F);
            this.lblHoraIngreso.StylePriority.UseBorderColor = false;
            this.lblHoraIngreso.StylePriority.UseBorders = false;
            this.lblHoraIngreso.StylePriority.UseFont = false;
            this.lblHoraIngreso.StylePriority.UseTextAlignment = false;
            this.lblHoraIngreso.Text = "00:00 A.M.";
            this.lblHoraIngreso.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // pic_radio
            // 
            this.pic_radio.BackColor = System.Drawing.Color.Transparent;
            this.pic_radio.Image = ((System.Drawing.Image)(resources.GetObject("pic_radio.Image")));
            this.pic_radio.LocationFloat = new DevExpress.Utils.PointFloat(208.5539F, 648.3818F);
            this.pic_radio.Name = "pic_radio";
            this.pic_radio.SizeF = new System.Drawing.SizeF(44.29803F, 35.49974F);
            this.pic_radio.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.pic_radio.StylePriority.UseBackColor = false;
            // 
            // pic_radio_check
            // 
            this.pic_radio_check.BackColor = System.Drawing.Color.Transparent;
            this.pic_radio_check.Image = ((System.Drawing.Image)(resources.GetObject("pic_radio_check.Image")));
            this.pic_radio_check.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.pic_radio_check.LocationFloat = new DevExpress.Utils.PointFloat(253.7199F, 648.3815F);
            this.pic_radio_check.Name = "pic_radio_check";
            this.pic_radio_check.SizeF = new System.Drawing.SizeF(44.29803F, 35.5F);
            this.pic_radio_check.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.pic_radio_check.StylePriority.UseBackColor = false;
            this.pic_radio_check.Tag = "8";
            // 
            // pic_bocina_check
            // 
            this.pic_bocina_check.BackColor = System.Drawing.Color.Transparent;
            this.pic_bocina_check.Image = ((System.Drawing.Image)(resources.GetObject("pic_bocina_check.Image")));
            this.pic_bocina_check.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.pic_bocina_check.LocationFloat = new DevExpress.Utils.PointFloat(45.54077F, 648.3821F);
            this.pic_bocina_check.Name = "pic_bocina_check";
            this.pic_bocina_check.SizeF = new System.Drawing.SizeF(38.71571F, 34.58304F);
            this.pic_bocina_check.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.pic_bocina_check.StylePriority.UseBackColor = false;
            this.pic_bocina_check.Tag = "12";
            // 
            // pic_bocina
            // 
            this.pic_bocina.BackColor = System.Drawing.Color.Transparent;
            this.pic_bocina.Image = ((System.Drawing.Image)(resources.GetObject("pic_bocina.Image")));
            this.pic_bocina.LocationFloat = new DevExpress.Utils.PointFloat(0.3743526F, 648.3821F);
            this.pic_bocina.Name = "pic_bocina";
            this.pic_bocina.SizeF = new System.Drawing.SizeF(44.29797F, 34.58304F);
            this.pic_bocina.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.pic_bocina.StylePriority.UseBackColor = false;
            // 
            // tbBocina
            // 
            this.tbBocina.Font = new System.Drawing.Font("Segoe UI", 6.75F);
            this.tbBocina.LocationFloat = new DevExpress.Utils.PointFloat(0.3743526F, 683.8816F);
            this.tbBocina.Name = "tbBocina";
            this.tbBocina.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.tbBocina.SizeF = new System.Drawing.SizeF(206F, 12F);
            this.tbBocina.StylePriority.UseFont = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.BackColor = System.Drawing.Color.LightSkyBlue;
            this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell1.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell1.Multiline = true;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseBackColor = false;
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.Text = "Observaciones";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1.Weight = 1.0000127798238436D;
            // 
            // xrSubreport1
            // 
            this.xrSubreport1.LocationFloat = new DevExpress.Utils.PointFloat(1.766064E-05F, 205.4551F);
            this.xrSubreport1.Name = "xrSubreport1";
            this.xrSubreport1.ReportSource = new Tablet_Print_Server.Reportes.rpt_sintomasServicios();
            this.xrSubreport1.SizeF = new System.Drawing.SizeF(420.6506F, 297.955F);
            // 
            // pic_logo
            // 
            this.pic_logo.BorderColor = System.Drawing.Color.Black;
            this.pic_logo.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.pic_logo.Image = ((System.Drawing.Image)(resources.GetObject("pic_logo.Image")));
            this.pic_logo.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.pic_logo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.pic_logo.Name = "pic_logo";
            this.pic_logo.SizeF = new System.Drawing.SizeF(179.3964F, 63.848F);
            this.pic_logo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.pic_logo.StylePriority.UseBorderColor = false;
            this.pic_logo.StylePriority.UseBorders = false;
            // 
            // lblPlaca
            // 
            this.lblPlaca.BorderColor = System.Drawing.Color.Black;
            this.lblPlaca.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblPlaca.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlaca.LocationFloat = new DevExpress.Utils.PointFloat(7.615826F, 97.84813F);
            this.lblPlaca.Name = "lblPlaca";
            this.lblPlaca.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.lblPlaca.SizeF = new System.Drawing.SizeF(48F, 10F);
            this.lblPlaca.StylePriority.UseBorderColor = false;
            this.lblPlaca.StylePriority.UseBorders = false;
            this.lblPlaca.StylePriority.UseFont = false;
            this.lblPlaca.StylePriority.UsePadding = false;
            this.lblPlaca.StylePriority.UseTextAlignment = false;
            this.lblPlaca.Text = "Placa: ";
            this.lblPlaca.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblAsesorValue
            // 
            this.lblAsesorValue.BorderColor = System.Drawing.Color.Black;
            this.lblAsesorValue.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblAsesorValue.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAsesorValue.LocationFloat = new DevExpress.Utils.PointFloat(685.837F, 46.16668F);
            this.lblAsesorValue.Name = "lblAsesorValue";
            this.lblAsesorValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAsesorValue.SizeF = new System.Drawing.SizeF(143.163F, 10F);
            this.lblAsesorValue.StylePriority.UseBorderColor = false;
            this.lblAsesorValue.StylePriority.UseBorders = false;
            this.lblAsesorValue.StylePriority.UseFont = false;
            this.lblAsesorValue.StylePriority.UseTextAlignment = false;
            this.lblAsesorValue.Text = "Juan Perez";
            this.lblAsesorValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblAsesor
            // 
            this.lblAsesor.BorderColor = System.Drawing.Color.Black;
            this.lblAsesor.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblAsesor.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAsesor.LocationFloat = new DevExpress.Utils.PointFloat(648.112F, 46.16668F);
            this.lblAsesor.Name = "lblAsesor";
            this.lblAsesor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAsesor.SizeF = new System.Drawing.SizeF(34.72397F, 10F);
            this.lblAsesor.StylePriority.UseBorderColor = false;
            this.lblAsesor.StylePriority.UseBorders = false;
            this.lblAsesor.StylePriority.UseFont = false;
            this.lblAsesor.Text = "Asesor:";
            // 
            // lblVehiculoValue
            // 
            this.lblVehiculoValue.BorderColor = System.Drawing.Color.Black;
            this.lblVehiculoValue.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblVehiculoValue.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVehiculoValue.LocationFloat = new DevExpress.Utils.PointFloat(55.6158F, 77.84805F);
            this.lblVehiculoValue.Name = "lblVehiculoValue";
            this.lblVehiculoValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblVehiculoValue.SizeF = new System.Drawing.SizeF(147.3237F, 10.00002F);
            this.lblVehiculoValue.StylePriority.UseBorderColor = false;
            this.lblVehiculoValue.StylePriority.UseBorders = false;
            this.lblVehiculoValue.StylePriority.UseFont = false;
            this.lblVehiculoValue.StylePriority.UseTextAlignment = false;
            this.lblVehiculoValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblNombreValue
            // 
            this.lblNombreValue.BorderColor = System.Drawing.Color.Black;
            this.lblNombreValue.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblNombreValue.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombreValue.LocationFloat = new DevExpress.Utils.PointFloat(57.70379F, 125.6137F);
            this.lblNombreValue.Name = "lblNombreValue";
            this.lblNombreValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblNombreValue.SizeF = new System.Drawing.SizeF(143.1631F, 10F);
            this.lblNombreValue.StylePriority.UseBorderColor = false;
            this.lblNombreValue.StylePriority.UseBorders = false;
            this.lblNombreValue.StylePriority.UseFont = false;
            this.lblNombreValue.StylePriority.UseTextAlignment = false;
            this.lblNombreValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblVehiculo
            // 
            this.lblVehiculo.BorderColor = System.Drawing.Color.Black;
            this.lblVehiculo.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblVehiculo.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVehiculo.LocationFloat = new DevExpress.Utils.PointFloat(7.615826F, 77.84805F);
            this.lblVehiculo.Name = "lblVehiculo";
            this.lblVehiculo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.lblVehiculo.SizeF = new System.Drawing.SizeF(48F, 10F);
            this.lblVehiculo.StylePriority.UseBorderColor = false;
            this.lblVehiculo.StylePriority.UseBorders = false;
            this.lblVehiculo.StylePriority.UseFont = false;
            this.lblVehiculo.StylePriority.UsePadding = false;
            this.lblVehiculo.Text = "Vehiculo:";
            // 
            // lblFechaIngreso
            // 
            this.lblFechaIngreso.BorderColor = System.Drawing.Color.Black;
            this.lblFechaIngreso.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblFechaIngreso.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFechaIngreso.LocationFloat = new DevExpress.Utils.PointFloat(648.112F, 34.16668F);
            this.lblFechaIngreso.Name = "lblFechaIngreso";
            this.lblFechaIngreso.NullValueText = "00/00/0000";
            this.lblFechaIngreso.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFechaIngreso.SizeF = new System.Drawing.SizeF(103.7728F, 12F);
            this.lblFechaIngreso.StylePriority.UseBorderColor = false;
            this.lblFechaIngreso.StylePriority.UseBorders = false;
            this.lblFechaIngreso.StylePriority.UseFont = false;
            this.lblFechaIngreso.StylePriority.UseTextAlignment = false;
            this.lblFechaIngreso.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblNombre
            // 
            this.lblNombre.BorderColor = System.Drawing.Color.Black;
            this.lblNombre.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblNombre.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombre.LocationFloat = new DevExpress.Utils.PointFloat(6.70378F, 125.6137F);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblNombre.SizeF = new System.Drawing.SizeF(51F, 10F);
            this.lblNombre.StylePriority.UseBorderColor = false;
            this.lblNombre.StylePriority.UseBorders = false;
            this.lblNombre.StylePriority.UseFont = false;
            this.lblNombre.Text = "Cliente:";
            // 
            // lblPlacaValue
            // 
            this.lblPlacaValue.BorderColor = System.Drawing.Color.Black;
            this.lblPlacaValue.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblPlacaValue.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlacaValue.LocationFloat = new DevExpress.Utils.PointFloat(55.61584F, 97.84804F);
            this.lblPlacaValue.Name = "lblPlacaValue";
            this.lblPlacaValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPlacaValue.SizeF = new System.Drawing.SizeF(50F, 10F);
            this.lblPlacaValue.StylePriority.UseBorderColor = false;
            this.lblPlacaValue.StylePriority.UseBorders = false;
            this.lblPlacaValue.StylePriority.UseFont = false;
            this.lblPlacaValue.StylePriority.UseTextAlignment = false;
            this.lblPlacaValue.Text = "PPHH1234";
            this.lblPlacaValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTelefonoCliente
            // 
            this.lblTelefonoCliente.BorderColor = System.Drawing.Color.Black;
            this.lblTelefonoCliente.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblTelefonoCliente.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTelefonoCliente.LocationFloat = new DevExpress.Utils.PointFloat(6.70378F, 135.6138F);
            this.lblTelefonoCliente.Name = "lblTelefonoCliente";
            this.lblTelefonoCliente.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTelefonoCliente.SizeF = new System.Drawing.SizeF(51F, 10F);
            this.lblTelefonoCliente.StylePriority.UseBorderColor = false;
            this.lblTelefonoCliente.StylePriority.UseBorders = false;
            this.lblTelefonoCliente.StylePriority.UseFont = false;
            this.lblTelefonoCliente.Text = "Tel. Cliente:";
            // 
            // lblTelefonoClienteValue
            // 
            this.lblTelefonoClienteValue.BorderColor = System.Drawing.Color.Black;
            this.lblTelefonoClienteValue.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblTelefonoClienteValue.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTelefonoClienteValue.LocationFloat = new DevExpress.Utils.PointFloat(58.08545F, 135.6138F);
            this.lblTelefonoClienteValue.Name = "lblTelefonoClienteValue";
            this.lblTelefonoClienteValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTelefonoClienteValue.SizeF = new System.Drawing.SizeF(142.7814F, 10F);
            this.lblTelefonoClienteValue.StylePriority.UseBorderColor = false;
            this.lblTelefonoClienteValue.StylePriority.UseBorders = false;
            this.lblTelefonoClienteValue.StylePriority.UseFont = false;
            this.lblTelefonoClienteValue.StylePriority.UseTextAlignment = false;
            this.lblTelefonoClienteValue.Text = "9999-9999/9999-9999";
            this.lblTelefonoClienteValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTelefonoAsesorValue
            // 
            this.lblTelefonoAsesorValue.BorderColor = System.Drawing.Color.Black;
            this.lblTelefonoAsesorValue.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblTelefonoAsesorValue.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTelefonoAsesorValue.LocationFloat = new DevExpress.Utils.PointFloat(685.837F, 56.16666F);
            this.lblTelefonoAsesorValue.Name = "lblTelefonoAsesorValue";
            this.lblTelefonoAsesorValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTelefonoAsesorValue.SizeF = new System.Drawing.SizeF(109.5937F, 10F);
            this.lblTelefonoAsesorValue.StylePriority.UseBorderColor = false;
            this.lblTelefonoAsesorValue.StylePriority.UseBorders = false;
            this.lblTelefonoAsesorValue.StylePriority.UseFont = false;
            this.lblTelefonoAsesorValue.StylePriority.UseTextAlignment = false;
            this.lblTelefonoAsesorValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTelefono
            // 
            this.lblTelefono.BorderColor = System.Drawing.Color.Black;
            this.lblTelefono.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblTelefono.CanShrink = true;
            this.lblTelefono.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTelefono.LocationFloat = new DevExpress.Utils.PointFloat(593.9739F, 20.06868F);
            this.lblTelefono.Multiline = true;
            this.lblTelefono.Name = "lblTelefono";
            this.lblTelefono.NullValueText = "Telefono:";
            this.lblTelefono.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTelefono.SizeF = new System.Drawing.SizeF(235.0261F, 12.06251F);
            this.lblTelefono.StylePriority.UseBorderColor = false;
            this.lblTelefono.StylePriority.UseBorders = false;
            this.lblTelefono.StylePriority.UseFont = false;
            this.lblTelefono.StylePriority.UseTextAlignment = false;
            this.lblTelefono.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblDireccion
            // 
            this.lblDireccion.BorderColor = System.Drawing.Color.Black;
            this.lblDireccion.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblDireccion.CanShrink = true;
            this.lblDireccion.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDireccion.LocationFloat = new DevExpress.Utils.PointFloat(593.9739F, 6.964508F);
            this.lblDireccion.Multiline = true;
            this.lblDireccion.Name = "lblDireccion";
            this.lblDireccion.NullValueText = "Direccion:";
            this.lblDireccion.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDireccion.SizeF = new System.Drawing.SizeF(235.0261F, 13.10417F);
            this.lblDireccion.StylePriority.UseBorderColor = false;
            this.lblDireccion.StylePriority.UseBorders = false;
            this.lblDireccion.StylePriority.UseFont = false;
            this.lblDireccion.StylePriority.UseTextAlignment = false;
            this.lblDireccion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblOdometro
            // 
            this.lblOdometro.BorderColor = System.Drawing.Color.Black;
            this.lblOdometro.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblOdometro.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOdometro.LocationFloat = new DevExpress.Utils.PointFloat(7.615826F, 87.84799F);
            this.lblOdometro.Name = "lblOdometro";
            this.lblOdometro.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.lblOdometro.SizeF = new System.Drawing.SizeF(48F, 9.999996F);
            this.lblOdometro.StylePriority.UseBorderColor = false;
            this.lblOdometro.StylePriority.UseBorders = false;
            this.lblOdometro.StylePriority.UseFont = false;
            this.lblOdometro.StylePriority.UsePadding = false;
            this.lblOdometro.Text = "Odometro:";
            // 
            // lblOdometroValue
            // 
            this.lblOdometroValue.BorderColor = System.Drawing.Color.Black;
            this.lblOdometroValue.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblOdometroValue.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOdometroValue.LocationFloat = new DevExpress.Utils.PointFloat(55.6158F, 87.84799F);
            this.lblOdometroValue.Name = "lblOdometroValue";
            this.lblOdometroValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblOdometroValue.SizeF = new System.Drawing.SizeF(147.3237F, 10F);
            this.lblOdometroValue.StylePriority.UseBorderColor = false;
            this.lblOdometroValue.StylePriority.UseBorders = false;
            this.lblOdometroValue.StylePriority.UseFont = false;
            this.lblOdometroValue.StylePriority.UseTextAlignment = false;
            this.lblOdometroValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pic_llantas_pernos
            // 
            this.pic_llantas_pernos.Image = ((System.Drawing.Image)(resources.GetObject("pic_llantas_pernos.Image")));
            this.pic_llantas_pernos.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.pic_llantas_pernos.LocationFloat = new DevExpress.Utils.PointFloat(566.265F, 834.2482F);
            this.pic_llantas_pernos.Name = "pic_llantas_pernos";
            this.pic_llantas_pernos.SizeF = new System.Drawing.SizeF(106.4016F, 147F);
            this.pic_llantas_pernos.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // pic_tablero
            // 
            this.pic_tablero.Image = ((System.Drawing.Image)(resources.GetObject("pic_tablero.Image")));
            this.pic_tablero.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.pic_tablero.LocationFloat = new DevExpress.Utils.PointFloat(467.6786F, 405.0895F);
            this.pic_tablero.Name = "pic_tablero";
            this.pic_tablero.SizeF = new System.Drawing.SizeF(334.7521F, 177.7083F);
            this.pic_tablero.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1});
            this.PageFooter.HeightF = 14.04165F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Format = "Pag. {0} de {1}";
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(746.0396F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(70.83337F, 13F);
            // 
            // rpt_ficha_ingreso_cliente
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetalleSintomas,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageFooter});
            this.Margins = new System.Drawing.Printing.Margins(10, 1, 18, 8);
            this.ShowPreviewMarginLines = false;
            this.ShowPrintMarginsWarning = false;
            this.ShowPrintStatusDialog = false;
            this.Version = "17.1";
            ((System.ComponentModel.ISupportInitialize)(this.tbLlanta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTapon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRestrovisorDer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRetrovisorIzq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPernosTD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPernosTI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPernosDD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPernosDI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAlfombraTI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAlfombraTD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAlfombraDI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAlfombraDD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEncendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbManecillas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbWindows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRadio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBocina)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
