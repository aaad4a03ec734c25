// Stand-in for the drawing program's core: the editor window, built from the program's arguments.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CALSARIX.Draw.Chemistry.IO;
using CALSARIX.Draw.Modules.Editor;
using CALSARIX.Draw.Rendering;
using CALSARIX.Draw.Utils;
using DrawRenderer = CALSARIX.Draw.Renderer.Renderer;

namespace CALSARIX.Draw.Editor
{
    public class DrawApp : Form
    {
        readonly EditorModule editor;

        /// <summary>A window for the arguments: the first one not starting with '-' names a structure file to
        /// open; "-p", "-print" or "-printpreview" FILE prints the file or shows its print preview.</summary>
        public DrawApp(string[] args) : this(args, null) { }

        /// <summary>A window bound to an embedding host's hook.</summary>
        public DrawApp(IDrawInstanceHook hook) : this(new string[0], hook) { }

        DrawApp(string[] args, IDrawInstanceHook hook)
        {
            Hook = hook;
            Text = "CALSARIX Draw";
            ClientSize = new Size(640, 480);
            var renderer = new DrawRenderer { Dock = DockStyle.Fill };
            Controls.Add(renderer);
            editor = new EditorModule(renderer);
            bool printMode = args.Length == 2 && new[] { "-p", "-print", "-printpreview" }.Contains(args[0].ToLowerInvariant());
            string file = printMode ? args[1] : args.FirstOrDefault(a => !a.StartsWith("-"));
            if (file != null)
            {
                renderer.FileName = file;
                Text += " - " + Path.GetFileName(file);
            }
            if (printMode) Print(args[0].ToLowerInvariant() == "-printpreview", file);
        }

        public IDrawInstanceHook Hook { get; }
        /// <summary>False for a window bound to an embedding host.</summary>
        public bool IsStandalone => Hook == null;
        public LicenseKey.License License => LicenseKey.Current;

        public object GetModule(Type type) => type == typeof(EditorModule) ? editor : null;

        /// <summary>Tells the hook how editing ended: with the structure after a change, else canceled.</summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (Hook != null)
            {
                if (editor.UndoManager.Edits.Count > 0)
                    Hook.OnEditingFinished(new object[] { StructureText.WriteSkc(editor.Renderer.Molecule), DrawUtil.Encoding.GetBytes(editor.MolfileString) });
                else
                    Hook.OnEditingCanceled();
                Hook.ReleaseHook();
            }
            base.OnFormClosed(e);
        }

        /// <summary>Prints the structure on one page, to a PostScript file beside it when no printer is installed.</summary>
        void Print(bool preview, string file)
        {
            var document = new PrintDocument { DocumentName = Path.GetFileName(file) };
            document.PrintPage += (s, e) => MoleculePainter.Paint(e.Graphics, editor.Renderer.Molecule, e.MarginBounds, editor.Renderer.Preferences);
            if (preview)
            {
                using (var dialog = new PrintPreviewDialog { Document = document }) dialog.ShowDialog();
                return;
            }
            if (PrinterSettings.InstalledPrinters.Count == 0)
            {
                document.PrinterSettings.PrintToFile = true;
                document.PrinterSettings.PrintFileName = Path.ChangeExtension(Path.GetFullPath(file), ".ps");
            }
            document.Print();
        }

        /// <summary>The program's icon in the notification area, shown while it serves windows in single process mode.</summary>
        public static class DrawSystemTrayIcon
        {
            static NotifyIcon icon;

            public static void Show()
            {
                if (icon == null) icon = new NotifyIcon { Icon = SystemIcons.Application, Text = "CALSARIX Draw" };
                icon.Visible = true;
            }

            public static void Hide()
            {
                if (icon != null) icon.Visible = false;
            }
        }
    }
}
