// Stand-in for the drawing program's core: JNIRendererClass, the renderer and editor component the JNI bridge wraps.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using CALSARIX.Draw.Chemistry;
using CALSARIX.Draw.Chemistry.IO;
using CALSARIX.Draw.Renderer.Preferences;
using CALSARIX.Draw.Rendering;
using CALSARIX.Draw.Utils;

/// <summary>Keeps its structure as molfile (or rxn) text; structure bytes are text in DrawUtil.Encoding, whatever the format named.</summary>
public class JNIRendererClass
{
    readonly string name;
    string molfile;
    int width, height;
    DisplayPreferences prefs = new DisplayPreferences();

    public JNIRendererClass() : this("") { }

    public JNIRendererClass(string name) { this.name = name; }

    public JNIRendererClass(string name, string prefsName) : this(name) { }

    public JNIRendererClass(string name, string prefsName, Stream ms) : this(name)
    {
        var config = new MemoryStream();
        ms.CopyTo(config);
        ConfigurationXML = config.ToArray();
    }

    public byte[] ConfigurationXML { get; set; }
    public bool UseLocalXMLConfig { get; set; }
    public bool DidStructureChange { get; private set; }

    public void SetWidth(int width) => this.width = width;
    public void SetHeight(int height) => this.height = height;

    /// <summary>A preference by its DisplayPreferences property name, as invariant text; null for an unknown name.</summary>
    public string GetPreference(string which)
    {
        PropertyDescriptor p = TypeDescriptor.GetProperties(prefs)[which];
        return p?.Converter.ConvertToInvariantString(p.GetValue(prefs));
    }

    public bool SetPreference(string which, string value)
    {
        PropertyDescriptor p = TypeDescriptor.GetProperties(prefs)[which];
        if (p == null) return false;
        try
        {
            p.SetValue(prefs, p.Converter.ConvertFromInvariantString(value));
            return true;
        }
        catch (Exception) { return false; }
    }

    /// <summary>Sets "name=value" lines; true when every line was set.</summary>
    public bool SetPreferences(byte[] prefs)
    {
        bool all = true;
        foreach (string line in DrawUtil.Encoding.GetString(prefs).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
        {
            int eq = line.IndexOf('=');
            all &= eq > 0 && SetPreference(line.Substring(0, eq).Trim(), line.Substring(eq + 1).Trim());
        }
        return all;
    }

    public void RestorePreferences() => prefs = new DisplayPreferences();

    public bool SetStructureContents(byte[] content, string format) => SetStructureText(DrawUtil.Encoding.GetString(content));

    public byte[] GetStructureContents(string format) => molfile == null ? null : DrawUtil.Encoding.GetBytes(molfile);

    public bool IsReaction() => molfile != null && StructureText.ReadMolfile(molfile).IsReaction;

    public bool CopyToClipboard()
    {
        if (molfile == null) return false;
        Clipboard.SetText(molfile);
        return true;
    }

    public bool CanPasteFromClipboard() => Clipboard.ContainsText() && Read(Clipboard.GetText()) != null;

    public bool PasteFromClipboard() => Clipboard.ContainsText() && SetStructureText(Clipboard.GetText());

    /// <summary>A plain editing window over the structure text; OK with a changed, readable structure sets DidStructureChange.</summary>
    public void FireEditor()
    {
        string before = molfile;
        using (var form = new Form { Text = name, Width = 520, Height = 480 })
        {
            var text = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9f), Text = (molfile ?? "").Replace("\n", "\r\n") };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            form.Controls.AddRange(new Control[] { text, ok, cancel });
            form.AcceptButton = ok;
            form.CancelButton = cancel;
            DidStructureChange = form.ShowDialog() == DialogResult.OK && SetStructureText(text.Text) && molfile != before;
        }
    }

    /// <summary>paintInto is the address of a width x height buffer of 32-bit premultiplied ARGB pixels.</summary>
    public void PaintInto(IntPtr paintInto)
    {
        using (var bitmap = new Bitmap(width, height, width * 4, PixelFormat.Format32bppPArgb, paintInto))
        using (Graphics g = Graphics.FromImage(bitmap))
            MoleculePainter.Paint(g, molfile == null ? null : StructureText.ReadMolfile(molfile), new RectangleF(0, 0, width, height), prefs);
    }

    /// <summary>Nothing is kept between paints, so there is nothing to end.</summary>
    public void DrawDone() { }

    public void DrawFree()
    {
        molfile = null;
        ConfigurationXML = null;
    }

    bool SetStructureText(string text)
    {
        Molecule m = Read(text);
        if (m == null) return false;
        molfile = StructureText.WriteMolfile(m);
        return true;
    }

    static Molecule Read(string text)
    {
        try { return StructureText.Read(text); }
        catch (FormatException) { return null; }
    }
}
