using System;
using System.Collections;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;

using CALSARIX.Draw.Chemistry;
using CALSARIX.Draw.ChemIntegration;
using CALSARIX.Draw.Interfaces;
using CALSARIX.Draw.GraphicInformation;
using CALSARIX.Draw.Rendering ;
using CALSARIX.Draw.Renderer ; 
using CALSARIX.Draw.Utils;
using CALSARIX.Draw.Modules.Editor;

namespace BrisaNo.AddIn.AutoNom
{
	public class AutoNomAction : AutoNomWrapper, IAction
	{
		#region "Private members - Constants, Types, Enums"
		/// <summary>
		/// Output buffers get one extra byte each, so the native library can write this many
		/// characters plus a terminating zero.
		/// </summary>
		private const int BEILSTEIN_SIZE = 600;			
		private const int	CAS_SIZE = 600;			
		private const int	LOCANT_SIZE = 800;			
		private const int	WARNING_SIZE = 240;	

		//Create encoding object

		private static ASCIIEncoding encoding = new ASCIIEncoding();

		/// <summary>
		/// Escapes and replacements pair by index, so both arrays must keep the same length and
		/// order.
		/// </summary>
		private static string [] escapes = new[] {"$l", "$L", "$b", "$B"};
		private static string [] replacements = new[] {"λ", "Λ", "β", "Β"};

		IEditor editor;

		EditorModule Editor;
		#endregion

		#region "DLL Import of AutoNom.dll"

		//Import the AutoNomName function from the AutoNom unmanaged DLL.
		//DLL placed in the executable path.
		[DllImport(@"Autonom\AutoNom.dll", EntryPoint = "AutoNomName")] 

		private static extern unsafe int AutoNomName(byte* molStructure, 
			byte* structureFormat,
			byte* dictionaryPath, 
			byte* beilsteinName, 
			byte* casName, 
			byte* locants, 
			byte* warningString);
		#endregion

		#region "Private members - Functions and Subroutines"

		/// <summary>
		/// converts a byte array to its string representation
		/// </summary>
		private static string ByteToString(Byte[] b)
		{
			// Output stops at the first zero byte; a buffer with no zero is decoded whole.
			for(int i=0;i<b.Length;i++)
			{
				if(b[i]==0)
				{
					return encoding.GetString(b,0,i);
				}
			}
			return encoding.GetString(b);
		}
			
		private static unsafe int LocalAutoNomName(string molStructure, string structureFormat, 
			out string beilsteinName, out string casName, out string locants, out string warningString)
		{
			// Also sets bDictFound, which ActionPerformed reads afterwards to explain error 310.
			string dictionaryPath = GetAutoNomDictPath(out bDictFound);
			
			//convert inputs to byte arrays
			

			// Get the ASCII byte array, null-terminated for the native call

			byte[] bMolStructure = encoding.GetBytes(molStructure + "\0");

			byte[] bStructureFormat = encoding.GetBytes(structureFormat + "\0");
			byte[] bDictionaryPath = encoding.GetBytes(dictionaryPath + "\0");

			//Create byte arrays for the output parameters
			byte[] baBeil = new Byte[BEILSTEIN_SIZE + 1];
			byte[] baCas = new Byte[CAS_SIZE + 1];
			byte[] baLocant = new Byte[LOCANT_SIZE + 1];
			byte[] baWarning = new Byte [WARNING_SIZE + 1];

			int nRetVal = -1;

			//Make the call to autonom from CALSARIX-DRAW
			fixed(byte* pMolStructure = bMolStructure, pFormat = bStructureFormat, pDictionaryPath = bDictionaryPath, pBeil = baBeil, pCas = baCas, pLocant=baLocant, pWarning=baWarning)
			{
				nRetVal = AutoNomName(pMolStructure, pFormat, pDictionaryPath, pBeil, pCas, pLocant, pWarning);
			}
			

			// Get the correct results strings :

			// Get the Beilstein name
			beilsteinName  = ByteToString(baBeil);

			// Get the CAS name
			casName = ByteToString(baCas);

			// Get the locants
			locants = ByteToString(baLocant);

			// Check for a warning string
			warningString = ByteToString(baWarning);
			return nRetVal;
		}

		/// <summary>
		/// ssStarts and ssEnds are not read or filled here.
		/// </summary>
		private static string UnescapeSymbols(string name, ArrayList ssStarts, ArrayList ssEnds)
		{			
            for (int i = 0; i < escapes.Length; i++)
			{
				name = name.Replace(escapes[i], replacements[i]);
			}
            	
           	// These removals and substitutions run after the escapes, so characters an escape
           	// produces are not touched by them.
           	name = name.Replace("#", "");
			name = name.Replace("!", "");
			name = name.Replace("%", "*");
			name = name.Replace("&", "*");
			return name;
		}
		#endregion

		#region "IAction interface implementation"

		/// <summary>
		/// Initialize the AddIn
		/// </summary>
		public void Init(IEditor editor)
		{
			this.InitMe(editor);
			this.editor = editor;
			Editor = (EditorModule)editor;
		}

