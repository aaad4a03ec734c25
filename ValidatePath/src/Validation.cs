/*
 * Checks that file-system paths recorded in a registry-info text file still exist. Main confirms
 * its argument names an existing file, then ReadFile scans it; after each REGKEY_SECTION marker it
 * reads the next four lines as root, key, name and value, and passes the value to IsEntryValid.
 * Any value that is not an existing file or directory, and not an existing file followed by
 * space-separated arguments, is reported on the console.
 */
using System;
using System.IO;

namespace ValidatePath
{
    class Validation
	{
        private static void DisplayUsage()
        {
            Console.WriteLine("usage:          " );
            Console.WriteLine("        Validatepath <Full Path to RegistryInfo.txt ");
            Console.WriteLine("        Eg:- ValidatePath \"c:\\Program Files\\Velnorio\\Velnorio Draw 4.0\\Debug\\RegistryInfo.txt\"");
        }

		public void ReadFile(string strFile)
		{
			// create reader & open file
			TextReader tr = new StreamReader(strFile);

			string strInputLine    = null;
			string strRegRoot      = null;
			string strRegKey       = null;
			string strRegName      = null;
			string strValue        = null;
		 
			string strTempRegRoot  = "REGROOT=";
			string strTempRegKey   = "REGKEY=";
			string strTempRegName  = "REGNAME=";
			string strTempRegValue = "REGKVALUE=";


			// read a line of text
			while ((strInputLine = tr.ReadLine()) != null)
			{
				// A section is the four lines after the marker, read in fixed order; each field is
				// the text after its prefix's length, so the prefix is expected at the line start.
				if (strInputLine.Contains("REGKEY_SECTION") == true)
				{
					//retrive RegRoot
					strInputLine = tr.ReadLine();
					if(strInputLine.Contains(strTempRegRoot) == true)
					{
						strRegRoot = strInputLine.Substring(strTempRegRoot.Length, strInputLine.Length - strTempRegRoot.Length);
					}

					//retrive RegKey
					strInputLine = tr.ReadLine();
					if(strInputLine.Contains(strTempRegKey) == true)
					{
						strRegKey = strInputLine.Substring(strTempRegKey.Length, strInputLine.Length - strTempRegKey.Length);
					}

					//retrive Regname
					strInputLine = tr.ReadLine();
					if(strInputLine.Contains(strTempRegName) == true)
					{
						strRegName = strInputLine.Substring(strTempRegName.Length, strInputLine.Length - strTempRegName.Length);
						// An empty REGNAME= line stands for the key's unnamed value, printed as
						// (Default).
						if(strRegName.Length == 0)
						{
							strRegName = "(Default)";
						}
					}

					//retrive Value
					strInputLine = tr.ReadLine();
					if(strInputLine.Contains(strTempRegValue) == true)
					{
						strValue = strInputLine.Substring(strTempRegValue.Length, strInputLine.Length - strTempRegValue.Length);
					}

					if(IsEntryValid(strValue) == false)
					{
						Console.WriteLine("Registry Key " + strRegRoot + "\\" + strRegKey + ":Reg Name:-" + strRegName + "  No such file or Directory:-" + strValue);
					}
				}
			}
			//close the reader
			tr.Close();
			// Printed once the whole file is read, whether or not any entry was reported.
			Console.WriteLine("Succesfully validated.");
		}

		//Returns true , if the path is exisit.
		public bool IsEntryValid(string strPath)
		{
			bool isEntryValid = false;
			isEntryValid = File.Exists(strPath);
			if(isEntryValid == false)
			{
				isEntryValid = Directory.Exists(strPath);
				if(isEntryValid == false)
				{
					//this may add command line argument with value(seperated by space)
					string [] tempStrings = strPath.Split(' ');
					int dataIndex;

					dataIndex = tempStrings.Length - 1;
					string tempPath;
					tempPath = strPath;
					// Strips one trailing space-separated token per pass and tests only for a
					// file: for "C:\a.exe /s 1" it tries "C:\a.exe /s", then "C:\a.exe". It stops
					// before stripping the first token.
					while((dataIndex != 0) && !isEntryValid)
					{
						// Removing one more character than the token length also drops the space
						// before it.
						string tempStr = tempPath.Substring(0, tempPath.Length-tempStrings[dataIndex].Length-1);
						isEntryValid = File.Exists(tempStr.Trim());
						tempPath = tempStr;
						dataIndex --;
					}
				}
			}
			return isEntryValid;
		}
		
		private static void Main(string[] args)
		{
			if (args.Length == 0)
			{
				DisplayUsage();
				return;
			}
			// Checked here because ReadFile opens the path directly.
			if(!File.Exists(args[0]))
			{
				Console.WriteLine("File Specified :" + args[0] + " doesn't exist.");
				Console.WriteLine("");
				DisplayUsage();
				return;
			}
			Validation validateObj = new Validation();
			validateObj.ReadFile(args[0]);
		}
	}
}
