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
            {
                principal.Show();
                var entradas = new List<ToolStripMenuItem>();
                foreach (ToolStripItem grupo in principal.Menus)
                    foreach (ToolStripItem item in ((ToolStripMenuItem)grupo).DropDownItems)
                        if (item is ToolStripMenuItem entrada) entradas.Add(entrada);
                foreach (var entrada in entradas)
                {
                    int antes = principal.MdiChildren.Length;
                    entrada.PerformClick();
                    Application.DoEvents();
                    Assert.True(principal.MdiChildren.Length == antes + 1, entrada.Text);
                }
                foreach (Form hijo in principal.MdiChildren) hijo.Close();
            }
        }
    }
}
