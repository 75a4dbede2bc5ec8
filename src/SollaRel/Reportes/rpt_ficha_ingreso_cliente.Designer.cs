using System;
using DevExpress.XtraReports.UI;
using Tablet_Print_Server.Reportes;
using Infragistics.Win.UltraWinGrid;
using Galnelin.WorkShop.Properties;
namespace SollaRel.Reportes
{
    public partial class rpt_ficha_ingreso_cliente : DevExpress.XtraReports.UI.XtraReport
    {
        private Devart.Data.PostgreSql.PgSqlConnection psConnection;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand DetalleSintomas;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRPictureBox pic_logo;
        private DevExpress.XtraReports.UI.XRLabel lblNombre;
        private DevExpress.XtraReports.UI.XRLabel lblVehiculo;
        private DevExpress.XtraReports.UI.XRLabel lblFechaIngreso;
        private DevExpress.XtraReports.UI.XRLabel lblAsesorValue;
        private DevExpress.XtraReports.UI.XRLabel lblAsesor;
        private DevExpress.XtraReports.UI.XRLabel lblVehiculoValue;
        private DevExpress.XtraReports.UI.XRLabel lblNombreValue;
        private DevExpress.XtraReports.UI.XRLabel lblPlacaValue;
        private DevExpress.XtraReports.UI.XRLabel lblPlaca;
        private DevExpress.XtraReports.UI.XRLabel lblTelefonoCliente;
        private DevExpress.XtraReports.UI.XRLabel lblTelefonoClienteValue;
        private DevExpress.XtraReports.UI.XRLabel lblTelefonoAsesorValue;
        private DevExpress.XtraReports.UI.XRLabel lblTelefono;
        private DevExpress.XtraReports.UI.XRLabel lblDireccion;
        private DevExpress.XtraReports.UI.XRLabel lblOdometro;
        private DevExpress.XtraReports.UI.XRLabel lblOdometroValue;
        private DevExpress.XtraReports.UI.XRSubreport xrSubreport1;
        private DevExpress.XtraReports.UI.XRPictureBox pic_bocina_check;
        private DevExpress.XtraReports.UI.XRPictureBox pic_bocina;
        private DevExpress.XtraReports.UI.XRTable tbBocina;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRPictureBox pic_radio;
        private DevExpress.XtraReports.UI.XRPictureBox pic_radio_check;
        private DevExpress.XtraReports.UI.XRLabel lblHoraIngreso;
        private DevExpress.XtraReports.UI.XRTable tbRadio;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRPictureBox pic_true;
        private DevExpress.XtraReports.UI.XRPictureBox pic_ac;
        private DevExpress.XtraReports.UI.XRPictureBox pic_ventanas;
        private DevExpress.XtraReports.UI.XRPictureBox pic_windows_check;
        private DevExpress.XtraReports.UI.XRTable tbWindows;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTable tbAc;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRPictureBox pic_ac_check;
        private DevExpress.XtraReports.UI.XRLabel lblCombustible;
        private DevExpress.XtraReports.UI.XRPictureBox pic_parabrisas_check;
        private DevExpress.XtraReports.UI.XRPictureBox pic_parabrisas;
        private DevExpress.XtraReports.UI.XRPictureBox pic_agua_parabrisas;
        private DevExpress.XtraReports.UI.XRPictureBox pic_agua_check;
        private DevExpress.XtraReports.UI.XRPictureBox pic_encendedor;
        private DevExpress.XtraReports.UI.XRPictureBox pic_encendedor_check;
        private DevExpress.XtraReports.UI.XRTable tbEncendedor;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTable tbManecillas;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRPictureBox pic_Manecillas_check;
        private DevExpress.XtraReports.UI.XRPictureBox pic_Manecillas;
        private DevExpress.XtraReports.UI.XRPictureBox pic_vehiculo;
        private DevExpress.XtraReports.UI.XRPictureBox pic_combustible;
        private DevExpress.XtraReports.UI.XRTable tbAlfombraTI;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTable tbAlfombraTD;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTable tbAlfombraDI;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTable tbAlfombraDD;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRPictureBox pic_alfombraTD_check;
        private DevExpress.XtraReports.UI.XRPictureBox pic_alfombraTI_check;
        private DevExpress.XtraReports.UI.XRPictureBox pic_alfombraDI_check;
        private DevExpress.XtraReports.UI.XRPictureBox pic_alfombraDD_check;
        private DevExpress.XtraReports.UI.XRPictureBox pic_alfombraTI;
        private DevExpress.XtraReports.UI.XRPictureBox pic_alfombra_TD;
        private DevExpress.XtraReports.UI.XRPictureBox pic_alfombra_DD;
        private DevExpress.XtraReports.UI.XRPictureBox pic_alfombra_DI;
        private DevExpress.XtraReports.UI.XRPictureBox pic_tablero;
        private DevExpress.XtraReports.UI.XRTable tbPernosTD;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTable tbPernosTI;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTable tbPernosDD;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTable tbPernosDI;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRPictureBox pic_guardafangoDer;
        private DevExpress.XtraReports.UI.XRPictureBox pic_bumperTrasero;
        private DevExpress.XtraReports.UI.XRPictureBox pic_llantas_pernos;
        private DevExpress.XtraReports.UI.XRPictureBox pic_tuercas_TD_check;
        private DevExpress.XtraReports.UI.XRPictureBox pic_tuercas_TI_check;
        private DevExpress.XtraReports.UI.XRPictureBox pic_tuercas_DD_check;
        private DevExpress.XtraReports.UI.XRPictureBox pic_tuercas_DI_check;
        private DevExpress.XtraReports.UI.XRPictureBox pic_capo;
        private DevExpress.XtraReports.UI.XRPictureBox pic_costadoDer;
        private DevExpress.XtraReports.UI.XRPictureBox pic_guardafangoIzq;
        private DevExpress.XtraReports.UI.XRPictureBox pic_costadoIzq;
        private DevExpress.XtraReports.UI.XRPictureBox pic_bumperDelantero;
        private DevExpress.XtraReports.UI.XRLabel lblNumeroLlanta;
        private DevExpress.XtraReports.UI.XRPictureBox pic_firma;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel lblUnidad;
        private DevExpress.XtraReports.UI.XRLabel lblTituloInterna;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRTable tbLlanta;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRPictureBox pic_llanta_repuesto_check;
        private DevExpress.XtraReports.UI.XRPictureBox pic_llanta;
        private DevExpress.XtraReports.UI.XRPictureBox pic_tapon;
        private DevExpress.XtraReports.UI.XRPictureBox pic_tapon_check;
        private DevExpress.XtraReports.UI.XRTable tbTapon;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRPictureBox pic_llave;
        private DevExpress.XtraReports.UI.XRPictureBox pic_control_check;
        private DevExpress.XtraReports.UI.XRTable tbControl;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRPictureBox pic_retrovisor_der;
        private DevExpress.XtraReports.UI.XRPictureBox pic_ret_Der_check;
        private DevExpress.XtraReports.UI.XRTable tbRestrovisorDer;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRPictureBox pic_restrovisor_izq;
        private DevExpress.XtraReports.UI.XRPictureBox pic_ret_Izq_check;
        private DevExpress.XtraReports.UI.XRTable tbRetrovisorIzq;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRPictureBox pic_no_aplica;
        private DevExpress.XtraReports.UI.XRPictureBox pic_vidrio;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLine xrLine8;
        private DevExpress.XtraReports.UI.XRLine xrLine7;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel lblCorreoAsesor;
        private DevExpress.XtraReports.UI.XRPageBreak xrPageBreak1;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        private DevExpress.XtraReports.UI.XRPictureBox pic_check_tablero;
        public rpt_ficha_ingreso_cliente()
        {
            InitializeComponent();
        }
        public string Pro_correo_cliente { get; set; }
        public int Pro_id_ficha_ingreso { get; set; }
        private string Pro_direccionFirma { get; set; }
        private Devart.Data.PostgreSql.PgSqlConnection Pro_psConnection
        {

            get
            {
                if (psConnection.State != System.Data.ConnectionState.Open)
                {
                    psConnection.Open();
                }
                return psConnection;
            }
            set
            {
                psConnection = value;
            }
        }
        
