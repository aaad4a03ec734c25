// Stand-in for the drawing program's core: the renderer's drawing of a molecule or reaction with System.Drawing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using CALSARIX.Draw.Chemistry;
using CALSARIX.Draw.Renderer.Preferences;

namespace CALSARIX.Draw.Rendering
{
    public static class MoleculePainter
    {
        static readonly Dictionary<string, int> Valence = new Dictionary<string, int>
            { ["C"] = 4, ["N"] = 3, ["O"] = 2, ["S"] = 2, ["P"] = 3, ["B"] = 3, ["F"] = 1, ["Cl"] = 1, ["Br"] = 1, ["I"] = 1, ["H"] = 1 };

        /// <summary>Fills bounds with the back colour and draws the structure scaled into it; a reaction's parts stand left to right with "+" and an arrow.</summary>
        public static void Paint(Graphics g, Molecule m, RectangleF bounds, DisplayPreferences prefs)
        {
            using (var back = new SolidBrush(prefs.BackColor)) g.FillRectangle(back, bounds);
            if (m == null || m.IsEmpty) return;

            // Place the parts in molecule units: (part, x offset, y offset), then "+" and arrow marks.
            var parts = new List<(Molecule mol, double dx, double dy)>();
            var marks = new List<(string text, double x)>();
            double cursor = 0;
            void Place(Molecule part)
            {
                if (part.Atoms.Count == 0) return;
                double minX = part.Atoms.Min(a => a.X), maxX = part.Atoms.Max(a => a.X);
                double midY = (part.Atoms.Min(a => a.Y) + part.Atoms.Max(a => a.Y)) / 2;
                parts.Add((part, cursor - minX, -midY));
                cursor += maxX - minX;
            }
            if (m.IsReaction)
            {
                for (int i = 0; i < m.Reactants.Count; i++) { if (i > 0) { marks.Add(("+", cursor + 1)); cursor += 2; } Place(m.Reactants[i]); }
                marks.Add(("->", cursor + 1.5)); cursor += 3;
                for (int i = 0; i < m.Products.Count; i++) { if (i > 0) { marks.Add(("+", cursor + 1)); cursor += 2; } Place(m.Products[i]); }
            }
            if (m.Atoms.Count > 0) { if (parts.Count > 0) cursor += 1.5; Place(m); }

            var xs = parts.SelectMany(p => p.mol.Atoms.Select(a => a.X + p.dx)).Concat(marks.Select(k => k.x)).ToList();
            var ys = parts.SelectMany(p => p.mol.Atoms.Select(a => a.Y + p.dy)).DefaultIfEmpty(0).ToList();
            double minx = xs.DefaultIfEmpty(0).Min(), maxx = xs.DefaultIfEmpty(0).Max(), miny = ys.Min(), maxy = ys.Max();
            float margin = Math.Min(bounds.Width, bounds.Height) * 0.1f + 2;
            // one bond length more each way leaves room for the atom labels
            double scale = Math.Min((bounds.Width - 2 * margin) / (maxx - minx + 1), (bounds.Height - 2 * margin) / (maxy - miny + 1));
            scale = Math.Max(1, Math.Min(scale, 60));
            float cx = bounds.X + bounds.Width / 2, cy = bounds.Y + bounds.Height / 2;
            PointF ToScreen(double x, double y) =>
                new PointF(cx + (float)((x - (minx + maxx) / 2) * scale), cy - (float)((y - (miny + maxy) / 2) * scale));

            float size = (float)Math.Max(6, Math.Min(scale * 0.45, 28));
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (var pen = new Pen(prefs.ForeColor, Math.Max(1, (float)scale / 25)))
            using (var fore = new SolidBrush(prefs.ForeColor))
            using (var back = new SolidBrush(prefs.BackColor))
            using (var font = new Font(prefs.ChemLabelFont?.FontFamily ?? FontFamily.GenericSansSerif, size, GraphicsUnit.Pixel))
            {
                var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
                foreach (var (mol, dx, dy) in parts)
                {
                    var pts = mol.Atoms.Select(a => ToScreen(a.X + dx, a.Y + dy)).ToArray();
                    var centre = new PointF(pts.Average(p => p.X), pts.Average(p => p.Y));
                    foreach (var b in mol.Bonds) DrawBond(g, pen, pts[b.Atom1], pts[b.Atom2], b.Order, (float)scale, centre);
                    for (int i = 0; i < mol.Atoms.Count; i++)
                    {
                        string label = Label(mol, i, prefs.HydrogenDisplayMode);
                        if (label == null) continue;
                        var sz = g.MeasureString(label, font);
                        g.FillRectangle(back, pts[i].X - sz.Width / 2, pts[i].Y - sz.Height / 2, sz.Width, sz.Height);
                        g.DrawString(label, font, fore, pts[i], format);
                    }
                }
                foreach (var (text, x) in marks)
                {
                    var p = ToScreen(x, (miny + maxy) / 2);
                    if (text == "+") { g.DrawString("+", font, fore, p, format); continue; }
                    float half = (float)(scale * 0.9);
                    g.DrawLine(pen, p.X - half, p.Y, p.X + half, p.Y);
                    g.FillPolygon(fore, new[] { new PointF(p.X + half, p.Y), new PointF(p.X + half - size / 2, p.Y - size / 4), new PointF(p.X + half - size / 2, p.Y + size / 4) });
                }
            }
        }

