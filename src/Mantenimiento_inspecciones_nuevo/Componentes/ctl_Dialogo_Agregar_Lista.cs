/*
 * A user control that gathers a short and a long description, a product code, a time and a
 * technician level, then saves them as a workshop system record. The caller sets pro_tipo_dialogo
 * and pro_pgsConnnection, then calls cargarDialogoMesanje to fill the editors and pick the title.
 * Clicking the accept picture checks the descriptions and turns the level text into a number. In
 * the two system modes it then inserts or updates through SistemaTaller, and in every mode it
 * raises ON_Click_Aceptar.
 */
namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes {
    using Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Clases;
    using System;
    using System.Windows.Forms;
    using global::Core.Clases.CajaDialogo;
    using DevExpress.XtraEditors;



    public partial class ctl_Dialogo_Agregar_Lista : UserControl {

        /// <summary>
        /// With Default (0) the load step leaves the designer title alone, and accepting saves
        /// nothing.
        /// </summary>
        public enum Tipo_Ventana {

            insertar_Sistema = 1,
            editar_Sistema = 2,
            insertar_Servicio = 3,
            editar_Servicio = 4,
            Default = 0,

        }

        /// <summary>
        /// Both helpers are rebuilt on each accept click from whatever connection is set at that
        /// moment.
        /// </summary>
        private ServiciosTaller Servicios;
        private SistemaTaller sistema_clase;

        /// <summary>
        /// Read only when accept is clicked, so it must be set before the user can press it.
        /// </summary>
        public Devart.Data.PostgreSql.PgSqlConnection pro_pgsConnnection { get; set; }
        private string pro_codigo_empleado { get; set; }
        private int pro_id_servicio { get; set; }
        /// <summary>
        /// Row to update in editar_Sistema mode; when inserting it stays at the default 0.
        /// </summary>
        private int pro_id_sistema { get; set; }
        private string pro_nombre_corto { get; set; }
        private string pro_nombre_largo { get; set; }

        public Tipo_Ventana pro_tipo_dialogo { get; set; }

        public event EventHandler ON_Click_Aceptar;


        public ctl_Dialogo_Agregar_Lista() {
            InitializeComponent();
        }


        /// <summary>
        /// The switch reads pro_tipo_dialogo, so that property must be set before this call. The
        /// service modes hide the level combo and the time editor, and nothing here makes them
        /// visible again.
        /// </summary>
        public void cargarDialogoMesanje(string nombre_Corto, string nombre_largo, string codigo_empleado, int p_id_sistema = 0, int p_id_servicio = 0, string p_codigo_producto = "", string p_tiempo = "", string p_nivel_tecnico = "") {

            pro_codigo_empleado = codigo_empleado;
            pro_nombre_corto = nombre_Corto;
            pro_nombre_largo = nombre_largo;
            pro_id_sistema = p_id_sistema;
            pro_id_servicio = p_id_servicio;

            txtNombreCorto.Text = pro_nombre_corto;
            txtNombreLargo.Text = pro_nombre_largo;
            txtCodigo_producto.Text = p_codigo_producto;
            time.EditValue = p_tiempo;
            comboNivelTecnicio.Text = p_nivel_tecnico;

            switch (pro_tipo_dialogo) {

                case Tipo_Ventana.insertar_Sistema:
                    lblTituloVentana.Text = "Agregar Nueva Inspeccion";
                    break;

                case Tipo_Ventana.editar_Sistema:
                    lblTituloVentana.Text = "Editar Nuevo Servicio";
                    break;

                case Tipo_Ventana.insertar_Servicio:
                    lblTituloVentana.Text = "Agregar Nuevo Servicio";
                    comboNivelTecnicio.Visible = false;
                    time.Visible = false;
                    break;

                case Tipo_Ventana.editar_Servicio:
                    lblTituloVentana.Text = "Editar Nuevo Servicio";
                    comboNivelTecnicio.Visible = false;
                    time.Visible = false;
                    break;

                default:
                    break;
            }
        }


        /// <summary>
        /// Forma que usa la pantalla de inspecciones: el empleado va en p_usuario y el codigo de
        /// producto en p_cod_producto. El precio no se muestra ni se guarda.
        /// </summary>
        public void cargarDialogoMesanje(string nombre_Corto = "", string nombre_largo = "", string p_usuario = "", int p_id_sistema = 0, decimal p_precio = 0, string p_cod_producto = "", string p_tiempo = "", string p_nivel_tecnico = "") {

            // Always passes 0 as the service id.
            cargarDialogoMesanje(nombre_Corto, nombre_largo, p_usuario, p_id_sistema, 0, p_cod_producto, p_tiempo, p_nivel_tecnico);
        }


        /// <summary>
        /// The long description is required in every mode. The short one is checked only while its
        /// editor is visible. Blank-looking text such as "  " fails, because Trim runs before the
        /// comparison.
        /// </summary>
        private void picAceptar_Click(object sender, EventArgs e) {

            int codigo_nivel = 0;
            if (txtNombreLargo.Text.Trim() == "") {

                CajaDialogo.Asterisk("No puede dejar la descripcion vacia!");
                return;
            }

            if (txtNombreCorto.Visible == true && txtNombreCorto.Text.Trim() == "") {

                CajaDialogo.Asterisk("No puede dejar la descripcion corta vacia!");
                return;
            }

            sistema_clase = new SistemaTaller(pro_pgsConnnection);
            Servicios = new ServiciosTaller(pro_pgsConnnection);

            // The text maps to a number, so "TECNICO C" gives 3. An empty combo or any other text
            // gives 0.
            switch (comboNivelTecnicio.Text.Trim()) {

                case "TECNICO A":
                    codigo_nivel = 1;
                    break;

                case "TECNICO B":
                    codigo_nivel = 2;
                    break;

                case "TECNICO C":
                    codigo_nivel = 3;
                    break;

                case "TECNICO D":
                    codigo_nivel = 4;
                    break;


                default:
                    codigo_nivel = 0;
                    break;
            }


            // The two service modes persist nothing but still reach the event below.
            switch (pro_tipo_dialogo) {

                case Tipo_Ventana.editar_Sistema:
                    // Names are saved in upper case but are not trimmed; the product code is
                    // trimmed. The time is passed as the editor value's string form.
                    sistema_clase.Actualiza_Nombre_Sistema(pro_id_sistema, txtNombreCorto.Text.ToUpper(), txtNombreLargo.Text.ToUpper(), pro_codigo_empleado, txtCodigo_producto.Text.Trim(), time.EditValue.ToString(), codigo_nivel);
                    break;

                case Tipo_Ventana.insertar_Sistema:
                    sistema_clase.insertarSistema(txtNombreCorto.Text.ToUpper(), txtNombreLargo.Text.ToUpper(), pro_codigo_empleado, txtCodigo_producto.Text.Trim(), time.EditValue.ToString(), codigo_nivel);
                    break;

                case Tipo_Ventana.insertar_Servicio:
                    break;

                case Tipo_Ventana.editar_Servicio:
                    break;

            }

            // Raised after the save, so subscribers see the record already written in the system
            // modes.
            ON_Click_Aceptar(sender, e);
        }


    }
}
