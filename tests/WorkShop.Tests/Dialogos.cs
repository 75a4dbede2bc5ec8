using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The screens run on one UI thread: no two tests at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WorkShop.Tests
{
    /// <summary>
    /// Answers the modal dialogs (message boxes, pickers) that a screen opens while a test runs it,
    /// the way a user would: each one is closed with <see cref="Respuesta"/>, and its caption and
    /// text are kept in <see cref="Vistos"/> for the test to check.
    /// </summary>
    public sealed class Dialogos : IDisposable
    {
        private readonly Timer reloj = new Timer { Interval = 50 };
        private readonly HashSet<Form> abiertos;
        public readonly List<string> Vistos = new List<string>();
        public DialogResult Respuesta;
        /// <summary>Called with each dialog before it is answered (to fill it in, as a user would).</summary>
        public Action<Form> AlAbrir;

        /// <summary>Exceptions thrown by the screen's event handlers while the test ran.</summary>
        public readonly List<Exception> Errores = new List<Exception>();

        private void AlError(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            Errores.Add(e.Exception);
        }

        public Dialogos(DialogResult respuesta = DialogResult.OK)
        {
            Respuesta = respuesta;
            // Caught here, so that a handler's exception neither ends a dialog's modal loop nor goes unseen.
            Application.ThreadException += AlError;
            // A modal dialog still open from before is answered too: only the windows already open stay as they are.
            abiertos = new HashSet<Form>(Application.OpenForms.Cast<Form>().Where(f => !f.Modal));
            reloj.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Taken once it shows (a dialog is listed before its controls can be used).
                    if (abiertos.Contains(f) || !f.Modal || !f.Visible) continue;
                    abiertos.Add(f);
                    Vistos.Add(f.Text + ": " + Texto(f));
                    // Answered even when filling it in fails, so that no dialog is left open.
                    try { AlAbrir?.Invoke(f); }
                    finally { if (!f.IsDisposed && f.Visible) { f.DialogResult = Respuesta; f.Close(); } }
                }
            };
            reloj.Start();
        }

        /// <summary>The message of a message box (kept in a private field by Mono), else the form's labels.</summary>
        private static string Texto(Form f)
        {
            FieldInfo campo = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            if (campo != null) return Convert.ToString(campo.GetValue(f));
            return string.Join(" ", f.Controls.OfType<Label>().Select(l => l.Text));
        }

        public void Dispose()
        {
            reloj.Stop();
            reloj.Dispose();
            Application.ThreadException -= AlError;
        }
    }
}
