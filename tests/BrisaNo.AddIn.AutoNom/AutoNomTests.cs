/*
 * Tests the AutoNom add-in's menu action and its name wrapper against a new temporary install
 * folder for each test, into which each test copies only the built add-in files it needs. The
 * constructor points the install environment variable and the working folder at that folder, and
 * Dispose restores both and deletes it, so every test starts with neither the library nor the
 * dictionary present. Show wires an editor holding a sample file to a new action and lets it set
 * up a menu item. Private static helpers of the action are reached by reflection through Call, and
 * protected wrapper members through a subclass.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using BrisaNo.AddIn.AutoNom;
using CALSARIX.Draw.GraphicInformation;
using CALSARIX.Draw.Interfaces;
using CALSARIX.Draw.Modules.Editor;
using Xunit;

namespace Backend.Tests.AutoNom
{
    // The install folder is set through the environment and the working folder (where the add-in's
    // library is looked up), so these tests run one at a time; paths with backslashes need MONO_IOMAP=all.
    [Collection("InstallDirectory")]
    public class AutoNomTests : IDisposable
    {
        /// <summary>
        /// Sample structure files that tests load into the editor; they are read and never copied.
        /// </summary>
        static readonly string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "BrisaNo.AddIn.AutoNom");
        /// <summary>
        /// Built add-in files that Lay copies from; no test writes here.
        /// </summary>
        static readonly string builtInstall = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "install");
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own empty folder named
        /// by a fresh GUID.
        /// </summary>
        readonly string install = Path.Combine(Path.GetTempPath(), "autonom-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Field initializers run before the constructor changes the folder, so this holds the
        /// folder Dispose must restore.
        /// </summary>
        readonly string oldDirectory = Environment.CurrentDirectory;

        public AutoNomTests()
        {
            // Creating the nested path also creates install itself, and Lay's default target must
            // exist or File.Copy fails.
            Directory.CreateDirectory(Path.Combine(install, "Addins", "AutoNom"));
            Environment.SetEnvironmentVariable("CALSARIX_DRAW_INSTALL_DIR", install);
            Environment.CurrentDirectory = install;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = oldDirectory;
            Environment.SetEnvironmentVariable("CALSARIX_DRAW_INSTALL_DIR", null);
            Directory.Delete(install, true);
        }

        /// <summary>
        /// File.Copy is called without overwrite, so laying the same file twice into one folder
        /// throws; folder is relative to install, and "." puts the file in install itself.
        /// </summary>
        void Lay(string name, string folder = "Addins/AutoNom") =>
            File.Copy(Path.Combine(builtInstall, "Addins", "AutoNom", name), Path.Combine(install, folder, name));

        /// <summary>
        /// Init comes before ItemShown, and the tests read the item's Visible and Enabled right
        /// after ItemShown.
        /// </summary>
        static (EditorModule editor, AutoNomAction action, MenuItem item) Show(string file)
        {
            var editor = new EditorModule(new CALSARIX.Draw.Renderer.Renderer());
            editor.Renderer.FileName = Path.Combine(data, file);
            var action = new AutoNomAction();
            action.Init(editor);
            var item = new MenuItem("AutoNom");
            action.ItemShown(item);
            return (editor, action, item);
        }

        /// <summary>
        /// The private static method is looked up by name alone, so an overloaded name would throw
        /// AmbiguousMatchException, and an exception thrown inside it arrives wrapped in
        /// TargetInvocationException.
        /// </summary>
        static object Call(string name, params object[] args) =>
            typeof(AutoNomAction).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);

        [Fact]
        public void MoleculeIsNamedOnTheCanvasInOneUndoStep()
        {
            // The library and the dictionary file are both laid in the add-in folder, and with
            // both present the item is shown and enabled.
            Lay("AutoNom.dll");
            Lay("AnmrdStandIn.jlw");
            var (editor, action, item) = Show("paracetamol.mol");
            Assert.True(item.Visible);
            Assert.True(item.Enabled);

            action.ActionPerformed(item, EventArgs.Empty);

            // Single fails if naming added no text label or more than one.
            var label = editor.Renderer.Molecule.Children.OfType<GraphicsSkText>().Single();
            // The label holds RTF; a RichTextBox turns it into plain text, whose trailing
            // whitespace is trimmed before comparing.
            using (var box = new RichTextBox { Rtf = label.rtf_text })
                Assert.Equal("C8H9NO2", box.Text.TrimEnd());
            // One begin and end pair and one edit, all under the same name, show that naming the
            // molecule is a single undo step.
            Assert.Equal(new[] { "BeginUndoBlock(Display AutoNomName)", "EndUndoBlock(Display AutoNomName)" }, editor.UndoManager.BlockCalls);
            Assert.Equal(new[] { "Display AutoNomName" }, editor.UndoManager.Edits);
        }

        [Fact]
        public void ReactionKeepsTheItemDisabled()
        {
            Lay("AutoNom.dll");
            // Only the library is laid; with a reaction file the item is visible but stays
            // disabled.
            var (_, _, item) = Show("esterification.rxn");
            Assert.True(item.Visible);
            Assert.False(item.Enabled);
        }

        [Fact]
        public void ItemIsHiddenWithoutTheLibrary()
        {
            // Nothing is laid, so the install folder has no AutoNom.dll and the item is hidden.
            var (_, _, item) = Show("paracetamol.mol");
            Assert.False(item.Visible);
        }

        [Fact]
        public void NoDictionaryGivesCode310()
        {
            Lay("AutoNom.dll");
            typeof(AutoNomWrapper).GetField("strInstallDir", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, ""); // no editor passed to InitMe yet
            // Invoke needs one entry per parameter: the molfile text and its format, then four
            // nulls for the rest.
            var args = new object[] { File.ReadAllText(Path.Combine(data, "paracetamol.mol")), "MOLFILE", null, null, null, null };
            // No dictionary was laid, and the test expects 310 with bDictFound left false.
            Assert.Equal(310, (int)Call("LocalAutoNomName", args));
            Assert.False((bool)typeof(AutoNomWrapper).GetField("bDictFound", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null));
        }

        [Fact]
        public void UnescapeSymbolsReplacesEscapesThenDropsMarks()
        {
            // Per the expected result, $b becomes β and $L becomes Λ and # is gone; both lists are
            // passed in empty.
            Assert.Equal("β-Λ 2*C6*", Call("UnescapeSymbols", "$b-$L #2!%C6&", new ArrayList(), new ArrayList()));
        }

        [Fact]
        public void ByteToStringStopsAtTheFirstZero()
        {
            // The byte 88 after the zero is never read, and the second assertion shows that an
            // array with no zero is converted whole.
            Assert.Equal("CAS", Call("ByteToString", new byte[] { 67, 65, 83, 0, 88 }));
            Assert.Equal("CAS", Call("ByteToString", Encoding.ASCII.GetBytes("CAS")));
        }

        /// <summary>
        /// The subclass gives the tests access to the protected static GetAutoNomDictPath and the
        /// protected InitMe.
        /// </summary>
        class Wrapper : AutoNomWrapper
        {
            public static string DictPath(out bool found) => GetAutoNomDictPath(out found);
            public void Init(IEditor editor) => InitMe(editor);
        }

        [Fact]
        public void DictionaryIsFoundInTheAddinFolderThenTheInstallFolder()
        {
            // InitMe runs first so that the wrapper's install folder is set before any path
            // lookup, unlike NoDictionaryGivesCode310, which sets strInstallDir by hand.
            new Wrapper().Init(new EditorModule(new CALSARIX.Draw.Renderer.Renderer()));
            // Assert.Equal compares strings, so the wrapper must return exactly this backslash
            // form.
            string addin = install + @"\Addins\AutoNom";

            // With no dictionary anywhere, the add-in folder is still returned, with found false.
            Assert.Equal(addin, Wrapper.DictPath(out bool found));
            Assert.False(found);

            Lay("AnmrdStandIn.jlw", ".");
            // A dictionary in install itself is found when the add-in folder has none.
            Assert.Equal(install, Wrapper.DictPath(out found));
            Assert.True(found);

            Lay("AnmrdStandIn.jlw");
            // With the dictionary in both folders the add-in folder wins, so it is checked before
            // the install folder.
            Assert.Equal(addin, Wrapper.DictPath(out found));
            Assert.True(found);
        }
    }
}
