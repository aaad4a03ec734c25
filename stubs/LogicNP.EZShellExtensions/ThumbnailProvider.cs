// Stand-in for the shell-extension library: the thumbnail provider (IThumbnailProvider handler) and Explorer's call into it.
using System;
using System.Drawing;
using System.Linq;

namespace LogicNP.EZShellExtensions
{
    public class GetThumbnailEventArgs : EventArgs
    {
        public int Width { get; }
        public GetThumbnailEventArgs(int width) { Width = width; }
    }

    public abstract class ThumbnailProvider : ShellExtension
    {
        const string Handler = "{E357FCCD-A995-4576-B01F-234630154E96}";

        protected abstract Bitmap OnGetThumbnail(GetThumbnailEventArgs e);

        /// <summary>Explorer's side: the thumbnail of a file at a size (the longest side).</summary>
        public Bitmap GetThumbnail(string file, int size)
        {
            TargetFile = file;
            return OnGetThumbnail(new GetThumbnailEventArgs(size));
        }

        static string[] Extensions(Type t) =>
            t.GetCustomAttributes(typeof(ThumbnailProviderAttribute), false).Cast<ThumbnailProviderAttribute>().Where(a => a.Register).Select(a => a.Extension).ToArray();

        public static bool RegisterExtension(Type t) => Register(t, Handler, Extensions(t));

        public static bool UnRegisterExtension(Type t) => UnRegister(t, Handler, Extensions(t));
    }
}
