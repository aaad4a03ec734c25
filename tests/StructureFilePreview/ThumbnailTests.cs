/*
 * Checks the two shell thumbnail classes against HeadlessRenderer, pixel by pixel. The file
 * ending, matched ignoring case, picks the structure type: .skc and .cdx are read as bytes, while
 * other endings are read as molfile text. Files that cannot be drawn produce each class's fallback
 * picture. Register and UnRegister add and remove the shell handler keys for the four endings
 * under the current user.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using CALSARIX.Draw.HeadlessRenderer;
using Microsoft.Win32;
using StructureFilePreview;
using Xunit;

namespace Backend.Tests.StructureFilePreview
{
    /// <summary>
    /// StructureFileThumbnailExtention takes a width and a height. StructureFileThumbnailProvider
    /// takes one size and returns a square.
    /// </summary>
    public class ThumbnailTests
    {
        /// <summary>
        /// Sample files are copied into the test output under data/samples.
        /// </summary>
        static string Sample(string name) => Path.Combine(AppContext.BaseDirectory, "data", "samples", name);

        // What the renderer draws for the file read as the given type.
        static Bitmap Expected(string file, StructureType type, int w, int h) =>
            type == StructureType.ChemicalMDLSKC || type == StructureType.ChemicalMDLCXN
                ? new HeadlessRenderer().PaintMolecule(File.ReadAllBytes(file), type, w, h)
                : new HeadlessRenderer().PaintMolecule(File.ReadAllText(file), type, w, h);

        /// <summary>
        /// Sizes are compared first, then every pixel's Color, so any single differing pixel fails
        /// the test.
        /// </summary>
        static void AssertSame(Bitmap expected, Bitmap actual)
        {
            Assert.Equal(expected.Size, actual.Size);
            for (int x = 0; x < expected.Width; x++)
                for (int y = 0; y < expected.Height; y++)
                    Assert.Equal(expected.GetPixel(x, y), actual.GetPixel(x, y));
        }

        /// <summary>
        /// A .rxn reaction file is read as molfile like .mol, while .skc and .cdx use their own
        /// binary types.
        /// </summary>
        [Theory]
        [InlineData("acetic-acid.mol", StructureType.ChemicalCALSARIXMolfile)]
        [InlineData("oxidation.rxn", StructureType.ChemicalCALSARIXMolfile)]
        [InlineData("cyclohexanone.skc", StructureType.ChemicalMDLSKC)]
        [InlineData("nicotinamide.cdx", StructureType.ChemicalMDLCXN)]
        public void BothClassesDrawTheFileAsItsEndingSays(string name, StructureType type)
        {
            string file = Sample(name);
            AssertSame(Expected(file, type, 80, 60), new StructureFileThumbnailExtention().GetThumbnail(file, 80, 60));
            // The provider's single size 72 gives a 72 by 72 image, compared with a 72 by 72
            // rendering.
            AssertSame(Expected(file, type, 72, 72), new StructureFileThumbnailProvider().GetThumbnail(file, 72));
        }

        [Fact]
        public void EndingIsMatchedIgnoringCaseAndAnUnknownEndingIsReadAsMolfile()
        {
            // A fresh folder holds renamed copies so their endings can differ from the samples.
            string dir = Path.Combine(Path.GetTempPath(), "thumbs-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                // ".SKC" in capitals must still be read as SKC; ".txt" is an ending the classes do
                // not know.
                string upper = Path.Combine(dir, "ring.SKC"), other = Path.Combine(dir, "acid.txt");
                File.Copy(Sample("cyclohexanone.skc"), upper);
                File.Copy(Sample("acetic-acid.mol"), other);
                AssertSame(Expected(upper, StructureType.ChemicalMDLSKC, 64, 64), new StructureFileThumbnailExtention().GetThumbnail(upper, 64, 64));
                // The unknown ending is drawn exactly as the renderer draws the file read as a
                // molfile.
                AssertSame(Expected(other, StructureType.ChemicalCALSARIXMolfile, 64, 64), new StructureFileThumbnailProvider().GetThumbnail(other, 64));
            }
            finally { Directory.Delete(dir, true); }
        }

        [Fact]
        public void BothClassesGiveTheirFallbackForAFileThatCannotBeDrawn()
        {
            // A .cdx ending with text inside, which cannot be read as a structure.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".cdx");
            File.WriteAllText(file, "not a structure");
            try
            {
                // The fallback keeps the requested 90 by 70 size. The bottom-right pixel (89, 69)
                // is white, and more than 20 pixels in the top 20 rows are dark.
                Bitmap note = new StructureFileThumbnailExtention().GetThumbnail(file, 90, 70);
                Assert.Equal(new Size(90, 70), note.Size);
                Assert.Equal(Color.White.ToArgb(), note.GetPixel(89, 69).ToArgb());
                int dark = 0;
                for (int x = 0; x < 90; x++)
                    for (int y = 0; y < 20; y++)
                        if (note.GetPixel(x, y).GetBrightness() < 0.5) dark++;
                Assert.True(dark > 20);

                // the provider's red cross comes back with no dialog waiting for a click
                var cross = Task.Run(() => new StructureFileThumbnailProvider().GetThumbnail(file, 40));
                // The call runs on a pool task and must return within 20 seconds, with no dialog
                // left waiting.
                Assert.True(cross.Wait(TimeSpan.FromSeconds(20)));
                // On the 40 by 40 cross, (20, 20) lies where both diagonals meet, and (30, 10)
                // lies on the diagonal where x plus y equals 40.
                Assert.Equal(Color.Red.ToArgb(), cross.Result.GetPixel(20, 20).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), cross.Result.GetPixel(30, 10).ToArgb());
            }
            finally { File.Delete(file); }
        }

        /// <summary>
        /// Reads the default value of Software\Classes\&lt;ending&gt;\ShellEx\&lt;handler&gt; under
        /// the current user. It returns null when the key is missing.
        /// </summary>
        static string Handler(string ext, string handler) =>
            Registry.CurrentUser.OpenSubKey(@"Software\Classes\" + ext + @"\ShellEx\" + handler)?.GetValue("") as string;

        [Fact]
        public void RegisterRecordsEachExtensionAndUnRegisterRemovesIt()
        {
            // The two ShellEx subkey names checked for each ending, one for each class.
            const string image = "{BB2E617C-0920-11D1-9A0B-00C04FC2D6C1}", provider = "{E357FCCD-A995-4576-B01F-234630154E96}";
            StructureFileThumbnailExtention.Register(typeof(StructureFileThumbnailExtention));
            StructureFileThumbnailProvider.Register(typeof(StructureFileThumbnailProvider));
            // UnRegister runs in finally, so the keys are removed even when an assertion fails.
            try
            {
                foreach (string ext in new[] { ".mol", ".rxn", ".skc", ".cdx" })
                {
                    // Every ending gets the same class identifier under each handler key.
                    Assert.Equal("{F955B925-355B-47F5-891F-85576A173AC2}", Handler(ext, image));
                    Assert.Equal("{85B625BF-DB20-4606-850B-5770BDB78771}", Handler(ext, provider));
                }
            }
            finally
            {
                StructureFileThumbnailExtention.UnRegister(typeof(StructureFileThumbnailExtention));
                StructureFileThumbnailProvider.UnRegister(typeof(StructureFileThumbnailProvider));
            }
            // After UnRegister, the keys are gone for both classes, checked here on .mol and .cdx.
            Assert.Null(Handler(".mol", image));
            Assert.Null(Handler(".cdx", provider));
        }
    }
}
