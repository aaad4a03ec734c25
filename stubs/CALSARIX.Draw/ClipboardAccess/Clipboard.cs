// Stand-in for the drawing program's core: clipboard helpers for metafiles and buffered structure text.
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

namespace CALSARIX.Draw.ClipboardAccess
{
    public static class Clipboard
    {
        // Mono's GDI+ records no EMF data, so the stand-in writes its metafiles itself (one picture
        // record) and keeps the bytes of each, which Windows would give for the metafile's handle.
        static readonly ConditionalWeakTable<Metafile, byte[]> written = new ConditionalWeakTable<Metafile, byte[]>();

        /// <summary>The EMF bytes of a metafile made by the stand-in, else null.</summary>
        public static byte[] GetEnghancedMetafileBytes(Metafile metafile) =>
            metafile != null && written.TryGetValue(metafile, out byte[] bytes) ? bytes : null;

        /// <summary>The structure text of a clipboard buffer, up to the first zero character.</summary>
        public static string BufferedMolfileToMolfile(Stream stream, Encoding encoding)
        {
            string text = new StreamReader(stream, encoding).ReadToEnd();
            int end = text.IndexOf('\0');
            return end < 0 ? text : text.Substring(0, end);
        }

        /// <summary>An enhanced metafile holding the bitmap as one EMR_STRETCHDIBITS record.</summary>
        internal static Metafile MetafileOf(Bitmap bitmap)
        {
            int w = bitmap.Width, h = bitmap.Height, bits = w * h * 4;
            var stream = new MemoryStream();
            var o = new BinaryWriter(stream);
            // EMR_HEADER: bounds, frame (0.01 mm at 96 dpi), signature, version, size, 3 records, 1 handle, reference device.
            o.Write(1); o.Write(88); o.Write(0); o.Write(0); o.Write(w - 1); o.Write(h - 1);
            o.Write(0); o.Write(0); o.Write(w * 2540 / 96); o.Write(h * 2540 / 96);
            o.Write(0x464D4520); o.Write(0x10000); o.Write(88 + 120 + bits + 20); o.Write(3); o.Write((short)1); o.Write((short)0);
            o.Write(0); o.Write(0); o.Write(0); o.Write(1024); o.Write(768); o.Write(271); o.Write(203);
            // EMR_STRETCHDIBITS: destination, source, BITMAPINFO at 80, bits at 120, DIB_RGB_COLORS, SRCCOPY.
            o.Write(81); o.Write(120 + bits); o.Write(0); o.Write(0); o.Write(w - 1); o.Write(h - 1);
            o.Write(0); o.Write(0); o.Write(0); o.Write(0); o.Write(w); o.Write(h);
            o.Write(80); o.Write(40); o.Write(120); o.Write(bits); o.Write(0); o.Write(0x00CC0020); o.Write(w); o.Write(h);
            o.Write(40); o.Write(w); o.Write(h); o.Write((short)1); o.Write((short)32); o.Write(0); o.Write(bits);
            o.Write(0); o.Write(0); o.Write(0); o.Write(0);
            var data = bitmap.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            var row = new byte[w * 4];
            for (int y = h - 1; y >= 0; y--)
            {
                Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, row.Length);
                o.Write(row);
            }
            bitmap.UnlockBits(data);
            // EMR_EOF
            o.Write(14); o.Write(20); o.Write(0); o.Write(16); o.Write(20);
            byte[] bytes = stream.ToArray();
            var metafile = new Metafile(new MemoryStream(bytes));
            written.Add(metafile, bytes);
            return metafile;
        }
    }
}
