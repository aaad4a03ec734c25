using System;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using CALSARIX.Draw.Interfaces;
using CALSARIX.Draw.Utils;

namespace BrisaNo.AddIn.AutoNom
{
	/// <summary>
	/// Shared lookup of the naming dictionary; the install directory it falls back on is static, so
	/// the last editor passed to InitMe decides it for every instance.
	/// </summary>
	public class AutoNomWrapper
	{
		public AutoNomWrapper()
		{
		}

		#region "Private memers - Constants and variables"
		protected static string strAutoNomDictMask = "Anmrd*.jlw";
		protected static string strInstallDir = String.Empty;
		protected static bool bDictFound = false;
		#endregion

		#region "Public members - Functions and Subroutines"

		/// <summary>
		///  Check if there is a dictionary file in the given directory
		/// </summary>

		private static bool ContainsDictionary(string strPath)
		{
			bool retVal = false;

			// An empty or unset path fails the check; DirectoryInfo would throw on it.
			if (String.IsNullOrEmpty(strPath))
				return retVal;

			DirectoryInfo finfo = new DirectoryInfo(strPath);

			// A missing directory gives false rather than throwing.
			if ((finfo.Exists) && (finfo.GetFiles(strAutoNomDictMask).Length > 0))
			{
				retVal = true;
			}

			return retVal;
		}

		/// <summary>
		/// Determine where the proper location for the AutoNom dictionary file
		/// </summary>

		protected static string GetAutoNomDictPath(out bool bSuccess)
		{
			string strAutoNomDictPath;

			// The add-in folder is tried first; the integrator's install directory only if no
			// dictionary is found there.
			strAutoNomDictPath = DrawUtil.GetInstallDirectory() + @"\Addins\AutoNom";

			bSuccess = ContainsDictionary(strAutoNomDictPath);

			if ((!bSuccess) && (ContainsDictionary(strInstallDir)))
			{
				strAutoNomDictPath = strInstallDir;
				bSuccess = true;
			}

			// When neither folder has a dictionary, the add-in path is still returned and bSuccess
			// stays false.
			return strAutoNomDictPath;
		}

		/// <summary>
		///  Initialize the integrator with the DRAW installation directory
		/// </summary>
		/// <param name="editor">The Editor object</param>

		protected void InitMe( IEditor editor )
		{
			if ( editor is IModule )
			{
				IModule Module = (IModule)editor;
				if ( Module.Integrator != null )
				{
					strInstallDir = Module.Integrator.DrawInstallDirectory;
				}
			}
		}
		#endregion
	}
}
