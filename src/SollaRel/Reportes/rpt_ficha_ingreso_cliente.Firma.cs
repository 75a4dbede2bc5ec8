using System;

namespace SollaRel.Reportes
{
    partial class rpt_ficha_ingreso_cliente
    {
        private void apiladorInterna(PARTE_INSPECCION p_idParte, string p_observacion, Boolean p_estado)
        {
            //verificar si tiene observacion, generar tabla

            DevExpress.XtraReports.UI.XRTableCell celdaObservacion = new DevExpress.XtraReports.UI.XRTableCell();
            celdaObservacion.Text = p_observacion;
            celdaObservacion.Multiline = true;

            DevExpress.XtraReports.UI.XRTableRow fila = new DevExpress.XtraReports.UI.XRTableRow();
            fila.Cells.Add(celdaObservacion);

            if (celdaObservacion.Text == "0")
                celdaObservacion.Text = "No aplica";
            else if (celdaObservacion.Text == "1" || celdaObservacion.Text == "2")
                celdaObservacion.Text = null;

            switch (p_idParte)
            {

                case PARTE_INSPECCION.AC: // A/C
                    if (p_estado == true)
                    {
                        pic_ac_check.Image = this.pic_true.Image;
                    }

                    if(!String.IsNullOrEmpty(celdaObservacion.Text))
                        this.tbAc.Rows.Add(fila);

                    break;

                case PARTE_INSPECCION.AGUA_PARABRISAS: //Agua Parabrisas
                    if (p_estado == true)
                    {
                        pic_agua_check.Image = this.pic_true.Image;
                    }

                    break;
                    
                case PARTE_INSPECCION.BOCINA: //Bocina
                    if (p_estado == true)
                    {
                        pic_bocina_check.Image = this.pic_true.Image;
                    }

                    if (!String.IsNullOrEmpty(celdaObservacion.Text))
                        this.tbBocina.Rows.Add(fila);

                    break; 

                case PARTE_INSPECCION.CIGARRILLOS: // Encendedor
                    if (p_estado == true)
                    {
                        pic_encendedor_check.Image = this.pic_true.Image;
                    }

                    if (!String.IsNullOrEmpty(celdaObservacion.Text))
                        this.tbEncendedor.Rows.Add(fila);

                    break;  
                                 
                case PARTE_INSPECCION.MANECILLAS: // Manecillas
                    if (p_estado == true)
                    {
                        pic_Manecillas_check.Image = this.pic_true.Image;
                    }
                    if (!String.IsNullOrEmpty(celdaObservacion.Text))
                        this.tbManecillas.Rows.Add(fila);

                    break;

                case PARTE_INSPECCION.PARABRISAS:
                    if (p_estado == true)
                    {
                        pic_parabrisas_check.Image = this.pic_true.Image;
                    }

                    break; 
                    
                case PARTE_INSPECCION.RADIO:
                    if (p_observacion == "0")
                    {
                        pic_radio_check.Image = this.pic_no_aplica.Image;
                    }
                    else if (p_observacion == "1")
                    {
                        pic_radio_check.Image = this.pic_true.Image;
                    }
                    if (!String.IsNullOrEmpty(celdaObservacion.Text))
                        this.tbRadio.Rows.Add(fila);

                    break; 

                case PARTE_INSPECCION.VENTANAS:
                     if (p_observacion == "0")
                    {
                        pic_windows_check.Image = this.pic_no_aplica.Image;
                    }
                     else if (p_observacion == "1")
                    {
                        pic_windows_check.Image = this.pic_true.Image;
                    }
                    if (!String.IsNullOrEmpty(celdaObservacion.Text))
                        this.tbWindows.Rows.Add(fila);

                    break;

                case PARTE_INSPECCION.ALFOMBRA_DEL_DER: // C Alf Der Der
                    if (p_estado == true)
                    {
                        pic_alfombraDD_check.Image = this.pic_true.Image;
                    }
                    if (!String.IsNullOrEmpty(celdaObservacion.Text))
                        this.tbAlfombraDD.Rows.Add(fila);

                    break;

                case PARTE_INSPECCION.ALFOMBRA_DEL_IZQ: // C Alf Der Izq
                    if (p_estado == true)
                    {
                        pic_alfombraDI_check.Image = this.pic_true.Image;
                    }
                    if (!String.IsNullOrEmpty(celdaObservacion.Text))
                        this.tbAlfombraDI.Rows.Add(fila);

                    break;

                case PARTE_INSPECCION.ALFOMBRA_TRAS_DER: // C Alf Tras Der
                    if (p_estado == true)
                    {
                        pic_alfombraTD_check.Image = this.pic_true.Image;
                    }
                    if (!String.IsNullOrEmpty(celdaObservacion.Text))
                        this.tbAlfombraTD.Rows.Add(fila);

                    break;

                case PARTE_INSPECCION.ALFOMBRA_TRAS_IZQ: // C Alf Tras Izq
                    if (p_estado == true)
                    {
                        pic_alfombraTI_check.Image = this.pic_true.Image;
                    }
                    if (!String.IsNullOrEmpty(celdaObservacion.Text))
                        this.tbAlfombraTI.Rows.Add(fila);

                    break;

                case PARTE_INSPECCION.TUERCAS_PERNOS_DD: // C Tue. y Per. Der. Der
                    if (p_estado == true)
                    {
                        pic_tuercas_DD_check.Image = this.pic_true.Image;
                    }
                    if (!String.IsNullOrEmpty(celdaObservacion.Text))
                        this.tbPernosDD.Rows.Add(fila);

                    break;

                case PARTE_INSPECCION.TUERCAS_PERNOS_DI: // C Tue. y Per. Der. Izq
                    if (p_estado == true)
                    {
                        pic_tuercas_DI_check.Image = this.pic_true.Image;
                    }
                    if (!String.IsNullOrEmpty(celdaObservacion.Text))
                        this.tbPernosDI.Rows.Add(fila);

                    break;

                case PARTE_INSPECCION.TUERCAS_PERNOS_TD: // C Tue. y Per. Tras. Der
                    if (p_estado == true)
                    {
                        pic_tuercas_TD_check.Image = this.pic_true.Image;
                    }
                    if (!String.IsNullOrEmpty(celdaObservacion.Text))
                        this.tbPernosTD.Rows.Add(fila);
                    break;

                case PARTE_INSPECCION.TUERCAS_PERNOS_TI: //C. Tue. y Per. tra. Izq
                    if (p_estado == true)
                    {
                        pic_tuercas_TI_check.Image = this.pic_true.Image;
                    }
                    if (!String.IsNullOrEmpty(celdaObservacion.Text))
                        this.tbPernosTI.Rows.Add(fila);

                    break;

                case PARTE_INSPECCION.LLANTA_RESPUESTO: //Llanta V
                    if (p_estado == true)
                    {
                        pic_llanta_repuesto_check.Image = this.pic_true.Image;
                    }

                    if (!String.IsNullOrEmpty(celdaObservacion.Text))
                        this.tbLlanta.Rows.Add(fila);

                    break;

                case PARTE_INSPECCION.CONTROL: //Control
                    if (p_observacion == "0")
                    {
                        pic_control_check.Image = this.pic_no_aplica.Image;
                    }
                     else if (p_observacion == "1")
                    {
                        pic_control_check.Image = this.pic_true.Image;
                    }

                    if (!String.IsNullOrEmpty(celdaObservacion.Text))
                        this.tbControl.Rows.Add(fila);

                    break;

                case PARTE_INSPECCION.TAPON_COMBUSTIBLE: // Tapon
                    if (p_estado == true)
                    {
                        pic_tapon_check.Image = this.pic_true.Image;
                    }

                    if (!String.IsNullOrEmpty(celdaObservacion.Text))
                        this.tbTapon.Rows.Add(fila);

                    break;

                case PARTE_INSPECCION.RETROVISOR_DER: // Retrovisor Der
                    if (p_estado == true)
                    {
                        pic_ret_Der_check.Image = this.pic_true.Image;
                    }

                    if (!String.IsNullOrEmpty(celdaObservacion.Text))
                        this.tbRestrovisorDer.Rows.Add(fila);

                    break;

                case PARTE_INSPECCION.RETROVISOR_IZQ: // Retrovisor Izq
                    if (p_estado == true)
                    {
                        pic_ret_Izq_check.Image = this.pic_true.Image;
                    }

                    if (!String.IsNullOrEmpty(celdaObservacion.Text))
                        this.tbRetrovisorIzq.Rows.Add(fila);

                    break;
            }
        }

        private void cargar_firma(int id_ficha_ingreso)
        {

            try
            {
                pic_firma.Image = System.Drawing.Image.FromFile(Pro_direccionFirma);
            }
            catch (Exception)
            {
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
