/*
 * Runs the symptom maintenance screen: a symptom list on the left, and three tables on the right
 * for systems, road tests and symptom groups that follow the entry picked in the list.
 * cargarSintomas must be called first. It stores the connection and employee code that every later
 * reload and dialog call reuses, then loads the list and the three tables. Clicking a list entry
 * fills the tables for that entry, while the manuals event resets them with id 0. One flyout
 * dialog instance serves both insert and update, switched by mode, and its accept or update events
 * reload the list under the active/inactive toggle. Back and findings-config requests are just
 * forwarded to the owner through ON_volver and ON_Hallazgos_Conf.
 */
using Devart.Data.PostgreSql;
using System;
using System.Windows.Forms;

namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes.ListaEstructuraTaller.Sintomas
{
    public partial class ctl_sintoma_principal : UserControl
    {
        #region Parametros
        /// <summary>
        /// Kept only to hand to the child tables, the list and the dialog; it stays null until
        /// cargarSintomas runs.
        /// </summary>
        private PgSqlConnection pro_pgsConnection { get; set; }
        public int id_sintoma { get; set; }
        public bool pro_habilitado { get; set; }
        public string pro_codigo_empleado { get; set; }

        #endregion

        #region Eventos

        /// <summary>
        /// Raised from picVolver_Click with the picture edit as sender; with no subscriber the
        /// click does nothing.
        /// </summary>
        public event EventHandler ON_volver;
        public event EventHandler ON_Hallazgos_Conf;

        #endregion
        public ctl_sintoma_principal()
        {
            CheckForIllegalCrossThreadCalls = false;
            InitializeComponent();
            // Subscriptions come after InitializeComponent because the child controls exist only
            // once it has run.
            ctl_Lista_Taller1.ON_Click_Editar += Ctl_Lista_Taller1_ON_Click_Editar;
            ctl_Lista_Taller1.ON_Click_Lista += Ctl_Lista_Taller1_ON_Click_Lista;
            ctl_Lista_Taller1.ON_Hallazgos_conf += Ctl_Lista_Taller1_ON_Hallazgos_conf;
            ctl_Dialogo_Agregar11.ON_Click_Aceptar += Ctl_Dialogo_Agregar11_ON_Click_Aceptar;
            ctl_Lista_Taller1.ON_Manuales += Ctl_Lista_Taller1_ON_Manuales;
            ctl_Dialogo_Agregar11.ON_actualizar += Ctl_Dialogo_Agregar11_ON_actualizar;
        }


        #region funciones



        public void cargarSintomas(PgSqlConnection pgsConnection, string p_codigo_empleado)
        {
            pro_codigo_empleado = p_codigo_empleado;
            pro_pgsConnection = pgsConnection;
            cargarLsitaSintomas();
            cargarSistemas();
            cargarPruebasCarreteras();
            cargarGrupoSintoma();
        }

        private void cargarGrupoSintoma()
        {
            // The table type must be set before cargarTabla, which takes no type argument, so one
            // ctl_Tabla_Producion class can serve all three tables.
            ctl_Tabla_Grupo_Sintoma.pro_tipo_tabla =
              ctl_Tabla_Producion.Tipo_Produccion.Grupo_Sintoma;
            ctl_Tabla_Grupo_Sintoma.cargarTabla(pro_pgsConnection, pro_codigo_empleado);
        }

        private void cargarPruebasCarreteras()
        {

            ctl_Tabla_Prueba_Carretera.pro_tipo_tabla =
               ctl_Tabla_Producion.Tipo_Produccion.Prueba_Carretera;
            ctl_Tabla_Prueba_Carretera.cargarTabla(pro_pgsConnection, pro_codigo_empleado);

        }

        private void cargarSistemas()
        {
            ctl_Tabla_Sistemas.pro_tipo_tabla =
                ctl_Tabla_Producion.Tipo_Produccion.Sistema_inspeccion;
            ctl_Tabla_Sistemas.cargarTabla(pro_pgsConnection, pro_codigo_empleado);            
        }

        private void cargarLsitaSintomas()
        {
            ctl_Lista_Taller1.Pro_Tipo_Lista =
                Componentes.hallazgos.ctl_Lista_Taller.Tipo_Lista.Sintomas;
            // The toggle's state picks the filter, shown as "Activos" when on and "Inactivos" when
            // off; the designer starts it on, so the first load passes true.
            ctl_Lista_Taller1.cargarListaTaller(pro_pgsConnection, 0,
               pro_codigo_empleado, toggHallazgosHabilitado.IsOn);
        }
        #endregion

        private void picVolver_Click(object sender, EventArgs e)
        {
            if (ON_volver != null)
            {
                ON_volver(sender, e);
            }
        }

        private void Ctl_Lista_Taller1_ON_Click_Editar(object sender, EventArgs e)
        {
            Componentes.hallazgos.ctl_Lista_Taller c =
                (Componentes.hallazgos.ctl_Lista_Taller)sender;
            // The cast assumes the sender is the list control; its description, id (fifth
            // argument) and removable flag fill the dialog in update mode.
            popupAddDialogo.ShowPopup();
            ctl_Dialogo_Agregar11.pro_pgsConnnection = pro_pgsConnection;
            ctl_Dialogo_Agregar11.pro_tipo_sistema =
                ctl_Dialogo_Agregar1.Tipo_Dialogo_Mesanje.Actualizar_Sintomas;
            ctl_Dialogo_Agregar11.pro_Es_removible = c.Pro_es_removible;
            ctl_Dialogo_Agregar11.cargarDialogoMesanje(""
                , c.pro_descripcion, pro_codigo_empleado,
                0, c.pro_id, "", "");
        }

        private void Ctl_Lista_Taller1_ON_Click_Lista(object sender, EventArgs e)
        {
            Componentes.hallazgos.ctl_Lista_Taller c =
              (Componentes.hallazgos.ctl_Lista_Taller)sender;
            lblTitulo.Text = " " + c.pro_descripcion;
            // All three tables get the same id and enabled flag so they stay in step with the list
            // selection.
            ctl_Tabla_Sistemas.cargarContenedorSintomas(c.pro_id, c.pro_habilitado);
            ctl_Tabla_Prueba_Carretera.cargarContenedorSintomas(c.pro_id, c.pro_habilitado);
            ctl_Tabla_Grupo_Sintoma.cargarContenedorSintomas(c.pro_id, c.pro_habilitado);
        }

        private void Ctl_Lista_Taller1_ON_Manuales(object sender, EventArgs e)
        {
            lblTitulo.Text = " ";
            // Clears the title and calls each table with id 0 and false in place of a selected
            // entry.
            ctl_Tabla_Sistemas.cargarContenedorSintomas(0,false);
            ctl_Tabla_Prueba_Carretera.cargarContenedorSintomas(0, false);
            ctl_Tabla_Grupo_Sintoma.cargarContenedorSintomas(0, false);
        }

        private void toggHallazgosHabilitado_EditValueChanged(object sender, EventArgs e)
        {
            cargarLsitaSintomas();
        }

        private void Ctl_Dialogo_Agregar11_ON_Click_Aceptar(object sender, EventArgs e)
        {
            // Closes the flyout, then reloads so the inserted or edited entry shows under the
            // current toggle filter.
            popupAddDialogo.HidePopup();
            cargarLsitaSintomas();
        }





        private void picAddSistemaOpcion_Click(object sender, EventArgs e)
        {
            popupAddDialogo.ShowPopup();
            ctl_Dialogo_Agregar11.pro_pgsConnnection = pro_pgsConnection;
            ctl_Dialogo_Agregar11.pro_tipo_sistema =
                ctl_Dialogo_Agregar1.Tipo_Dialogo_Mesanje.Insertar_Sintomas;
            // Same dialog instance as editing, switched to insert mode with an empty description
            // and id 0.
            ctl_Dialogo_Agregar11.cargarDialogoMesanje("", "", pro_codigo_empleado, 0,0,"","");
        }

        private void Ctl_Lista_Taller1_ON_Hallazgos_conf(object sender, EventArgs e)
        {
            if (ON_Hallazgos_Conf!=null)
            {
                ON_Hallazgos_Conf(sender,e);
            }
        }

      

        private void Ctl_Dialogo_Agregar11_ON_actualizar(object sender, EventArgs e)
        {
            // Reloads the list like accept does, but leaves the flyout open.
            cargarLsitaSintomas();
        }
    }
}
