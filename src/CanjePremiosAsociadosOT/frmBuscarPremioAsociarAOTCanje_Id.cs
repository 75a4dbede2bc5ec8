/*
 * Runs a modal dialog that looks up a prize redemption (Canje) by number and shows its client's
 * details. It closes with OK only when that redemption can be attached to a work order. Enter in
 * the number box or the Buscar button runs cargar_canje, which loads canje1 and cliente from the
 * shared PostgreSQL connection and fills the read-only fields. The confirm button re-checks that
 * loaded state before setting DialogResult.OK. canje1 is public, so it can still be read after the
 * dialog closes.
 */
using Galnelin.Core.Lealtad.CanjePremios;
using Core.Lealtad.Clases;
using Devart.Data.PostgreSql;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Galnelin.WorkShop.CanjePremiosAsociadosOT
{
    public class frmBuscarPremioAsociarAOTCanje_Id : Form
    {
        /// <summary>
        /// Set by int.TryParse in cargar_canje; it holds the last number typed even when the lookup
        /// fails.
        /// </summary>
        private int Canje_Id;
        /// <summary>
        /// Comes from the constructor and is shared by every Canje and ClienteLealtad created in
        /// this form.
        /// </summary>
        private PgSqlConnection psConnection;
        private ClienteLealtad cliente;
        /// <summary>
        /// Replaced on every search, so it reflects the last search run, not necessarily the number
        /// now in the text box.
        /// </summary>
        public Canje canje1;

        private IContainer components;
        private UltraGroupBox ultraGroupBox2;
        private Button cmdCanjeNuevo;
        private Button cmdEfectuarCanje;
        private UltraTextEditor txtCanjeEmpresa;
        private UltraLabel ultraLabel5;
        private UltraTextEditor txtCanjeOcupacion;
        private UltraLabel ultraLabel6;
        private PictureBox pictureBox1;
        private UltraLabel ultraLabel7;
        private UltraTextEditor txtCanjeTelefono;
        private UltraLabel ultraLabel9;
        private UltraTextEditor txtCanjeCorreo;
        private UltraLabel ultraLabel10;
        private UltraTextEditor txtCanjeIdentidad;
        private UltraLabel ultraLabel11;
        private UltraTextEditor txtCanjeNombre;
        private UltraLabel ultraLabel21;
        private UltraLabel ultraLabel1;
        private UltraTextEditor txtCanje_id;
        private Button button1;
        private UltraLabel ultraLabel2;
        private ErrorProvider errorProvider1;

        public frmBuscarPremioAsociarAOTCanje_Id(PgSqlConnection pscConnection)
        {
            this.InitializeComponent();
            this.psConnection = pscConnection;
        }

        private void cmdCanjeNuevo_Click(object sender, EventArgs e)
        {
            // The close box is hidden because ControlBox is false, so this button is the visible
            // way out.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void txtCanje_id_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only characters that char.IsNumber accepts and backspace (code 8) get through; any
            // other key is swallowed by setting Handled.
            if (!char.IsNumber(e.KeyChar) && ((int)e.KeyChar != 8))
            {
                e.Handled = true;
            }
            else
            {
                return;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            cargar_canje();
        }

        /// <summary>
        /// Runs a chain of checks: parse the number, find the Canje, require ProcesadoEnCaja, find
        /// its client, require ContieneServicios. Only when all pass are the fields filled and the
        /// error icon cleared. A bad or unknown number sets the error icon, while an unreleased
        /// canje or one without services shows a message box.
        /// </summary>
        private void cargar_canje()
        {
            // Text such as "" or "12a" fails here and leaves Canje_Id at 0.
            if (!int.TryParse(txtCanje_id.Text, out Canje_Id))
            {
                errorProvider1.SetError(txtCanje_id, "No se encontro éste numero de Canje");
                return;
            }

            // Fresh objects replace the previous ones on every search, even if the checks below
            // then fail.
            cliente = new ClienteLealtad(psConnection);
            canje1 = new Canje(psConnection);

            if (canje1.RecuperarRegistro(Canje_Id))
            {
                if (canje1.ProcesadoEnCaja == true)
                {
                    if (cliente.RecuperarRegistro(canje1.ClienteId))
                    {
                        if (canje1.ContieneServicios == true)
                        {
                            // The three parts are joined with single spaces, so "Ana", "Pérez" and
                            // "" give "Ana Pérez " with a trailing space.
                            txtCanjeNombre.Text = cliente.Nombres + " " + cliente.Apellido1 + " " + cliente.Apellido2;
                            txtCanjeIdentidad.Text = cliente.Cedula;
                            txtCanjeOcupacion.Text = cliente.Ocupacion;
                            txtCanjeTelefono.Text = cliente.Celular;
                            txtCanjeEmpresa.Text = cliente.Empresa_Taller;
                            txtCanjeCorreo.Text = cliente.Correo_Electronico;

                            errorProvider1.Clear();

                            // With the confirm button focused, a following Enter presses it.
                            cmdEfectuarCanje.Focus();
                        }
                        else
                        {
                            MessageBox.Show("¡Este Canje No contiene ningún Servicio de Taller!\nNo se puede Asociar a la Orden de Trabajo.",
                                            "Error",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Hand);
                            txtCanje_id.Focus();
                        }
                        
                    }
                }
                else
                {
                    MessageBox.Show("¡Este Canje No ha sido Liberado en Caja!\nDebe liberar en Caja este Canje antes de Asociarlo.",
                                            "Error",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Hand);
                    return;
                }
            }
            else
            {
                errorProvider1.SetError(txtCanje_id, "No se encontro éste numero de Canje");
            } 
        }

        /// <summary>
        /// Does not rely on the displayed fields. It re-validates canje1 and cliente and reads the
        /// client again from the database. It then rejects a voided canje and one already tied to a
        /// work order.
        /// </summary>
        private void cmdEfectuarCanje_Click(object sender, EventArgs e)
        {
            // An empty box returns silently, with no message.
            if (string.IsNullOrEmpty(txtCanje_id.Text))
            {
                return;
            }
            if (canje1 == null || canje1.Recuperado == false || canje1.ProcesadoEnCaja != true || canje1.ContieneServicios != true
                || cliente == null || !cliente.RecuperarRegistro(canje1.ClienteId))
            {
                MessageBox.Show("¡No hay Ningun Canje de Premio Seleccionado!",
                                "Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                txtCanje_id.Focus();
                return;
            }
            if (canje1.Nulo == true)
            {
                MessageBox.Show("¡Este Canje es fué Anulado!\nNo puede Asociarse a la Orden de Trabajo!",
                                "Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                txtCanje_id.Focus();
                return;
            }
            int ordenDeTrabajoId = canje1.OrdenDeTrabajoId;
            // Any positive id counts as already associated; 0 or a negative value is treated as
            // free.
            if (canje1.OrdenDeTrabajoId > 0)
            {
                MessageBox.Show("¡Este Canje ya fué Asociado a la Orden de Trabajo: " + canje1.OrdenDeTrabajoId.ToString() + "!",
                                "Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                txtCanje_id.Focus();
                return;
            }
            // On a modal form, setting DialogResult closes it, so no Close call is needed.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Activated fires each time the form regains focus, so the number box gets focus back each
        /// time.
        /// </summary>
        private void frmBuscarPremioAsociarAOTCanje_Id_Activated(object sender, EventArgs e)
        {
            this.txtCanje_id.Focus();
        }

        private void txtCanje_id_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same search as the Buscar button.
            if (e.KeyCode == Keys.Return)
            {
                cargar_canje();
            }
        }

        private void frmBuscarPremioAsociarAOTCanje_Id_Load(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // components owns errorProvider1, which was created with this.components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires every event handler, so a renamed handler must be renamed
        /// here too.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmBuscarPremioAsociarAOTCanje_Id));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ultraGroupBox2 = new UltraGroupBox();
            this.txtCanjeEmpresa = new UltraTextEditor();
            this.ultraLabel5 = new UltraLabel();
            this.txtCanjeOcupacion = new UltraTextEditor();
            this.ultraLabel6 = new UltraLabel();
            this.pictureBox1 = new PictureBox();
            this.ultraLabel7 = new UltraLabel();
            this.txtCanjeTelefono = new UltraTextEditor();
            this.ultraLabel9 = new UltraLabel();
            this.txtCanjeCorreo = new UltraTextEditor();
            this.ultraLabel10 = new UltraLabel();
            this.txtCanjeIdentidad = new UltraTextEditor();
            this.ultraLabel11 = new UltraLabel();
            this.txtCanjeNombre = new UltraTextEditor();
            this.ultraLabel21 = new UltraLabel();
            this.cmdCanjeNuevo = new Button();
            this.cmdEfectuarCanje = new Button();
            this.ultraLabel1 = new UltraLabel();
            this.txtCanje_id = new UltraTextEditor();
            this.button1 = new Button();
            this.ultraLabel2 = new UltraLabel();
            this.errorProvider1 = new ErrorProvider(this.components);
            ((ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((ISupportInitialize)(this.txtCanjeEmpresa)).BeginInit();
            ((ISupportInitialize)(this.txtCanjeOcupacion)).BeginInit();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.txtCanjeTelefono)).BeginInit();
            ((ISupportInitialize)(this.txtCanjeCorreo)).BeginInit();
            ((ISupportInitialize)(this.txtCanjeIdentidad)).BeginInit();
            ((ISupportInitialize)(this.txtCanjeNombre)).BeginInit();
            ((ISupportInitialize)(this.txtCanje_id)).BeginInit();
            ((ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox2
            // 
            appearance1.BackColor = Color.White;
            this.ultraGroupBox2.Appearance = appearance1;
            this.ultraGroupBox2.Controls.Add(this.txtCanjeEmpresa);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox2.Controls.Add(this.txtCanjeOcupacion);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox2.Controls.Add(this.pictureBox1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox2.Controls.Add(this.txtCanjeTelefono);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox2.Controls.Add(this.txtCanjeCorreo);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox2.Controls.Add(this.txtCanjeIdentidad);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox2.Controls.Add(this.txtCanjeNombre);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel21);
            this.ultraGroupBox2.Location = new Point(12, 103);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new Size(365, 266);
            this.ultraGroupBox2.TabIndex = 4;
            this.ultraGroupBox2.Text = "Datos del Cliente";
            // 
            // txtCanjeEmpresa
            // 
            this.txtCanjeEmpresa.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCanjeEmpresa.Location = new Point(105, 173);
            this.txtCanjeEmpresa.Name = "txtCanjeEmpresa";
            this.txtCanjeEmpresa.ReadOnly = true;
            this.txtCanjeEmpresa.Size = new Size(236, 24);
            this.txtCanjeEmpresa.TabIndex = 17;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel5.Location = new Point(5, 177);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new Size(99, 17);
            this.ultraLabel5.TabIndex = 16;
            this.ultraLabel5.Text = "Empresa/Taller:";
            // 
            // txtCanjeOcupacion
            // 
            this.txtCanjeOcupacion.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCanjeOcupacion.Location = new Point(105, 144);
            this.txtCanjeOcupacion.Name = "txtCanjeOcupacion";
            this.txtCanjeOcupacion.ReadOnly = true;
            this.txtCanjeOcupacion.Size = new Size(236, 24);
            this.txtCanjeOcupacion.TabIndex = 15;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel6.Location = new Point(31, 148);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new Size(73, 17);
            this.ultraLabel6.TabIndex = 14;
            this.ultraLabel6.Text = "Ocupación:";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new Point(6, 17);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(68, 66);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.AutoSize = true;
            this.ultraLabel7.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel7.Location = new Point(150, 59);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new Size(140, 20);
            this.ultraLabel7.TabIndex = 10;
            this.ultraLabel7.Text = "Datos del Cliente";
            // 
            // txtCanjeTelefono
            // 
            this.txtCanjeTelefono.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCanjeTelefono.Location = new Point(105, 230);
            this.txtCanjeTelefono.Name = "txtCanjeTelefono";
            this.txtCanjeTelefono.ReadOnly = true;
            this.txtCanjeTelefono.Size = new Size(236, 24);
            this.txtCanjeTelefono.TabIndex = 7;
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.AutoSize = true;
            this.ultraLabel9.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel9.Location = new Point(43, 234);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new Size(61, 17);
            this.ultraLabel9.TabIndex = 6;
            this.ultraLabel9.Text = "Telefono:";
            // 
            // txtCanjeCorreo
            // 
            this.txtCanjeCorreo.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCanjeCorreo.Location = new Point(105, 200);
            this.txtCanjeCorreo.Name = "txtCanjeCorreo";
            this.txtCanjeCorreo.ReadOnly = true;
            this.txtCanjeCorreo.Size = new Size(236, 24);
            this.txtCanjeCorreo.TabIndex = 5;
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.AutoSize = true;
            this.ultraLabel10.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel10.Location = new Point(55, 204);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new Size(49, 17);
            this.ultraLabel10.TabIndex = 4;
            this.ultraLabel10.Text = "Correo:";
            // 
            // txtCanjeIdentidad
            // 
            this.txtCanjeIdentidad.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCanjeIdentidad.Location = new Point(105, 114);
            this.txtCanjeIdentidad.Name = "txtCanjeIdentidad";
            this.txtCanjeIdentidad.ReadOnly = true;
            this.txtCanjeIdentidad.Size = new Size(236, 24);
            this.txtCanjeIdentidad.TabIndex = 3;
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.AutoSize = true;
            this.ultraLabel11.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel11.Location = new Point(40, 118);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new Size(64, 17);
            this.ultraLabel11.TabIndex = 2;
            this.ultraLabel11.Text = "Identidad:";
            // 
            // txtCanjeNombre
            // 
            this.txtCanjeNombre.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCanjeNombre.Location = new Point(105, 85);
            this.txtCanjeNombre.Name = "txtCanjeNombre";
            this.txtCanjeNombre.ReadOnly = true;
            this.txtCanjeNombre.Size = new Size(236, 24);
            this.txtCanjeNombre.TabIndex = 1;
            // 
            // ultraLabel21
            // 
            this.ultraLabel21.AutoSize = true;
            this.ultraLabel21.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel21.Location = new Point(48, 89);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new Size(56, 17);
            this.ultraLabel21.TabIndex = 0;
            this.ultraLabel21.Text = "Nombre:";
            // 
            // cmdCanjeNuevo
            // 
            this.cmdCanjeNuevo.BackColor = Color.LightPink;
            this.cmdCanjeNuevo.FlatStyle = FlatStyle.Flat;
            this.cmdCanjeNuevo.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cmdCanjeNuevo.Image = ((Image)(resources.GetObject("cmdCanjeNuevo.Image")));
            this.cmdCanjeNuevo.ImageAlign = ContentAlignment.MiddleRight;
            this.cmdCanjeNuevo.Location = new Point(237, 375);
            this.cmdCanjeNuevo.Name = "cmdCanjeNuevo";
            this.cmdCanjeNuevo.Size = new Size(140, 43);
            this.cmdCanjeNuevo.TabIndex = 21;
            this.cmdCanjeNuevo.Text = "Cerrar";
            this.cmdCanjeNuevo.UseVisualStyleBackColor = false;
            this.cmdCanjeNuevo.Click += new EventHandler(this.cmdCanjeNuevo_Click);
            // 
            // cmdEfectuarCanje
            // 
            this.cmdEfectuarCanje.BackColor = Color.LightSkyBlue;
            this.cmdEfectuarCanje.FlatStyle = FlatStyle.Flat;
            this.cmdEfectuarCanje.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cmdEfectuarCanje.Image = ((Image)(resources.GetObject("cmdEfectuarCanje.Image")));
            this.cmdEfectuarCanje.ImageAlign = ContentAlignment.MiddleRight;
            this.cmdEfectuarCanje.Location = new Point(14, 375);
            this.cmdEfectuarCanje.Name = "cmdEfectuarCanje";
            this.cmdEfectuarCanje.Size = new Size(217, 43);
            this.cmdEfectuarCanje.TabIndex = 20;
            this.cmdEfectuarCanje.Text = "Agregar Canje a la OT";
            this.cmdEfectuarCanje.TextAlign = ContentAlignment.MiddleLeft;
            this.cmdEfectuarCanje.UseVisualStyleBackColor = false;
            this.cmdEfectuarCanje.Click += new EventHandler(this.cmdEfectuarCanje_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new Point(12, 72);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new Size(108, 21);
            this.ultraLabel1.TabIndex = 5;
            this.ultraLabel1.Text = "# Documento:";
            // 
            // txtCanje_id
            // 
            appearance2.TextHAlignAsString = "Right";
            this.txtCanje_id.Appearance = appearance2;
            this.txtCanje_id.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCanje_id.Location = new Point(117, 67);
            this.txtCanje_id.Name = "txtCanje_id";
            this.txtCanje_id.Size = new Size(131, 28);
            this.txtCanje_id.TabIndex = 6;
            this.txtCanje_id.KeyPress += new KeyPressEventHandler(this.txtCanje_id_KeyPress);
            this.txtCanje_id.KeyDown += new KeyEventHandler(this.txtCanje_id_KeyDown);
            // 
            // button1
            // 
            this.button1.BackColor = Color.LemonChiffon;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button1.Image = ((Image)(resources.GetObject("button1.Image")));
            this.button1.ImageAlign = ContentAlignment.MiddleRight;
            this.button1.Location = new Point(270, 62);
            this.button1.Name = "button1";
            this.button1.Size = new Size(107, 41);
            this.button1.TabIndex = 7;
            this.button1.Text = "Buscar";
            this.button1.TextAlign = ContentAlignment.MiddleLeft;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new Point(32, 22);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new Size(321, 24);
            this.ultraLabel2.TabIndex = 18;
            this.ultraLabel2.Text = "Asociar Canje a Orden de Trabajo";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmBuscarPremioAsociarAOTCanje_Id
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(392, 423);
            this.ControlBox = false;
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.cmdCanjeNuevo);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.cmdEfectuarCanje);
            this.Controls.Add(this.txtCanje_id);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.ultraGroupBox2);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "frmBuscarPremioAsociarAOTCanje_Id";
            this.Text = "Seleccionar Canje";
            this.Load += new EventHandler(this.frmBuscarPremioAsociarAOTCanje_Id_Load);
            this.Activated += new EventHandler(this.frmBuscarPremioAsociarAOTCanje_Id_Activated);
            ((ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((ISupportInitialize)(this.txtCanjeEmpresa)).EndInit();
            ((ISupportInitialize)(this.txtCanjeOcupacion)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.txtCanjeTelefono)).EndInit();
            ((ISupportInitialize)(this.txtCanjeCorreo)).EndInit();
            ((ISupportInitialize)(this.txtCanjeIdentidad)).EndInit();
            ((ISupportInitialize)(this.txtCanjeNombre)).EndInit();
            ((ISupportInitialize)(this.txtCanje_id)).EndInit();
            ((ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
