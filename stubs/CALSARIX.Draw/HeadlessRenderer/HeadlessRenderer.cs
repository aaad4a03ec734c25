// Stand-in for the drawing program's core: the headless renderer, which draws structure data without an editor window.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using CALSARIX.Draw.Chemistry;
using CALSARIX.Draw.Chemistry.IO;
using CALSARIX.Draw.Renderer.Preferences;
using CALSARIX.Draw.Rendering;
using CALSARIX.Draw.Rendering.Canvas;
using CALSARIX.Draw.Utils;

namespace CALSARIX.Draw.HeadlessRenderer
{
    public class HeadlessRenderer : Component
    {
        public HeadlessRenderer() { }

        public HeadlessRenderer(IContainer container) { container.Add(this); }

        [Browsable(false)]
        public Component ParentComponent { get; set; }

        /// <summary>Scales the structure to fill the size; otherwise it keeps the size of its bonds (30 pixels) and is only shrunk to fit.</summary>
        public bool AutoSizeStructure { get; set; } = true;

        public DisplayPreferences Preferences { get; set; } = new DisplayPreferences();

        public RendererType Type { get; set; }

        /// <summary>Draws the structure onto g in a rectangle of the given size at offset.</summary>
        public void PaintMolecule(Graphics g, object data, StructureType type, Size size, Point offset)
        {
            Molecule m = Read(data, type);
            RectangleF all = new RectangleF(offset, size), bounds = all;
            if (!AutoSizeStructure && !m.IsEmpty)
            {
                using (var back = new SolidBrush(Preferences.BackColor)) g.FillRectangle(back, all);
                SizeF natural = NaturalSize(m);
                bounds.Size = new SizeF(Math.Min(natural.Width, all.Width), Math.Min(natural.Height, all.Height));
                bounds.Offset((all.Width - bounds.Width) / 2, (all.Height - bounds.Height) / 2);
            }
            MoleculePainter.Paint(g, m, bounds, Preferences);
        }

        /// <summary>The structure drawn into a new bitmap of the given size.</summary>
        public Bitmap PaintMolecule(object data, StructureType type, int width, int height)
        {
            var bmp = new Bitmap(width, height);
            try
            {
                using (Graphics g = Graphics.FromImage(bmp)) PaintMolecule(g, data, type, new Size(width, height), Point.Empty);
            }
            catch { bmp.Dispose(); throw; }
            return bmp;
        }

        /// <summary>The structure recorded into a new metafile made on the device context hdc.</summary>
        public Metafile PaintMolecule(object data, StructureType type, IntPtr hdc, int width, int height)
        {
            var mf = new Metafile(hdc, new Rectangle(0, 0, width, height), MetafileFrameUnit.Pixel, EmfType.EmfPlusDual);
            try
            {
                using (Graphics g = Graphics.FromImage(mf)) PaintMolecule(g, data, type, new Size(width, height), Point.Empty);
            }
            catch { mf.Dispose(); throw; }
            return mf;
        }

        /// <summary>Reads text (molfile, rxn, SMILES) or bytes (SKC, CDX) as the type says; no data is an empty drawing.</summary>
        static Molecule Read(object data, StructureType type)
        {
            if (data == null || data as string == "" || (data as byte[])?.Length == 0) return new Molecule();
            switch (type)
            {
                case StructureType.SMILES: return StructureText.ReadSmiles(((string)data).Trim().Split(' ', '\t', '\r', '\n')[0]);
                case StructureType.ChemicalMDLSKC: return StructureText.ReadSkc(Bytes(data));
                case StructureType.ChemicalMDLCXN: return StructureText.ReadCdx(Bytes(data));
                default: return StructureText.ReadMolfile(data as string ?? DrawUtil.Encoding.GetString((byte[])data));
            }
        }

        static byte[] Bytes(object data) => data as byte[] ?? DrawUtil.Encoding.GetBytes((string)data);

        // 30 pixels per bond length plus a margin, for a molecule or the row of a reaction's parts.
        static SizeF NaturalSize(Molecule m)
        {
            double w = 0, h = 0;
            foreach (Molecule part in m.IsReaction ? m.Reactants.Concat(m.Products).Concat(new[] { m }) : new[] { m })
            {
                if (part.Atoms.Count == 0) continue;
                w += part.Atoms.Max(a => a.X) - part.Atoms.Min(a => a.X) + 2;
                h = Math.Max(h, part.Atoms.Max(a => a.Y) - part.Atoms.Min(a => a.Y));
            }
            return new SizeF((float)(w + 2) * 30, (float)(h + 2) * 30);
        }
    }
}
