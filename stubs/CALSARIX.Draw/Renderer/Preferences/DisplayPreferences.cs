// Stand-in for the drawing program's core: the renderer's display preferences.
using System.ComponentModel;
using System.Drawing;

namespace CALSARIX.Draw.Renderer.Preferences
{
    /// <summary>Which implicit hydrogens are written on atom labels.</summary>
    public enum HydrogenDisplayMode { ALL_REMOVED, TERMINAL_AND_HETERO_ONLY, NONTERMINAL_AND_HETERO_ONLY, TERMINAL_ONLY, USER }

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class DisplayPreferences
    {
        public Color BackColor { get; set; } = Color.White;
        public Color ForeColor { get; set; } = Color.Black;
        public HydrogenDisplayMode HydrogenDisplayMode { get; set; } = HydrogenDisplayMode.TERMINAL_AND_HETERO_ONLY;
        public Font ChemLabelFont { get; set; } = new Font(FontFamily.GenericSansSerif, 10f);
        public bool CopyToClipboardOnStructureToText { get; set; }
    }
}
