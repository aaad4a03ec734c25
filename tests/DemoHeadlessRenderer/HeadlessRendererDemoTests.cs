/*
 * Drives the headless renderer demo form without showing it: its private handlers are called by
 * reflection, and files are loaded through the open dialog's OK handler. Each check paints the
 * display control into an off-screen bitmap and counts matching pixels. Every test gets a new
 * form, which is disposed afterwards. Colour picks end the modal colour dialog from a timer on the
 * same thread. The remaining tests check how menu items, the property grid and the paint modes
 * change the renderer's preferences, the check marks and the cached image.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CALSARIX.Draw.HeadlessRenderer;
using CALSARIX.Draw.Renderer.Preferences;
using DemoHeadlessRenderer_VB.Net;
using Xunit;

namespace Backend.Tests.DemoHeadlessRenderer
{
    [Collection("WinForms")]
    public class HeadlessRendererDemoTests : IDisposable
    {
        /// <summary>
        /// Because this is a field initializer and xUnit creates a new instance for each test,
        /// every test starts with a fresh form and default preferences.
        /// </summary>
        readonly HeadlessRendererDemo form = new HeadlessRendererDemo();

        public void Dispose() => form.Dispose();

        static string Sample(string name) => Path.Combine(AppContext.BaseDirectory, "data", "samples", name);

        /// <summary>
        /// The handler is found by name and given sender and e, or EventArgs.Empty when e is null;
        /// if its parameter types don't accept these, Invoke throws ArgumentException.
        /// </summary>
        void Call(string handler, object sender, object e = null) =>
            typeof(HeadlessRendererDemo).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new[] { sender, e ?? EventArgs.Empty });

        object Field(string name) => typeof(HeadlessRendererDemo).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// Calls the OK handler directly so no dialog appears; the CancelEventArgs starts with
        /// Cancel false.
        /// </summary>
        void Load(string file)
        {
            form.openFileDialog.FileName = file;
            Call("DoFileOk", form.openFileDialog, new CancelEventArgs());
        }

        /// <summary>
        /// Draws through DoPaint at the control's client size onto a new bitmap, so the checks see
        /// what the handler draws and not what is on screen.
        /// </summary>
        Bitmap Paint()
        {
            var size = form.MoleculeDisplayControl.ClientRectangle;
            var bmp = new Bitmap(size.Width, size.Height);
            using (Graphics g = Graphics.FromImage(bmp)) form.DoPaint(form.MoleculeDisplayControl, new PaintEventArgs(g, size));
            return bmp;
        }

        /// <summary>
        /// Visits every pixel with GetPixel; a 100 by 100 control gives 10,000 calls to match.
        /// </summary>
        static int Count(Bitmap bmp, Func<Color, bool> match)
        {
            int n = 0;
            for (int x = 0; x < bmp.Width; x++)
                for (int y = 0; y < bmp.Height; y++)
                    if (match(bmp.GetPixel(x, y))) n++;
            return n;
        }

        /// <summary>
        /// Dark means R+G+B under 200: black (0) counts, while white (765) and pure blue (255) do
        /// not.
        /// </summary>
        static bool Dark(Color c) => c.R + c.G + c.B < 200;

        [Theory]
        [InlineData("acetic-acid.mol", StructureType.MOLFILE)]
        [InlineData("oxidation.rxn", StructureType.MOLFILE)]
        [InlineData("phenol.smi", StructureType.SMILES)]
        [InlineData("cyclohexanone.skc", StructureType.StARC)]
        public void LoadedFileIsDrawnWithItsTypeAndNamedInTheTitle(string name, StructureType type)
        {
            Load(Sample(name));
            Assert.Equal(type, Field("fileType"));
            Assert.EndsWith(name, form.Text);
            // More than 50 dark pixels is taken to mean that a structure was drawn on the
            // background.
            Assert.True(Count(Paint(), Dark) > 50);
        }

        [Fact]
        public void UnknownEndingKeepsThePreviousTypeAndEmptyDrawingIsBackground()
        {
            // Before any load, nothing dark is drawn, so only the background is painted.
            Assert.Equal(0, Count(Paint(), Dark));
            Load(Sample("phenol.smi"));
            // A copy of the SMILES file with a .txt ending, which the form does not map to a type.
            string copy = Path.Combine(Path.GetTempPath(), "phenol-" + Guid.NewGuid().ToString("N") + ".txt");
            File.Copy(Sample("phenol.smi"), copy);
            // The copy is deleted in finally even if Load throws.
            try { Load(copy); } finally { File.Delete(copy); }
            Assert.Equal(StructureType.SMILES, Field("fileType"));
            Assert.True(Count(Paint(), Dark) > 50);
        }

        // The colour dialog is modal: a timer on this thread ends it with OK or Cancel, and on OK the handler takes the colour it holds.
        // Under Mono, after other tests' threads have run their own message loops, the dialog's loop sometimes ends at once, as if
        // cancelled, before the timer ticks; the dialog is then opened again, up to ten times.
        void PickColor(string handler, Color color, bool ok = true)
        {
            form.colorDialog.Color = color;
            bool ended = false;
            // This Windows Forms timer ticks through the message loop that the modal dialog runs
            // on this thread.
            using (var timer = new Timer { Interval = 200 })
            {
                // Every open form other than the demo gets the result, which ends the dialog;
                // ended is set only here, so a dialog that closed before the tick leaves it false
                // and the loop tries again.
                timer.Tick += (s, e) => { timer.Stop(); ended = true; foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) if (f != form) f.DialogResult = ok ? DialogResult.OK : DialogResult.Cancel; };
                for (int tries = 0; !ended && tries < 10; tries++)
                {
                    // The timer starts before the call because the handler blocks in the modal
                    // dialog until the tick closes it.
                    timer.Start();
                    Call(handler, null);
                }
            }
        }

        [Fact]
        public void ColorsMenuSetsBackgroundAndForeground()
        {
            Load(Sample("acetic-acid.mol"));
            // Blue is checked by exact ARGB below because Dark does not count it.
            PickColor("menubgcolorclick", Color.Yellow);
            PickColor("menufgcolorclick", Color.Blue);
            Bitmap bmp = Paint();
            // Pixel (1,1) is taken to lie in the background, away from the drawn molecule.
            Assert.Equal(Color.Yellow.ToArgb(), bmp.GetPixel(1, 1).ToArgb());
            Assert.True(Count(bmp, c => c.ToArgb() == Color.Blue.ToArgb()) > 20);

            // The dialog is given black and red but cancelled, so the earlier yellow and blue must
            // stay.
            PickColor("menubgcolorclick", Color.Black, ok: false);
            PickColor("menufgcolorclick", Color.Red, ok: false);
            Assert.Equal(Color.Yellow, form.headlessRenderer.Preferences.BackColor);
            Assert.Equal(Color.Blue, form.headlessRenderer.Preferences.ForeColor);
        }

        [Fact]
        public void HydrogenMenuSetsModeAndCheckMark()
        {
            // items[i] is paired with modes[i], and the names do not match one to one:
            // menuItemHeteroTerminal sets TERMINAL_ONLY, for example.
            var items = new[] { form.menuItemOff, form.menuItemHetero, form.menuItemTerminal, form.menuItemHeteroTerminal, form.menuItemAll };
            var modes = new[] { HydrogenDisplayMode.ALL_REMOVED, HydrogenDisplayMode.NONTERMINAL_AND_HETERO_ONLY, HydrogenDisplayMode.TERMINAL_AND_HETERO_ONLY, HydrogenDisplayMode.TERMINAL_ONLY, HydrogenDisplayMode.USER };
            for (int i = 0; i < items.Length; i++)
            {
                Call("menuhydrogendisplayclick", items[i]);
                Assert.Equal(modes[i], form.headlessRenderer.Preferences.HydrogenDisplayMode);
                // After each click, only the clicked item is checked.
                Assert.Equal(new[] { items[i] }, items.Where(m => m.Checked));
            }
        }

        /// <summary>
        /// Climbs from the selected item to the root, then searches depth-first for the first item
        /// with this label, giving null if there is none.
        /// </summary>
        GridItem GridItem(string label)
        {
            GridItem root = form.propertyGrid1.SelectedGridItem;
            while (root.Parent != null) root = root.Parent;
            GridItem Find(GridItem item) => item.Label == label ? item : item.GridItems.Cast<GridItem>().Select(Find).FirstOrDefault(i => i != null);
            return Find(root);
        }

        /// <summary>
        /// Calls the grid's value-changed handler as if the user had edited this item, with null as
        /// the old value.
        /// </summary>
        void GridChanged(string label) => Call("propertyGrid1_ValueChanged", form.propertyGrid1, new PropertyValueChangedEventArgs(GridItem(label), null));

        [Fact]
        public void ModeChosenInPropertyGridMovesCheckMark()
        {
            // The preference is set directly and the handler is only told of it; TERMINAL_ONLY
            // belongs to menuItemHeteroTerminal, as in the menu test.
            form.headlessRenderer.Preferences.HydrogenDisplayMode = HydrogenDisplayMode.TERMINAL_ONLY;
            GridChanged("HydrogenDisplayMode");
            Assert.True(form.menuItemHeteroTerminal.Checked);
            Assert.False(form.menuItemTerminal.Checked);
        }

        [Fact]
        public void RenderModesPaintToGraphicsBitmapAndMetafile()
        {
            Load(Sample("acetic-acid.mol"));
            // In bitmap mode, painting leaves a Bitmap in image.
            Call("menupaintmode", form.menupaintbmp);
            Assert.True(Count(Paint(), Dark) > 50);
            Assert.IsType<Bitmap>(Field("image"));
            Call("menupaintmode", form.menupaintmetafile);
            // Switching to metafile mode drops the cached image until the next paint records a new
            // one.
            Assert.Null(Field("image"));
            Paint(); // libgdiplus records the metafile but draws nothing from it
            Assert.IsType<System.Drawing.Imaging.Metafile>(Field("image"));
            Call("menupaintmode", form.menupaintgraphics);
            Assert.True(Count(Paint(), Dark) > 50);
            // Only the graphics item stays checked.
            Assert.Equal(new[] { form.menupaintgraphics }, new[] { form.menupaintgraphics, form.menupaintbmp, form.menupaintmetafile }.Where(m => m.Checked));
        }

        [Fact]
        public void BitmapIsKeptUntilAutoRedrawOrRedrawImage()
        {
            Load(Sample("acetic-acid.mol"));
            Call("menupaintmode", form.menupaintbmp);
            Paint();
            form.headlessRenderer.Preferences.BackColor = Color.Red;
            GridChanged("BackColor");
            // With auto-redraw off, the bitmap from the first paint is reused, so the background
            // stays white even though the preference is now red.
            Assert.Equal(Color.White.ToArgb(), Paint().GetPixel(1, 1).ToArgb());
            form.AutoRedrawBox.Checked = true;
            // With auto-redraw on, the same grid change rebuilds the bitmap and the red background
            // appears.
            GridChanged("BackColor");
            Assert.Equal(Color.Red.ToArgb(), Paint().GetPixel(1, 1).ToArgb());
            form.headlessRenderer.Preferences.BackColor = Color.Green;
            // The redraw button rebuilds the bitmap without any grid change, which picks up green.
            Call("RedrawButton_Click", null);
            Assert.Equal(Color.Green.ToArgb(), Paint().GetPixel(1, 1).ToArgb());
        }
    }
}
