// Stands in for DevExpress.Utils.KeyShortcut and DevExpress.LookAndFeel (UserLookAndFeel,
// LookAndFeelStyle) as the designers in src/ set them. Look-and-feel settings are held and ignored.
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat }

    /// <summary>Look-and-feel settings of a control: held only.</summary>
    public class UserLookAndFeel
    {
        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public string SkinName { get; set; } = "";
        public System.Drawing.Color SkinMaskColor { get; set; }
    }
}
