/*
 * Gives .mol, .rxn, .skc and .cdx files a thumbnail through the ThumbnailProvider base, using the
 * same file-type choice and read path. The rendered image is square, e.Width on each side. On any
 * exception, it writes the exception to the trace and returns a square bitmap crossed by two red
 * diagonals.
 */
using LogicNP.EZShellExtensions;
using CALSARIX.Draw.HeadlessRenderer;
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

namespace StructureFilePreview
{
    [Guid("85B625BF-DB20-4606-850B-5770BDB78771")]
    [ComVisible(true)]
	[ThumbnailProvider(".mol", true), ThumbnailProvider(".rxn", true), ThumbnailProvider(".skc", true), ThumbnailProvider(".cdx", true)]
	public class StructureFileThumbnailProvider : ThumbnailProvider
	{
		public StructureFileThumbnailProvider()
		{
		}

		protected override Bitmap OnGetThumbnail(GetThumbnailEventArgs e)
		{
			Bitmap image = null;
			FileStream fs = null;
			StreamReader sr = null;
			try
			{
				// The molfile type is the default, so names with none of the four endings are read
				// as text.
				StructureType st = StructureType.ChemicalCALSARIXMolfile;
				if (base.TargetFile.EndsWith("mol", StringComparison.InvariantCultureIgnoreCase))
				{
					st = StructureType.ChemicalCALSARIXMolfile;
				}
				else if (base.TargetFile.EndsWith("rxn", StringComparison.InvariantCultureIgnoreCase))
				{
					st = StructureType.ChemicalCALSARIXMolfile;
				}
				else if (base.TargetFile.EndsWith("skc", StringComparison.InvariantCultureIgnoreCase))
				{
					st = StructureType.ChemicalMDLSKC;
				}
				else if (base.TargetFile.EndsWith("cdx", StringComparison.InvariantCultureIgnoreCase))
				{
					st = StructureType.ChemicalMDLCXN;
				}
				HeadlessRenderer hr = new HeadlessRenderer();
				// The .skc and .cdx types are read as raw bytes; everything else is read as one
				// string.
				if (st == StructureType.ChemicalMDLCXN || st == StructureType.ChemicalMDLSKC)
				{
					fs = File.OpenRead(TargetFile);
					byte[] b = new byte[fs.Length];
					fs.Read(b, 0, (int)fs.Length);
					// e.Width is passed as both width and height, so a 96-pixel request yields a
					// 96×96 image.
					image = hr.PaintMolecule(b, st, e.Width, e.Width);
				}
				else
				{
					sr = File.OpenText(TargetFile);
					string s = sr.ReadToEnd();
					image = hr.PaintMolecule(s, st, e.Width, e.Width);
				}
			}
			catch (Exception ex)
			{
				// The exception with its stack trace goes to the trace listeners; a dialog here
				// would block the shell that asked for the thumbnail.
				System.Diagnostics.Trace.WriteLine(ex.ToString());
				image = new Bitmap(e.Width, e.Width);
				Graphics gr = Graphics.FromImage(image);
				// The two lines run corner to corner, forming a red X as the failure marker.
				gr.DrawLine(Pens.Red, 0, 0, e.Width, e.Width);
				gr.DrawLine(Pens.Red, e.Width, 0, 0, e.Width);
				gr.Dispose();
			}
			finally
			{
				// Disposes whichever reader was opened on both paths; it stays null if the failure
				// came before opening.
				if (sr != null)
				{
					sr.Dispose();
				}
				if (fs != null)
				{
					fs.Dispose();
				}
			}
			return image;
		}

		/// <summary>
		/// Runs during COM registration and registers this class with the shell extension library.
		/// </summary>
		[ComRegisterFunction]
		public static void Register(Type t)
		{
			ThumbnailProvider.RegisterExtension(typeof(StructureFileThumbnailProvider));
		}

		[ComUnregisterFunction]
		public static void UnRegister(Type t)
		{
			ThumbnailProvider.UnRegisterExtension(typeof(StructureFileThumbnailProvider));
		}
	}
}
