namespace Galnelin.WorkShop
{
    partial class cCrearOT
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("cliente", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("saludo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("apellido1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("apellido2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaingreso");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_empresa");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre_empresa");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_flota");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cliente_clasificacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("acepto_servicio_televentas");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_cliente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteclientecorreoelectronico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteclientetelefonos");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clientecontacto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteclientedireccion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clienteclientecorreoelectronico", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("correoelectronico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_creacion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clienteclientetelefonos", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numero_equivocado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("verificar_numero_equivocado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_creacion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clientecontacto", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("contactoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("apellido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("celular");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cedula");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("correoelectronico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("extension");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombrecompleto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefonos");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clienteclientedireccion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccion1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccion2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ciudad");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pais");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("calle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("avenida");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("barrio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("zip");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar");
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion1 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(26);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion2 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(26);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion3 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(26);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion4 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(26);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion5 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(26);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion6 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(26);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion7 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(26);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion8 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(26);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion9 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-238);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion1 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion2 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(21);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion3 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(21);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion4 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(21);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion5 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(21);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion6 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(21);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion7 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(21);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion8 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(21);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion9 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(21);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion10 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-242);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vehiculo", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("especificacionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("placa");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometrajeinicial");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometraje");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaingreso");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("color");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaultimoservicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaproximoservicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clientenombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometrajeservicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerollanta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("full_espec");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_odometro");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaodometroinicial");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaultimoodometro");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("promedioodometrodiario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaultimomantenimiento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("encola");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("acumulado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculo_clasificacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_suspencion_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculot_cliente_clubs");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vehiculot_cliente_clubs", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clubid");
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion10 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(26);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion11 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(26);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion12 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(26);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion13 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(26);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion14 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(26);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion15 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(26);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion16 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(26);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion17 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(26);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion18 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-238);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion11 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion12 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(21);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion13 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(21);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion14 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(21);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion15 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(21);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion16 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(21);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion17 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(21);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion18 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(21);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion19 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(21);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion20 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-242);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("contacto", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("contactoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("apellido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("celular");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cedula");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("correoelectronico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("extension");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombrecompleto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefonos");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar");
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion19 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(26);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion20 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(26);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion21 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(26);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion22 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(26);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion23 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(26);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion24 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(26);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion25 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(26);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion26 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(26);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion27 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-238);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion21 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion22 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(21);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion23 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(21);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion24 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(21);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion25 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(21);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion26 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(21);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion27 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(21);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion28 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(21);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion29 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(21);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion30 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-242);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigovendedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre");
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion28 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(0);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion29 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(0);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion30 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-12);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion31 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion32 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion33 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-12);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cCrearOT));
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("contacto", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("contactoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("apellido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("celular");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cedula");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("correoelectronico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("extension");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombrecompleto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefonos");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajo", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("contactoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("notas");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mecanicoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("conito");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometraje");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipofactura");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipocliente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipopago");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuentacredito");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("carnetexoneracion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordencompra");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("diascredito");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_exonerada");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_vip");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("monto_entregado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("monto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipoorden");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("reclamo_ordentrabajoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigolistaprecio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vendedorid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombremecanico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombrevendedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cliente_exclusivo_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoordentrabajodetalle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajohojainspeccion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajot_ordentrabajo_estado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajot_ordentrabajo_cotizacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajot_ordentrabajo_plantilla");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajoordentrabajodetalle", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajodetalleid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("precio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descuento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn148 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn149 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("servicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn151 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trabajosugeridoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn152 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subtotal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_facturado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn154 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("facturar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadentregada");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn156 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_agregado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn158 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerofactura");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn159 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mecanicoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn160 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipoprecioacordado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn161 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("permitir_cambio_precio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn162 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("permitir_cambio_descuento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn163 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("unidadventa");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn164 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje_descuento_obligatorio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn165 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pre_autorizado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn166 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("objeto_promocion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn167 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fila_padre_ordentrabajodetalleid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn168 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("canje_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn169 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("costo_producto_especial");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn170 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajodetalleentregas");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajodetalleentregas", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn171 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("entregaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn172 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajodetalleid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn173 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn174 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn175 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn176 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mecanicoid");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajohojainspeccion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn177 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hojainspeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn178 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn179 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn180 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mecanicoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn181 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerodocumento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn182 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("notas");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn183 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hojainspecciont_hojainspeccion_inspeccion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn184 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hojainspecciont_hojainspeccion_servicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn185 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hojainspecciont_hojainspeccion_sintoma");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand15 = new Infragistics.Win.UltraWinGrid.UltraGridBand("hojainspecciont_hojainspeccion_inspeccion", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn186 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hojainspeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn187 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand16 = new Infragistics.Win.UltraWinGrid.UltraGridBand("hojainspecciont_hojainspeccion_servicio", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn188 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hojainspeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn189 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("servicioid");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand17 = new Infragistics.Win.UltraWinGrid.UltraGridBand("hojainspecciont_hojainspeccion_sintoma", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn190 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hojainspeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn191 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sintomaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn192 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand18 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajot_ordentrabajo_estado", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn193 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn194 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estadoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn195 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn196 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hora");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn197 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("red");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand19 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajot_ordentrabajo_cotizacion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn198 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn199 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerocotizacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn200 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand20 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajot_ordentrabajo_plantilla", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn201 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn202 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("plantillaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn203 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn204 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometraje");
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion31 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(128);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion32 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(128);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion33 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(128);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion34 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(128);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion35 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(128);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion36 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-547);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion34 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(0);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion35 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(223);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion36 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(223);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion37 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(223);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion38 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(223);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion39 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(223);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion40 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-966);
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(27431219);
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueList valueList2 = new Infragistics.Win.ValueList(27431407);
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueList valueList3 = new Infragistics.Win.ValueList(24335829);
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            this.ddCliente = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.dvCliente = new System.Data.DataView();
            this.dsCliente1 = new Galnelin.WorkShop.DataSets.dsCliente();
            this.ddVehiculo = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.dvVehiculo = new System.Data.DataView();
            this.ddContacto = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.dvContacto = new System.Data.DataView();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbVendedor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.chkConoManual = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblLinkVerhhistorial = new System.Windows.Forms.LinkLabel();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.txtDueñoVehiculo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbTipoOrden = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtPlaca = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbContacto = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.cEncabezadoFactura1 = new Galnelin.Bodega.V2.Facturacion.Components.cEncabezadoFactura();
            this.grdOT = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsOrdenTrabajo1 = new Galnelin.WorkShop.DataSets.dsOrdenTrabajo();
            ((System.ComponentModel.ISupportInitialize)(this.ddCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddVehiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvVehiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddContacto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvContacto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVendedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConoManual)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDueñoVehiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoOrden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlaca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbContacto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdOT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo1)).BeginInit();
            this.SuspendLayout();
            // 
            // ddCliente
            // 
            this.ddCliente.DataMember = null;
            this.ddCliente.DataSource = this.dvCliente;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridBand1.Columns.AddRange(new object[] {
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
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19});
            ultraGridColumn20.Header.VisiblePosition = 0;
            ultraGridColumn21.Header.VisiblePosition = 1;
            ultraGridColumn22.Header.VisiblePosition = 2;
            ultraGridColumn23.Header.VisiblePosition = 3;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23});
            ultraGridColumn24.Header.VisiblePosition = 0;
            ultraGridColumn25.Header.VisiblePosition = 1;
            ultraGridColumn26.Header.VisiblePosition = 2;
            ultraGridColumn27.Header.VisiblePosition = 3;
            ultraGridColumn28.Header.VisiblePosition = 4;
            ultraGridColumn29.Header.VisiblePosition = 5;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29});
            ultraGridColumn30.Header.VisiblePosition = 0;
            ultraGridColumn31.Header.VisiblePosition = 1;
            ultraGridColumn32.Header.VisiblePosition = 2;
            ultraGridColumn33.Header.VisiblePosition = 3;
            ultraGridColumn34.Header.VisiblePosition = 4;
            ultraGridColumn35.Header.VisiblePosition = 5;
            ultraGridColumn36.Header.VisiblePosition = 6;
            ultraGridColumn37.Header.VisiblePosition = 7;
            ultraGridColumn38.Header.VisiblePosition = 8;
            ultraGridColumn39.Header.VisiblePosition = 9;
            ultraGridColumn40.Header.VisiblePosition = 10;
            ultraGridColumn41.Header.VisiblePosition = 11;
            ultraGridBand4.Columns.AddRange(new object[] {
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
            ultraGridColumn41});
            ultraGridColumn42.Header.VisiblePosition = 0;
            ultraGridColumn43.Header.VisiblePosition = 1;
            ultraGridColumn44.Header.VisiblePosition = 2;
            ultraGridColumn45.Header.VisiblePosition = 3;
            ultraGridColumn46.Header.VisiblePosition = 4;
            ultraGridColumn47.Header.VisiblePosition = 5;
            ultraGridColumn48.Header.VisiblePosition = 6;
            ultraGridColumn49.Header.VisiblePosition = 7;
            ultraGridColumn50.Header.VisiblePosition = 8;
            ultraGridColumn51.Header.VisiblePosition = 9;
            ultraGridColumn52.Header.VisiblePosition = 10;
            ultraGridColumn53.Header.VisiblePosition = 11;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53});
            this.ddCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ddCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ddCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ddCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.ddCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.ddCliente.DisplayLayout.ColScrollRegions.Add(colScrollRegion1);
            this.ddCliente.DisplayLayout.ColScrollRegions.Add(colScrollRegion2);
            this.ddCliente.DisplayLayout.ColScrollRegions.Add(colScrollRegion3);
            this.ddCliente.DisplayLayout.ColScrollRegions.Add(colScrollRegion4);
            this.ddCliente.DisplayLayout.ColScrollRegions.Add(colScrollRegion5);
            this.ddCliente.DisplayLayout.ColScrollRegions.Add(colScrollRegion6);
            this.ddCliente.DisplayLayout.ColScrollRegions.Add(colScrollRegion7);
            this.ddCliente.DisplayLayout.ColScrollRegions.Add(colScrollRegion8);
            this.ddCliente.DisplayLayout.ColScrollRegions.Add(colScrollRegion9);
            rowScrollRegion1.ScrollPosition = 0;
            rowScrollRegion2.ScrollPosition = 0;
            rowScrollRegion3.ScrollPosition = 0;
            rowScrollRegion4.ScrollPosition = 0;
            rowScrollRegion5.ScrollPosition = 0;
            rowScrollRegion6.ScrollPosition = 0;
            rowScrollRegion7.ScrollPosition = 0;
            rowScrollRegion8.ScrollPosition = 0;
            rowScrollRegion9.ScrollPosition = 0;
            rowScrollRegion10.ScrollPosition = 0;
            this.ddCliente.DisplayLayout.RowScrollRegions.Add(rowScrollRegion1);
            this.ddCliente.DisplayLayout.RowScrollRegions.Add(rowScrollRegion2);
            this.ddCliente.DisplayLayout.RowScrollRegions.Add(rowScrollRegion3);
            this.ddCliente.DisplayLayout.RowScrollRegions.Add(rowScrollRegion4);
            this.ddCliente.DisplayLayout.RowScrollRegions.Add(rowScrollRegion5);
            this.ddCliente.DisplayLayout.RowScrollRegions.Add(rowScrollRegion6);
            this.ddCliente.DisplayLayout.RowScrollRegions.Add(rowScrollRegion7);
            this.ddCliente.DisplayLayout.RowScrollRegions.Add(rowScrollRegion8);
            this.ddCliente.DisplayLayout.RowScrollRegions.Add(rowScrollRegion9);
            this.ddCliente.DisplayLayout.RowScrollRegions.Add(rowScrollRegion10);
            this.ddCliente.DisplayMember = "nombre";
            this.ddCliente.Location = new System.Drawing.Point(771, 3);
            this.ddCliente.Name = "ddCliente";
            this.ddCliente.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.ddCliente.Size = new System.Drawing.Size(28, 23);
            this.ddCliente.TabIndex = 2;
            this.ddCliente.ValueMember = "clienteid";
            this.ddCliente.Visible = false;
            // 
            // dvCliente
            // 
            this.dvCliente.Table = this.dsCliente1.cliente;
            // 
            // dsCliente1
            // 
            this.dsCliente1.DataSetName = "dsCliente";
            this.dsCliente1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsCliente1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ddVehiculo
            // 
            this.ddVehiculo.DataMember = null;
            this.ddVehiculo.DataSource = this.dvVehiculo;
            ultraGridColumn54.Header.VisiblePosition = 0;
            ultraGridColumn55.Header.VisiblePosition = 1;
            ultraGridColumn56.Header.VisiblePosition = 2;
            ultraGridColumn57.Header.VisiblePosition = 3;
            ultraGridColumn58.Header.VisiblePosition = 4;
            ultraGridColumn59.Header.VisiblePosition = 5;
            ultraGridColumn60.Header.VisiblePosition = 6;
            ultraGridColumn61.Header.VisiblePosition = 7;
            ultraGridColumn62.Header.VisiblePosition = 8;
            ultraGridColumn63.Header.VisiblePosition = 9;
            ultraGridColumn64.Header.VisiblePosition = 10;
            ultraGridColumn65.Header.VisiblePosition = 11;
            ultraGridColumn66.Header.VisiblePosition = 12;
            ultraGridColumn67.Header.VisiblePosition = 13;
            ultraGridColumn68.Header.VisiblePosition = 14;
            ultraGridColumn69.Header.VisiblePosition = 15;
            ultraGridColumn70.Header.VisiblePosition = 16;
            ultraGridColumn71.Header.VisiblePosition = 17;
            ultraGridColumn72.Header.VisiblePosition = 18;
            ultraGridColumn73.Header.VisiblePosition = 19;
            ultraGridColumn74.Header.VisiblePosition = 20;
            ultraGridColumn75.Header.VisiblePosition = 21;
            ultraGridColumn76.Header.VisiblePosition = 22;
            ultraGridColumn77.Header.VisiblePosition = 23;
            ultraGridColumn78.Header.VisiblePosition = 24;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78});
            ultraGridColumn79.Header.VisiblePosition = 0;
            ultraGridColumn80.Header.VisiblePosition = 1;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn79,
            ultraGridColumn80});
            this.ddVehiculo.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.ddVehiculo.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.ddVehiculo.DisplayLayout.ColScrollRegions.Add(colScrollRegion10);
            this.ddVehiculo.DisplayLayout.ColScrollRegions.Add(colScrollRegion11);
            this.ddVehiculo.DisplayLayout.ColScrollRegions.Add(colScrollRegion12);
            this.ddVehiculo.DisplayLayout.ColScrollRegions.Add(colScrollRegion13);
            this.ddVehiculo.DisplayLayout.ColScrollRegions.Add(colScrollRegion14);
            this.ddVehiculo.DisplayLayout.ColScrollRegions.Add(colScrollRegion15);
            this.ddVehiculo.DisplayLayout.ColScrollRegions.Add(colScrollRegion16);
            this.ddVehiculo.DisplayLayout.ColScrollRegions.Add(colScrollRegion17);
            this.ddVehiculo.DisplayLayout.ColScrollRegions.Add(colScrollRegion18);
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
            this.ddVehiculo.DisplayLayout.RowScrollRegions.Add(rowScrollRegion11);
            this.ddVehiculo.DisplayLayout.RowScrollRegions.Add(rowScrollRegion12);
            this.ddVehiculo.DisplayLayout.RowScrollRegions.Add(rowScrollRegion13);
            this.ddVehiculo.DisplayLayout.RowScrollRegions.Add(rowScrollRegion14);
            this.ddVehiculo.DisplayLayout.RowScrollRegions.Add(rowScrollRegion15);
            this.ddVehiculo.DisplayLayout.RowScrollRegions.Add(rowScrollRegion16);
            this.ddVehiculo.DisplayLayout.RowScrollRegions.Add(rowScrollRegion17);
            this.ddVehiculo.DisplayLayout.RowScrollRegions.Add(rowScrollRegion18);
            this.ddVehiculo.DisplayLayout.RowScrollRegions.Add(rowScrollRegion19);
            this.ddVehiculo.DisplayLayout.RowScrollRegions.Add(rowScrollRegion20);
            this.ddVehiculo.DisplayMember = "placa";
            this.ddVehiculo.Location = new System.Drawing.Point(771, 31);
            this.ddVehiculo.Name = "ddVehiculo";
            this.ddVehiculo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.ddVehiculo.Size = new System.Drawing.Size(28, 23);
            this.ddVehiculo.TabIndex = 3;
            this.ddVehiculo.ValueMember = "vehiculoid";
            this.ddVehiculo.Visible = false;
            // 
            // dvVehiculo
            // 
            this.dvVehiculo.Table = this.dsCliente1.vehiculo;
            // 
            // ddContacto
            // 
            this.ddContacto.DataMember = null;
            this.ddContacto.DataSource = this.dvContacto;
            ultraGridColumn81.Header.VisiblePosition = 0;
            ultraGridColumn82.Header.VisiblePosition = 1;
            ultraGridColumn83.Header.VisiblePosition = 2;
            ultraGridColumn84.Header.VisiblePosition = 3;
            ultraGridColumn85.Header.VisiblePosition = 4;
            ultraGridColumn86.Header.VisiblePosition = 5;
            ultraGridColumn87.Header.VisiblePosition = 6;
            ultraGridColumn88.Header.VisiblePosition = 7;
            ultraGridColumn89.Header.VisiblePosition = 8;
            ultraGridColumn90.Header.VisiblePosition = 9;
            ultraGridColumn91.Header.VisiblePosition = 10;
            ultraGridColumn92.Header.VisiblePosition = 11;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn92});
            this.ddContacto.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.ddContacto.DisplayLayout.ColScrollRegions.Add(colScrollRegion19);
            this.ddContacto.DisplayLayout.ColScrollRegions.Add(colScrollRegion20);
            this.ddContacto.DisplayLayout.ColScrollRegions.Add(colScrollRegion21);
            this.ddContacto.DisplayLayout.ColScrollRegions.Add(colScrollRegion22);
            this.ddContacto.DisplayLayout.ColScrollRegions.Add(colScrollRegion23);
            this.ddContacto.DisplayLayout.ColScrollRegions.Add(colScrollRegion24);
            this.ddContacto.DisplayLayout.ColScrollRegions.Add(colScrollRegion25);
            this.ddContacto.DisplayLayout.ColScrollRegions.Add(colScrollRegion26);
            this.ddContacto.DisplayLayout.ColScrollRegions.Add(colScrollRegion27);
            rowScrollRegion21.ScrollPosition = 0;
            rowScrollRegion22.ScrollPosition = 0;
            rowScrollRegion23.ScrollPosition = 0;
            rowScrollRegion24.ScrollPosition = 0;
            rowScrollRegion25.ScrollPosition = 0;
            rowScrollRegion26.ScrollPosition = 0;
            rowScrollRegion27.ScrollPosition = 0;
            rowScrollRegion28.ScrollPosition = 0;
            rowScrollRegion29.ScrollPosition = 0;
            rowScrollRegion30.ScrollPosition = 0;
            this.ddContacto.DisplayLayout.RowScrollRegions.Add(rowScrollRegion21);
            this.ddContacto.DisplayLayout.RowScrollRegions.Add(rowScrollRegion22);
            this.ddContacto.DisplayLayout.RowScrollRegions.Add(rowScrollRegion23);
            this.ddContacto.DisplayLayout.RowScrollRegions.Add(rowScrollRegion24);
            this.ddContacto.DisplayLayout.RowScrollRegions.Add(rowScrollRegion25);
            this.ddContacto.DisplayLayout.RowScrollRegions.Add(rowScrollRegion26);
            this.ddContacto.DisplayLayout.RowScrollRegions.Add(rowScrollRegion27);
            this.ddContacto.DisplayLayout.RowScrollRegions.Add(rowScrollRegion28);
            this.ddContacto.DisplayLayout.RowScrollRegions.Add(rowScrollRegion29);
            this.ddContacto.DisplayLayout.RowScrollRegions.Add(rowScrollRegion30);
            this.ddContacto.DisplayMember = "nombrecompleto";
            this.ddContacto.Location = new System.Drawing.Point(771, 59);
            this.ddContacto.Name = "ddContacto";
            this.ddContacto.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.ddContacto.Size = new System.Drawing.Size(28, 23);
            this.ddContacto.TabIndex = 4;
            this.ddContacto.ValueMember = "contactoid";
            this.ddContacto.Visible = false;
            // 
            // dvContacto
            // 
            this.dvContacto.Table = this.dsCliente1.contacto;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(10, 93);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(96, 12);
            this.ultraLabel1.TabIndex = 5;
            this.ultraLabel1.Text = "Vendedor:";
            // 
            // cmbVendedor
            // 
            this.cmbVendedor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cmbVendedor.CheckedListSettings.CheckStateMember = "";
            ultraGridColumn93.Header.Caption = "Código Vendedor";
            ultraGridColumn93.Header.VisiblePosition = 0;
            ultraGridColumn93.Width = 50;
            ultraGridColumn94.Header.Caption = "Nombre de Vendedor";
            ultraGridColumn94.Header.VisiblePosition = 1;
            ultraGridColumn94.Width = 250;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn93,
            ultraGridColumn94});
            this.cmbVendedor.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.cmbVendedor.DisplayLayout.ColScrollRegions.Add(colScrollRegion28);
            this.cmbVendedor.DisplayLayout.ColScrollRegions.Add(colScrollRegion29);
            this.cmbVendedor.DisplayLayout.ColScrollRegions.Add(colScrollRegion30);
            rowScrollRegion31.ScrollPosition = 0;
            rowScrollRegion32.ScrollPosition = 0;
            rowScrollRegion33.ScrollPosition = 0;
            this.cmbVendedor.DisplayLayout.RowScrollRegions.Add(rowScrollRegion31);
            this.cmbVendedor.DisplayLayout.RowScrollRegions.Add(rowScrollRegion32);
            this.cmbVendedor.DisplayLayout.RowScrollRegions.Add(rowScrollRegion33);
            this.cmbVendedor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.cmbVendedor.Location = new System.Drawing.Point(92, 88);
            this.cmbVendedor.Name = "cmbVendedor";
            this.cmbVendedor.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbVendedor.Size = new System.Drawing.Size(358, 20);
            this.cmbVendedor.TabIndex = 6;
            this.cmbVendedor.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbVendedor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cmbVendedor_InitializeLayout);
            this.cmbVendedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbVendedor_KeyDown);
            this.cmbVendedor.Validating += new System.ComponentModel.CancelEventHandler(this.cmbVendedor_Validating);
            // 
            // chkConoManual
            // 
            this.chkConoManual.Location = new System.Drawing.Point(488, 93);
            this.chkConoManual.Name = "chkConoManual";
            this.chkConoManual.Size = new System.Drawing.Size(178, 17);
            this.chkConoManual.TabIndex = 8;
            this.chkConoManual.Text = "Asignar Cono Manualmente:";
            this.chkConoManual.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.txtDueñoVehiculo);
            this.groupBox1.Controls.Add(this.ultraLabel5);
            this.groupBox1.Controls.Add(this.cmbTipoOrden);
            this.groupBox1.Controls.Add(this.txtPlaca);
            this.groupBox1.Controls.Add(this.ultraLabel4);
            this.groupBox1.Controls.Add(this.cmbContacto);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Controls.Add(this.cmbVendedor);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Controls.Add(this.chkConoManual);
            this.groupBox1.Location = new System.Drawing.Point(8, 99);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(693, 118);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Detalle Orden de Trabajo:";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.panel1.Controls.Add(this.lblLinkVerhhistorial);
            this.panel1.Controls.Add(this.ultraPictureBox1);
            this.panel1.Location = new System.Drawing.Point(488, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(133, 66);
            this.panel1.TabIndex = 19;
            // 
            // lblLinkVerhhistorial
            // 
            this.lblLinkVerhhistorial.AutoSize = true;
            this.lblLinkVerhhistorial.Location = new System.Drawing.Point(7, 44);
            this.lblLinkVerhhistorial.Name = "lblLinkVerhhistorial";
            this.lblLinkVerhhistorial.Size = new System.Drawing.Size(119, 13);
            this.lblLinkVerhhistorial.TabIndex = 18;
            this.lblLinkVerhhistorial.TabStop = true;
            this.lblLinkVerhhistorial.Text = "Ver historial de vehiculo";
            this.lblLinkVerhhistorial.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblLinkVerhhistorial_LinkClicked);
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(16, -4);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(100, 64);
            this.ultraPictureBox1.TabIndex = 19;
            // 
            // txtDueñoVehiculo
            // 
            this.txtDueñoVehiculo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtDueñoVehiculo.Location = new System.Drawing.Point(92, 40);
            this.txtDueñoVehiculo.Name = "txtDueñoVehiculo";
            this.txtDueñoVehiculo.ReadOnly = true;
            this.txtDueñoVehiculo.Size = new System.Drawing.Size(358, 21);
            this.txtDueñoVehiculo.TabIndex = 17;
            this.txtDueñoVehiculo.ValueChanged += new System.EventHandler(this.txtDueñoVehiculo_ValueChanged);
            this.txtDueñoVehiculo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDueñoVehiculo_KeyDown);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(10, 46);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(96, 16);
            this.ultraLabel5.TabIndex = 16;
            this.ultraLabel5.Text = "Dueño Vehiculo:";
            // 
            // cmbTipoOrden
            // 
            this.cmbTipoOrden.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.cmbTipoOrden.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem1.DataValue = "S";
            valueListItem1.DisplayText = "SERVICIO NORMAL";
            valueListItem2.DataValue = "R";
            valueListItem2.DisplayText = "RECLAMO";
            this.cmbTipoOrden.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.cmbTipoOrden.Location = new System.Drawing.Point(92, 17);
            this.cmbTipoOrden.Name = "cmbTipoOrden";
            this.cmbTipoOrden.Size = new System.Drawing.Size(193, 19);
            this.cmbTipoOrden.TabIndex = 15;
            this.cmbTipoOrden.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbTipoOrden.ValueChanged += new System.EventHandler(this.cmbTipoOrden_ValueChanged);
            this.cmbTipoOrden.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTipoOrden_KeyDown);
            this.cmbTipoOrden.Validating += new System.ComponentModel.CancelEventHandler(this.cmbTipoOrden_Validating);
            // 
            // txtPlaca
            // 
            this.txtPlaca.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtPlaca.Location = new System.Drawing.Point(354, 17);
            this.txtPlaca.Name = "txtPlaca";
            this.txtPlaca.ReadOnly = true;
            this.txtPlaca.Size = new System.Drawing.Size(96, 19);
            this.txtPlaca.TabIndex = 14;
            this.txtPlaca.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.txtPlaca.ValueChanged += new System.EventHandler(this.txtPlaca_ValueChanged);
            this.txtPlaca.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDueñoVehiculo_KeyDown);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(306, 21);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(110, 12);
            this.ultraLabel4.TabIndex = 13;
            this.ultraLabel4.Text = "Placa:";
            // 
            // cmbContacto
            // 
            this.cmbContacto.CheckedListSettings.CheckStateMember = "";
            this.cmbContacto.DataMember = null;
            this.cmbContacto.DataSource = this.dvContacto;
            ultraGridColumn95.Header.Caption = "Codigo Contácto";
            ultraGridColumn95.Header.VisiblePosition = 0;
            ultraGridColumn95.Width = 50;
            ultraGridColumn96.Header.VisiblePosition = 1;
            ultraGridColumn96.Hidden = true;
            ultraGridColumn97.Header.VisiblePosition = 2;
            ultraGridColumn97.Hidden = true;
            ultraGridColumn98.Header.VisiblePosition = 3;
            ultraGridColumn98.Hidden = true;
            ultraGridColumn99.Header.VisiblePosition = 4;
            ultraGridColumn99.Hidden = true;
            ultraGridColumn100.Header.VisiblePosition = 5;
            ultraGridColumn100.Hidden = true;
            ultraGridColumn101.Header.VisiblePosition = 6;
            ultraGridColumn101.Hidden = true;
            ultraGridColumn102.Header.VisiblePosition = 7;
            ultraGridColumn102.Hidden = true;
            ultraGridColumn103.Header.VisiblePosition = 8;
            ultraGridColumn103.Hidden = true;
            ultraGridColumn104.Header.Caption = "Nombre Completo";
            ultraGridColumn104.Header.VisiblePosition = 9;
            ultraGridColumn104.Width = 250;
            ultraGridColumn105.Header.VisiblePosition = 10;
            ultraGridColumn105.Hidden = true;
            ultraGridColumn106.Header.VisiblePosition = 11;
            ultraGridColumn106.Hidden = true;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98,
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104,
            ultraGridColumn105,
            ultraGridColumn106});
            this.cmbContacto.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.cmbContacto.DisplayMember = "nombrecompleto";
            this.cmbContacto.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.cmbContacto.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbContacto.Location = new System.Drawing.Point(92, 65);
            this.cmbContacto.Name = "cmbContacto";
            this.cmbContacto.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbContacto.Size = new System.Drawing.Size(358, 20);
            this.cmbContacto.TabIndex = 12;
            this.cmbContacto.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmbContacto.ValueMember = "contactoid";
            this.cmbContacto.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cmbContacto_InitializeLayout);
            this.cmbContacto.ValueChanged += new System.EventHandler(this.cmbContacto_ValueChanged);
            this.cmbContacto.Enter += new System.EventHandler(this.cmbContacto_Enter);
            this.cmbContacto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbContacto_KeyDown);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(10, 68);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(96, 12);
            this.ultraLabel3.TabIndex = 11;
            this.ultraLabel3.Text = "Contacto:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(10, 23);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(100, 17);
            this.ultraLabel2.TabIndex = 9;
            this.ultraLabel2.Text = "Tipo de Orden:";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // cEncabezadoFactura1
            // 
            this.cEncabezadoFactura1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cEncabezadoFactura1.Atencion = "";
            this.cEncabezadoFactura1.Celular = "";
            this.cEncabezadoFactura1.Cliente = null;
            this.cEncabezadoFactura1.ClienteCredito = null;
            this.cEncabezadoFactura1.CodigoCliente = "99X-99";
            this.cEncabezadoFactura1.CodigoEmisorExtraF = 0;
            this.cEncabezadoFactura1.CorreoElectronico = "";
            this.cEncabezadoFactura1.CuentaCredito = "";
            this.cEncabezadoFactura1.EsOrdenTrabajo = false;
            this.cEncabezadoFactura1.FormaPago = null;
            this.cEncabezadoFactura1.Location = new System.Drawing.Point(3, 3);
            this.cEncabezadoFactura1.Name = "cEncabezadoFactura1";
            this.cEncabezadoFactura1.NombreCliente = "";
            this.cEncabezadoFactura1.NombreClienteParaOT = null;
            this.cEncabezadoFactura1.NumMeses = 0;
            this.cEncabezadoFactura1.OrdenCompra = "";
            this.cEncabezadoFactura1.PGConexion = null;
            this.cEncabezadoFactura1.Size = new System.Drawing.Size(702, 98);
            this.cEncabezadoFactura1.Sucursal = null;
            this.cEncabezadoFactura1.TabIndex = 9;
            this.cEncabezadoFactura1.TasaInteresExtraF = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cEncabezadoFactura1.Telefono = "";
            this.cEncabezadoFactura1.TipoFacturacion = default(Galnelin.Core.Tools.TipoFacturacion);
            this.cEncabezadoFactura1.TipoPago = null;
            this.cEncabezadoFactura1.User = null;
            this.cEncabezadoFactura1.OnCambioFormaPago += new Galnelin.Bodega.V2.Facturacion.Components.cEncabezadoFactura.CambioFormaPago(this.cEncabezadoFactura1_OnCambioFormaPago);
            this.cEncabezadoFactura1.FinEdicion += new Galnelin.Bodega.V2.Facturacion.Components.cEncabezadoFactura.EdicionFinalizada(this.cEncabezadoFactura1_FinEdicion);
            this.cEncabezadoFactura1.ClienteCreditoSeleccionado += new Galnelin.Bodega.V2.Facturacion.Components.cEncabezadoFactura.ClienteCreditoSeleccionado_(this.cEncabezadoFactura1_ClienteCreditoSeleccionado);
            this.cEncabezadoFactura1.Leave += new System.EventHandler(this.cEncabezadoFactura1_Leave);
            // 
            // grdOT
            // 
            this.grdOT.DataMember = "ordentrabajo";
            this.grdOT.DataSource = this.dsOrdenTrabajo1;
            this.grdOT.DisplayLayout.AddNewBox.Prompt = "Add ...";
            ultraGridColumn107.Header.VisiblePosition = 0;
            ultraGridColumn108.Header.VisiblePosition = 1;
            ultraGridColumn109.Header.VisiblePosition = 2;
            ultraGridColumn110.Header.VisiblePosition = 3;
            ultraGridColumn111.Header.VisiblePosition = 4;
            ultraGridColumn112.Header.VisiblePosition = 5;
            ultraGridColumn113.Header.VisiblePosition = 6;
            ultraGridColumn114.Header.VisiblePosition = 7;
            ultraGridColumn115.Header.VisiblePosition = 8;
            ultraGridColumn116.Header.VisiblePosition = 9;
            ultraGridColumn117.Header.VisiblePosition = 10;
            ultraGridColumn118.Header.VisiblePosition = 11;
            ultraGridColumn119.Header.VisiblePosition = 12;
            ultraGridColumn120.Header.VisiblePosition = 13;
            ultraGridColumn121.Header.VisiblePosition = 14;
            ultraGridColumn122.Header.VisiblePosition = 15;
            ultraGridColumn123.Header.VisiblePosition = 16;
            ultraGridColumn124.Header.VisiblePosition = 17;
            ultraGridColumn125.Header.VisiblePosition = 18;
            ultraGridColumn126.Header.VisiblePosition = 19;
            ultraGridColumn127.Header.VisiblePosition = 20;
            ultraGridColumn128.Header.VisiblePosition = 21;
            ultraGridColumn129.Header.VisiblePosition = 22;
            ultraGridColumn130.Header.VisiblePosition = 23;
            ultraGridColumn131.Header.VisiblePosition = 24;
            ultraGridColumn132.Header.VisiblePosition = 25;
            ultraGridColumn133.Header.VisiblePosition = 26;
            ultraGridColumn134.Header.VisiblePosition = 27;
            ultraGridColumn135.Header.VisiblePosition = 28;
            ultraGridColumn136.Header.VisiblePosition = 29;
            ultraGridColumn137.Header.VisiblePosition = 30;
            ultraGridColumn138.Header.VisiblePosition = 31;
            ultraGridColumn139.Header.VisiblePosition = 32;
            ultraGridColumn140.Header.VisiblePosition = 33;
            ultraGridColumn141.Header.VisiblePosition = 34;
            ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn107,
            ultraGridColumn108,
            ultraGridColumn109,
            ultraGridColumn110,
            ultraGridColumn111,
            ultraGridColumn112,
            ultraGridColumn113,
            ultraGridColumn114,
            ultraGridColumn115,
            ultraGridColumn116,
            ultraGridColumn117,
            ultraGridColumn118,
            ultraGridColumn119,
            ultraGridColumn120,
            ultraGridColumn121,
            ultraGridColumn122,
            ultraGridColumn123,
            ultraGridColumn124,
            ultraGridColumn125,
            ultraGridColumn126,
            ultraGridColumn127,
            ultraGridColumn128,
            ultraGridColumn129,
            ultraGridColumn130,
            ultraGridColumn131,
            ultraGridColumn132,
            ultraGridColumn133,
            ultraGridColumn134,
            ultraGridColumn135,
            ultraGridColumn136,
            ultraGridColumn137,
            ultraGridColumn138,
            ultraGridColumn139,
            ultraGridColumn140,
            ultraGridColumn141});
            ultraGridColumn142.Header.VisiblePosition = 0;
            ultraGridColumn143.Header.VisiblePosition = 1;
            ultraGridColumn144.Header.VisiblePosition = 2;
            ultraGridColumn145.Header.VisiblePosition = 3;
            ultraGridColumn146.Header.VisiblePosition = 4;
            ultraGridColumn147.Header.VisiblePosition = 5;
            ultraGridColumn148.Header.VisiblePosition = 6;
            ultraGridColumn149.Header.VisiblePosition = 7;
            ultraGridColumn150.Header.VisiblePosition = 8;
            ultraGridColumn151.Header.VisiblePosition = 9;
            ultraGridColumn152.Header.VisiblePosition = 10;
            ultraGridColumn153.Header.VisiblePosition = 11;
            ultraGridColumn154.Header.VisiblePosition = 12;
            ultraGridColumn155.Header.VisiblePosition = 13;
            ultraGridColumn156.Header.VisiblePosition = 14;
            ultraGridColumn157.Header.VisiblePosition = 15;
            ultraGridColumn158.Header.VisiblePosition = 16;
            ultraGridColumn159.Header.VisiblePosition = 17;
            ultraGridColumn160.Header.VisiblePosition = 18;
            ultraGridColumn161.Header.VisiblePosition = 19;
            ultraGridColumn162.Header.VisiblePosition = 20;
            ultraGridColumn163.Header.VisiblePosition = 21;
            ultraGridColumn164.Header.VisiblePosition = 22;
            ultraGridColumn165.Header.VisiblePosition = 23;
            ultraGridColumn166.Header.VisiblePosition = 24;
            ultraGridColumn167.Header.VisiblePosition = 25;
            ultraGridColumn168.Header.VisiblePosition = 26;
            ultraGridColumn169.Header.VisiblePosition = 27;
            ultraGridColumn170.Header.VisiblePosition = 28;
            ultraGridBand12.Columns.AddRange(new object[] {
            ultraGridColumn142,
            ultraGridColumn143,
            ultraGridColumn144,
            ultraGridColumn145,
            ultraGridColumn146,
            ultraGridColumn147,
            ultraGridColumn148,
            ultraGridColumn149,
            ultraGridColumn150,
            ultraGridColumn151,
            ultraGridColumn152,
            ultraGridColumn153,
            ultraGridColumn154,
            ultraGridColumn155,
            ultraGridColumn156,
            ultraGridColumn157,
            ultraGridColumn158,
            ultraGridColumn159,
            ultraGridColumn160,
            ultraGridColumn161,
            ultraGridColumn162,
            ultraGridColumn163,
            ultraGridColumn164,
            ultraGridColumn165,
            ultraGridColumn166,
            ultraGridColumn167,
            ultraGridColumn168,
            ultraGridColumn169,
            ultraGridColumn170});
            ultraGridColumn171.Header.VisiblePosition = 0;
            ultraGridColumn172.Header.VisiblePosition = 1;
            ultraGridColumn173.Header.VisiblePosition = 2;
            ultraGridColumn174.Header.VisiblePosition = 3;
            ultraGridColumn175.Header.VisiblePosition = 4;
            ultraGridColumn176.Header.VisiblePosition = 5;
            ultraGridBand13.Columns.AddRange(new object[] {
            ultraGridColumn171,
            ultraGridColumn172,
            ultraGridColumn173,
            ultraGridColumn174,
            ultraGridColumn175,
            ultraGridColumn176});
            ultraGridColumn177.Header.VisiblePosition = 0;
            ultraGridColumn178.Header.VisiblePosition = 1;
            ultraGridColumn179.Header.VisiblePosition = 2;
            ultraGridColumn180.Header.VisiblePosition = 3;
            ultraGridColumn181.Header.VisiblePosition = 4;
            ultraGridColumn182.Header.VisiblePosition = 5;
            ultraGridColumn183.Header.VisiblePosition = 6;
            ultraGridColumn184.Header.VisiblePosition = 7;
            ultraGridColumn185.Header.VisiblePosition = 8;
            ultraGridBand14.Columns.AddRange(new object[] {
            ultraGridColumn177,
            ultraGridColumn178,
            ultraGridColumn179,
            ultraGridColumn180,
            ultraGridColumn181,
            ultraGridColumn182,
            ultraGridColumn183,
            ultraGridColumn184,
            ultraGridColumn185});
            ultraGridColumn186.Header.VisiblePosition = 0;
            ultraGridColumn187.Header.VisiblePosition = 1;
            ultraGridBand15.Columns.AddRange(new object[] {
            ultraGridColumn186,
            ultraGridColumn187});
            ultraGridColumn188.Header.VisiblePosition = 0;
            ultraGridColumn189.Header.VisiblePosition = 1;
            ultraGridBand16.Columns.AddRange(new object[] {
            ultraGridColumn188,
            ultraGridColumn189});
            ultraGridColumn190.Header.VisiblePosition = 0;
            ultraGridColumn191.Header.VisiblePosition = 1;
            ultraGridColumn192.Header.VisiblePosition = 2;
            ultraGridBand17.Columns.AddRange(new object[] {
            ultraGridColumn190,
            ultraGridColumn191,
            ultraGridColumn192});
            ultraGridColumn193.Header.VisiblePosition = 0;
            ultraGridColumn194.Header.VisiblePosition = 1;
            ultraGridColumn195.Header.VisiblePosition = 2;
            ultraGridColumn196.Header.VisiblePosition = 3;
            ultraGridColumn197.Header.VisiblePosition = 4;
            ultraGridBand18.Columns.AddRange(new object[] {
            ultraGridColumn193,
            ultraGridColumn194,
            ultraGridColumn195,
            ultraGridColumn196,
            ultraGridColumn197});
            ultraGridColumn198.Header.VisiblePosition = 0;
            ultraGridColumn199.Header.VisiblePosition = 1;
            ultraGridColumn200.Header.VisiblePosition = 2;
            ultraGridBand19.Columns.AddRange(new object[] {
            ultraGridColumn198,
            ultraGridColumn199,
            ultraGridColumn200});
            ultraGridColumn201.Header.VisiblePosition = 0;
            ultraGridColumn202.Header.VisiblePosition = 1;
            ultraGridColumn203.Header.VisiblePosition = 2;
            ultraGridColumn204.Header.VisiblePosition = 3;
            ultraGridBand20.Columns.AddRange(new object[] {
            ultraGridColumn201,
            ultraGridColumn202,
            ultraGridColumn203,
            ultraGridColumn204});
            this.grdOT.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            this.grdOT.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            this.grdOT.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
            this.grdOT.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
            this.grdOT.DisplayLayout.BandsSerializer.Add(ultraGridBand15);
            this.grdOT.DisplayLayout.BandsSerializer.Add(ultraGridBand16);
            this.grdOT.DisplayLayout.BandsSerializer.Add(ultraGridBand17);
            this.grdOT.DisplayLayout.BandsSerializer.Add(ultraGridBand18);
            this.grdOT.DisplayLayout.BandsSerializer.Add(ultraGridBand19);
            this.grdOT.DisplayLayout.BandsSerializer.Add(ultraGridBand20);
            this.grdOT.DisplayLayout.ColScrollRegions.Add(colScrollRegion31);
            this.grdOT.DisplayLayout.ColScrollRegions.Add(colScrollRegion32);
            this.grdOT.DisplayLayout.ColScrollRegions.Add(colScrollRegion33);
            this.grdOT.DisplayLayout.ColScrollRegions.Add(colScrollRegion34);
            this.grdOT.DisplayLayout.ColScrollRegions.Add(colScrollRegion35);
            this.grdOT.DisplayLayout.ColScrollRegions.Add(colScrollRegion36);
            this.grdOT.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.grdOT.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdOT.DisplayLayout.Override.NullText = "";
            rowScrollRegion34.ScrollPosition = 0;
            rowScrollRegion35.ScrollPosition = 0;
            rowScrollRegion36.ScrollPosition = 0;
            rowScrollRegion37.ScrollPosition = 0;
            rowScrollRegion38.ScrollPosition = 0;
            rowScrollRegion39.ScrollPosition = 0;
            rowScrollRegion40.ScrollPosition = 0;
            this.grdOT.DisplayLayout.RowScrollRegions.Add(rowScrollRegion34);
            this.grdOT.DisplayLayout.RowScrollRegions.Add(rowScrollRegion35);
            this.grdOT.DisplayLayout.RowScrollRegions.Add(rowScrollRegion36);
            this.grdOT.DisplayLayout.RowScrollRegions.Add(rowScrollRegion37);
            this.grdOT.DisplayLayout.RowScrollRegions.Add(rowScrollRegion38);
            this.grdOT.DisplayLayout.RowScrollRegions.Add(rowScrollRegion39);
            this.grdOT.DisplayLayout.RowScrollRegions.Add(rowScrollRegion40);
            valueList1.Key = "tipocliente";
            valueList1.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            valueListItem3.DataValue = 1;
            valueListItem3.DisplayText = "Detalle";
            valueListItem4.DataValue = 2;
            valueListItem4.DisplayText = "Flota";
            valueListItem5.DataValue = 3;
            valueListItem5.DisplayText = "Mayorista";
            valueList1.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4,
            valueListItem5});
            valueList2.Key = "tipofactura";
            valueList2.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            valueListItem6.DataValue = 1;
            valueListItem6.DisplayText = "Contado";
            valueListItem7.DataValue = 2;
            valueListItem7.DisplayText = "Crédito";
            valueList2.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem6,
            valueListItem7});
            valueList3.Key = "tipoorden";
            valueList3.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            valueListItem8.DataValue = "S";
            valueListItem8.DisplayText = "Servicio Normal";
            valueListItem9.DataValue = "R";
            valueListItem9.DisplayText = "Reclamo";
            valueList3.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem8,
            valueListItem9});
            this.grdOT.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
            valueList1,
            valueList2,
            valueList3});
            this.grdOT.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdOT.Dock = System.Windows.Forms.DockStyle.Right;
            this.grdOT.Location = new System.Drawing.Point(578, 0);
            this.grdOT.Name = "grdOT";
            this.grdOT.Size = new System.Drawing.Size(130, 225);
            this.grdOT.TabIndex = 1;
            this.grdOT.Visible = false;
            this.grdOT.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdOT_AfterCellUpdate);
            this.grdOT.AfterRowActivate += new System.EventHandler(this.grdOT_AfterRowActivate);
            this.grdOT.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdOT_AfterRowInsert);
            this.grdOT.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.grdOT_BeforeCellActivate);
            this.grdOT.BeforeCellDeactivate += new System.ComponentModel.CancelEventHandler(this.grdOT_BeforeCellDeactivate);
            this.grdOT.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grdOT_BeforeCellUpdate);
            this.grdOT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdOT_KeyDown);
            this.grdOT.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grdOT_KeyUp);
            this.grdOT.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdOT_MouseUp);
            // 
            // dsOrdenTrabajo1
            // 
            this.dsOrdenTrabajo1.DataSetName = "dsOrdenTrabajo";
            this.dsOrdenTrabajo1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsOrdenTrabajo1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cCrearOT
            // 
            this.Controls.Add(this.cEncabezadoFactura1);
            this.Controls.Add(this.ddContacto);
            this.Controls.Add(this.ddVehiculo);
            this.Controls.Add(this.ddCliente);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grdOT);
            this.Name = "cCrearOT";
            this.Size = new System.Drawing.Size(708, 225);
            this.Load += new System.EventHandler(this.cCrearOT_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ddCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddVehiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvVehiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddContacto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvContacto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConoManual)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDueñoVehiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoOrden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlaca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbContacto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdOT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        public Infragistics.Win.UltraWinGrid.UltraCombo cmbVendedor;
        public Infragistics.Win.UltraWinEditors.UltraCheckEditor chkConoManual;
        public Galnelin.Bodega.V2.Facturacion.Components.cEncabezadoFactura cEncabezadoFactura1;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        public Infragistics.Win.UltraWinGrid.UltraCombo cmbContacto;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtPlaca;
        public Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTipoOrden;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtDueñoVehiculo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private System.Windows.Forms.LinkLabel lblLinkVerhhistorial;
    }
}
