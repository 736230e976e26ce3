/*
 * Walks a control tree depth first and swaps any font whose family is not installed for the
 * generic sans serif family, keeping size, style and unit. DialogLayout.Dialog runs it on each
 * dialog it builds.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;

namespace Custom.FPManager
{
    /// <summary>
    /// Gives the controls a font of a family the machine has, keeping size and style.
    /// </summary>
    public static class FontsManager
    {
        private static HashSet<string> installedFamilies;

        public static void PopolateFonts(Control control)
        {
            if (installedFamilies == null)
            {
                // The installed family names are read once, on the first call, and every later
                // call reuses them.
                installedFamilies = new HashSet<string>(new InstalledFontCollection().Families.Select(f => f.Name));
            }

            Font font = control.Font;
            if (!installedFamilies.Contains(font.FontFamily.Name))
            {
                control.Font = new Font(FontFamily.GenericSansSerif, font.Size, font.Style, font.Unit);
            }

            foreach (Control child in control.Controls)
            {
                PopolateFonts(child);
            }
        }
    }
}
