/*
 * Tests the JNI renderer bridge from managed code. The Java entry points are called with a pinned
 * JNIEnv_ and stack-allocated _jobject values that play the Java objects. Each Java object keeps
 * its renderer index, plus one, in an int field named rendererId, and CJNIRenderer.get maps that
 * index back to the renderer. The renderer is also tested directly for structure contents,
 * preferences, painting into a pixel buffer and its modal editing window. BridgeModuleTests covers
 * the module's reference-counted lock and its exit list, which share static state in BridgeModule.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using CALSARIX.Draw.Chemistry;
using CALSARIX.Draw.Chemistry.IO;
using Xunit;

namespace Backend.Tests.JNIRendererBridge
{
    /// <summary>
    /// unsafe is needed for the JNIEnv_ and _jobject pointers and for the function pointers handed
    /// to the exit list.
    /// </summary>
    public unsafe class BridgeTests
    {
        /// <summary>
        /// A default JNIEnv_ whose address each test pins and passes as the environment. The bridge
        /// and the helpers below call its members to read fields and make strings.
        /// </summary>
        static JNIEnv_ jvm;
        static readonly string Ethanol = StructureText.WriteMolfile(StructureText.ReadSmiles("CCO"));

        /// <summary>
        /// xUnit builds a new instance of the class for each test, so InstallBrisaNoHost runs
        /// before every test.
        /// </summary>
        public BridgeTests() { CJNIRenderer.InstallBrisaNoHost(); }

        /// <summary>
        /// Reads the object's rendererId field; "I" is the JNI type signature for int.
        /// </summary>
        static int Field(JNIEnv_* env, _jobject* obj) => env->GetIntField(obj, env->GetFieldID(env->GetObjectClass(obj), "rendererId", "I"));

        static _jstring* J(JNIEnv_* env, string s)
        {
            // fixed pins the string's characters for as long as NewString reads them.
            fixed (char* chars = s) return env->NewString(chars, s.Length);
        }

        [Fact]
        public void EntryPointsGiveEachJavaObjectItsOwnRendererUntilDispose()
        {
            fixed (JNIEnv_* env = &jvm)
            {
                // The addresses of a and b stand for two separate Java objects. Only a is
                // initialized; b first gets a renderer when it pastes.
                _jobject a, b;
                BridgeModule.Java_com_rallebex_draw_JMolRendererCom_initializeCOM(env, &a);
                BridgeModule.Java_com_rallebex_draw_JMolRendererCom_setWidthCOM(env, &a, 40);
                // setPreferenceCOM returns 1 for a known name with a valid value. The next call,
                // with a null value, returns 0.
                Assert.Equal(1, BridgeModule.Java_com_rallebex_draw_JMolRendererCom_setPreferenceCOM(env, &a, J(env, "ForeColor"), J(env, "Red")));
                Assert.Equal(0, BridgeModule.Java_com_rallebex_draw_JMolRendererCom_setPreferenceCOM(env, &a, J(env, "ForeColor"), null));
                // The value still reads "Red", so the rejected null did not overwrite it.
                _jstring* value = BridgeModule.Java_com_rallebex_draw_JMolRendererCom_getPreferenceCOM(env, &a, J(env, "ForeColor"));
                // The Java string is turned back into a C# string from its characters and its
                // length.
                Assert.Equal("Red", new string(env->GetStringChars(value, null), 0, env->GetStringLength(value)));
                // A null preference name gives a null string back.
                Assert.True(BridgeModule.Java_com_rallebex_draw_JMolRendererCom_getPreferenceCOM(env, &a, null) == null);
                // Setting 2 reads back as 1.
                BridgeModule.Java_com_rallebex_draw_JMolRendererCom_setUseLocalXMLConfigCOM(env, &a, 2);
                Assert.Equal(1, BridgeModule.Java_com_rallebex_draw_JMolRendererCom_getUseLocalXMLConfigCOM(env, &a));
                // Before any structure is set, the renderer reports no reaction and has nothing to
                // copy.
                Assert.Equal(0, BridgeModule.Java_com_rallebex_draw_JMolRendererCom_isReactionCOM(env, &a));
                Assert.Equal(0, BridgeModule.Java_com_rallebex_draw_JMolRendererCom_copyToClipboardCOM(env, &a));

                // The field holds the renderer index plus one. For example, a field value of 1
                // means index 0, and 0 is what disposeCOM leaves behind.
                int id = Field(env, &a) - 1;
                var reaction = new Molecule();
                reaction.Reactants.Add(StructureText.ReadSmiles("CCO"));
                reaction.Products.Add(StructureText.ReadSmiles("CC=O"));
                // A reaction of ethanol to acetaldehyde is written as a molfile and set through
                // the renderer itself, tagged "rxn".
                Assert.True(CJNIRenderer.get(id).SetStructureContents(Encoding.Default.GetBytes(StructureText.WriteMolfile(reaction)), "rxn"));
                Assert.Equal(1, BridgeModule.Java_com_rallebex_draw_JMolRendererCom_isReactionCOM(env, &a));
                Assert.Equal(1, BridgeModule.Java_com_rallebex_draw_JMolRendererCom_copyToClipboardCOM(env, &a));
                // b's renderer is created by the clipboard calls. What a copied is pasted into b,
                // so b also holds a reaction.
                Assert.Equal(1, BridgeModule.Java_com_rallebex_draw_JMolRendererCom_canPasteFromClipboardCOM(env, &b));
                Assert.Equal(1, BridgeModule.Java_com_rallebex_draw_JMolRendererCom_pasteFromClipboardCOM(env, &b));
                Assert.Equal(1, BridgeModule.Java_com_rallebex_draw_JMolRendererCom_isReactionCOM(env, &b));
                // b ends up with its own renderer, not a's.
                Assert.NotEqual(id, Field(env, &b) - 1);

                // Dispose clears a's field to 0 and removes its renderer from the table, leaving
                // b's renderer in place.
                BridgeModule.Java_com_rallebex_draw_JMolRendererCom_disposeCOM(env, &a);
                Assert.Equal(0, Field(env, &a));
                Assert.Null(CJNIRenderer.get(id));
                Assert.NotNull(CJNIRenderer.get(Field(env, &b) - 1));
                // b is disposed as well, so no renderer outlives the test.
                BridgeModule.Java_com_rallebex_draw_JMolRendererCom_disposeCOM(env, &b);
            }
        }

        [Fact]
        public void RendererKeepsStructureConfigurationAndPaintsIt()
        {
            // The renderer takes a name, a preferences string and configuration bytes. Null
            // configuration bytes throw ArgumentNullException.
            var renderer = new CJNIRenderer("r", "prefs", Encoding.UTF8.GetBytes("<config/>"));
            // "C1CC" opens a ring it never closes, so it is rejected as SMILES and the call
            // returns false.
            Assert.False(renderer.SetStructureContents(Encoding.Default.GetBytes("C1CC"), "smi"));
            Assert.True(renderer.SetStructureContents(Encoding.Default.GetBytes(Ethanol), "mol"));
            // A molfile set as "mol" comes back as the same text.
            Assert.Equal(Ethanol, Encoding.Default.GetString(renderer.GetStructureContents("mol")));
            Assert.Throws<ArgumentNullException>(() => new CJNIRenderer("r", "prefs", null));

            // A value that names no colour is refused and returns false.
            Assert.False(renderer.SetPreference("BackColor", "no such colour"));
            // SetPreferences takes newline-separated name=value lines. It returns true when every
            // line applies, and false if any name is unknown.
            Assert.True(renderer.SetPreferences(Encoding.Default.GetBytes("BackColor=Yellow\nHydrogenDisplayMode=ALL_REMOVED")));
            Assert.False(renderer.SetPreferences(Encoding.Default.GetBytes("NoSuchPreference=1")));
            Assert.Equal("ALL_REMOVED", renderer.GetPreference("HydrogenDisplayMode"));
            renderer.SetWidth(60);
            renderer.SetHeight(40);
            // One int per pixel, 60 wide by 40 high, matching the size set just before PaintInto
            // writes into it.
            int[] pixels = new int[60 * 40];
            fixed (int* p = pixels) renderer.PaintInto((IntPtr)p);
            // The top-left pixel is the background in ARGB: alpha FF, red FF, green FF, blue 00,
            // which is Yellow. unchecked is needed because the value exceeds int.MaxValue.
            Assert.Equal(unchecked((int)0xFFFFFF00), pixels[0]);
            // At least one pixel differs from the background, so the structure was painted.
            Assert.Contains(pixels, c => c != pixels[0]);
            renderer.RestorePreferences();
            // After RestorePreferences, BackColor is back to White and no longer Yellow.
            Assert.Equal("White", renderer.GetPreference("BackColor"));
        }

        [Fact]
        public void FireEditorReportsAChangeOnlyWhenOkSetsANewStructure()
        {
            var renderer = new CJNIRenderer("editor");
            renderer.SetStructureContents(Encoding.Default.GetBytes(Ethanol), "mol");
            // OK after typing "CCN" reports a change. The third atom becomes N in place of
            // ethanol's O.
            Assert.True(Edit(renderer, "CCN", true));
            Assert.Equal("N", StructureText.ReadMolfile(Encoding.Default.GetString(renderer.GetStructureContents("mol"))).Atoms[2].Symbol);
            // Cancel reports no change, even though text was typed.
            Assert.False(Edit(renderer, "CCCC", false));
            // OK without typing leaves the structure as it was, so no change is reported.
            Assert.False(Edit(renderer, null, true));
        }

        // Answers the editing window from another thread: types text (when given) and presses OK or Cancel.
        static bool Edit(CJNIRenderer renderer, string text, bool ok)
        {
            // The answering task starts first and polls for a visible window titled with the
            // renderer's name, "editor". Meanwhile FireEditor runs on the test thread; the task
            // gives up after 20 seconds, checking every 20 ms.
            Task answer = Task.Run(() =>
            {
                Form form;
                var deadline = DateTime.Now.AddSeconds(20);
                while ((form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.IsHandleCreated && !f.IsDisposed && f.Text == "editor")) == null)
                {
                    if (DateTime.Now > deadline) throw new TimeoutException("no editing window");
                    Thread.Sleep(20);
                }
                // Gives the window a short pause after it first shows up, before its controls are
                // used.
                Thread.Sleep(100);
                // The window's controls are touched only through Invoke, which runs the code on
                // the thread that owns the window.
                form.Invoke(new Action(() =>
                {
                    // Single requires exactly one TextBox on the window. The button is pressed
                    // through the window's AcceptButton or CancelButton.
                    if (text != null) form.Controls.OfType<TextBox>().Single().Text = text;
                    ((Button)(ok ? form.AcceptButton : form.CancelButton)).PerformClick();
                }));
            });
            // The test's result is taken once FireEditor returns. Waiting on the task afterwards
            // also surfaces a timeout from the polling loop.
            bool changed = renderer.FireEditor();
            answer.Wait();
            return changed;
        }
    }

    /// <summary>
    /// Lock and exit-list tests use static BridgeModule state. They sit in one class, so xUnit runs
    /// them one after the other.
    /// </summary>
    public unsafe class BridgeModuleTests
    {
        [Fact]
        public void LockIsCountedAndDestroyedWhenTheLastReferenceIsReleased()
        {
            // CreateLock makes the lock and InitLock adds a reference to it while keeping the same
            // object. The first ReleaseLock leaves it usable; the second removes it, after which
            // TryEnterLock fails.
            BridgeModule.CreateLock();
            object lockObject = BridgeModule.GetLockObject();
            Assert.True(BridgeModule.InitLock());
            Assert.Same(lockObject, BridgeModule.GetLockObject());
            BridgeModule.ReleaseLock();
            Assert.True(BridgeModule.TryEnterLock());
            Assert.True(BridgeModule.TryExitLock());
            BridgeModule.ReleaseLock();
            Assert.False(BridgeModule.HasLock());
            Assert.False(BridgeModule.TryEnterLock());
        }

        /// <summary>
        /// Each callback appends its digit, so the string records the order in which the exit list
        /// ran them.
        /// </summary>
        static string order = "";
        static void First() => order += "1";
        static void Second() => order += "2";

        [Fact]
        public void ExitListRunsItsEntriesInReverseAndReleasesTheLock()
        {
            // Adding an entry before _initatexit_m returns -1. After initialization, additions
            // return 0 and _exit_callback runs them last-added first, giving "21". It then
            // releases the lock and clears __onexitbegin_m.
            Assert.Equal(-1, BridgeModule._atexit_m(&First));
            Assert.Equal(1, BridgeModule._initatexit_m());
            Assert.Equal(0, BridgeModule._atexit_m(&First));
            Assert.Equal(0, BridgeModule._atexit_m(&Second));
            BridgeModule._exit_callback();
            Assert.Equal("21", order);
            Assert.False(BridgeModule.HasLock());
            Assert.True(BridgeModule.__onexitbegin_m == null);
        }
    }
}
