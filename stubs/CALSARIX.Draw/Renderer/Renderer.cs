// Stand-in for the drawing program's core: the renderer control that shows (and holds) a structure.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using CALSARIX.Draw.Chemistry;
using CALSARIX.Draw.Chemistry.IO;
using CALSARIX.Draw.GraphicInformation;
using CALSARIX.Draw.Renderer.Preferences;
using CALSARIX.Draw.Rendering;

namespace CALSARIX.Draw.Renderer
{
    public class Renderer : Control
    {
        /// <summary>Pixels per drawing unit for object coordinates and the size fitted to a molecule.</summary>
        const double PixelsPerUnit = 40;

        Molecule molecule = new Molecule();
        string fileName;

        public DisplayPreferences Preferences { get; } = new DisplayPreferences();
        /// <summary>Set while the renderer draws for an embedded object.</summary>
        public bool IsBitmapFromOLE { get; set; }

        public Molecule Molecule
        {
            get => molecule;
            set { molecule = value ?? new Molecule(); Invalidate(); }
        }

        /// <summary>The structure as a molfile (rxn file for a reaction), "" for an empty drawing.</summary>
        public string MolfileString
        {
            get => molecule.IsEmpty ? "" : StructureText.WriteMolfile(molecule);
            set => Molecule = string.IsNullOrEmpty(value) ? new Molecule() : StructureText.ReadMolfile(value);
        }

        public bool IsReaction => molecule.IsReaction;

        /// <summary>Loads the structure file (molfile, rxn, skc, cdx or SMILES).</summary>
        public string FileName
        {
            get => fileName;
            set { Molecule = MoleculeIO.ReadFile(value); fileName = value; }
        }

        public double objectx(int x) => x / PixelsPerUnit;
        public double objecty(int y) => -y / PixelsPerUnit;

        /// <summary>Sizes the control to the structure's extent (reaction parts side by side) and a margin.</summary>
        public void AdjustSizeToMoleculeBoundingBox()
        {
            var parts = molecule.Reactants.Concat(molecule.Products).Concat(new[] { molecule }).Where(p => p.Atoms.Count > 0).ToList();
            double width = parts.Sum(p => p.Atoms.Max(a => a.X) - p.Atoms.Min(a => a.X)) + 3 * Math.Max(parts.Count - 1, 0);
            double height = parts.Select(p => p.Atoms.Max(a => a.Y) - p.Atoms.Min(a => a.Y)).DefaultIfEmpty(0).Max();
            Size = new Size((int)((width + 2) * PixelsPerUnit), (int)((height + 2) * PixelsPerUnit));
        }

        /// <summary>The drawing as an enhanced metafile of the control's size.</summary>
        public Metafile Metafile
        {
            get
            {
                using (var bitmap = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1)))
                {
                    using (var g = Graphics.FromImage(bitmap)) PaintStructure(g, new Rectangle(Point.Empty, bitmap.Size));
                    return ClipboardAccess.Clipboard.MetafileOf(bitmap);
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            PaintStructure(e.Graphics, ClientRectangle);
            base.OnPaint(e);
        }

        /// <summary>The structure, then the text objects kept with it, each at its first corner (kept inside the bounds).</summary>
        void PaintStructure(Graphics g, Rectangle bounds)
        {
            MoleculePainter.Paint(g, molecule, bounds, Preferences);
            using (var brush = new SolidBrush(Preferences.ForeColor))
                foreach (var text in molecule.Children.OfType<GraphicsSkText>())
                    using (var box = new RichTextBox { Rtf = text.rtf_text })
                    {
                        var size = g.MeasureString(box.Text, Preferences.ChemLabelFont);
                        float x = (float)(text.Coords[0].x * PixelsPerUnit), y = (float)(-text.Coords[0].y * PixelsPerUnit);
                        x = Math.Max(bounds.Left, Math.Min(x, bounds.Right - size.Width));
                        y = Math.Max(bounds.Top, Math.Min(y, bounds.Bottom - size.Height));
                        g.DrawString(box.Text, Preferences.ChemLabelFont, brush, x, y);
                    }
        }
    }
}