        /// <summary>Draws a bond; the second line of an aromatic bond stands on the side of the molecule's centre.</summary>
        static void DrawBond(Graphics g, Pen pen, PointF a, PointF b, int order, float scale, PointF centre)
        {
            float dx = b.X - a.X, dy = b.Y - a.Y, len = (float)Math.Sqrt(dx * dx + dy * dy);
            if (len < 0.001f) return;
            float ox = -dy / len * scale * 0.12f, oy = dx / len * scale * 0.12f;
            if (ox * (centre.X - a.X) + oy * (centre.Y - a.Y) < 0) { ox = -ox; oy = -oy; }
            if (order == 2) { Line(g, pen, a, b, ox / 2, oy / 2); Line(g, pen, a, b, -ox / 2, -oy / 2); return; }
            g.DrawLine(pen, a, b);
            if (order == 3) { Line(g, pen, a, b, ox, oy); Line(g, pen, a, b, -ox, -oy); }
            if (order == 4)
                using (var dashed = (Pen)pen.Clone()) { dashed.DashStyle = DashStyle.Dash; Line(g, dashed, a, b, ox, oy); }
        }

        static void Line(Graphics g, Pen pen, PointF a, PointF b, float ox, float oy) =>
            g.DrawLine(pen, a.X + ox, a.Y + oy, b.X + ox, b.Y + oy);

        /// <summary>The atom's label, or null for a carbon drawn as a plain vertex; implicit hydrogens follow the mode.</summary>
        internal static string Label(Molecule mol, int index, HydrogenDisplayMode mode)
        {
            var atom = mol.Atoms[index];
            var bonds = mol.Bonds.Where(b => b.Atom1 == index || b.Atom2 == index).ToList();
            bool terminal = bonds.Count <= 1, hetero = atom.Symbol != "C";
            int hydrogens = 0;
            if (Valence.TryGetValue(atom.Symbol, out int valence))
            {
                double used = bonds.Sum(b => b.Order == 4 ? 1.5 : b.Order);
                int charged = atom.Symbol == "N" || atom.Symbol == "P" || atom.Symbol == "O" || atom.Symbol == "S" ? valence + atom.Charge : valence - Math.Abs(atom.Charge);
                hydrogens = Math.Max(0, charged - (int)Math.Ceiling(used));
            }
            bool showH;
            switch (mode)
            {
                case HydrogenDisplayMode.ALL_REMOVED: showH = false; break;
                case HydrogenDisplayMode.TERMINAL_AND_HETERO_ONLY: showH = terminal || hetero; break;
                case HydrogenDisplayMode.NONTERMINAL_AND_HETERO_ONLY: showH = !terminal || hetero; break;
                case HydrogenDisplayMode.TERMINAL_ONLY: showH = terminal; break;
                default: showH = true; break;
            }
            if (!hetero && atom.Charge == 0 && bonds.Count > 0 && !(showH && hydrogens > 0)) return null;
            string label = atom.Symbol;
            if (showH && hydrogens > 0) label += hydrogens == 1 ? "H" : "H" + hydrogens;
            if (atom.Charge != 0) label += (Math.Abs(atom.Charge) > 1 ? Math.Abs(atom.Charge).ToString() : "") + (atom.Charge > 0 ? "+" : "-");
            return label;
        }
    }
}