        public string Pro_observaciones { get; set; }
        public int Pro_idTipoVehiculo { get; set; }
        public void cargarDetalles(int p_ficha_ingreso, Devart.Data.PostgreSql.PgSqlConnection p_connection)
        {
            Pro_psConnection = p_connection;
            Pro_id_ficha_ingreso = p_ficha_ingreso;

            cargarPropiedades(p_ficha_ingreso);
            cargarInspeccionVisual(p_ficha_ingreso);
            cargar_firma(p_ficha_ingreso);
            cargarImagenes(p_ficha_ingreso);

            rpt_sintomasServicios rptSintomasServ = new rpt_sintomasServicios();
            rptSintomasServ.cargarRerporte(p_ficha_ingreso, Pro_psConnection,Pro_observaciones);
            xrSubreport1.ReportSource = rptSintomasServ;
        }

        private void cargarPropiedades(int p_ficha_ingreso)
        {
            Devart.Data.PostgreSql.PgSqlCommand cmd = new Devart.Data.PostgreSql.PgSqlCommand("SELECT * FROM area_servicio.ft_proc_devuelve_datos_reporte_ingreso ( :p_ficha_ingreso);", Pro_psConnection);
            cmd.Parameters.Add("p_ficha_ingreso", Devart.Data.PostgreSql.PgSqlType.Integer).Value = p_ficha_ingreso;

            try
            {
                using (cmd)
                using (Devart.Data.PostgreSql.PgSqlDataReader dr = cmd.ExecuteReader())
                if (dr.Read())
                {
                    lblNombreValue.Text = dr.GetString("nombre_cliente");
                    lblVehiculoValue.Text = dr.GetString("descripcion_vehiculo");
                    lblPlacaValue.Text = dr.GetString("placa");
                    lblOdometroValue.Text = dr.GetString("odometro") + " " + dr.GetString("unidad_odometro");
                    lblAsesorValue.Text = dr.GetString("asesor");
                    lblFechaIngreso.Text = dr.GetDateTime("fecha_ingreso").ToShortDateString();
                    lblHoraIngreso.Text = dr.GetDateTime("fecha_ingreso").ToShortTimeString();
                    lblDireccion.Text = dr.GetString("direccion");
                    lblTelefono.Text = dr.GetString("telefono_sucursal");
                    Pro_correo_cliente = dr.GetString("correo_cliente");
                    Pro_direccionFirma = dr.GetString("firma");
                    lblTelefonoClienteValue.Text = dr.GetString("telefono_cliente");
                    lblNumeroLlanta.Text += dr.GetString("numero_llanta");
                    lblCombustible.Text += dr.GetString("nivel_combustible");
                    Pro_observaciones = dr.GetString("observaciones");
                    lblTelefonoAsesorValue.Text = dr.GetString("telefono_asesor");
                    lblUnidad.Text = dr.GetString("numero_unidad");
                    lblUnidad.Text = dr.GetString("numero_unidad");
                    constructorImagenesDefault((TIPO_VEHICULO)dr.GetInt32("tipo_vehiculo"));
                    pic_check_tablero.Visible = dr.GetBoolean("tablero");


                }
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
            if (string.IsNullOrEmpty(lblUnidad.Text))
            {
                lblUnidad.Visible = false;
             }
        }

        private void cargarImagenes(int p_idFicha)
        {
            Devart.Data.PostgreSql.PgSqlCommand cmd = new Devart.Data.PostgreSql.PgSqlCommand("SELECT * FROM area_servicio.ft_proc_devuelve_imagenes_reporte (:p_id_ficha_ingreso);", Pro_psConnection);
            cmd.Parameters.Add("p_id_ficha_ingreso",Devart.Data.PostgreSql.PgSqlType.Integer).Value = p_idFicha;

            try
            {
                using (Devart.Data.PostgreSql.PgSqlDataReader dr = cmd.ExecuteReader())
                while (dr.Read())
                {
                    cargarImagenesFromHDD((TIPO_IMAGEN)dr.GetInt32("tipo_imagen"),dr.GetString("imagen"));
                }
            }
            catch (Exception)
            {
            }
        }

        private void cargarImagenesFromHDD(TIPO_IMAGEN p_tipoImagen, string p_imagen)
        {
            try
            {
                switch (p_tipoImagen)
                {
                    case TIPO_IMAGEN.BUMPER_DEL:
                        pic_bumperDelantero.Image = System.Drawing.Image.FromFile(p_imagen);
                        break;
                    case TIPO_IMAGEN.BUMPER_TRAS:
                        pic_bumperTrasero.Image = System.Drawing.Image.FromFile(p_imagen);
                        break;
                    case TIPO_IMAGEN.CAPO:
                        pic_capo.Image = System.Drawing.Image.FromFile(p_imagen);
                        break;
                    case TIPO_IMAGEN.COSTADO_D:
                        pic_costadoDer.Image = System.Drawing.Image.FromFile(p_imagen);
                        break;
                    case TIPO_IMAGEN.COSTADO_I:
                        pic_costadoIzq.Image = System.Drawing.Image.FromFile(p_imagen);
                        break;
                    case TIPO_IMAGEN.FRONTAL:
                        pic_vehiculo.Image = System.Drawing.Image.FromFile(p_imagen);
                        break;
                    case TIPO_IMAGEN.GUARDAFANGO_DD:
                        pic_guardafangoDer.Image = System.Drawing.Image.FromFile(p_imagen);
                        break;
                    case TIPO_IMAGEN.GUARDAFANGO_DI:
                        pic_guardafangoIzq.Image = System.Drawing.Image.FromFile(p_imagen);
                        break;
                    case TIPO_IMAGEN.TABLERO:
                        pic_tablero.Image = System.Drawing.Image.FromFile(p_imagen);
                        break;
                    case TIPO_IMAGEN.VIDRIO:
                        pic_vidrio.Image = System.Drawing.Image.FromFile(p_imagen);
                        break;
                }
            }
            catch (Exception)
            {

                
            }

        }

        private void constructorImagenesDefault(TIPO_VEHICULO p_tipoVehiculo)
        {
            switch (p_tipoVehiculo)
            {
                case TIPO_VEHICULO.TURISMO:
                    pic_bumperDelantero.Image = Resources.Turismo_Frontal;
                    pic_bumperTrasero.Image = Resources.Turismo_Trasero;
                    pic_guardafangoIzq.Image = Resources.Turismo_LDF;
                    pic_costadoIzq.Image = Resources.Turismo_LDB;
                    pic_costadoDer.Image = Resources.Turismo_LIB;
                    pic_guardafangoDer.Image = Resources.Turismo_LIF;
                    break;
                case TIPO_VEHICULO.PICKUP:
                    pic_bumperDelantero.Image = Resources.PickUp_Frontal;
                    pic_bumperTrasero.Image = Resources.PickUp_Trasero;
                    pic_guardafangoIzq.Image = Resources.PickUp_LDF;
                    pic_costadoIzq.Image = Resources.PickUp_LDB;
                    pic_costadoDer.Image = Resources.PickUp_LIB;
                    pic_guardafangoDer.Image = Resources.PickUp_LIF;
                    break;
                case TIPO_VEHICULO.CAMION:
                    pic_bumperDelantero.Image = Resources.Camion_Frontal;
                    pic_bumperTrasero.Image = Resources.Camion_Frontal;
                    pic_guardafangoIzq.Image = Resources.Camion_LDF;
                    pic_costadoIzq.Image = Resources.Camion_LDB;
                    pic_costadoDer.Image = Resources.Camion_LIB;
                    pic_guardafangoDer.Image = Resources.Camion_LIF;
                    break;
                case TIPO_VEHICULO.BUS:
                    pic_bumperDelantero.Image = Resources.Busito_Frontal;
                    pic_bumperTrasero.Image = Resources.Busito_Frontal;
                    pic_guardafangoIzq.Image = Resources.Busito_LDF;
                    pic_costadoIzq.Image = Resources.Busito_LDB;
                    pic_costadoDer.Image = Resources.Busito_LIB;
                    pic_guardafangoDer.Image = Resources.Busito_LIF;
                    break;
                case TIPO_VEHICULO.CAMIONETA:
                    pic_bumperDelantero.Image = Resources.Camioneta_Frontal;
                    pic_bumperTrasero.Image = Resources.Camioneta_Frontal;
                    pic_guardafangoIzq.Image = Resources.Camioneta_LDF;
                    pic_costadoIzq.Image = Resources.Camionera_LDB;
                    pic_costadoDer.Image = Resources.Camioneta_LIB;
                    pic_guardafangoDer.Image = Resources.Camioneta_LIF;
                    break;
                default:
                    break;
            }
        }
       

        private void cargarInspeccionVisual(int p_ficha_ingreso)
        {
            Devart.Data.PostgreSql.PgSqlCommand cmd = new Devart.Data.PostgreSql.PgSqlCommand("SELECT * FROM area_servicio.ft_proc_inspeccion_interna_reporte ( :p_id_ficha_ingreso );", Pro_psConnection);
            cmd.Parameters.Add("p_id_ficha_ingreso", Devart.Data.PostgreSql.PgSqlType.Integer).Value = p_ficha_ingreso;
            try
            {
                using (Devart.Data.PostgreSql.PgSqlDataReader dr = cmd.ExecuteReader())
                while (dr.Read())
                {
                    apiladorInterna((PARTE_INSPECCION)dr.GetInt32("id_parte"),dr.GetString("descripcion"),dr.GetBoolean("estado")); 
                }
                xrTableRow1.DeleteCell(xrTableCell1);//bocina
                xrTableRow2.DeleteCell(xrTableCell2);//Radio
                xrTableRow3.DeleteCell(xrTableCell3);//AC
                xrTableRow4.DeleteCell(xrTableCell4);//Vidrios
                xrTableRow5.DeleteCell(xrTableCell5);//Manecillas
                xrTableRow6.DeleteCell(xrTableCell6);//Encendedor
                xrTableRow7.DeleteCell(xrTableCell7);//Alfombra DD
                xrTableRow8.DeleteCell(xrTableCell8);//Alfomrba DI 
                xrTableRow9.DeleteCell(xrTableCell9);//Alfombra TD
                xrTableRow10.DeleteCell(xrTableCell10);//Alfombra TI
                xrTableRow11.DeleteCell(xrTableCell11);//Pernos D I
                xrTableRow12.DeleteCell(xrTableCell12);//Pernos D D
                xrTableRow13.DeleteCell(xrTableCell13);//Pernos T I
                xrTableRow14.DeleteCell(xrTableCell14);//Pernos T D
                xrTableRow15.DeleteCell(xrTableCell15);//Llanta extra
                xrTableRow16.DeleteCell(xrTableCell6);//Tapo de aceite
                xrTableRow18.DeleteCell(xrTableCell8);//Retrovisor DE
                xrTableRow19.DeleteCell(xrTableCell9);//Restrovisor IZ
                tbControl.DeleteRow(xrTableRow17);//Control
                tbTapon.DeleteRow(xrTableRow16);//Tapon de aceite
                tbRestrovisorDer.DeleteRow(xrTableRow18);//restrovisor DER
                tbRetrovisorIzq.DeleteRow(xrTableRow19);//Restrovisor IZQ
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show("Error al recopilar inspeccion visual, Error: " + e.Message);  
            }
        }
    }
}
