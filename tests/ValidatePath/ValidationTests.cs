/*
 * Tests ValidatePath's Validation, which checks that the paths named in a registry info file exist
 * and prints the result to the console. Each test works in its own temporary folder, created by
 * the constructor and deleted by Dispose. Run captures what an action prints, and the private Main
 * is reached by reflection. Section builds one REGKEY_SECTION block of the info file.
 */
using System;
using System.IO;
using System.Reflection;
using ValidatePath;
using Xunit;

namespace Backend.Tests.ValidatePath
{
    /// <summary>
    /// Shares the "Console" collection with the PubChem tests, so swapping Console.Out here never
    /// overlaps their console output.
    /// </summary>
    [Collection("Console")]
    public class ValidationTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance per test, so every test gets its own folder.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "validatepath-" + Guid.NewGuid().ToString("N"));

        public ValidationTests() { Directory.CreateDirectory(dir); }
        public void Dispose() { Directory.Delete(dir, true); }

        /// <summary>
        /// Console.Out is restored in finally, so a throwing action cannot leave output redirected
        /// for later tests.
        /// </summary>
        static string Run(Action action)
        {
            var old = Console.Out;
            var sw = new StringWriter();
            Console.SetOut(sw);
            try { action(); } finally { Console.SetOut(old); }
            return sw.ToString();
        }

        /// <summary>
        /// params lets Main() pass an empty array, as a run without arguments would.
        /// </summary>
        static void Main(params string[] args) =>
            typeof(Validation).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });

        /// <summary>
        /// Builds one block for HKLM\Software\Draw; an empty REGNAME is reported as "(Default)".
        /// </summary>
        static string Section(string name, string value) =>
            "REGKEY_SECTION\nREGROOT=HKLM\nREGKEY=Software\\Draw\nREGNAME=" + name + "\nREGKVALUE=" + value + "\n";

        [Fact]
        public void ReadFileReportsOnlyMissingEntriesThenSucceeds()
        {
            // The space in "draw app.exe" stays valid both on its own and followed by arguments in
            // the Args section.
            string exe = Path.Combine(dir, "draw app.exe");
            File.WriteAllText(exe, "");
            string missing = Path.Combine(dir, "gone.dll");
            string info = Path.Combine(dir, "RegistryInfo.txt");
            File.WriteAllText(info, Section("Exe", exe) + Section("Dir", dir) + Section("Args", exe + " /s -x")
                + Section("", missing));

            // Of four sections, only the one naming gone.dll points at nothing.
            string output = Run(() => new Validation().ReadFile(info));

            // RemoveEmptyEntries drops blank lines, leaving the one error line and the final
            // success line.
            string[] lines = output.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(2, lines.Length);
            Assert.Equal("Registry Key HKLM\\Software\\Draw:Reg Name:-(Default)  No such file or Directory:-" + missing, lines[0]);
            Assert.Equal("Succesfully validated.", lines[1]);
        }

        [Fact]
        public void IsEntryValidDropsTrailingArgumentsButNotTheFirstToken()
        {
            string exe = Path.Combine(dir, "tool.exe");
            File.WriteAllText(exe, "");
            var v = new Validation();
            // An existing file and an existing folder are both valid as they stand.
            Assert.True(v.IsEntryValid(exe));
            Assert.True(v.IsEntryValid(dir));
            // The arguments after the existing file are dropped, and the remaining path is valid.
            Assert.True(v.IsEntryValid(exe + " -a b"));
            // A missing file stays invalid once its arguments are dropped.
            Assert.False(v.IsEntryValid(Path.Combine(dir, "none.exe") + " -a"));
            // a directory followed by arguments is only retried as a file
            Assert.False(v.IsEntryValid(dir + " -a"));
        }

        [Fact]
        public void MainPrintsUsageWithoutArgumentsAndForAMissingFile()
        {
            // Without arguments, Main prints the usage text first.
            string usage = Run(() => Main());
            Assert.StartsWith("usage:", usage);

            string missing = Path.Combine(dir, "nothere.txt");
            // A file that does not exist is named in a message, followed by the usage text.
            string output = Run(() => Main(missing));
            Assert.StartsWith("File Specified :" + missing + " doesn't exist.", output);
            Assert.Contains("usage:", output);
        }
    }
}
