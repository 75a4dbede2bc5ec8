using System.Collections.Generic;
using System.Windows.Forms;
using Galnelin.WorkShop;
using Xunit;

namespace WorkShop.Tests
{
    public class MenuTests
    {
        /// <summary>Opens, through the main window's own menu, every screen in the build.</summary>
        [Fact]
        public void EveryMenuEntryOpensItsScreen()
        {
            using (var principal = new frmPrincipal())
            using (var dialogos = new Dialogos(DialogResult.Cancel))
            {
                principal.Show();
                var entradas = new List<ToolStripMenuItem>();
                foreach (ToolStripItem grupo in principal.Menus)
                    foreach (ToolStripItem item in ((ToolStripMenuItem)grupo).DropDownItems)
                        if (item is ToolStripMenuItem entrada) entradas.Add(entrada);
                foreach (var entrada in entradas)
                {
                    int antes = principal.MdiChildren.Length, vistos = dialogos.Vistos.Count;
                    entrada.PerformClick();
                    Application.DoEvents();
                    // A screen that first asks for the order it works on stays closed when the user cancels.
                    bool cancelada = dialogos.Vistos.Count > vistos && dialogos.Vistos[vistos].StartsWith("Orden de trabajo:");
                    Assert.True(principal.MdiChildren.Length == antes + 1 || cancelada, entrada.Text + " " + string.Join(" | ", dialogos.Vistos));
                }
                foreach (Form hijo in principal.MdiChildren) hijo.Close();
            }
        }
    }
}
