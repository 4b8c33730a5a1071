// Stand-in for the DarkUI library (not served by any registry): the dark-mode colours that the
// controls and the main menu read when Variables.DarkMode is set. Its own palette.
using System.Drawing;

namespace DarkUI.Config
{
    public static class Colors
    {
        public static Color GreyBackground { get { return Color.FromArgb(58, 61, 64); } }
        public static Color LightBackground { get { return Color.FromArgb(72, 76, 80); } }
        public static Color LightText { get { return Color.FromArgb(222, 222, 222); } }
        public static Color DarkGreySelection { get { return Color.FromArgb(96, 99, 102); } }
    }
}
