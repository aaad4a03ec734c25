using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrisaNo.AddIn.AutoNom;
using CALSARIX.Draw.GraphicInformation;
using CALSARIX.Draw.Modules.Editor;

namespace Examples
{
    // Plays the editor for the AutoNom add-in: autonom MOLFILE [--no-dictionary|--no-autonom]
    static class AutonomExample
    {
        /// <summary>
        /// Returns 2 on a usage error and 0 once the action has run.
        /// </summary>
        public static int Run(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: Examples.exe autonom MOLFILE [--no-dictionary|--no-autonom]");
                return 2;
            }
            // The path is resolved now, before CurrentDirectory is changed below. Otherwise a
            // relative MOLFILE would be looked up inside the install folder.
            string molfile = Path.GetFullPath(args[0]);
            // The install folder the build laid out (install/Addins/AutoNom holds the library and a
            // dictionary), or one made without the dictionary or without both.
            string install = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "install"), bare = null;
            if (args.Contains("--no-dictionary") || args.Contains("--no-autonom"))
            {
                // A fresh GUID-named folder keeps separate runs from sharing or deleting each
                // other's layout.
                bare = Path.Combine(Path.GetTempPath(), "autonom-example-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(Path.Combine(bare, "Addins", "AutoNom"));
                // --no-dictionary copies only AutoNom.dll, while --no-autonom leaves
                // Addins/AutoNom empty. When both flags are given, the DLL is copied.
                if (args.Contains("--no-dictionary"))
                    File.Copy(Path.Combine(install, "Addins", "AutoNom", "AutoNom.dll"), Path.Combine(bare, "Addins", "AutoNom", "AutoNom.dll"));
                install = bare;
            }
            // The variable and the working directory are both set before the editor and the action
            // are created and initialized.
            Environment.SetEnvironmentVariable("CALSARIX_DRAW_INSTALL_DIR", install);
            Environment.CurrentDirectory = install;   // the add-in's library is looked up from here
            Console.WriteLine("Install folder: " + install);

            var editor = new EditorModule(new CALSARIX.Draw.Renderer.Renderer());
            editor.Renderer.FileName = molfile;
            var action = new AutoNomAction();
            action.Init(editor);
            var item = new MenuItem("AutoNom Name");
            action.ItemShown(item);
            Console.WriteLine("Menu item: Visible={0} Enabled={1}", item.Visible, item.Enabled);
            action.ActionPerformed(item, EventArgs.Empty);
            // Labels are stored as RTF. Loading one into a RichTextBox gives its plain text, and
            // TrimEnd drops the trailing line break.
            foreach (var text in editor.Renderer.Molecule.Children.OfType<GraphicsSkText>())
                using (var box = new RichTextBox { Rtf = text.rtf_text })
                    Console.WriteLine("Label added: " + box.Text.TrimEnd());
            Console.WriteLine("Undo calls: " + string.Join(", ", editor.UndoManager.BlockCalls));
            Console.WriteLine("Undo steps: " + string.Join(", ", editor.UndoManager.Edits));
            if (bare != null)
            {
                // Step out of the temp folder first, because Windows will not delete a directory
                // that is the process's current directory.
                Environment.CurrentDirectory = Path.GetTempPath();
                Directory.Delete(bare, true);
            }
            return 0;
        }
    }
}
