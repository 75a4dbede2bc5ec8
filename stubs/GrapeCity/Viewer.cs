// Stand-in for the report viewer control GrapeCity.ActiveReports.Viewer.Win.Viewer, written from
// its callers in src/: it shows the pages of the Document it is given, as text, page by page.
// The sidebar settings are looks only.
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using GrapeCity.ActiveReports.Document;

namespace GrapeCity.ActiveReports.Viewer.Win
{
    public class SidebarPanel
    {
        public ContextMenu ContextMenu { get; set; }
        public int Width { get; set; }
        public string Text { get; set; }
    }

    public class Sidebar
    {
        public SidebarPanel ParametersPanel { get; } = new SidebarPanel();
        public SidebarPanel SearchPanel { get; } = new SidebarPanel();
        public SidebarPanel ThumbnailsPanel { get; } = new SidebarPanel();
        public SidebarPanel TocPanel { get; } = new SidebarPanel();
        public int Width { get; set; }
    }

    public class Viewer : UserControl
    {
        private readonly System.Windows.Forms.TextBox _texto;
        private SectionDocument _document;

        public Viewer()
        {
            // Unlike the real viewer, which draws each page's layout, this stub shows every page
            // as plain text lines in one read-only monospaced text box.
            _texto = new System.Windows.Forms.TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9f), BackColor = Color.White };
            Controls.Add(_texto);
        }

        public Sidebar Sidebar { get; } = new Sidebar();
        /// <summary>
        /// Only stored here: setting it moves to no page, unlike the real viewer.
        /// </summary>
        public int CurrentPage { get; set; }
        public int PreviewPages { get; set; }

        /// <summary>The document shown; setting it shows its pages.</summary>
        public SectionDocument Document
        {
            get { return _document; }
            set { _document = value; Mostrar(); }
        }

        private void Mostrar()
        {
            var sb = new StringBuilder();
            if (_document != null)
            {
                int n = 0;
                foreach (GrapeCity.ActiveReports.Document.Section.Page p in _document.Pages)
                {
                    n++;
                    sb.Append("----- Página ").Append(n).Append(" de ").Append(_document.Pages.Count).Append(" -----").Append(Environment.NewLine);
                    foreach (string l in p.Lineas()) sb.Append(l).Append(Environment.NewLine);
                }
            }
            _texto.Text = sb.ToString();
        }
    }
}
