// Stand-in for the drawing program's core: the editor window, built from the program's arguments.
using System;
using System.Drawing;
using System.Drawing.Imaging;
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

        /// <summary>Prints the structure on one page, or shows that page in a preview window. Where no printer
        /// is installed (Mono's printing then refuses every document), the page goes into FILE.png.</summary>
        void Print(bool preview, string file)
        {
            var renderer = editor.Renderer;
            if (!preview && PrinterSettings.InstalledPrinters.Count > 0)
            {
                var document = new PrintDocument { DocumentName = Path.GetFileName(file) };
                document.PrintPage += (s, e) => MoleculePainter.Paint(e.Graphics, renderer.Molecule, e.MarginBounds, renderer.Preferences);
                document.Print();
                return;
            }
            // A Letter page at 100 dots per inch with one-inch margins.
            using (var page = new Bitmap(850, 1100))
            {
                using (var g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    MoleculePainter.Paint(g, renderer.Molecule, new Rectangle(100, 100, 650, 900), renderer.Preferences);
                }
                if (!preview)
                {
                    page.Save(Path.ChangeExtension(Path.GetFullPath(file), ".png"), ImageFormat.Png);
                    return;
                }
                using (var window = new Form { Text = "Print preview - " + Path.GetFileName(file), ClientSize = new Size(425, 550) })
                {
                    window.Controls.Add(new PictureBox { Image = page, SizeMode = PictureBoxSizeMode.Zoom, Dock = DockStyle.Fill, BackColor = Color.Gray });
                    window.ShowDialog();
                }
            }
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
