/*
 * Exercises the standalone draw program through its public calls and, by reflection, its private
 * static members. It covers argument checks, printing, second starts, and the OLE load, render and
 * close paths. Tests that open windows first call StartUi, which installs a fresh invoker form and
 * runs the instance list on a new STA thread. The test thread then makes the calls and inspects
 * DrawApp windows through Application.OpenForms. The instance list is one static object shared by
 * every test, and Dispose closes any windows a test leaves open, so the next test starts with
 * none.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CALSARIX.Draw.Chemistry.IO;
using CALSARIX.Draw.DrawStandalone;
using CALSARIX.Draw.Editor;
using CALSARIX.Draw.Modules.Editor;
using Xunit;

namespace Backend.Tests.DrawStandaloneTests
{
    // Plays the program's UI thread: the invoker form and the instance list's message loop run on a
    // thread of their own, while the calls come from the test's thread, as COM and IPC calls do. Mono
    // ends a loop only on the first thread that used Windows Forms, so each test starts a new one.
    public class DrawStandaloneTests : IDisposable
    {
        /// <summary>
        /// Flags for reaching DrawStandalone's private static fields and methods, used by every
        /// reflection call below.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Static;
        /// <summary>
        /// Sample molfile copied into the test output folder; the tests expect 11 atoms whenever it
        /// is read.
        /// </summary>
        static readonly string mol = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "BrisaNo.AddIn.AutoNom", "paracetamol.mol");
        /// <summary>
        /// Read once from DrawStandalone's private static instanceList field, so all tests share
        /// it. Its Size goes to 1 when a window opens and back to 0 after an OLE close.
        /// </summary>
        static readonly DrawInstanceList list = (DrawInstanceList)typeof(DrawStandalone).GetField("instanceList", Private).GetValue(null);
        /// <summary>
        /// Takes the container's place in LoadFromOLE and Load. It records the two callbacks, so a
        /// test can tell a structure that was sent back from a container that was only released.
        /// </summary>
        public class Container
        {
            /// <summary>
            /// Holds the SKC bytes at index 0 and the molfile bytes at index 1; it stays null until
            /// UpdateEmbeddedObject is called.
            /// </summary>
            public object[] Updated;
            public bool Released;
            public void UpdateEmbeddedObject(byte[] skc, byte[] molfile) => Updated = new object[] { skc, molfile };
            public void ReleaseClipboardContainer() => Released = true;
        }

        /// <summary>
        /// The thread creates the invoker form, stores it in the private invoker field, signals
        /// ready and then blocks inside list.Start. The test thread waits on ready, so its first
        /// call happens only after invoker holds the new form.
        /// </summary>
        void StartUi()
        {
            var ready = new ManualResetEvent(false);
            var ui = new Thread(() =>
            {
                var invoker = new Form();
                // Reading Handle creates the window handle on this thread. Invoke through the form
                // then runs code here even before the message loop starts.
                IntPtr handle = invoker.Handle;
                typeof(DrawStandalone).GetField("invoker", Private).SetValue(null, invoker);
                ready.Set();
                list.Start();
            });
            // Windows Forms windows and OLE calls expect a single-threaded apartment.
            ui.SetApartmentState(ApartmentState.STA);
            // A background thread does not keep the test process alive if its message loop never
            // ends.
            ui.IsBackground = true;
            ui.Start();
            // Blocks until the form is stored; without this wait, a test's call could run before
            // invoker is set.
            ready.WaitOne();
        }

        /// <summary>
        /// ToArray takes a snapshot, so closing windows while looping over the result does not
        /// change the collection being iterated.
        /// </summary>
        static DrawApp[] Windows() => Application.OpenForms.OfType<DrawApp>().ToArray();
        /// <summary>
        /// Every test that checks a window's molecule reaches it through this module.
        /// </summary>
        static EditorModule Editor(DrawApp app) => (EditorModule)app.GetModule(typeof(EditorModule));

        /// <summary>
        /// Each window is closed with Invoke on its own UI thread, because a form must not be
        /// closed from the thread that created nothing of it. Invoke waits, so every window is
        /// closed before the next test starts.
        /// </summary>
        public void Dispose()
        {
            foreach (var app in Windows()) app.Invoke(new MethodInvoker(app.Close));
        }

        /// <summary>
        /// A bare -p, -register with a key, -Embedding or no arguments at all still allows a single
        /// process. A print or preview option followed by a file, -IXLARIXMODE or -handleDDE does
        /// not.
        /// </summary>
        [Theory]
        [InlineData(true)]
        [InlineData(true, "-register", "KEY")]
        [InlineData(true, "-Embedding")]
        [InlineData(true, "-p")]
        [InlineData(false, "-IXLARIXMODE")]
        [InlineData(false, "-p", "a.mol")]
        [InlineData(false, "-print", "a.mol")]
        [InlineData(false, "-printpreview", "a.mol")]
        [InlineData(false, "-handleDDE", "a", "b")]
        public void SingleProcessIsAvailableExceptForRenderingArguments(bool expected, params string[] args)
        {
            // The args array is wrapped in an object[], so Invoke passes it as the method's one
            // string[] parameter instead of spreading it into separate arguments.
            Assert.Equal(expected, typeof(DrawStandalone).GetMethod("IsSingleProcessAvailable", Private).Invoke(null, new object[] { args }));
        }

        [Fact]
        public void PrintModePrintsToAFileWithoutPrinter()
        {
            // A fresh folder per run keeps the p.png that printing writes beside p.mol apart from
            // other runs, and lets it be deleted along with the copy.
            string dir = Path.Combine(Path.GetTempPath(), "draw-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.Copy(mol, Path.Combine(dir, "p.mol"));
            try
            {
                Assert.Equal(0, typeof(DrawStandalone).GetMethod("Main", Private).Invoke(null, new object[] { new[] { "-p", Path.Combine(dir, "p.mol") } }));
                // The using block disposes the image, because Image.FromFile keeps the file locked
                // until then and Directory.Delete would otherwise fail.
                using (var page = System.Drawing.Image.FromFile(Path.Combine(dir, "p.png")))
                    Assert.Equal(850, page.Width);
            }
            finally
            {
                // A recursive delete removes both the copied molfile and the png that printing
                // produced.
                Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// SecondDrawInstanceStarted is called from the test thread, as a start of a second process
        /// would arrive. One standalone window with the file's 11 atoms must appear.
        /// </summary>
        [Fact]
        public void SecondStartOpensAWindowWithItsFile()
        {
            StartUi();
            DrawStandalone.SecondDrawInstanceStarted(new[] { mol });

            // The new window is the one entry in the shared instance list.
            Assert.Equal(1, list.Size);
            var app = Windows().Single();
            Assert.True(app.IsStandalone);
            Assert.Equal(11, Editor(app).Renderer.Molecule.Atoms.Count);
        }

        /// <summary>
        /// A window is opened first with a good file; a second start then names a file that does
        /// not exist. The timer closes the message box that the failure shows, so the call returns
        /// within 30 seconds.
        /// </summary>
        [Fact]
        public void SecondStartWithAMissingFileKeepsTheOpenWindow()
        {
            StartUi();
            DrawStandalone.SecondDrawInstanceStarted(new[] { mol });
            // Kept so the test can check later that the same window object survived, not a
            // replacement.
            var app = Windows().Single();
            // closes the message box that reports the failure
            using (new System.Threading.Timer(_ => { foreach (var f in Application.OpenForms.Cast<Form>().ToArray()) if (!(f is DrawApp) && f.Visible) f.BeginInvoke(new MethodInvoker(f.Close)); }, null, 500, 500))
                Assert.True(System.Threading.Tasks.Task.Run(() => DrawStandalone.SecondDrawInstanceStarted(new[] { Path.Combine(Path.GetTempPath(), "missing-" + Guid.NewGuid().ToString("N") + ".mol") })).Wait(TimeSpan.FromSeconds(30)));

            // The failed start adds no entry to the instance list.
            Assert.Equal(1, list.Size);
            Assert.Same(app, Windows().Single());
            // The failure must neither close nor hide the window that was already open.
            Assert.True(app.Visible);
        }

        /// <summary>
        /// LoadOLE_BytesFromFile turns a molfile into SKC. Render gives SKC back only when the data
        /// is tagged CDX_IN.
        /// </summary>
        [Fact]
        public void BytesFromMolfileAreSkcAndRenderTakesOnlyCdx()
        {
            var draw = new DrawStandalone();
            byte[] skc = draw.LoadOLE_BytesFromFile(mol);
            // Reading the bytes back as SKC yields the sample's 11 atoms, which proves they are
            // SKC and not the original molfile text.
            Assert.Equal(11, StructureText.ReadSkc(skc).Atoms.Count);

            byte[] cdx = StructureText.WriteCdx(StructureText.ReadSkc(skc));
            // The round trip SKC to CDX and back through Render gives byte for byte the SKC that
            // LoadOLE_BytesFromFile produced.
            Assert.Equal(skc, draw.Render(cdx, MoleculeIO.CDX_IN));
            // The same CDX bytes tagged MOL_IN give null instead of a structure.
            Assert.Null(draw.Render(cdx, MoleculeIO.MOL_IN));
        }

        [Fact]
        public void MetafileFromDataIsKeptForTheFileCall()
        {
            var draw = new DrawStandalone();
            // Before any data has been loaded, the file call has no metafile to return.
            Assert.Null(draw.LoadOLE_EMFFromFile());
            byte[] emf = draw.LoadOLE_EMFFromData(StructureText.WriteSkc(StructureText.ReadMolfile(File.ReadAllText(mol))));

            // An enhanced metafile header carries the signature " EMF" at byte offset 40, which
            // confirms the returned bytes are an EMF.
            Assert.Equal(" EMF", Encoding.ASCII.GetString(emf, 40, 4));
            // The metafile built from the data is stored and returned as it is by the later file
            // call.
            Assert.Equal(emf, draw.LoadOLE_EMFFromFile());
        }

        [Fact]
        public void OleWindowClosedUnchangedCancels()
        {
            StartUi();
            var draw = new DrawStandalone();
            var container = new Container();
            // LoadFromOLE opens an editing window for the SKC data; the third argument is null
            // here.
            draw.LoadFromOLE(container, StructureText.WriteSkc(StructureText.ReadMolfile(File.ReadAllText(mol))), null);
            var app = Windows().Single();
            // Windows opened through OLE are marked as not standalone, unlike those from a second
            // start.
            Assert.False(app.IsStandalone);
            Assert.Equal(11, Editor(app).Renderer.Molecule.Atoms.Count);

            // Called from the test thread while the window lives on the UI thread.
            draw.HandleOleClose();

            // With no change made, the container is only released and gets no structure. The
            // instance list is empty afterwards.
            Assert.True(container.Released);
            Assert.Null(container.Updated);
            Assert.Equal(0, list.Size);
        }

        [Fact]
        public void OleWindowClosedAfterAChangeSendsTheStructure()
        {
            StartUi();
            var draw = new DrawStandalone();
            var container = new Container();
            // Ethanol "CCO" gives three atoms, loaded as CDX with the matching CDX_IN hint.
            draw.Load(container, StructureText.WriteCdx(StructureText.ReadSmiles("CCO")), MoleculeIO.CDX_IN);
            var app = Windows().Single();
            // The editor is changed on the window's own thread through Invoke, adding a water
            // oxygen "O" as a fourth atom.
            app.Invoke(new MethodInvoker(() => Editor(app).AppendStructureToEditor(StructureText.ReadSmiles("O"))));

            draw.HandleOleClose();

            // After a change, the container receives the structure instead of being released.
            Assert.False(container.Released);
            // The first array entry is SKC; 3 atoms from CCO plus 1 from O gives 4.
            Assert.Equal(4, StructureText.ReadSkc((byte[])container.Updated[0]).Atoms.Count);

            // a later Load with a hint that keeps no data opens nothing, not the earlier CDX data
            draw.Load(new Container(), Encoding.ASCII.GetBytes(File.ReadAllText(mol)), MoleculeIO.MOL_IN);
            // The empty window list also shows that the window from the first Load closed on
            // HandleOleClose.
            Assert.Empty(Windows());
            Assert.Equal(0, list.Size);
        }
    }
}
