/*
 * Asks the user to confirm enabling or disabling a system, a system type or a system option. On
 * Aceptar it saves the change through SistemaTaller, SistemaTipoTaller or SistemaOpcionTaller. The
 * caller sets pro_tipo_sistema and pro_pgsConnnection, then calls cargarDialogoMesanje, which
 * stores the target record and fills the labels. Options report back through their own pair of
 * events; systems and types report through ON_Click_aceptar and ON_Click_Cerrar.
 */
using Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Clases;
using Devart.Data.PostgreSql;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Galnelin.WorkShop.Mantenimiento_inspecciones_nuevo.Componentes
{
    /// <summary>
    /// Dialogo que pide confirmacion para anular (inhabilitar) o activar un sistema, un tipo de
    /// sistema o una opcion de sistema, y guarda el cambio por las clases del taller.
    /// </summary>
    public partial class ctl_Dialogo_Anular : UserControl
    {
        /// <summary>
        /// Values 1, 3 and 5 ask to disable and 2, 4 and 6 ask to enable; Default has no title and
        /// saves nothing.
        /// </summary>
        public enum Tipo_Dialogo_Mesanje
        {
            Default = 0,
            Anular_Sistema = 1,
            Activar_Sistema = 2,
            Anular_Tipo_Sistema = 3,
            Activar_Tipo_Sistema = 4,
            Anular_Opcion_Sistema = 5,
            Activar_Opcion_Sistema = 6
        }

        public event EventHandler ON_Click_aceptar;
        public event EventHandler ON_Click_Cerrar;
        /// <summary>
        /// Para las opciones el sender lleva el estado de la lista a recargar (activos o no).
        /// </summary>
        public event EventHandler ON_Click_Aceptar_Opcion;
        public event EventHandler ON_Click_Cerrar_Opcion;

        public PgSqlConnection pro_pgsConnnection { get; set; }
        public Tipo_Dialogo_Mesanje pro_tipo_sistema { get; set; }
        /// <summary>
        /// These three fields are set only by cargarDialogoMesanje, so it has to run before Aceptar
        /// is pressed.
        /// </summary>
        string pro_codigo_empleado;
        bool pro_activo;
        int pro_id;

        Label lblTituloVentana = new Label();
        Label lblNombre = new Label();
        public Button cmdAceptar = new Button();
        public Button cmdCerrar = new Button();

        public ctl_Dialogo_Anular()
        {
            BackColor = Color.White;
            Size = new Size(620, 115);
            lblTituloVentana.SetBounds(10, 8, 600, 22);
            lblTituloVentana.Font = new Font(Font.FontFamily, 11f, FontStyle.Bold);
            lblNombre.SetBounds(10, 36, 600, 36);
            cmdAceptar.SetBounds(400, 78, 100, 28);
            cmdAceptar.Text = "Aceptar";
            cmdCerrar.SetBounds(510, 78, 100, 28);
            cmdCerrar.Text = "Cancelar";
            cmdAceptar.Click += cmdAceptar_Click;
            cmdCerrar.Click += cmdCerrar_Click;
            Controls.AddRange(new Control[] { lblTituloVentana, lblNombre, cmdAceptar, cmdCerrar });
        }

        /// <summary>
        /// True for the two option kinds; it decides which close event Cancelar raises.
        /// </summary>
        bool esOpcion
        {
            get { return pro_tipo_sistema == Tipo_Dialogo_Mesanje.Anular_Opcion_Sistema || pro_tipo_sistema == Tipo_Dialogo_Mesanje.Activar_Opcion_Sistema; }
        }

        /// <summary>
        /// p_activo es el estado al que se quiere llevar el registro p_id.
        /// </summary>
        public void cargarDialogoMesanje(string nombre_corto, string nombre_largo, string codigo_empleado, bool p_activo, int p_id)
        {
            pro_codigo_empleado = codigo_empleado;
            pro_activo = p_activo;
            pro_id = p_id;
            lblNombre.Text = nombre_corto + " - " + nombre_largo;
            switch (pro_tipo_sistema)
            {
                case Tipo_Dialogo_Mesanje.Anular_Sistema: lblTituloVentana.Text = "¿Desea inhabilitar la inspeccion?"; break;
                case Tipo_Dialogo_Mesanje.Activar_Sistema: lblTituloVentana.Text = "¿Desea habilitar la inspeccion?"; break;
                case Tipo_Dialogo_Mesanje.Anular_Tipo_Sistema: lblTituloVentana.Text = "¿Desea inhabilitar el tipo de inspeccion?"; break;
                case Tipo_Dialogo_Mesanje.Activar_Tipo_Sistema: lblTituloVentana.Text = "¿Desea habilitar el tipo de inspeccion?"; break;
                case Tipo_Dialogo_Mesanje.Anular_Opcion_Sistema: lblTituloVentana.Text = "¿Desea inhabilitar la opcion de inspeccion?"; break;
                case Tipo_Dialogo_Mesanje.Activar_Opcion_Sistema: lblTituloVentana.Text = "¿Desea habilitar la opcion de inspeccion?"; break;
            }
        }

        /// <summary>
        /// Sends the pro_activo and pro_id stored by cargarDialogoMesanje to the class for the
        /// chosen kind. For options it returns after raising ON_Click_Aceptar_Opcion, so
        /// ON_Click_aceptar is never raised for them. Every other kind ends at ON_Click_aceptar,
        /// and Default reaches it without saving anything.
        /// </summary>
        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            switch (pro_tipo_sistema)
            {
                case Tipo_Dialogo_Mesanje.Anular_Sistema:
                case Tipo_Dialogo_Mesanje.Activar_Sistema:
                    new SistemaTaller(pro_pgsConnnection).Actualiza_Anular_Sistema(pro_id, pro_activo, pro_codigo_empleado);
                    break;
                case Tipo_Dialogo_Mesanje.Anular_Tipo_Sistema:
                case Tipo_Dialogo_Mesanje.Activar_Tipo_Sistema:
                    new SistemaTipoTaller(pro_pgsConnnection).actualiza_Anular_Sistema_Tipo(pro_id, pro_activo, pro_codigo_empleado);
                    break;
                case Tipo_Dialogo_Mesanje.Anular_Opcion_Sistema:
                case Tipo_Dialogo_Mesanje.Activar_Opcion_Sistema:
                    // Handlers of the option event must cast the sender to bool: enabling an
                    // option (pro_activo true) sends false, and disabling sends true.
                    new SistemaOpcionTaller(pro_pgsConnnection).actualiza_Anular_Sistema_Opcion(pro_id, pro_activo, pro_codigo_empleado);
                    // Se recarga la lista en la que estaba el usuario: al inhabilitar, la de activos.
                    ON_Click_Aceptar_Opcion?.Invoke(!pro_activo, e);
                    return;
            }
            ON_Click_aceptar?.Invoke(this, e);
        }

        /// <summary>
        /// Raises exactly one of the two close events, chosen by esOpcion; nothing is saved.
        /// </summary>
        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            if (esOpcion)
                ON_Click_Cerrar_Opcion?.Invoke(this, e);
            else
                ON_Click_Cerrar?.Invoke(this, e);
        }
    }
}
