/*
 * Collects a technician's recommendations and observations for a work order and posts them, with
 * the posting employee's code, through the database function taller.ft_postear_nota_tecnica. The
 * second constructor chains to the first, then fills the note text and the posting label. Posting
 * checks in order that the note and the employee code are not blank and that the code exists in
 * public.empleados, and only then calls the function; on success the form closes with
 * DialogResult.OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using global::Core.Clases.CajaDialogo;

namespace Galnelin.WorkShop.Nota_Tecnica
{
    /// <summary>
    /// Nota tecnica de una orden de trabajo: las recomendaciones y observaciones del tecnico que
    /// se postean (con el codigo del empleado que postea) antes de facturar. Abierta desde los
    /// botones de nota tecnica de cOrdenTrabajo, vacia o con la nota ya posteada para cambiarla.
    /// </summary>
    public class frmNotaTecnicaRecomendacionesObservaciones : Form
    {
        /// <summary>
        /// Belongs to the caller: the click handler opens it if it is not open and never closes it.
        /// </summary>
        private readonly PgSqlConnection pscConnection;
        private readonly int iOrdenTrabajoID;
        private readonly string sSucursal;

        private readonly TextBox txtNota = new TextBox();
        private readonly TextBox txtEmpleado = new TextBox();
        private readonly Label lblPosteo = new Label();
        private readonly Button cmdPostear = new Button();
        private readonly Button cmdCerrar = new Button();

        public frmNotaTecnicaRecomendacionesObservaciones(PgSqlConnection pConnection, int pOrdenTrabajoID, string pSucursal)
        {
            pscConnection = pConnection;
            iOrdenTrabajoID = pOrdenTrabajoID;
            sSucursal = pSucursal;
            InitializeComponent();
        }

        /// <summary>Abre la nota ya posteada para cambiarla.</summary>
        public frmNotaTecnicaRecomendacionesObservaciones(PgSqlConnection pConnection, int pOrdenTrabajoID, string pSucursal, string pNotaTecnica, DateTime pFechaPosteo)
            : this(pConnection, pOrdenTrabajoID, pSucursal)
        {
            txtNota.Text = pNotaTecnica;
            // The date becomes text in the current culture's default DateTime format.
            lblPosteo.Text = "Posteada el " + pFechaPosteo;
        }

        private void InitializeComponent()
        {
            Text = "Nota Técnica: Recomendaciones y Observaciones";
            ClientSize = new Size(560, 330);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new Label { Text = "Recomendaciones y observaciones:", Location = new Point(12, 10), AutoSize = true });
            txtNota.Name = "txtNota";
            txtNota.Multiline = true;
            txtNota.ScrollBars = ScrollBars.Vertical;
            txtNota.Location = new Point(12, 30);
            txtNota.Size = new Size(536, 200);
            Controls.Add(txtNota);
            Controls.Add(new Label { Text = "Código de empleado:", Location = new Point(12, 244), AutoSize = true });
            txtEmpleado.Name = "txtEmpleado";
            txtEmpleado.Location = new Point(140, 240);
            txtEmpleado.Width = 120;
            Controls.Add(txtEmpleado);
            lblPosteo.Location = new Point(280, 244);
            lblPosteo.AutoSize = true;
            Controls.Add(lblPosteo);
            cmdPostear.Name = "cmdPostear";
            cmdPostear.Text = "Postear";
            cmdPostear.Location = new Point(360, 290);
            cmdPostear.Click += cmdPostear_Click;
            Controls.Add(cmdPostear);
            cmdCerrar.Text = "Cerrar";
            cmdCerrar.Location = new Point(460, 290);
            cmdCerrar.Click += delegate { Close(); };
            Controls.Add(cmdCerrar);
        }

        private void cmdPostear_Click(object sender, EventArgs e)
        {
            // Because of the trim, a note of only spaces counts as empty, and the trimmed text is
            // what gets posted.
            if (txtNota.Text.Trim() == "")
            {
                CajaDialogo.Error("Debe escribir la nota técnica.");
                return;
            }
            if (txtEmpleado.Text.Trim() == "")
            {
                CajaDialogo.Error("Debe ingresar su código de empleado.");
                return;
            }
            if (pscConnection.State != ConnectionState.Open)
            {
                pscConnection.Open();
            }
            // Both sides are trimmed, so a code typed with extra spaces still matches a stored
            // code that has spaces around it.
            PgSqlCommand existe = new PgSqlCommand("select count(*) from public.empleados where trim(codigoempleado) = :codigo;", pscConnection);
            existe.Parameters.Add("codigo", PgSqlType.VarChar).Value = txtEmpleado.Text.Trim();
            if (Convert.ToInt32(existe.ExecuteScalar()) == 0)
            {
                CajaDialogo.Error("El código de empleado no existe.");
                return;
            }
            try
            {
                PgSqlCommand cmd = new PgSqlCommand("select taller.ft_postear_nota_tecnica(:ordentrabajoid, :nota, :empleado, :sucursal);", pscConnection);
                cmd.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = iOrdenTrabajoID;
                cmd.Parameters.Add("nota", PgSqlType.VarChar).Value = txtNota.Text.Trim();
                cmd.Parameters.Add("empleado", PgSqlType.VarChar).Value = txtEmpleado.Text.Trim();
                cmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
                cmd.ExecuteNonQuery();
                CajaDialogo.Information("Nota técnica posteada.");
                // Setting DialogResult lets a caller that used ShowDialog see OK. Cerrar closes
                // without setting it, so such a caller gets Cancel.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (PgSqlException ex)
            {
                // Only database errors from the posting call are caught. The form stays open so
                // the user can post again.
                CajaDialogo.Error("No se pudo postear la nota técnica. " + ex.Message);
            }
        }
    }
}