		/// <summary>
		/// Called whenever the menu is shown.
		/// </summary>
		public void ItemShown(MenuItem menuItem)
		{
			// Starts disabled, so any exception below leaves the item unusable.
			menuItem.Enabled = false;
			try
			{
				// Visibility depends only on the DLL in the add-in folder, not on a dictionary
				// being present.
				string strAutoNomDllPath = DrawUtil.GetInstallDirectory() + @"\Addins\AutoNom\AutoNom.dll";

				if (File.Exists(strAutoNomDllPath))
				{
					menuItem.Visible = true;
				}
				else
				{
					menuItem.Visible = false;
				}	

				// check for the single structure
				
				Renderer renderer = new Renderer();
				
				// The selection is used when there is one, otherwise the whole drawing; reactions
				// and empty molfiles keep the item disabled.
				if (editor.MoleculeHasContents)
				{
					if (Editor.SelectionAsMolfileString != "" )
					{
						renderer.MolfileString = editor.SelectionAsMolfileString;
						if (!renderer.IsReaction & renderer.MolfileString != "" )
							menuItem.Enabled = true;
					}	
					else
					{
						renderer.MolfileString = editor.MolfileString;
						if (!renderer.IsReaction & renderer.MolfileString != "" )
							menuItem.Enabled = true;
					}
				}
				renderer.Dispose() ;
			} 
			catch (Exception ex)
			{
				MessageBox.Show("Addin Error: Error Showing Menu: " + ex.Message, "AutoNom Naming", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Called when the menu item is clicked.
		/// </summary>
		public void ActionPerformed(object sender, EventArgs e)
		{
			string beilstein, locant;
			string CAS = string.Empty;
			string warning = string.Empty;

			string molStructure = editor.SelectionAsMolfileString;
			
			bool bAutonomFileNotFound = false; // A special flag: the AutoNom.dll file was not found; 
				
			int nResult = 0;
			
			// The same fallback as in ItemShown: with nothing selected the whole drawing is named.
			if(string.IsNullOrEmpty(molStructure))
				molStructure = editor.MolfileString;

			// Bare LF line endings are changed to CRLF only when the text has no CRLF at all, so
			// mixed endings pass through unchanged.
			if (molStructure.IndexOf("\r\n") == -1)
				molStructure = molStructure.Replace("\n", "\r\n");

			// The block is opened before the call so that adding the label becomes one undo step.
			Editor.BeginUndoBlock("Display AutoNomName");	// undo block works on Win32 platform
			try
			{
				nResult = LocalAutoNomName( molStructure, "MOLFILE", out beilstein, out CAS, out locant, out warning );
			}
			catch ( DllNotFoundException ex )
			{
				MessageBox.Show( ex.Message );
				bAutonomFileNotFound = true;  // The AutoNom.dll has not been found. 
				Editor.AbortUndoBlock();
			}
			
			// nResult keeps its starting 0 when the DLL is missing, so the flag is what keeps that
			// case out of this branch.
			if ( nResult == 0 && !bAutonomFileNotFound )
			{
				ArrayList ssStarts = new ArrayList();
				ArrayList ssEnds = new ArrayList();

				CAS = UnescapeSymbols(CAS, ssStarts, ssEnds );
				// Only the CAS name reaches the canvas; the Beilstein name and locants are
				// dropped.
				addToCanvas(CAS);
			}
			else if ( bAutonomFileNotFound )
			{
				string strCaption = "AutoNom is not installed";
				string strText = "Please see your administrator to download and install Autonom.";
				string strMessage = strCaption + ".\n" + strText;

				MessageBox.Show(strMessage, strCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);

				Editor.AbortUndoBlock();	// undo block works on Win32 platform

			}
			else
			{
				string title = "Error generating name";
				string baseMessage = "Could not generate name:\n";
				string message;

				// Code 310 is given its own message only when no dictionary was found in either
				// folder.
				if ((nResult == 310) && !bDictFound) // "Error reading dictionary file"
				{
					message = String.Format("There is no Autonom dictionary file '{0}' in the installation folder '{1}'.\nPlease contact your system administrator to check your Autonom installation.", strAutoNomDictMask, strInstallDir);
					Editor.AbortUndoBlock();	// undo block works on Win32 platform
				}
				else
				{
					message = baseMessage + warning + CAS;
					Editor.AbortUndoBlock();	// undo block works on Win32 platform
				}

				MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

				Editor.AbortUndoBlock();	// undo block works on Win32 platform

			}

			// Reached on every path, including the ones that already aborted the block.
			Editor.EndUndoBlock("Display AutoNomName");	// undo block works on Win32 platform

		}//act perf
		#endregion

		#region "Protected members - functions and subroutines"
		//add CAS Name to the draw canvas
		protected void addToCanvas (string Name)
		{
			RichTextBox rtfBox = new RichTextBox();
			Renderer ren = new Renderer();
			rtfBox.Font = ren.Preferences.ChemLabelFont;
			rtfBox.Text = Name;
			
			if( Editor.Renderer.Preferences.CopyToClipboardOnStructureToText )
				Clipboard.SetText(rtfBox.Text);
			
			// The label is placed at the current mouse position, converted into drawing
			// coordinates.
			Point mPt = Editor.DrawingPanel.PointToClient(Control.MousePosition);
			Point3d pt = new Point3d(Editor.Renderer.objectx(mPt.X), Editor.Renderer.objecty(mPt.Y));
			Point3d[] ObjCoords;
			GraphicsSkText skText;
			Molecule mol;
			// Both corners start at the same point, and auto-resize then sets the size from the
			// text.
			ObjCoords = new Point3d[] {(Point3d) pt.Clone(), (Point3d) pt.Clone()};
			skText = new GraphicsSkText();
			skText.Coords = ObjCoords;
			skText.AutoResizeFlag = true;
			skText.rtf_text = rtfBox.Rtf;
			mol = new Molecule();
			mol.AddChild(skText);
			editor.AppendStructureToEditor(mol);
			rtfBox.Dispose();
			ren.Dispose();
		}//add to canvas
		#endregion
	}
}
