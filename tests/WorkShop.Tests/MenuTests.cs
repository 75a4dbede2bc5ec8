using System.Collections.Generic;
using System.Windows.Forms;
using Galnelin.WorkShop;
using Xunit;
using Xunit.Abstractions;
using System.Linq;

// The menu is opened first, on the database as installed, before other tests add their rows.
[assembly: TestCollectionOrderer("WorkShop.Tests.MenuPrimero", "WorkShop.Tests")]

namespace WorkShop.Tests
{
    public class MenuPrimero : ITestCollectionOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> collections)
        {
            return collections.OrderBy(c => c.DisplayName.EndsWith(".MenuTests") ? 0 : 1).ThenBy(c => c.DisplayName);
        }
    }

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
                    // A screen that first asks for the order or the loyalty card it works on stays closed when the user cancels.
                    bool cancelada = dialogos.Vistos.Count > vistos && (dialogos.Vistos[vistos].StartsWith("Orden de trabajo:") || dialogos.Vistos[vistos].StartsWith("Tarjeta de Lealtad:"));
                    Assert.True(principal.MdiChildren.Length == antes + 1 || cancelada, entrada.Text + " " + string.Join(" | ", dialogos.Vistos));
                }
                foreach (Form hijo in principal.MdiChildren) hijo.Close();
            }
        }
    }
}
