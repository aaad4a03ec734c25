// Stand-in for the shell-extension library: the thumbnail extension (IExtractImage handler) and Explorer's call into it.
using System;
using System.Drawing;
using System.Linq;

namespace LogicNP.EZShellExtensions
{
    public class ThumbnailEventArgs : EventArgs
    {
        public int Width { get; }
        public int Height { get; }
        public ThumbnailEventArgs(int width, int height) { Width = width; Height = height; }
    }

    public abstract class ThumbnailExtension : ShellExtension
    {
        const string Handler = "{BB2E617C-0920-11D1-9A0B-00C04FC2D6C1}";

        protected abstract Bitmap OnGetThumbnail(ThumbnailEventArgs e);

        /// <summary>Explorer's side: the thumbnail of a file at a size.</summary>
        public Bitmap GetThumbnail(string file, int width, int height)
        {
            TargetFile = file;
            return OnGetThumbnail(new ThumbnailEventArgs(width, height));
        }

        static string[] Extensions(Type t) =>
            t.GetCustomAttributes(typeof(TargetExtensionAttribute), false).Cast<TargetExtensionAttribute>().Where(a => a.Register).Select(a => a.Extension).ToArray();

        public static bool RegisterExtension(Type t) => Register(t, Handler, Extensions(t));

        public static bool UnRegisterExtension(Type t) => UnRegister(t, Handler, Extensions(t));
    }
}
