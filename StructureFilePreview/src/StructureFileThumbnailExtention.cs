/*
 * Produces shell thumbnails for .mol, .rxn, .skc and .cdx files. OnGetThumbnail picks a renderer
 * structure type from the file name's ending and reads the file: whole bytes for the .skc and .cdx
 * types, whole text for the rest. It passes that content to HeadlessRenderer.PaintMolecule at the
 * requested width and height. If any step throws, it returns a white bitmap of the same size
 * carrying an error message, with the font shrunk until the text fits. The static Register and
 * UnRegister methods run during COM registration and unregistration.
 */
using LogicNP.EZShellExtensions;
using CALSARIX.Draw.HeadlessRenderer;
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

namespace StructureFilePreview
{
    [Guid("F955B925-355B-47F5-891F-85576A173AC2")]
    [ComVisible(true)]
    [TargetExtension(".mol", true), TargetExtension(".rxn", true), TargetExtension(".skc", true), TargetExtension(".cdx", true)]
	public class StructureFileThumbnailExtention : ThumbnailExtension
	{
		public StructureFileThumbnailExtention()
		{
		}

		protected override Bitmap OnGetThumbnail(ThumbnailEventArgs e)
		{
			Bitmap image = null;
			FileStream fs = null;
			StreamReader sr = null;
			try
			{
				// The molfile type is the default, so a name that matches none of the four endings
				// is read as text.
				StructureType st = StructureType.ChemicalCALSARIXMolfile;
				if (base.TargetFile.EndsWith("mol", StringComparison.InvariantCultureIgnoreCase))
				{
					st = StructureType.ChemicalCALSARIXMolfile;
				}
				else if (base.TargetFile.EndsWith("rxn", StringComparison.InvariantCultureIgnoreCase))
				{
					// .rxn files get the same type as .mol files, so both take the text path
					// below.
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
				// Only these two types are read as raw bytes; every other type goes through
				// File.OpenText and ReadToEnd.
				if (st == StructureType.ChemicalMDLCXN || st == StructureType.ChemicalMDLSKC)
				{
					fs = File.OpenRead(TargetFile);
					byte[] b = new byte[fs.Length];
					fs.Read(b, 0, (int)fs.Length);
					image = hr.PaintMolecule(b, st, e.Width, e.Height);
				}
				else
				{
					sr = File.OpenText(TargetFile);
					string s = sr.ReadToEnd();
					image = hr.PaintMolecule(s, st, e.Width, e.Height);
				}
			}
			catch (Exception)
			{
				image = new Bitmap(e.Width, e.Height);
				Graphics gr = Graphics.FromImage(image);
				gr.FillRectangle(Brushes.White, 0, 0, e.Width, e.Height);
				int fontSize = 10;
				bool found = false;
				Font fnt = null;
				string s = "Error rendering\nthe structure.\nStructure may\nbe too big.";
				// The font starts at 10 and loses one point per pass. The loop stops once the text
				// fits strictly inside both sides, or at size 2 whether it fits or not. If 10
				// already fits, fnt stays 10 even though fontSize drops to 9.
				while (!found)
				{
					if (fnt != null) fnt.Dispose();
					fnt = new Font("Arial", fontSize, FontStyle.Regular);
					SizeF sf = gr.MeasureString(s, fnt);
					found = ((sf.Width < e.Width && sf.Height < e.Height) || fontSize == 2);
					fontSize--;
				}
				gr.DrawString(s, fnt, SystemBrushes.WindowText, 0, 0);
				fnt.Dispose();
				gr.Dispose();
			}
			finally
			{
				// Whichever reader was opened is disposed on both the success and error paths; it
				// is still null if the failure came before opening.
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
		/// Runs when the assembly is registered for COM and registers this class with the shell
		/// extension library.
		/// </summary>
		[ComRegisterFunction]
		public static void Register(Type t)
		{
			ThumbnailExtension.RegisterExtension(typeof(StructureFileThumbnailExtention));
		}

		[ComUnregisterFunction]
		public static void UnRegister(Type t)
		{
			ThumbnailExtension.UnRegisterExtension(typeof(StructureFileThumbnailExtention));
		}
	}
}
