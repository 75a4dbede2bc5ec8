/*
 * A reusable add/edit panel: the caller sets pro_tipo_sistema and pro_pgsConnnection, then calls
 * cargarDialogoMesanje, which fills the text boxes, restores a base layout and lets ObtenerTitulo
 * pick the title and the extra panels for that mode. When the accept image is clicked,
 * picAceptar_Click checks the text, builds data-access objects on the current connection, runs the
 * insert or update that matches the mode and raises ON_Click_Aceptar_Opcion for the two option
 * modes or ON_Click_Aceptar for the others. The engine image toggles a flag that only the task
 * insert reads. The removable switch saves its value as soon as it changes and raises
 * ON_actualizar. The mode must be set before loading because the layout is chosen at load time.
 */
using Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Clases;
using Galnelin.WorkShop.Properties;
using Core.Clases.CajaDialogo;
using Devart.Data.PostgreSql;
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes
{
    public partial class ctl_Dialogo_Agregar1 : UserControl
    {
        /// <summary>
        /// These data-access objects are rebuilt on every accept click, and the symptom and service
        /// ones again on every switch change, so each save uses whatever connection
        /// pro_pgsConnnection holds at that moment.
        /// </summary>
        private SistemaTaller sistema_clase ;
        private SistemaTipoTaller sistema_tipo_clase ;
        private SistemaOpcionTaller sistema_opcion_clase ;
        private TareasInspeccion puntoInspeccion ;
        private Hallazgo inspeccionHallazgos ;
        private Sintoma sintoma ;
        private ServiciosTaller Servicios ;
        private CodigosFallas CodigosFalla ;
        private VehiculoMarcas vMarcas;
        private VehiculoModelo vModelo;

        //Es_CheckHOBD 
        private bool Es_CheckHOBD = false;

        /// <summary>
        /// Raised after each change of the removable switch, once that value has been written, so
        /// the host can refresh its lists.
        /// </summary>
        public event EventHandler ON_actualizar;
        /// <summary>
        /// Must be assigned before the accept image or the switch is used, because every
        /// data-access object is constructed from it.
        /// </summary>
        public Devart.Data.PostgreSql.PgSqlConnection pro_pgsConnnection { get; set; }
        string pro_codigo_empleado { get; set; }
        /// <summary>
        /// Id of the record being edited; it comes from the id_sistema_add argument. Insert
        /// branches pass 0 instead, except the model insert, which passes this value as its first
        /// argument.
        /// </summary>
        public Int32 pro_id { get; set; }
        /// <summary>
        /// Parent id taken from p_id_sistema; only the type and option inserts read it.
        /// </summary>
        Int32 pro_id_sistema { get; set; }
        string pro_nombre_corto { get; set; }
        string pro_nombre_largo { get; set; }
        /// <summary>
        /// Read only by ObtenerTitulo in the symptom and service update modes to set the switch's
        /// starting state, so it has to be set before cargarDialogoMesanje.
        /// </summary>
        public bool pro_Es_removible { get; set; }  


        public ctl_Dialogo_Agregar1()  
        {
            InitializeComponent();
        }

        /// <summary>
        /// Modes come in insert/update pairs. Default matches no case in ObtenerTitulo or
        /// picAceptar_Click, so the title keeps its previous text, nothing is saved and
        /// ON_Click_Aceptar is still raised.
        /// </summary>
        public enum Tipo_Dialogo_Mesanje
        {
            Insertar_Sistema = 1,
            Actualizar_Sistema = 2,
            Insertar_Tipo_Sistema = 3,
            Actualizar_Tipo_Sistema = 4,
            Insertar_Opcion_Sistema = 5,
            Actualiza_Opcion_Sistema = 6,
            Insertar_Punto_inspeccion = 7,
            Actualizar_Punto_inspeccion = 8,
            Insertar_hallazgo = 9,
            Actualizar_hallazgo = 10,
            Insertar_Sintomas = 11,
            Actualizar_Sintomas = 12,
            Insertar_Servicios = 13,
            Actualizar_Servicio = 14,
            Insertar_Hallazgos_Sintomas = 15,
            Actualizar_Hallazgos_Sintomas = 16,
            Insertar_Hallazgos_Servicio = 17,
            Actualizar_Hallazgos_Servicio = 18,
            Insertar_Codigo_Falla = 19,
            Actualizar_Codigo_Falla = 20,
            Insertar_Marca = 21,
            Actualizar_Marca = 22,
            Insertar_Modelo = 23,
            Actualizar_Modelo =24,
            Default = 0
        }

        /// <summary>
        /// Picks the title, the visible panels and the save branch; it is read both at load and on
        /// the accept click.
        /// </summary>
        public Tipo_Dialogo_Mesanje pro_tipo_sistema { get; set; }


        /// <summary>
        /// Stores the arguments, clears and refills the boxes, hides every optional panel and then
        /// applies the mode's layout. Example: cargarDialogoMesanje("", "", "E1") leaves both ids
        /// at 0, so any update branch would target id 0.
        /// </summary>
        public void cargarDialogoMesanje(string nombre_Corto,string nombre_largo,string codigo_empleado, Int32 p_id_sistema =0  , Int32 id_sistema_add =0,string p_codigo_producto="",string p_tiempo="")
        {
            pro_codigo_empleado = codigo_empleado;
            pro_nombre_corto = nombre_Corto;
            pro_nombre_largo = nombre_largo;
            pro_id_sistema = p_id_sistema;
            pro_id = id_sistema_add;
            // Reset on every load, so a caller who needs pro_medida true for the task saves must
            // set it after this call.
            pro_medida = false;
            limpiar();
            txtNombreCorto.Text = pro_nombre_corto;
            txtNombreLargo.Text = pro_nombre_largo;
            txtCodigo_producto.Text = p_codigo_producto;
            txtCodigo_producto.ToolTip = p_codigo_producto;
            picCheckHOBD.BackColor = Color.White;
            time.EditValue = p_tiempo;
            // Base layout: only the short-name and long-name boxes show; ObtenerTitulo re-shows
            // what each mode needs, so this block must run before it.
            toggEs_removible.Visible = false;
            panelNombreCorto.Visible = true;
            panelCodigoProducto.Visible = false;
            // Focus lands on the short name by default; modes that hide that panel move focus to
            // the long name in ObtenerTitulo.
            txtNombreCorto.Focus();
            time.Visible = false;
            panelCheckHOBD.Visible = false;
            panel1.Visible = false;
            ObtenerTitulo();
        }
        /// <summary>
        /// Forma que usa la pantalla de inspecciones para un registro nuevo: solo el empleado.
        /// </summary>
        public void cargarDialogoMesanje(string p_usuario)
        {
            // Passes empty names and leaves every optional argument at its default, so pro_id and
            // pro_id_sistema become 0 and the product code and time are empty.
            cargarDialogoMesanje("", "", p_usuario);
        }
        /// <summary>
        /// Only adds to the base layout set by cargarDialogoMesanje; a mode with no case keeps that
        /// layout and whatever title was shown before.
        /// </summary>
        private void ObtenerTitulo()
        {
            switch (pro_tipo_sistema)
            {
                // Inspeccion 
                case Tipo_Dialogo_Mesanje.Actualizar_Sistema:
                    lblTituloVentana.Text = "Modificar Inspeccion";
                    // The inspection modes show the product code and time boxes, but
                    // picAceptar_Click has no branch for them; the host reads the values after
                    // ON_Click_Aceptar.
                    panelCodigoProducto.Visible = true;
                    time.Visible = true;
                    break;
                case Tipo_Dialogo_Mesanje.Insertar_Sistema:
                    lblTituloVentana.Text = "Agregar Nueva Inspeccion";
                    panelCodigoProducto.Visible = true;
                    time.Visible = true;
                    break;
                //Tipo de Inspeccion 
                case Tipo_Dialogo_Mesanje.Insertar_Tipo_Sistema:
                    lblTituloVentana.Text = "Agregar Tipo de Inspeccion";
                    break;
                case Tipo_Dialogo_Mesanje.Actualizar_Tipo_Sistema:
                    lblTituloVentana.Text = "Modificar Tipo de Inspeccion";
                    break;
                //Opcion de Inspeccion 
                case Tipo_Dialogo_Mesanje.Insertar_Opcion_Sistema:
                    lblTituloVentana.Text = "Agregar Opcion de Inspeccion";
                    break;
                case Tipo_Dialogo_Mesanje.Actualiza_Opcion_Sistema:
                    lblTituloVentana.Text = "Modificar Opcion de Inspeccion";
                    break;
                //Punto de Inspeccion 
                case Tipo_Dialogo_Mesanje.Insertar_Punto_inspeccion:
                    lblTituloVentana.Text = "Agregar una Nueva Tarea de Inspeccion";
                    txtNombreLargo.Focus();
                    panelNombreCorto.Visible = false;
                    // Only the task insert shows the engine image panel, since the task update
                    // always saves the flag as false.
                    panelCheckHOBD.Visible = true;
                    break;
                case Tipo_Dialogo_Mesanje.Actualizar_Punto_inspeccion:
                    lblTituloVentana.Text = "Editar la Tarea de Inspeccion";
                    txtNombreLargo.Focus();
                    panelNombreCorto.Visible = false;
                    break;
                //Hallazzgo de Inspeccion  
                case Tipo_Dialogo_Mesanje.Insertar_hallazgo:
                    lblTituloVentana.Text = "Agregar un Nuevo Hallazgo";
                    picCheckHOBD.Visible = true;
                    txtNombreLargo.Focus();
                    panelNombreCorto.Visible = false;
                    break;
                case Tipo_Dialogo_Mesanje.Actualizar_hallazgo:
                    lblTituloVentana.Text = "Editar el Hallazgo";
                    txtNombreLargo.Focus();
                    panelNombreCorto.Visible = false;
                    break;
                //Sintoma 
                case Tipo_Dialogo_Mesanje.Insertar_Sintomas:
                    lblTituloVentana.Text = "Agregar un Nuevo Sintoma";
                    panelNombreCorto.Visible = false;
                    txtNombreLargo.Focus();
                    break;
                case Tipo_Dialogo_Mesanje.Actualizar_Sintomas:
                    lblTituloVentana.Text = "Editar el Sintoma";
                    panelNombreCorto.Visible = false;
                    txtNombreLargo.Focus();
                    // panel1 holds the switch, so both must be shown; the on-text differs between
                    // the symptom and service modes.
                    toggEs_removible.Visible = true;
                    toggEs_removible.IsOn = pro_Es_removible;
                    toggEs_removible.Properties.OnText = "Permitir Borrar de la inspencion.";
                    panel1.Visible = true;
                    break;
                //Servicios
                case Tipo_Dialogo_Mesanje.Insertar_Servicios:
                    lblTituloVentana.Text = "Agregar un Nuevo Servicio";
                    panelNombreCorto.Visible = false;
                    panelCodigoProducto.Visible = true;
                    txtNombreLargo.Focus();
                    break;
                case Tipo_Dialogo_Mesanje.Actualizar_Servicio:
                    lblTituloVentana.Text = "Editar el Servicio";
                    panelNombreCorto.Visible = false;
                    panelCodigoProducto.Visible = true;
                    toggEs_removible.Visible = true;
                    toggEs_removible.IsOn = pro_Es_removible;
                    toggEs_removible.Properties.OnText = "Es Eliminado por Torre de Control.";
                    panel1.Visible = true;
                    txtNombreLargo.Focus();
                    break;
                // Servicios Hallazgo 
                case Tipo_Dialogo_Mesanje.Insertar_Hallazgos_Sintomas:
                    lblTituloVentana.Text = "Agregar un Nuevo Hallazgo para los Sintomas ";
                    panelNombreCorto.Visible = false;
                    txtNombreLargo.Focus();
                    break;
                case Tipo_Dialogo_Mesanje.Actualizar_Hallazgos_Sintomas:
                    lblTituloVentana.Text = "Editar el Hallazgo de los Sintomas";
                    panelNombreCorto.Visible = false;
                    txtNombreLargo.Focus();
                    break;
                case Tipo_Dialogo_Mesanje.Insertar_Hallazgos_Servicio:
                    lblTituloVentana.Text = "Agregar un Nuevo Hallazgo para los Servicios ";
                    panelNombreCorto.Visible = false;
                    txtNombreLargo.Focus();
                    break;
                case Tipo_Dialogo_Mesanje.Actualizar_Hallazgos_Servicio:
                    lblTituloVentana.Text = "Editar el Hallazgo de los Servicios";
                    panelNombreCorto.Visible = false;
                    txtNombreLargo.Focus();
                    break;
                //Codigo de falla
                case Tipo_Dialogo_Mesanje.Insertar_Codigo_Falla:
                    lblTituloVentana.Text = "Agregar un Nuevo Codigo de Falla";
                    // The fault-code modes keep the short-name box and relabel its prompt and
                    // tooltip, so that box carries the code itself.
                    txtNombreCorto.ToolTip = "Codigo de Falla ";
                    txtNombreCorto.Properties.NullValuePrompt = "Codigo de Falla";
                    txtNombreCorto.Focus();
                    break;
                case Tipo_Dialogo_Mesanje.Actualizar_Codigo_Falla:
                    lblTituloVentana.Text = "Editar el Codigo de Falla";
                    txtNombreCorto.ToolTip = "Codigo de Falla ";
                    txtNombreCorto.Properties.NullValuePrompt = "Codigo de Falla";
                    txtNombreCorto.Focus();
                    break;
                case Tipo_Dialogo_Mesanje.Insertar_Marca:
                    lblTituloVentana.Text = "Agregar una Nueva Marca ";
                    panelNombreCorto.Visible = false;
                    txtNombreLargo.Focus();
                    break;
                case Tipo_Dialogo_Mesanje.Actualizar_Marca:
                    lblTituloVentana.Text = "Actualizar el Nombre de Marca" ;
                    panelNombreCorto.Visible = false;
                    txtNombreLargo.Focus();
                    break;
                case Tipo_Dialogo_Mesanje.Insertar_Modelo:
                    lblTituloVentana.Text = "Agregar un Nuevo Modelo";
                    panelNombreCorto.Visible = false;
                    txtNombreLargo.Focus();
                    break;
                case Tipo_Dialogo_Mesanje.Actualizar_Modelo:
                    lblTituloVentana.Text = "Actualizar el nombre del Modelo";
                    panelNombreCorto.Visible = false;
                    txtNombreLargo.Focus();
                    break;
            }
        }
        /// <summary>
        /// Clears only the two name boxes; the product code and time are overwritten directly by
        /// cargarDialogoMesanje.
        /// </summary>
        private void limpiar()
        {
            txtNombreCorto.Text = "";
            txtNombreLargo.Text = "";
        }
        /// <summary>
        /// ON_Click_Aceptar_Opcion is raised with the clicked image as sender and only in the
        /// option modes; ON_Click_Aceptar is raised with this control as sender in every other
        /// mode.
        /// </summary>
        public event EventHandler ON_Click_Aceptar, ON_Click_Aceptar_Opcion;

        /// <summary>
        /// Measurement flag passed unchanged to both task saves.
        /// </summary>
        public bool pro_medida { get; set; }

        private void picAceptar_Click(object sender, EventArgs e)
        {
             // A blank or whitespace-only long name stops the save in every mode and no event is
             // raised.
             if (txtNombreLargo.Text.Trim() == "")
            {
                CajaDialogo.Asterisk("No puede dejar la descripcion vacia!");
                return;
            }
            // Visible reads false while panelNombreCorto is hidden, so modes that hide that panel
            // skip the short-name check.
            if (txtNombreCorto.Visible)
            {
                if (txtNombreCorto.Text.Trim() == "")
                {
                    CajaDialogo.Asterisk("No puede dejar la descripcion corta vacia!");
                    return;
                }
            }

            // All ten objects are created even though a click uses at most one of them.
            sistema_tipo_clase = new SistemaTipoTaller(pro_pgsConnnection);
            sistema_clase = new SistemaTaller(pro_pgsConnnection);
            sistema_opcion_clase = new SistemaOpcionTaller(pro_pgsConnnection);
            puntoInspeccion = new TareasInspeccion(pro_pgsConnnection);
            inspeccionHallazgos = new Hallazgo(pro_pgsConnnection);
            sintoma = new Sintoma(pro_pgsConnnection);
            Servicios = new ServiciosTaller(pro_pgsConnnection);
            CodigosFalla = new CodigosFallas(pro_pgsConnnection);
            vMarcas = new VehiculoMarcas(pro_pgsConnnection);
            vModelo = new VehiculoModelo(pro_pgsConnnection);

            // The branches are independent ifs on a single mode value, so at most one runs.
            // Insertar_Sistema, Actualizar_Sistema and Default match none of them.
            if (pro_tipo_sistema == Tipo_Dialogo_Mesanje.Insertar_Tipo_Sistema)
            {
                // Inserts attach the new type to pro_id_sistema; the update below targets pro_id.
                sistema_tipo_clase.insertarSistemaTipo(pro_id_sistema, txtNombreCorto.Text.ToUpper(), txtNombreLargo.Text.ToUpper(), pro_codigo_empleado);
            }
            if(pro_tipo_sistema == Tipo_Dialogo_Mesanje.Actualizar_Tipo_Sistema)
            {
                sistema_tipo_clase.actualiza_Nombre_Sistema_Tipo(pro_id,txtNombreCorto.Text.ToUpper(), txtNombreLargo.Text.ToUpper(), pro_codigo_empleado);
            }
            // Option saves raise their own event here, and the check at the end keeps
            // ON_Click_Aceptar from firing as well.
            if(pro_tipo_sistema == Tipo_Dialogo_Mesanje.Insertar_Opcion_Sistema)
            {
                sistema_opcion_clase.insertarSistemaOpcion(pro_id_sistema,txtNombreCorto.Text.ToUpper(), txtNombreLargo.Text.ToUpper(), pro_codigo_empleado);
                if (ON_Click_Aceptar_Opcion != null)
                {
                    ON_Click_Aceptar_Opcion(sender,e);// evento para el Form que muestre la informacion 
                }
            }
            if (pro_tipo_sistema == Tipo_Dialogo_Mesanje.Actualiza_Opcion_Sistema)
            {
                sistema_opcion_clase.actualiza_Nombre_Sistema_Opcion(pro_id, txtNombreCorto.Text.ToUpper(), txtNombreLargo.Text.ToUpper(), pro_codigo_empleado);
                if (ON_Click_Aceptar_Opcion != null)
                {
                    ON_Click_Aceptar_Opcion(sender, e);// evento para el Form que muestre la informacion 
                }
            }
            // The update always passes false for the engine flag; only the insert below passes
            // Es_CheckHOBD and uses 0 as the id.
            if (pro_tipo_sistema == Tipo_Dialogo_Mesanje.Actualizar_Punto_inspeccion)
            {
                puntoInspeccion.InsertUpdateInspeccionTarea(txtNombreLargo.Text.ToUpper(), pro_medida ,pro_id, false);
            }
            if (pro_tipo_sistema == Tipo_Dialogo_Mesanje.Insertar_Punto_inspeccion)
            {
                puntoInspeccion.InsertUpdateInspeccionTarea(txtNombreLargo.Text.ToUpper(), pro_medida ,0, Es_CheckHOBD);
            }
            if (pro_tipo_sistema == Tipo_Dialogo_Mesanje.Insertar_hallazgo)
            {
                inspeccionHallazgos.InsertarUpdateHallazgoDescripcion(txtNombreLargo.Text.ToUpper(),0);
            }
            if(pro_tipo_sistema == Tipo_Dialogo_Mesanje.Actualizar_hallazgo)
            {
                inspeccionHallazgos.InsertarUpdateHallazgoDescripcion(txtNombreLargo.Text.ToUpper(),pro_id);
            }
            if(pro_tipo_sistema == Tipo_Dialogo_Mesanje.Insertar_Sintomas)
            {
                // Unlike the findings branches, the symptom and service text is not upper-cased
                // here; typed input is already upper-cased by the box's CharacterCasing setting.
                sintoma.InsertarUpdateSintoma(txtNombreLargo.Text,pro_codigo_empleado,0);
            }
            if (pro_tipo_sistema == Tipo_Dialogo_Mesanje.Actualizar_Sintomas)
            {
                sintoma.InsertarUpdateSintoma(txtNombreLargo.Text, pro_codigo_empleado, pro_id);
            }
            if (pro_tipo_sistema == Tipo_Dialogo_Mesanje.Insertar_Servicios)
            {
                // The product code is trimmed and sent with the service; an empty code is not
                // checked.
                Servicios.InsertarUpdateServicio(txtNombreLargo.Text, pro_codigo_empleado,txtCodigo_producto.Text.Trim() ,0);
            }
            if (pro_tipo_sistema == Tipo_Dialogo_Mesanje.Actualizar_Servicio)
            {
                Servicios.InsertarUpdateServicio(txtNombreLargo.Text, pro_codigo_empleado, txtCodigo_producto.Text.Trim() ,pro_id);
            }
            if (pro_tipo_sistema == Tipo_Dialogo_Mesanje.Insertar_Hallazgos_Sintomas)
            {
                sintoma.InsertarUpdateHallazgoSintoma(txtNombreLargo.Text,0);
            }
            if (pro_tipo_sistema == Tipo_Dialogo_Mesanje.Actualizar_Hallazgos_Sintomas)
            {
                sintoma.InsertarUpdateHallazgoSintoma(txtNombreLargo.Text, pro_id);
            }
            // The service-finding modes call the same symptom method with the same arguments as
            // the symptom-finding modes, so the saved data does not depend on which of the two
            // pairs was used.
            if (pro_tipo_sistema == Tipo_Dialogo_Mesanje.Insertar_Hallazgos_Servicio)
            {
                sintoma.InsertarUpdateHallazgoSintoma(txtNombreLargo.Text,0);
            }
            if (pro_tipo_sistema == Tipo_Dialogo_Mesanje.Actualizar_Hallazgos_Servicio)
            {
                sintoma.InsertarUpdateHallazgoSintoma(txtNombreLargo.Text, pro_id);
            }
            // Codigo de Falla 
            if (pro_tipo_sistema == Tipo_Dialogo_Mesanje.Insertar_Codigo_Falla)
            {
                // Fault codes are trimmed but not upper-cased in code; the short box holds the
                // code and the long box holds its description.
                CodigosFalla.InsertarCodigoFalla(txtNombreCorto.Text.Trim(), txtNombreLargo.Text.Trim(), pro_codigo_empleado);
            }
            if (pro_tipo_sistema == Tipo_Dialogo_Mesanje.Actualizar_Codigo_Falla)
            {
                CodigosFalla.AcualizarCodigoFalla(pro_id, txtNombreCorto.Text.Trim(), txtNombreLargo.Text.Trim(), pro_codigo_empleado);
            }
            // Vehiculo Marcas 
            if (pro_tipo_sistema == Tipo_Dialogo_Mesanje.Insertar_Marca)
            {
                vMarcas.InsertarNuevaMarca(txtNombreLargo.Text.Trim().ToUpper(),pro_codigo_empleado);
            }
            if (pro_tipo_sistema == Tipo_Dialogo_Mesanje.Actualizar_Marca)
            {
                vMarcas.updateMarcaDescripcion(pro_id,txtNombreLargo.Text.Trim().ToUpper(), pro_codigo_empleado);
            }
            //Vehiculos   
            if (pro_tipo_sistema == Tipo_Dialogo_Mesanje.Insertar_Modelo)
            {
                // The model insert passes pro_id as its first argument, so the caller must load
                // the dialog with the id the model belongs to.
                vModelo.InsertarNuevoModelo( pro_id,txtNombreLargo.Text.Trim(),pro_codigo_empleado);
            }
            if (pro_tipo_sistema == Tipo_Dialogo_Mesanje.Actualizar_Modelo)
            {
                vModelo.updateModeloDescripcion(pro_id, txtNombreLargo.Text.Trim(), pro_codigo_empleado);
            }
            // Every mode except the two option modes ends by raising ON_Click_Aceptar, even when
            // no branch above saved anything.
            if (pro_tipo_sistema != Tipo_Dialogo_Mesanje.Actualiza_Opcion_Sistema && pro_tipo_sistema != Tipo_Dialogo_Mesanje.Insertar_Opcion_Sistema)
            {
                if (ON_Click_Aceptar != null)
                {
                    ON_Click_Aceptar(this, e);//Evento para el UC 
                }
            }
        }

        /// <summary>
        /// Switches the flag and swaps the image to show its state; the flag is read only by the
        /// task insert in picAceptar_Click.
        /// </summary>
        private void picCheckHOBD_Click(object sender, EventArgs e)
        {
            if (Es_CheckHOBD)
            {
                Es_CheckHOBD = false;
                picCheckHOBD.Image = Resources.motor_con_rayo;
            }
            else
            {
                Es_CheckHOBD = true;
                picCheckHOBD.Image = Resources.motor_con_rayo_azul;
                
            }
        }

        /// <summary>
        /// Saves right away, separately from the accept image. Only the symptom and service update
        /// modes write anything; in every mode the handler still ends by raising ON_actualizar.
        /// </summary>
        private void toggEs_removible_EditValueChanged(object sender, EventArgs e)
        {
            sintoma = new Sintoma(pro_pgsConnnection);
            Servicios = new ServiciosTaller(pro_pgsConnnection);
            if (pro_tipo_sistema == Tipo_Dialogo_Mesanje.Actualizar_Sintomas)
            {
                sintoma.actualizaSintomaRemovible(pro_id, toggEs_removible.IsOn);
            }
            else if (pro_tipo_sistema == Tipo_Dialogo_Mesanje.Actualizar_Servicio)
            {
                Servicios.ActualizaServicioRemovible(pro_id, toggEs_removible.IsOn);
            }
            // Raised on every value change, whether or not a write happened above.
            ON_actualizar(sender, e);
        }
    }
}
