/*
 * A WinForms user control that shows one client and one vehicle, read from PostgreSQL, for
 * confirmation, and offers buttons to edit them, change the vehicle's owner or view its history.
 * LoadCliente clears the bound typed datasets and refills them with parameterized queries. Several
 * read-only Infragistics grids display that data: some through a table, others through a relation
 * path under the current cliente row. The fields sCliente and iVehiculo hold the current pair.
 * LoadCliente, doFilter and the button handlers update that pair, and after an edit the handlers
 * reload and refilter. The Presentar* and appearance properties switch panels and styling, and the
 * Cliente, Especificaciones and DsClubs setters let a host share its own datasets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Devart.Data.PostgreSql;
using Galnelin.WorkShop.DataSets;
using Infragistics.Win.Misc;

namespace Galnelin.WorkShop
{
    public class cConfirmacionDatos : UserControl
    {
        //Varibales
        public bool identificador;
        /// <summary>
        /// Client dataset that LoadCliente fills and every grid except the hidden dropdowns is
        /// bound to; the Cliente setter can replace it.
        /// </summary>
        private dsCliente dsCliente1;
        /// <summary>
        /// Specification lookup dataset that LoadCliente fills; it feeds ddEspecificacion, which
        /// turns especificacionid into a readable description.
        /// </summary>
        private dsVehiculoEspecificacion dsVehiculoEspecificacion1;
        private System.Windows.Forms.ImageList iImages;
        private UltraGrid grdVehiculo;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Backing value for Flat; it also decides whether the hover handlers change a button's
        /// look.
        /// </summary>
        private bool _isFlat;
        private Color _BorderColor;       
        /// <summary>
        /// Connection used by LoadCliente and passed to every dialog opened from this control; the
        /// host supplies it through Connection.
        /// </summary>
        private PgSqlConnection pscConnection;
        private string sSucursal;
        private string sUser;
        /// <summary>
        /// Client id currently shown. LoadCliente and doFilter set it, and the edit, owner-change
        /// and SelectedCliente members read it.
        /// </summary>
        private string sCliente;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker ultraColorPicker1;
        /// <summary>
        /// Visibility flags behind PresentarCliente, PresentarVehiculo and PresentarOpciones;
        /// pRight depends on two of them together.
        /// </summary>
        private bool bCliente;
        private bool bVehiculo;
        private bool bOpciones;
        private dsClubs dsClubs1;
        private Panel pRight;
        private Panel pRight_Top;
        private UltraButton cmdModVehiculo;
        private UltraButton cmdModCliente;
        private UltraLabel ultraLabel1;
        private Panel pLeft;
        private UltraDropDown ddEspecificacion;
        private UltraGrid grdContactos;
        private UltraGrid grdEmail;
        private UltraGrid grdTelefono;
        private UltraGrid grdDireccion;
        private UltraGrid grdCliente;
        private UltraDropDown ddClubs;
        /// <summary>
        /// Vehicle id currently shown, kept in step with sCliente and bound as an Int parameter in
        /// the vehicle queries and the owner UPDATE.
        /// </summary>
        private int iVehiculo = 0;
        /// <summary>
        /// Its Color is read in LoadCliente to paint phone rows flagged as a wrong number.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraColorPicker cmbColorNumeroEquivocado;
        private UltraLabel ultraLabel9;
        public delegate void ModificarClienteClickedHandler();
        /// <summary>
        /// Raised after the edit-client dialog closes, whatever its result, and after a successful
        /// owner change.
        /// </summary>
        public event ModificarClienteClickedHandler ModificarClienteClicked;
        public delegate void ModificarVehiculoClickedHandler();
        /// <summary>
        /// Raised after the edit-vehicle dialog closes, whatever its result.
        /// </summary>
        public event ModificarVehiculoClickedHandler ModificarVehiculoClicked;
        private UltraButton cmdCambiarDuenioVehiculo;
        private System.Windows.Forms.ToolTip toolTip1;
        private UltraButton cmdVerHistorial;

        //Metodos
        public cConfirmacionDatos()
        {
            // The layout has to exist before the value lists are attached, because the column
            // lookups below index bands built there.
            InitializeComponent();
            identificador = false;
            // Shows especificacionid cells through ddEspecificacion, which displays full_desc;
            // band 1 is the vehiculot_cliente_clubs child band, whose clubid shows the club
            // descripcion from ddClubs.
            this.grdVehiculo.DisplayLayout.Bands[0].Columns["especificacionid"].ValueList = ddEspecificacion;
            this.grdVehiculo.DisplayLayout.Bands[1].Columns["clubid"].ValueList = ddClubs;
        }
        /// <summary>
        /// Disposes the designer container (image list, tool tip) only on an explicit dispose, then
        /// lets the base class release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout: pRight docks right at 220 pixels wide and pLeft fills the rest.
        /// grdVehiculo binds to the vehiculo table, and the contacts, e-mail and address grids bind
        /// to relation paths under cliente, so they follow its current row. Most grids forbid
        /// updates and deletes and select whole rows. The hidden dropdowns and hidden color picker
        /// serve only as value lists and as the color column's editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cConfirmacionDatos));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vehiculo", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("especificacionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("placa", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometrajeinicial");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometraje");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaingreso");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("color");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaultimoservicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaproximoservicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clientenombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometrajeservicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerollanta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("full_espec");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_odometro");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaodometroinicial");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaultimoodometro");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("promedioodometrodiario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaultimomantenimiento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("encola");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("acumulado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculo_clasificacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_suspencion_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculot_cliente_clubs");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vehiculot_cliente_clubs", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clubid");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();                                  
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clientetelefonos", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numero_equivocado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("verificar_numero_equivocado");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("club", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clubid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("especificacion", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("especificacionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modeloid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("motor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("chasis");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("peso");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("combustible");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("especificacion_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modelo_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("full_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("suspencion_tid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("suspencion_did");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("frenosid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trenmanejoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("suspencion_t_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("suspencion_d_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("frenos_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccion_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trenmanejo_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("transmisionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("transmision_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inyeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inyeccion_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("traccion");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("contacto", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("contactoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("apellido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("celular");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cedula");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("correoelectronico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("extension");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombrecompleto", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefonos");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clientecorreoelectronico", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("correoelectronico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clientedireccion", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccion1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccion2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ciudad");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pais");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("calle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("avenida");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("barrio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("zip", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("cliente", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("saludo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("apellido1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("apellido2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaingreso");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_empresa");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre_empresa");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_flota");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cliente_clasificacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("acepto_servicio_televentas");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_cliente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteclientecorreoelectronico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteclientetelefonos");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clientecontacto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clientevehiculo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteclientedireccion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clienteclientecorreoelectronico", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("correoelectronico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clienteclientetelefonos", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numero_equivocado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("verificar_numero_equivocado");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clientecontacto", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("contactoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("apellido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("celular");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cedula");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("correoelectronico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("extension");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombrecompleto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefonos");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clientevehiculo", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("especificacionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("placa");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometrajeinicial");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometraje");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaingreso");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("color");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaultimoservicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaproximoservicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clientenombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometrajeservicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerollanta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("full_espec");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_odometro");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaodometroinicial");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaultimoodometro");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("promedioodometrodiario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaultimomantenimiento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn148 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("encola");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn149 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("acumulado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculo_clasificacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn151 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_suspencion_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn152 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculot_cliente_clubs");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vehiculot_cliente_clubs", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn154 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clubid");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand15 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clienteclientedireccion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn156 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccion1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn158 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccion2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn159 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ciudad");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn160 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn161 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pais");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn162 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("calle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn163 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("avenida");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn164 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("barrio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn165 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("zip");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn166 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            this.ultraColorPicker1 = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.dsVehiculoEspecificacion1 = new Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion();
            this.iImages = new System.Windows.Forms.ImageList(this.components);
            this.dsClubs1 = new Galnelin.WorkShop.DataSets.dsClubs();
            this.pRight = new System.Windows.Forms.Panel();
            this.cmdVerHistorial = new Infragistics.Win.Misc.UltraButton();
            this.grdVehiculo = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsCliente1 = new Galnelin.WorkShop.DataSets.dsCliente();
            this.pRight_Top = new System.Windows.Forms.Panel();
            this.cmdCambiarDuenioVehiculo = new Infragistics.Win.Misc.UltraButton();
            this.cmdModVehiculo = new Infragistics.Win.Misc.UltraButton();
            this.cmdModCliente = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.pLeft = new System.Windows.Forms.Panel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.grdTelefono = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.cmbColorNumeroEquivocado = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ddClubs = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.ddEspecificacion = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.grdContactos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.grdEmail = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.grdDireccion = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.grdCliente = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraColorPicker1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsClubs1)).BeginInit();
            this.pRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVehiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).BeginInit();
            this.pRight_Top.SuspendLayout();
            this.pLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTelefono)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbColorNumeroEquivocado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddClubs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddEspecificacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdContactos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDireccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCliente)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraColorPicker1
            // 
            this.ultraColorPicker1.Location = new System.Drawing.Point(552, 236);
            this.ultraColorPicker1.Name = "ultraColorPicker1";
            this.ultraColorPicker1.Size = new System.Drawing.Size(144, 21);
            this.ultraColorPicker1.TabIndex = 10;
            this.ultraColorPicker1.Text = "Control";
            this.ultraColorPicker1.Visible = false;
            // 
            // dsVehiculoEspecificacion1
            // 
            this.dsVehiculoEspecificacion1.DataSetName = "dsVehiculoEspecificacion";
            this.dsVehiculoEspecificacion1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsVehiculoEspecificacion1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // iImages
            // 
            this.iImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("iImages.ImageStream")));
            this.iImages.TransparentColor = System.Drawing.Color.Transparent;
            this.iImages.Images.SetKeyName(0, "");
            this.iImages.Images.SetKeyName(1, "");
            this.iImages.Images.SetKeyName(2, "");
            this.iImages.Images.SetKeyName(3, "");
            this.iImages.Images.SetKeyName(4, "");
            // 
            // dsClubs1
            // 
            this.dsClubs1.DataSetName = "dsClubs";
            this.dsClubs1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsClubs1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // pRight
            // 
            this.pRight.Controls.Add(this.cmdVerHistorial);
            this.pRight.Controls.Add(this.grdVehiculo);
            this.pRight.Controls.Add(this.pRight_Top);
            this.pRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pRight.Location = new System.Drawing.Point(508, 0);
            this.pRight.Name = "pRight";
            this.pRight.Size = new System.Drawing.Size(220, 589);
            this.pRight.TabIndex = 11;
            // 
            // cmdVerHistorial
            // 
            this.cmdVerHistorial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.Image = ((object)(resources.GetObject("appearance3.Image")));
            this.cmdVerHistorial.Appearance = appearance6;
            this.cmdVerHistorial.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.cmdVerHistorial.ImageList = this.iImages;
            this.cmdVerHistorial.ImageSize = new System.Drawing.Size(40, 40);
            this.cmdVerHistorial.Location = new System.Drawing.Point(1, 184);
            this.cmdVerHistorial.Name = "cmdVerHistorial";
            this.cmdVerHistorial.Size = new System.Drawing.Size(219, 56);
            this.cmdVerHistorial.TabIndex = 13;
            this.cmdVerHistorial.Text = "Ver Historial de Vehiculo";
            this.toolTip1.SetToolTip(this.cmdVerHistorial, "Click aqui para ver el Historial del Vehiculo.");
            this.cmdVerHistorial.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdVerHistorial.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdVerHistorial.Click += new System.EventHandler(this.cmdVerHistorial_Click);
            // 
            // grdVehiculo
            // 
            this.grdVehiculo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdVehiculo.DataSource = this.dsCliente1.vehiculo;
            appearance1.BorderColor = System.Drawing.SystemColors.Control;
            this.grdVehiculo.DisplayLayout.Appearance = appearance1;
            this.grdVehiculo.DisplayLayout.AddNewBox.Prompt = "Add ...";
            this.grdVehiculo.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridBand1.CardSettings.Style = Infragistics.Win.UltraWinGrid.CardStyle.Compact;
            ultraGridColumn29.Header.VisiblePosition = 0;
            ultraGridColumn29.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn29.RowLayoutColumnInfo.OriginY = 14;
            ultraGridColumn29.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(185, 0);
            ultraGridColumn29.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(185, 14);
            ultraGridColumn29.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn29.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn30.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn30.Header.Caption = "Especificación";
            ultraGridColumn30.Header.VisiblePosition = 2;
            ultraGridColumn30.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn30.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn30.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(185, 49);
            ultraGridColumn30.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(185, 14);
            ultraGridColumn30.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn30.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn31.Header.Caption = "Placa";
            ultraGridColumn31.Header.VisiblePosition = 3;
            ultraGridColumn31.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn31.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn31.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(185, 0);
            ultraGridColumn31.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(185, 14);
            ultraGridColumn31.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn31.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn32.Header.Caption = "Vin";
            ultraGridColumn32.Header.VisiblePosition = 4;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn32.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn32.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn32.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(185, 0);
            ultraGridColumn32.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(185, 14);
            ultraGridColumn32.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn32.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn33.Header.Caption = "Kilometraje Inicial";
            ultraGridColumn33.Header.VisiblePosition = 5;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn33.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn33.RowLayoutColumnInfo.OriginY = 10;
            ultraGridColumn33.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(185, 0);
            ultraGridColumn33.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(185, 14);
            ultraGridColumn33.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn33.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn34.Header.Caption = "Odometro Anterior";
            ultraGridColumn34.Header.VisiblePosition = 6;
            ultraGridColumn34.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn34.RowLayoutColumnInfo.OriginY = 12;
            ultraGridColumn34.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(185, 0);
            ultraGridColumn34.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(185, 14);
            ultraGridColumn34.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn34.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn35.Header.Caption = "Fecha Ingreso";
            ultraGridColumn35.Header.VisiblePosition = 8;
            ultraGridColumn35.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn35.RowLayoutColumnInfo.OriginY = 14;
            ultraGridColumn35.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(185, 20);
            ultraGridColumn35.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(185, 14);
            ultraGridColumn35.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn35.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn36.EditorComponent = this.ultraColorPicker1;
            ultraGridColumn36.Header.Caption = "Color";
            ultraGridColumn36.Header.VisiblePosition = 7;
            ultraGridColumn36.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn36.RowLayoutColumnInfo.OriginY = 6;
            ultraGridColumn36.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(185, 0);
            ultraGridColumn36.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(185, 14);
            ultraGridColumn36.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn36.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn37.Header.Caption = "Fecha Ultimo Servicio";
            ultraGridColumn37.Header.VisiblePosition = 9;
            ultraGridColumn37.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn37.RowLayoutColumnInfo.OriginY = 16;
            ultraGridColumn37.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(185, 0);
            ultraGridColumn37.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(185, 14);
            ultraGridColumn37.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn37.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn38.Header.Caption = "Fecha Proximo Servicio";
            ultraGridColumn38.Header.VisiblePosition = 10;
            ultraGridColumn38.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn38.RowLayoutColumnInfo.OriginY = 18;
            ultraGridColumn38.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(185, 0);
            ultraGridColumn38.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(185, 14);
            ultraGridColumn38.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn38.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn39.Header.VisiblePosition = 1;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn39.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn39.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn39.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn39.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn40.Header.VisiblePosition = 11;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn40.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn40.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn40.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn40.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn41.Header.Caption = "Odometro Proximo Servicio";
            ultraGridColumn41.Header.VisiblePosition = 12;
            ultraGridColumn41.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn41.RowLayoutColumnInfo.OriginY = 20;
            ultraGridColumn41.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 18);
            ultraGridColumn41.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 14);
            ultraGridColumn41.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn41.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn42.Header.Caption = "Numero de Llanta";
            ultraGridColumn42.Header.VisiblePosition = 13;
            ultraGridColumn42.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn42.RowLayoutColumnInfo.OriginY = 22;
            ultraGridColumn42.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 14);
            ultraGridColumn42.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn42.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn43.Header.VisiblePosition = 14;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.Header.Caption = "Tipo Odometro";
            ultraGridColumn44.Header.VisiblePosition = 15;
            ultraGridColumn44.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn44.RowLayoutColumnInfo.OriginY = 8;
            ultraGridColumn44.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn44.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn45.Header.VisiblePosition = 16;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn46.Header.VisiblePosition = 17;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn47.Header.VisiblePosition = 18;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn48.Header.VisiblePosition = 19;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn49.Header.VisiblePosition = 20;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn50.Header.VisiblePosition = 21;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn51.Header.VisiblePosition = 22;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn52.Header.VisiblePosition = 23;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn53.Header.VisiblePosition = 24;
            ultraGridBand1.Columns.AddRange(new object[] {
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
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53});
            ultraGridBand1.RowLayoutLabelStyle = Infragistics.Win.UltraWinGrid.RowLayoutLabelStyle.WithCellData;
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn54.Header.VisiblePosition = 0;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn54.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn54.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn54.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn54.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn55.Header.Caption = "Clubs";
            ultraGridColumn55.Header.VisiblePosition = 1;
            ultraGridColumn55.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn55.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn55.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(165, 0);
            ultraGridColumn55.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn55.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn54,
            ultraGridColumn55});
            ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdVehiculo.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdVehiculo.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            appearance5.FontData.BoldAsString = "True";
            appearance5.TextHAlignAsString = "Left";
            this.grdVehiculo.DisplayLayout.CaptionAppearance = appearance5;
            this.grdVehiculo.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.grdVehiculo.DisplayLayout.MaxColScrollRegions = 1;
            this.grdVehiculo.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdVehiculo.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdVehiculo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdVehiculo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdVehiculo.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdVehiculo.DisplayLayout.Override.NullText = "";
            this.grdVehiculo.Location = new System.Drawing.Point(3, 242);
            this.grdVehiculo.Name = "grdVehiculo";
            this.grdVehiculo.Size = new System.Drawing.Size(215, 347);
            this.grdVehiculo.TabIndex = 5;
            this.grdVehiculo.Text = "Datos del Vehiculo";
            this.grdVehiculo.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // dsCliente1
            // 
            this.dsCliente1.DataSetName = "dsCliente";
            this.dsCliente1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsCliente1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // pRight_Top
            // 
            this.pRight_Top.Controls.Add(this.cmdCambiarDuenioVehiculo);
            this.pRight_Top.Controls.Add(this.cmdModVehiculo);
            this.pRight_Top.Controls.Add(this.cmdModCliente);
            this.pRight_Top.Controls.Add(this.ultraLabel1);
            this.pRight_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pRight_Top.Location = new System.Drawing.Point(0, 0);
            this.pRight_Top.Name = "pRight_Top";
            this.pRight_Top.Size = new System.Drawing.Size(220, 185);
            this.pRight_Top.TabIndex = 12;
            // 
            // cmdCambiarDuenioVehiculo
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.SystemColors.Control;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.Image = ((object)(resources.GetObject("appearance4.Image")));
            this.cmdCambiarDuenioVehiculo.Appearance = appearance2;
            this.cmdCambiarDuenioVehiculo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.cmdCambiarDuenioVehiculo.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmdCambiarDuenioVehiculo.ImageList = this.iImages;
            this.cmdCambiarDuenioVehiculo.ImageSize = new System.Drawing.Size(40, 40);
            this.cmdCambiarDuenioVehiculo.Location = new System.Drawing.Point(0, 128);
            this.cmdCambiarDuenioVehiculo.Name = "cmdCambiarDuenioVehiculo";
            this.cmdCambiarDuenioVehiculo.Size = new System.Drawing.Size(220, 56);
            this.cmdCambiarDuenioVehiculo.TabIndex = 12;
            this.cmdCambiarDuenioVehiculo.Text = "Cambiar Dueño del Vehiculo";
            this.toolTip1.SetToolTip(this.cmdCambiarDuenioVehiculo, "Click aqui si desea cambiar el Dueño del Vehiculo seleccionado.");
            this.cmdCambiarDuenioVehiculo.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdCambiarDuenioVehiculo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdCambiarDuenioVehiculo.Click += new System.EventHandler(this.cmdCambiarDuenioVehiculo_Click);
            // 
            // cmdModVehiculo
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.Image = ((object)(resources.GetObject("appearance5.Image")));
            this.cmdModVehiculo.Appearance = appearance3;
            this.cmdModVehiculo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.cmdModVehiculo.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmdModVehiculo.ImageList = this.iImages;
            this.cmdModVehiculo.ImageSize = new System.Drawing.Size(40, 40);
            this.cmdModVehiculo.Location = new System.Drawing.Point(0, 72);
            this.cmdModVehiculo.Name = "cmdModVehiculo";
            this.cmdModVehiculo.Size = new System.Drawing.Size(220, 56);
            this.cmdModVehiculo.TabIndex = 11;
            this.cmdModVehiculo.Text = "Modificar Datos del Vehiculo (F5)";
            this.toolTip1.SetToolTip(this.cmdModVehiculo, "Click aqui para Modificar los Datos del Vehiculo como: La placa, el color, modelo" +
                    ", año etc.");
            this.cmdModVehiculo.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdModVehiculo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdModVehiculo.Click += new System.EventHandler(this.cmdModVehiculo_Click);
            // 
            // cmdModCliente
            // 
            appearance18.BackColor = System.Drawing.Color.White;
            appearance18.BackColor2 = System.Drawing.SystemColors.Control;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance18.Image = ((object)(resources.GetObject("appearance6.Image")));
            this.cmdModCliente.Appearance = appearance18;
            this.cmdModCliente.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.cmdModCliente.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmdModCliente.ImageList = this.iImages;
            this.cmdModCliente.ImageSize = new System.Drawing.Size(40, 40);
            this.cmdModCliente.Location = new System.Drawing.Point(0, 16);
            this.cmdModCliente.Name = "cmdModCliente";
            this.cmdModCliente.Size = new System.Drawing.Size(220, 56);
            this.cmdModCliente.TabIndex = 10;
            this.cmdModCliente.Text = "Modificar Datos del Cliente (F3)";
            this.toolTip1.SetToolTip(this.cmdModCliente, "Click aqui si desea modificar los datos personales del cliente como: Nombre, Dire" +
                    "cción, Telefonos de Contacto etc.");
            this.cmdModCliente.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdModCliente.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdModCliente.Click += new System.EventHandler(this.cmdModCliente_Click);
            // 
            // ultraLabel1
            // 
            appearance19.FontData.BoldAsString = "True";
            this.ultraLabel1.Appearance = appearance19;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(220, 16);
            this.ultraLabel1.TabIndex = 9;
            this.ultraLabel1.Text = "Opciones";
            // 
            // pLeft
            // 
            this.pLeft.Controls.Add(this.ultraLabel9);
            this.pLeft.Controls.Add(this.grdTelefono);
            this.pLeft.Controls.Add(this.cmbColorNumeroEquivocado);
            this.pLeft.Controls.Add(this.ddClubs);
            this.pLeft.Controls.Add(this.ddEspecificacion);
            this.pLeft.Controls.Add(this.grdContactos);
            this.pLeft.Controls.Add(this.grdEmail);
            this.pLeft.Controls.Add(this.grdDireccion);
            this.pLeft.Controls.Add(this.grdCliente);
            this.pLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLeft.Location = new System.Drawing.Point(0, 0);
            this.pLeft.Name = "pLeft";
            this.pLeft.Size = new System.Drawing.Size(508, 589);
            this.pLeft.TabIndex = 12;
            // 
            // ultraLabel9
            // 
            appearance12.ForeColor = System.Drawing.Color.Black;
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance12;
            this.ultraLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel9.Location = new System.Drawing.Point(338, 401);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(164, 21);
            this.ultraLabel9.TabIndex = 13;
            this.ultraLabel9.Text = "Numero Equivocado";
            // 
            // grdTelefono
            // 
            this.grdTelefono.DataMember = "clientetelefonos";
            this.grdTelefono.DataSource = this.dsCliente1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "Telefono";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(250, 0);
            ultraGridColumn3.Header.Caption = "Tipo";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(202, 0);
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            ultraGridBand3.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdTelefono.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            appearance7.FontData.BoldAsString = "True";
            appearance7.TextHAlignAsString = "Left";
            this.grdTelefono.DisplayLayout.CaptionAppearance = appearance7;
            this.grdTelefono.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdTelefono.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdTelefono.Location = new System.Drawing.Point(0, 290);
            this.grdTelefono.Name = "grdTelefono";
            this.grdTelefono.Size = new System.Drawing.Size(508, 108);
            this.grdTelefono.TabIndex = 2;
            this.grdTelefono.Text = "Telefono";
            // 
            // cmbColorNumeroEquivocado
            // 
            this.cmbColorNumeroEquivocado.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.cmbColorNumeroEquivocado.Location = new System.Drawing.Point(303, 401);
            this.cmbColorNumeroEquivocado.Name = "cmbColorNumeroEquivocado";
            this.cmbColorNumeroEquivocado.Size = new System.Drawing.Size(29, 21);
            this.cmbColorNumeroEquivocado.TabIndex = 12;
            this.cmbColorNumeroEquivocado.Text = "255, 89, 89";
            // 
            // ddClubs
            // 
            this.ddClubs.DataMember = "club";
            this.ddClubs.DataSource = this.dsClubs1;
            ultraGridColumn6.Header.VisiblePosition = 0;
            ultraGridColumn7.Header.VisiblePosition = 1;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn6,
            ultraGridColumn7});
            this.ddClubs.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.ddClubs.DisplayMember = "descripcion";
            this.ddClubs.Location = new System.Drawing.Point(465, 500);
            this.ddClubs.Name = "ddClubs";
            this.ddClubs.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.ddClubs.Size = new System.Drawing.Size(40, 23);
            this.ddClubs.TabIndex = 11;
            this.ddClubs.ValueMember = "clubid";
            this.ddClubs.Visible = false;
            // 
            // ddEspecificacion
            // 
            this.ddEspecificacion.DataMember = "especificacion";
            this.ddEspecificacion.DataSource = this.dsVehiculoEspecificacion1;
            ultraGridColumn8.Header.VisiblePosition = 0;
            ultraGridColumn9.Header.VisiblePosition = 1;
            ultraGridColumn10.Header.VisiblePosition = 2;
            ultraGridColumn11.Header.VisiblePosition = 3;
            ultraGridColumn12.Header.VisiblePosition = 4;
            ultraGridColumn13.Header.VisiblePosition = 5;
            ultraGridColumn14.Header.VisiblePosition = 6;
            ultraGridColumn15.Header.VisiblePosition = 7;
            ultraGridColumn16.Header.VisiblePosition = 8;
            ultraGridColumn17.Header.VisiblePosition = 9;
            ultraGridColumn18.Header.VisiblePosition = 10;
            ultraGridColumn19.Header.VisiblePosition = 11;
            ultraGridColumn20.Header.VisiblePosition = 12;
            ultraGridColumn21.Header.VisiblePosition = 13;
            ultraGridColumn22.Header.VisiblePosition = 14;
            ultraGridColumn23.Header.VisiblePosition = 15;
            ultraGridColumn24.Header.VisiblePosition = 16;
            ultraGridColumn25.Header.VisiblePosition = 17;
            ultraGridColumn26.Header.VisiblePosition = 18;
            ultraGridColumn27.Header.VisiblePosition = 19;
            ultraGridColumn28.Header.VisiblePosition = 20;
            ultraGridColumn56.Header.VisiblePosition = 21;
            ultraGridColumn57.Header.VisiblePosition = 22;
            ultraGridColumn58.Header.VisiblePosition = 23;
            ultraGridColumn59.Header.VisiblePosition = 24;
            ultraGridColumn60.Header.VisiblePosition = 25;
            ultraGridBand5.Columns.AddRange(new object[] {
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
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60});
            this.ddEspecificacion.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.ddEspecificacion.DisplayMember = "full_desc";
            this.ddEspecificacion.Location = new System.Drawing.Point(465, 500);
            this.ddEspecificacion.Name = "ddEspecificacion";
            this.ddEspecificacion.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.ddEspecificacion.Size = new System.Drawing.Size(40, 23);
            this.ddEspecificacion.TabIndex = 10;
            this.ddEspecificacion.ValueMember = "especificacionid";
            this.ddEspecificacion.Visible = false;
            // 
            // grdContactos
            // 
            this.grdContactos.DataMember = "cliente.clientecontacto";
            this.grdContactos.DataSource = this.dsCliente1;
            this.grdContactos.DisplayLayout.AddNewBox.Prompt = "Add ...";
            appearance10.BorderColor = System.Drawing.SystemColors.Control;
            this.grdContactos.DisplayLayout.Appearance = appearance10;
            ultraGridColumn61.Header.VisiblePosition = 0;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn62.Header.VisiblePosition = 1;
            ultraGridColumn62.Hidden = true;
            ultraGridColumn63.Header.VisiblePosition = 6;
            ultraGridColumn63.Hidden = true;
            ultraGridColumn63.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn63.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn63.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn63.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn64.Header.VisiblePosition = 2;
            ultraGridColumn64.Hidden = true;
            ultraGridColumn64.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn64.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn64.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn64.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn65.Header.Caption = "Telefono";
            ultraGridColumn65.Header.VisiblePosition = 3;
            ultraGridColumn65.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            ultraGridColumn65.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            ultraGridColumn65.MaskInput = "(999)999-99999";
            ultraGridColumn65.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn65.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn65.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(87, 0);
            ultraGridColumn65.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn65.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn66.Header.Caption = "Celular";
            ultraGridColumn66.Header.VisiblePosition = 4;
            ultraGridColumn66.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            ultraGridColumn66.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            ultraGridColumn66.MaskInput = "(999)999-99999";
            ultraGridColumn66.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn66.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn66.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(87, 0);
            ultraGridColumn66.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn66.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn67.Header.VisiblePosition = 5;
            ultraGridColumn67.Hidden = true;
            ultraGridColumn67.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn67.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn67.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn67.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn68.Header.Caption = "Correo Electronico";
            ultraGridColumn68.Header.VisiblePosition = 7;
            ultraGridColumn68.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn68.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn68.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(281, 0);
            ultraGridColumn68.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn68.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn69.Header.Caption = "Ext.";
            ultraGridColumn69.Header.VisiblePosition = 9;
            ultraGridColumn69.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn69.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn69.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(38, 0);
            ultraGridColumn69.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn69.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn70.Header.Caption = "Nombre";
            ultraGridColumn70.Header.VisiblePosition = 8;
            ultraGridColumn70.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn70.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn70.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(183, 0);
            ultraGridColumn70.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn70.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn71.Header.VisiblePosition = 10;
            ultraGridColumn71.Hidden = true;
            ultraGridColumn71.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn71.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn71.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn71.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn72.Header.VisiblePosition = 11;
            ultraGridColumn72.Hidden = true;
            ultraGridBand6.Columns.AddRange(new object[] {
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
            ultraGridColumn72});
            ultraGridBand6.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdContactos.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            appearance11.FontData.BoldAsString = "True";
            appearance11.TextHAlignAsString = "Left";
            this.grdContactos.DisplayLayout.CaptionAppearance = appearance11;
            this.grdContactos.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.grdContactos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdContactos.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdContactos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdContactos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdContactos.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdContactos.DisplayLayout.Override.NullText = "";
            this.grdContactos.Dock = System.Windows.Forms.DockStyle.Top;
            this.grdContactos.Location = new System.Drawing.Point(0, 156);
            this.grdContactos.Name = "grdContactos";
            this.grdContactos.Size = new System.Drawing.Size(508, 128);
            this.grdContactos.TabIndex = 4;
            this.grdContactos.Text = "Contactos";
            // 
            // grdEmail
            // 
            this.grdEmail.DataMember = "cliente.clienteclientecorreoelectronico";
            this.grdEmail.DataSource = this.dsCliente1;
            this.grdEmail.DisplayLayout.AddNewBox.Prompt = "Add ...";
            appearance17.BorderColor = System.Drawing.SystemColors.Control;
            this.grdEmail.DisplayLayout.Appearance = appearance17;
            this.grdEmail.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn73.Header.VisiblePosition = 0;
            ultraGridColumn73.Hidden = true;
            ultraGridColumn74.Header.Caption = "Correo Electronico";
            ultraGridColumn74.Header.VisiblePosition = 1;
            ultraGridColumn74.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(219, 0);
            ultraGridColumn75.Header.Caption = "Tipo";
            ultraGridColumn75.Header.VisiblePosition = 2;
            ultraGridColumn75.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(200, 0);
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75});
            ultraGridBand7.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdEmail.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            appearance16.FontData.BoldAsString = "True";
            appearance16.TextHAlignAsString = "Left";
            this.grdEmail.DisplayLayout.CaptionAppearance = appearance16;
            this.grdEmail.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.grdEmail.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdEmail.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdEmail.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdEmail.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdEmail.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdEmail.DisplayLayout.Override.NullText = "";
            this.grdEmail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grdEmail.Location = new System.Drawing.Point(0, 529);
            this.grdEmail.Name = "grdEmail";
            this.grdEmail.Size = new System.Drawing.Size(508, 60);
            this.grdEmail.TabIndex = 3;
            this.grdEmail.Text = "Correo Electronico";
            // 
            // grdDireccion
            // 
            this.grdDireccion.DataMember = "cliente.clienteclientedireccion";
            this.grdDireccion.DataSource = this.dsCliente1;
            this.grdDireccion.DisplayLayout.AddNewBox.Prompt = "Add ...";
            appearance13.BorderColor = System.Drawing.SystemColors.Control;
            this.grdDireccion.DisplayLayout.Appearance = appearance13;
            this.grdDireccion.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn76.Header.VisiblePosition = 0;
            ultraGridColumn76.Hidden = true;
            ultraGridColumn77.Header.VisiblePosition = 1;
            ultraGridColumn77.Hidden = true;
            ultraGridColumn78.Header.Caption = "Dirección";
            ultraGridColumn78.Header.VisiblePosition = 2;
            ultraGridColumn78.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn78.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn78.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(192, 0);
            ultraGridColumn78.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(192, 0);
            ultraGridColumn78.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn78.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn79.Header.VisiblePosition = 3;
            ultraGridColumn79.Hidden = true;
            ultraGridColumn80.Header.Caption = "Ciudad";
            ultraGridColumn80.Header.VisiblePosition = 4;
            ultraGridColumn80.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn80.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn80.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(79, 0);
            ultraGridColumn80.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(79, 0);
            ultraGridColumn80.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn80.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn81.Header.Caption = "Estado";
            ultraGridColumn81.Header.VisiblePosition = 5;
            ultraGridColumn81.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn81.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn81.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(79, 0);
            ultraGridColumn81.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(79, 0);
            ultraGridColumn81.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn81.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn82.Header.Caption = "Pais";
            ultraGridColumn82.Header.VisiblePosition = 6;
            ultraGridColumn82.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn82.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn82.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(80, 0);
            ultraGridColumn82.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(80, 0);
            ultraGridColumn82.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn82.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn83.Header.Caption = "Calle";
            ultraGridColumn83.Header.VisiblePosition = 7;
            ultraGridColumn83.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn83.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn83.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(79, 0);
            ultraGridColumn83.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(79, 0);
            ultraGridColumn83.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn83.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn84.Header.Caption = "Avenida";
            ultraGridColumn84.Header.VisiblePosition = 8;
            ultraGridColumn84.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn84.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn84.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(79, 0);
            ultraGridColumn84.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(79, 0);
            ultraGridColumn84.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn84.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn85.Header.Caption = "Barrio";
            ultraGridColumn85.Header.VisiblePosition = 9;
            ultraGridColumn85.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn85.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn85.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(80, 0);
            ultraGridColumn85.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(80, 0);
            ultraGridColumn85.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn85.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn86.Header.Caption = "Zip";
            ultraGridColumn86.Header.VisiblePosition = 10;
            ultraGridColumn86.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn86.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn86.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(79, 0);
            ultraGridColumn86.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(79, 0);
            ultraGridColumn86.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn86.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn87.Header.VisiblePosition = 11;
            ultraGridColumn87.Hidden = true;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87});
            ultraGridBand8.RowLayoutLabelStyle = Infragistics.Win.UltraWinGrid.RowLayoutLabelStyle.WithCellData;
            ultraGridBand8.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdDireccion.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            appearance14.FontData.BoldAsString = "True";
            appearance14.TextHAlignAsString = "Left";
            this.grdDireccion.DisplayLayout.CaptionAppearance = appearance14;
            this.grdDireccion.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.grdDireccion.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdDireccion.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdDireccion.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance15.FontData.BoldAsString = "False";
            this.grdDireccion.DisplayLayout.Override.HeaderAppearance = appearance15;
            this.grdDireccion.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdDireccion.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdDireccion.DisplayLayout.Override.NullText = "";
            this.grdDireccion.Location = new System.Drawing.Point(3, 422);
            this.grdDireccion.Name = "grdDireccion";
            this.grdDireccion.Size = new System.Drawing.Size(508, 72);
            this.grdDireccion.TabIndex = 1;
            this.grdDireccion.Text = "Direcciones";
            // 
            // grdCliente
            // 
            this.grdCliente.DataMember = "cliente";
            this.grdCliente.DataSource = this.dsCliente1;
            this.grdCliente.DisplayLayout.AddNewBox.Prompt = "Add ...";
            appearance8.BorderColor = System.Drawing.SystemColors.Control;
            this.grdCliente.DisplayLayout.Appearance = appearance8;
            this.grdCliente.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn88.Header.Caption = "Cuenta";
            ultraGridColumn88.Header.VisiblePosition = 0;
            ultraGridColumn88.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn88.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn88.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(98, 18);
            ultraGridColumn88.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(98, 14);
            ultraGridColumn88.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn88.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn89.Header.Caption = "Sucursal Ingreso";
            ultraGridColumn89.Header.VisiblePosition = 1;
            ultraGridColumn89.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn89.RowLayoutColumnInfo.OriginY = 6;
            ultraGridColumn89.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(330, 0);
            ultraGridColumn89.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(330, 14);
            ultraGridColumn89.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn89.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn90.Header.VisiblePosition = 2;
            ultraGridColumn90.Hidden = true;
            ultraGridColumn90.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn90.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn90.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn90.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn91.Header.VisiblePosition = 3;
            ultraGridColumn91.Hidden = true;
            ultraGridColumn91.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn91.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn91.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn91.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn92.Header.VisiblePosition = 4;
            ultraGridColumn92.Hidden = true;
            ultraGridColumn92.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn92.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn92.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn92.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn93.Header.VisiblePosition = 5;
            ultraGridColumn93.Hidden = true;
            ultraGridColumn93.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn93.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn93.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn93.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn94.Header.VisiblePosition = 6;
            ultraGridColumn94.Hidden = true;
            ultraGridColumn94.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn94.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn94.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn94.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn95.Header.Caption = "Nombre";
            ultraGridColumn95.Header.VisiblePosition = 7;
            ultraGridColumn95.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn95.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn95.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(330, 18);
            ultraGridColumn95.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(330, 14);
            ultraGridColumn95.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn95.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn96.Format = "dd/MMM/yyyy";
            ultraGridColumn96.Header.Caption = "Fecha Ingreso";
            ultraGridColumn96.Header.VisiblePosition = 8;
            ultraGridColumn96.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn96.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn96.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(330, 18);
            ultraGridColumn96.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(330, 14);
            ultraGridColumn96.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn96.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn97.Header.Caption = "Empresa";
            ultraGridColumn97.Header.VisiblePosition = 9;
            ultraGridColumn97.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn97.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn97.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(98, 18);
            ultraGridColumn97.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(98, 14);
            ultraGridColumn97.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn97.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn98.Header.Caption = "Nombre Empresa";
            ultraGridColumn98.Header.VisiblePosition = 10;
            ultraGridColumn98.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn98.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn98.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(330, 18);
            ultraGridColumn98.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(330, 14);
            ultraGridColumn98.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn98.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn99.Header.Caption = "Es Flota";
            ultraGridColumn99.Header.VisiblePosition = 11;
            ultraGridColumn100.Header.VisiblePosition = 12;
            ultraGridColumn100.Hidden = true;
            ultraGridColumn101.Header.VisiblePosition = 13;
            ultraGridColumn101.Hidden = true;
            ultraGridColumn102.Header.VisiblePosition = 14;
            ultraGridColumn102.Hidden = true;
            ultraGridColumn103.Header.VisiblePosition = 15;
            ultraGridColumn104.Header.VisiblePosition = 16;
            ultraGridColumn105.Header.VisiblePosition = 17;
            ultraGridColumn106.Header.VisiblePosition = 18;
            ultraGridColumn107.Header.VisiblePosition = 19;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn93,
            ultraGridColumn94,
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
            ultraGridColumn106,
            ultraGridColumn107});
            ultraGridBand9.RowLayoutLabelStyle = Infragistics.Win.UltraWinGrid.RowLayoutLabelStyle.WithCellData;
            ultraGridBand9.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn108.Header.VisiblePosition = 0;
            ultraGridColumn109.Header.VisiblePosition = 1;
            ultraGridColumn110.Header.VisiblePosition = 2;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn108,
            ultraGridColumn109,
            ultraGridColumn110});
            ultraGridColumn111.Header.VisiblePosition = 0;
            ultraGridColumn111.Hidden = true;
            ultraGridColumn112.Header.Caption = "Telefono";
            ultraGridColumn112.Header.VisiblePosition = 1;
            ultraGridColumn112.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            ultraGridColumn112.MaskDataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            ultraGridColumn112.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            ultraGridColumn112.MaskInput = "(999)999-99999";
            ultraGridColumn113.Header.Caption = "Tipo";
            ultraGridColumn113.Header.VisiblePosition = 2;
            ultraGridColumn113.MaskInput = "";
            ultraGridColumn113.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(198, 0);
            ultraGridColumn114.Header.VisiblePosition = 3;
            ultraGridColumn115.Header.VisiblePosition = 4;
            ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn111,
            ultraGridColumn112,
            ultraGridColumn113,
            ultraGridColumn114,
            ultraGridColumn115});
            ultraGridBand11.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridBand12.CardSettings.Style = Infragistics.Win.UltraWinGrid.CardStyle.Compact;
            ultraGridBand12.CardView = true;
            ultraGridColumn116.Header.VisiblePosition = 0;
            ultraGridColumn116.Hidden = true;
            ultraGridColumn116.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn116.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn116.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn116.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn117.Header.VisiblePosition = 1;
            ultraGridColumn117.Hidden = true;
            ultraGridColumn117.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn117.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn117.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn117.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn118.Header.VisiblePosition = 2;
            ultraGridColumn118.Hidden = true;
            ultraGridColumn118.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn118.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn118.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn118.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn119.Header.VisiblePosition = 3;
            ultraGridColumn119.Hidden = true;
            ultraGridColumn119.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn119.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn119.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn119.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn120.Header.VisiblePosition = 4;
            ultraGridColumn120.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn120.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn120.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn120.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn121.Header.VisiblePosition = 5;
            ultraGridColumn121.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn121.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn121.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn121.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn122.Header.VisiblePosition = 6;
            ultraGridColumn122.Hidden = true;
            ultraGridColumn122.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn122.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn122.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn122.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn123.Header.VisiblePosition = 7;
            ultraGridColumn124.Header.VisiblePosition = 9;
            ultraGridColumn125.Header.VisiblePosition = 8;
            ultraGridColumn125.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn125.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn125.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn125.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn126.Header.VisiblePosition = 10;
            ultraGridColumn126.Hidden = true;
            ultraGridColumn126.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn126.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn126.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn126.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn127.Header.VisiblePosition = 11;
            ultraGridBand12.Columns.AddRange(new object[] {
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
            ultraGridColumn127});
            ultraGridBand12.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn128.Header.VisiblePosition = 0;
            ultraGridColumn129.Header.VisiblePosition = 1;
            ultraGridColumn130.Header.VisiblePosition = 2;
            ultraGridColumn131.Header.VisiblePosition = 3;
            ultraGridColumn132.Header.VisiblePosition = 4;
            ultraGridColumn133.Header.VisiblePosition = 5;
            ultraGridColumn134.Header.VisiblePosition = 6;
            ultraGridColumn135.Header.VisiblePosition = 7;
            ultraGridColumn136.Header.VisiblePosition = 8;
            ultraGridColumn137.Header.VisiblePosition = 9;
            ultraGridColumn138.Header.VisiblePosition = 10;
            ultraGridColumn139.Header.VisiblePosition = 11;
            ultraGridColumn140.Header.VisiblePosition = 12;
            ultraGridColumn141.Header.VisiblePosition = 13;
            ultraGridColumn142.Header.VisiblePosition = 14;
            ultraGridColumn143.Header.VisiblePosition = 15;
            ultraGridColumn144.Header.VisiblePosition = 16;
            ultraGridColumn145.Header.VisiblePosition = 17;
            ultraGridColumn146.Header.VisiblePosition = 18;
            ultraGridColumn147.Header.VisiblePosition = 19;
            ultraGridColumn148.Header.VisiblePosition = 20;
            ultraGridColumn149.Header.VisiblePosition = 21;
            ultraGridColumn150.Header.VisiblePosition = 22;
            ultraGridColumn151.Header.VisiblePosition = 23;
            ultraGridColumn152.Header.VisiblePosition = 24;
            ultraGridBand13.Columns.AddRange(new object[] {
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
            ultraGridColumn141,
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
            ultraGridColumn152});
            ultraGridColumn153.Header.VisiblePosition = 0;
            ultraGridColumn154.Header.VisiblePosition = 1;
            ultraGridBand14.Columns.AddRange(new object[] {
            ultraGridColumn153,
            ultraGridColumn154});
            ultraGridColumn155.Header.VisiblePosition = 0;
            ultraGridColumn156.Header.VisiblePosition = 1;
            ultraGridColumn157.Header.VisiblePosition = 2;
            ultraGridColumn158.Header.VisiblePosition = 3;
            ultraGridColumn159.Header.VisiblePosition = 4;
            ultraGridColumn160.Header.VisiblePosition = 5;
            ultraGridColumn161.Header.VisiblePosition = 6;
            ultraGridColumn162.Header.VisiblePosition = 7;
            ultraGridColumn163.Header.VisiblePosition = 8;
            ultraGridColumn164.Header.VisiblePosition = 9;
            ultraGridColumn165.Header.VisiblePosition = 10;
            ultraGridColumn166.Header.VisiblePosition = 11;
            ultraGridBand15.Columns.AddRange(new object[] {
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
            ultraGridColumn166});
            this.grdCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.grdCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.grdCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            this.grdCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            this.grdCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
            this.grdCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
            this.grdCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand15);
            appearance9.FontData.BoldAsString = "True";
            appearance9.TextHAlignAsString = "Left";
            this.grdCliente.DisplayLayout.CaptionAppearance = appearance9;
            this.grdCliente.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.grdCliente.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdCliente.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdCliente.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance4.TextVAlignAsString = "Bottom";
            this.grdCliente.DisplayLayout.Override.HeaderAppearance = appearance4;
            this.grdCliente.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdCliente.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdCliente.DisplayLayout.Override.NullText = "";
            this.grdCliente.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdCliente.Dock = System.Windows.Forms.DockStyle.Top;
            this.grdCliente.Location = new System.Drawing.Point(0, 0);
            this.grdCliente.Name = "grdCliente";
            this.grdCliente.Size = new System.Drawing.Size(508, 156);
            this.grdCliente.TabIndex = 0;
            this.grdCliente.Text = "Datos Cliente";
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Galnelin Digitación";
            // 
            // cConfirmacionDatos
            // 
            this.Controls.Add(this.pLeft);
            this.Controls.Add(this.pRight);
            this.Controls.Add(this.ultraColorPicker1);
            this.Name = "cConfirmacionDatos";
            this.Size = new System.Drawing.Size(728, 589);
            this.Load += new System.EventHandler(this.cConfirmacionDatos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraColorPicker1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsClubs1)).EndInit();
            this.pRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdVehiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).EndInit();
            this.pRight_Top.ResumeLayout(false);
            this.pLeft.ResumeLayout(false);
            this.pLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTelefono)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbColorNumeroEquivocado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddClubs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddEspecificacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdContactos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDireccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCliente)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private void cConfirmacionDatos_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Hover highlight for a button passed as sender; it must be an UltraButton or the cast
        /// throws, and nothing changes unless Flat is true.
        /// </summary>
        private void ultraButton1_MouseEnter(object sender, EventArgs e)
        {
            if (this._isFlat)
            {
                ((UltraButton)sender).Appearance.BorderColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Highlight);
                ((UltraButton)sender).Appearance.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.InactiveCaptionText);
                ((UltraButton)sender).Appearance.BackColor2 = System.Drawing.Color.White;
                ((UltraButton)sender).Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            }
        }
        /// <summary>
        /// Restores the Control colors and drops the gradient, so the BackColor2 set on enter no
        /// longer shows.
        /// </summary>
        private void ultraButton1_MouseLeave(object sender, EventArgs e)
        {
            if (this._isFlat)
            {
                ((UltraButton)sender).Appearance.BorderColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
                ((UltraButton)sender).Appearance.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
                ((UltraButton)sender).Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            }
        }
        /// <summary>
        /// Loads one client and one vehicle. Both datasets are cleared first, so rows never
        /// accumulate across calls. The queries share one adapter and swap CommandText, reusing a
        /// parameter named codigo: first as VarChar for the client id, then as Int for the vehicle
        /// id, then with the vehicle's especificacionid.
        /// </summary>
        public void LoadCliente(string sCliente, int iVehiculo)
        {
            //Borrar datos si hay alguno
            dsCliente1.Clear();
            dsVehiculoEspecificacion1.Clear();
            this.sCliente = sCliente;
            this.iVehiculo = iVehiculo;
            //Variables
            string sSql1 = "SELECT * FROM taller.cliente WHERE clienteid = :codigo;", sSql2 = "SELECT * FROM taller.clientetelefonos WHERE clienteid = :codigo;", sSql3 = "SELECT * FROM taller.clientecorreoelectronico WHERE clienteid = :codigo;", sSql4 = "SELECT * FROM taller.clientedireccion WHERE clienteid = :codigo", sSql5 = "SELECT * FROM taller.contacto WHERE clienteid = :codigo;";
            string sSql10, sSql11, sSql6, sSql7, sSql8, sSql9, sSql12, sSql13, sSql14, sSql15, sSql16, sSql17;
            PgSqlDataAdapter dAdapter;
            //Llenar con la conexion actual
            dAdapter = new PgSqlDataAdapter(sSql1, pscConnection);
            // Bound as a parameter rather than concatenated into the SQL; the same parameter
            // serves the next four client-side queries.
            dAdapter.SelectCommand.Parameters.Add("codigo", PgSqlType.VarChar).Value = sCliente;
            dAdapter.Fill(dsCliente1, "cliente");
            //Comandos
            dAdapter.SelectCommand.CommandText = sSql2;
            dAdapter.Fill(dsCliente1, "clientetelefonos");

            // Runs right after the phones are filled so the grid rows already exist. Each row's
            // numero_equivocado cell must hold a bool for the cast to succeed, and flagged rows
            // take the picker's color.
            foreach (UltraGridRow row in grdTelefono.Rows)
            {
                if ((bool)row.Cells["numero_equivocado"].Value)
                {
                    row.Appearance.BackColor = this.cmbColorNumeroEquivocado.Color;
                }
            }

            dAdapter.SelectCommand.CommandText = sSql3;
            dAdapter.Fill(dsCliente1, "clientecorreoelectronico");
            dAdapter.SelectCommand.CommandText = sSql5;
            dAdapter.Fill(dsCliente1, "contacto");
            dAdapter.SelectCommand.CommandText = sSql4;
            dAdapter.Fill(dsCliente1, "clientedireccion");
            //Seccion de vehiculo
            sSql10 = "SELECT * FROM taller.vehiculo WHERE vehiculoid = :codigo;";
            sSql11 = "SELECT * FROM taller.t_vehiculo_club WHERE vehiculoid = :codigo;";
            dAdapter.SelectCommand.CommandText = sSql10;
            // The client parameter is VarChar, so it is removed and re-added with the Int type the
            // vehicle id needs.
            dAdapter.SelectCommand.Parameters.Clear();
            dAdapter.SelectCommand.Parameters.Add("codigo", PgSqlType.Int).Value = iVehiculo;
            dAdapter.Fill(dsCliente1, "vehiculo");
            dAdapter.SelectCommand.CommandText = sSql11;
            // Clubs use the same vehicle-id parameter as the vehicle query.
            dAdapter.Fill(dsCliente1, "t_vehiculo_clubs");

            sSql6 = "SELECT * FROM taller.especificacion WHERE especificacionid = :codigo";
            // Replaces the plain lookup with a join that also returns full_desc from a database
            // function. ddEspecificacion displays full_desc, and this query is keyed by vehicle
            // id, not by specification id.
            sSql6 = @"select esp.*,                                           
	                                       taller.tools_sp_especificacion_vehiculo ( veh.vehiculoid ) as full_desc
                                    from taller.especificacion esp join    
	                                     taller.vehiculo veh on esp.especificacionid = veh.especificacionid
                                    where veh.vehiculoid = :vehiculoid ";
            sSql7 = "SELECT * FROM taller.modelo WHERE modeloid in (SELECT modeloid FROM taller.especificacion WHERE especificacionid = :codigo);";
            sSql8 = "SELECT * FROM taller.marca WHERE marcaid in (SELECT marcaid FROM taller.modelo WHERE modeloid in (SELECT modeloid FROM taller.especificacion WHERE especificacionid = :codigo));";
            sSql9 = "SELECT * FROM taller.vehiculotransmision WHERE transmisionid in (SELECT transmisionid FROM taller.especificacion WHERE especificacionid = :codigo);";
            sSql12 = "SELECT * FROM taller.vehiculofrenos WHERE frenosid in (SELECT frenosid FROM taller.especificacion WHERE especificacionid = :codigo);";
            sSql13 = "SELECT * FROM taller.vehiculotrenmanejo WHERE trenmanejoid in (SELECT trenmanejoid FROM taller.especificacion WHERE especificacionid = :codigo);";
            sSql14 = "SELECT * FROM taller.vehiculosuspencion_d WHERE suspencion_did in (SELECT suspencion_did FROM taller.especificacion WHERE especificacionid = :codigo);";
            sSql15 = "SELECT * FROM taller.vehiculosuspencion_t WHERE suspencion_tid in (SELECT suspencion_tid FROM taller.especificacion WHERE especificacionid = :codigo);";
            sSql16 = "SELECT * FROM taller.vehiculodireccion WHERE direccionid in (SELECT direccionid FROM taller.especificacion WHERE especificacionid = :codigo);";
            sSql17 = "SELECT * FROM taller.vehiculoinyeccion WHERE inyeccionid in (SELECT inyeccionid FROM taller.especificacion WHERE especificacionid = :codigo);";
            // When no vehicle row was loaded, Rows[0] throws IndexOutOfRangeException, and the
            // catch below skips every specification lookup. dsVehiculoEspecificacion1 then stays
            // empty after the earlier Clear.
            try
            {
                dAdapter.SelectCommand.CommandText = sSql8;
                // Each lookup query below selects by the vehicle's specification id through nested
                // subqueries, for example marca via modelo via especificacion.
                dAdapter.SelectCommand.Parameters["codigo"].Value = dsCliente1.vehiculo.Rows[0]["especificacionid"];
                dAdapter.Fill(dsVehiculoEspecificacion1, "marca");
                dAdapter.SelectCommand.CommandText = sSql7;
                dAdapter.Fill(dsVehiculoEspecificacion1, "modelo");
                dAdapter.SelectCommand.CommandText = sSql9;
                dAdapter.Fill(dsVehiculoEspecificacion1, "vehiculotransmision");
                dAdapter.SelectCommand.CommandText = sSql12;
                dAdapter.Fill(dsVehiculoEspecificacion1, "vehiculofrenos");
                dAdapter.SelectCommand.CommandText = sSql13;
                dAdapter.Fill(dsVehiculoEspecificacion1, "vehiculotrenmanejo");
                dAdapter.SelectCommand.CommandText = sSql14;
                dAdapter.Fill(dsVehiculoEspecificacion1, "vehiculosuspencion_d");
                dAdapter.SelectCommand.CommandText = sSql15;
                dAdapter.Fill(dsVehiculoEspecificacion1, "vehiculosuspencion_t");
                dAdapter.SelectCommand.CommandText = sSql16;
                dAdapter.Fill(dsVehiculoEspecificacion1, "vehiculodireccion");
                dAdapter.SelectCommand.CommandText = sSql17;
                dAdapter.Fill(dsVehiculoEspecificacion1, "vehiculoinyeccion");
                // The last query names its parameter vehiculoid, so the old codigo parameter is
                // removed first.
                dAdapter.SelectCommand.Parameters.Clear();
                dAdapter.SelectCommand.CommandText = sSql6;
                dAdapter.SelectCommand.Parameters.Add("vehiculoid", PgSqlType.Int).Value = iVehiculo;
                dAdapter.Fill(dsVehiculoEspecificacion1, "especificacion");
            }
            catch (IndexOutOfRangeException)
            {
            }

        }
        /// <summary>
        /// Opens the connection if needed and shows the client-maintenance dialog for sCliente.
        /// Only on OK are the data reloaded and refiltered for the client the dialog returns and
        /// identificador set. The client id is still copied from the dialog and the event still
        /// raised when the dialog is cancelled.
        /// </summary>
        public void cmdModCliente_Click(object sender, EventArgs e)
        {
            if (this.pscConnection.State != ConnectionState.Open)
            {
                this.pscConnection.Open();
            }
            frmMantenimientoClientesdeTaller f = new frmMantenimientoClientesdeTaller(this.pscConnection, sSucursal, sUser, true, sCliente);
            if (f.ShowDialog(this.ParentForm) == DialogResult.OK)
            {
                this.LoadCliente(f.sCliente, iVehiculo);
                this.doFilter(f.sCliente, iVehiculo);
                identificador = true;
            }
            sCliente = f.sCliente;
            OnModificarClienteClicked();
        }
        /// <summary>
        /// Shows the vehicle dialog for the current pair and hands it dsCliente1, so both work on
        /// the same dataset instance. On OK the same pair is reloaded; ModificarVehiculoClicked
        /// fires either way.
        /// </summary>
        public void cmdModVehiculo_Click(object sender, EventArgs e)
        {
            if (this.pscConnection.State != ConnectionState.Open)
            {
                this.pscConnection.Open();
            }
            frmVehiculoBase f = new frmVehiculoBase(this.pscConnection, true, sUser, sSucursal);
            f.RecuperarVehiculo(sCliente, iVehiculo);
            f.Cliente = dsCliente1;
            if (f.ShowDialog() == DialogResult.OK)
            {
                this.LoadCliente(sCliente, iVehiculo);
            }
            OnModificarVehiculoClicked();
        }
        /// <summary>
        /// Clears every grid's band-0 filters and then keeps only rows for the given client, and
        /// for the vehicle grid only the given vehicle. This matters when the dataset holds other
        /// rows too, such as a shared one set through Cliente.
        /// </summary>
        public void doFilter(string pCliente, int pVehiculo)
        {
            //Limpieza de filtros
            this.grdCliente.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
            this.grdContactos.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
            this.grdDireccion.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
            this.grdEmail.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
            this.grdTelefono.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
            this.grdVehiculo.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
            //Filtrar de acuerdo a sCliente
            this.grdCliente.DisplayLayout.Bands[0].ColumnFilters["clienteid"].FilterConditions.Add(FilterComparisionOperator.Equals, pCliente);
            this.grdContactos.DisplayLayout.Bands[0].ColumnFilters["clienteid"].FilterConditions.Add(FilterComparisionOperator.Equals, pCliente);
            this.grdDireccion.DisplayLayout.Bands[0].ColumnFilters["clienteid"].FilterConditions.Add(FilterComparisionOperator.Equals, pCliente);
            this.grdEmail.DisplayLayout.Bands[0].ColumnFilters["clienteid"].FilterConditions.Add(FilterComparisionOperator.Equals, pCliente);
            this.grdTelefono.DisplayLayout.Bands[0].ColumnFilters["clienteid"].FilterConditions.Add(FilterComparisionOperator.Equals, pCliente);
            // The vehicle filter compares an int, while the client filters compare the string id.
            this.grdVehiculo.DisplayLayout.Bands[0].ColumnFilters["vehiculoid"].FilterConditions.Add(FilterComparisionOperator.Equals, pVehiculo);
            this.sCliente = pCliente;
            this.iVehiculo = pVehiculo;
        }

        //Para el control
        [Category("Appearance"), Description("Establecera si el grid y los controles son Flat o No")]
        public bool Flat
        {
            get
            {
                return this._isFlat;
            }
            // Toggles flat mode and theme support in opposite directions on the six grids and on
            // the edit-client and edit-vehicle buttons only.
            set
            {
                this._isFlat = value;
                this.grdVehiculo.FlatMode = this.grdCliente.FlatMode = this.grdContactos.FlatMode = this.grdDireccion.FlatMode = this.grdEmail.FlatMode = this.grdTelefono.FlatMode = this._isFlat;
                this.grdVehiculo.SupportThemes = this.grdCliente.SupportThemes = this.grdContactos.SupportThemes = this.grdDireccion.SupportThemes = this.grdEmail.SupportThemes = this.grdTelefono.SupportThemes = !this._isFlat;
                this.cmdModCliente.FlatMode = this.cmdModVehiculo.FlatMode = this._isFlat;
                this.cmdModCliente.SupportThemes = this.cmdModVehiculo.SupportThemes = !this._isFlat;

            }

        }
        [Category("Appearance"), Description("Color del borde del grid")]
        public System.Drawing.Color GridBorderColor
        {
            get
            {
                return this._BorderColor;
            }
            set
            {
                this._BorderColor = value;
                // One chained assignment gives the same border color to all six grid layouts and
                // to the two edit buttons.
                this.grdVehiculo.DisplayLayout.Appearance.BorderColor = this.grdCliente.DisplayLayout.Appearance.BorderColor = this.grdDireccion.DisplayLayout.Appearance.BorderColor = this.grdTelefono.DisplayLayout.Appearance.BorderColor = this.grdEmail.DisplayLayout.Appearance.BorderColor = this.grdContactos.DisplayLayout.Appearance.BorderColor = this.cmdModCliente.Appearance.BorderColor = this.cmdModVehiculo.Appearance.BorderColor = value;
            }
        }
        [Category("Appearance"), Description("Presentar informacion del Vehiculo")]
        public bool PresentarVehiculo
        {
            get
            {
                return this.bVehiculo;
            }
            set
            {
                this.bVehiculo = value;
                this.grdVehiculo.Visible = this.bVehiculo;
                // The right panel stays visible while either vehicle data or options are shown.
                // With vehicle false and options true, only the button strip remains.
                this.pRight.Visible = this.bVehiculo || this.bOpciones;
            }
        }
        [Category("Appearance"), Description("Presentar informacion del Cliente")]
        public bool PresentarCliente
        {
            get
            {
                return this.bCliente;
            }
            set
            {
                this.bCliente = value;
                this.pLeft.Visible = this.bCliente;
            }
        }
        [Category("Appearance"), Description("Presentar informacion del Cliente")]
        public bool PresentarOpciones
        {
            get
            {
                return this.bOpciones;
            }
            set
            {
                this.bOpciones = value;
                // Hides only the button strip; pRight follows the same either-flag rule as in
                // PresentarVehiculo.
                this.pRight_Top.Visible = this.bOpciones;
                this.pRight.Visible = this.bVehiculo || this.bOpciones;
            }
        }
        [Category("Data"), Description("Dataset de Cliente, necesario si se quiere sincronizar con algun otro objeto que use el mismo dataset")]
        public dsCliente Cliente
        {
            get
            {
                return this.dsCliente1;
            }
            // Rebinds every grid to the new dataset. The grids keep their DataMember relation
            // paths, so the new dataset needs the same table and relation names.
            set
            {
                this.dsCliente1 = value;
                this.grdVehiculo.DataSource = this.dsCliente1.vehiculo;
                this.grdCliente.DataSource = this.dsCliente1;
                this.grdContactos.DataSource = this.dsCliente1;
                this.grdDireccion.DataSource = this.dsCliente1;
                this.grdEmail.DataSource = this.dsCliente1;
                this.grdTelefono.DataSource = this.dsCliente1;
            }
        }
        [Category("Data"), Description("Dataset de Especificaciones de vehiculo, necesario si se quiere sincronizar con algun otro objeto que use el mismo dataset")]
        public dsVehiculoEspecificacion Especificaciones
        {
            get
            {
                return this.dsVehiculoEspecificacion1;
            }
            // Only the specification dropdown is rebound; the vehicle grid keeps using it as its
            // value list.
            set
            {
                this.dsVehiculoEspecificacion1 = value;
                this.ddEspecificacion.DataSource = this.dsVehiculoEspecificacion1;
            }
        }
        [Category("Data"), Description("Conexion a la base de datos PostgreSql")]
        public PgSqlConnection Connection
        {
            get
            {
                return this.pscConnection;
            }
            set
            {
                this.pscConnection = value;
            }
        }
        [Category("Data"), Description("Usuario")]
        public string User
        {
            get
            {
                return this.sUser;
            }
            set
            {
                this.sUser = value;
            }
        }
        [Category("Data"), Description("Sucursal")]
        public string Sucursal
        {
            get
            {
                return this.sSucursal;
            }
            set
            {
                this.sSucursal = value;
            }
        }
        /// <summary>
        /// Returns the client id set by the last load, filter, edit or owner change.
        /// </summary>
        public string SelectedCliente
        {
            get
            {
                return this.sCliente;
            }

        }
        /// <summary>
        /// Write-only: it replaces the club lookup used by the clubs value list.
        /// </summary>
        public dsClubs DsClubs
        {
            set
            {
                this.dsClubs1 = value;
                this.ddClubs.DataSource = this.dsClubs1;
            }
        }
        /// <summary>
        /// Raises the event only when a handler is attached, so an unhandled control does not
        /// throw.
        /// </summary>
        protected virtual void OnModificarClienteClicked()
        {
            if (ModificarClienteClicked != null)
            {
                ModificarClienteClicked();
            }
        }
        protected virtual void OnModificarVehiculoClicked()
        {
            if (ModificarVehiculoClicked != null)
            {
                ModificarVehiculoClicked();
            }
        }
        /// <summary>
        /// Lets the user pick another client and, after a yes/no confirmation, moves the current
        /// vehicle to that client with a parameterized UPDATE.
        /// </summary>
        public void cmdCambiarDuenioVehiculo_Click(object sender, EventArgs e)
        {
            if (this.pscConnection.State != ConnectionState.Open)
            {
                this.pscConnection.Open();
            }
            frmClienteBuscar frm = new frmClienteBuscar(this.pscConnection, this.sSucursal, this.sUser);
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                if (Bodega.AlertasSistema.Question("Esta acción cambiará el Dueño del vehiculo seleccionado a: " + frm.Cliente + "\nEsta segudo que desea continuar?") == DialogResult.Yes)
                {
                    PgSqlCommand pCmd = new PgSqlCommand("UPDATE taller.vehiculo SET clienteid = :clienteid WHERE vehiculoid = :vehiculoid", pscConnection);
                    pCmd.Parameters.Add("clienteid", PgSqlType.VarChar).Value = frm.Cliente;
                    pCmd.Parameters.Add("vehiculoid", PgSqlType.Int).Value = iVehiculo;
                    try
                    {
                        // ExecuteNonQuery returns the affected row count; zero means no vehicle
                        // matched iVehiculo, so an error is shown and nothing is reloaded.
                        if (pCmd.ExecuteNonQuery() <= 0)
                        {
                            Bodega.AlertasSistema.Error("No se pudo ejecutar la operación.\n La base de datos no realizo ningun cambio.");
                        }
                        else
                        {
                            // On success the control switches to the new owner and reloads and
                            // refilters for the same vehicle. It raises the client event, not the
                            // vehicle one.
                            this.sCliente = frm.Cliente;
                            this.LoadCliente(frm.Cliente, iVehiculo);
                            this.doFilter(frm.Cliente, iVehiculo);
                            this.identificador = true;
                            OnModificarClienteClicked();
                        }
                    }
                    catch (PgSqlException ex)
                    {
                        // Only database exceptions are caught and shown; other exception types
                        // propagate to the caller.
                        Bodega.AlertasSistema.Error("Ha ocurrido un error en la base de datos.\n" + ex.Message);
                    }
                }
            }
        }

        private void cmdVerHistorial_Click(object sender, EventArgs e)
        {
            // LoadCliente loads the vehicle by iVehiculo, so Rows[0] is expected to be that
            // vehicle. With no vehicle row loaded, nothing is opened. The plate is trimmed before
            // it is passed on.
            if (this.grdVehiculo.Rows.Count == 0)
            {
                return;
            }
            // The history dialog receives the connection, the vehicle id converted to int and the
            // plate text of the first loaded row.
            var frm = new Reportes.frmOpcionesHistorialVehiculo(this.pscConnection, Convert.ToInt32(this.grdVehiculo.Rows[0].Cells["vehiculoid"].Value), this.grdVehiculo.Rows[0].Cells["placa"].Value.ToString().Trim());
            frm.ShowDialog();
        }

        /// <summary>
        /// Read-only access to the same dataset instance the Cliente property returns.
        /// </summary>
        public dsCliente DsCliente
        {
            get
            {
                return this.dsCliente1;
            }

        }
    }
}
