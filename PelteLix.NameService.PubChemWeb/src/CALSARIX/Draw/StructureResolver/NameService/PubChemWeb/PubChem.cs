/*
 * Looks up a chemical text through PubChem's PUG SOAP service and returns the result as a molfile.
 * NameLookup submits the text as InChI, asks the service to standardize it, waits for that job
 * with waitForCompletion and converts the standardized SMILES with SmilesToMolfile. PollService
 * submits a fixed InChI to report whether the service answers. One static PUG client serves every
 * call.
 */
using System;
// StructureResolver entries
using CALSARIX.Draw.StructureResolver.Interfaces.ChemTextService;
// StructureResolver entries
using PelteLix.NameService.PubChemWeb.gov.nih.nlm.ncbi.pubchem;
using System.Web.Services;
namespace CALSARIX.Draw.StructureResolver.NameService.PubChemWeb
{
	/// <summary>
	/// A simple service that returns a RetVal of string[3] containing the MOL file
	/// </summary>
	public class PubChem : iChemTextService
	{
		#region my_custom_interface
        /// <summary>
        /// Can we do an availability lookup while typing
        /// </summary>
        public bool AllowAvailabilityLookup() { return true; }

        /// <summary>
        /// Allow a manual availability lookup?
        /// </summary>
        public bool AllowManualAvailabilityLookup() { return true; }

        public bool CreateDictionaryEntry()
        {
            return true;
        }

        public string[] NameLookup(string ChemText,
                                   string ChemTextType,
                                   string Token)
        {
            string[] RetVal = new string[3];
            try
            {
                // The returned token names the server-side operation, and every later status or
                // result call uses it.
                string waitToken = pug_ws.InputStructure
                (ChemText, FormatType.eFormat_InChI);
                // The status is read once, without waiting, so an input step that is still queued
                // or running also ends the lookup with an empty molfile.
                if (pug_ws.GetOperationStatus(waitToken) != StatusType.eStatus_Success)
                {
                    Console.Error.WriteLine("InputStructure(\"{0}\") failed", ChemText);
                    RetVal[0] = "";
                    return RetVal;
                }

                // Standardize replaces waitToken by ref with the token of the standardization job,
                // so the calls below ask about that job.
                pug_ws.Standardize(ref waitToken);
                Console.Out.WriteLine("Standardize({0}): {1}", ChemText, waitToken);
                                
                // On timeout or error, RetVal comes back with all three slots null, while the
                // other failure paths set slot zero to an empty string.
                OutcomeType outcome = waitForCompletion(waitToken, TimeSpan.FromSeconds(60));
                if (outcome == OutcomeType.Timeout)
                {
                    Console.Error.WriteLine("Could not get \"{0}\" standardized within reasonable timespan", ChemText);
                }
                else if (outcome == OutcomeType.Error)
                {
                    Console.Error.WriteLine("Standardization of \"{0}\" failed: {1}",
                        ChemText, pug_ws.GetStatusMessage(waitToken));
                }
                else
                {
                    int cid; bool cidAvailable;
                    // cidAvailable says whether cid holds a value, and here it only decides what
                    // is logged.
                    pug_ws.GetStandardizedCID(waitToken, out cid, out cidAvailable);
                    Console.Out.WriteLine("CID({0}): {1}", ChemText, cidAvailable ? cid.ToString() : "unavailable");
                    // The result is asked for as SMILES because SmilesToMolfile only accepts
                    // SMILES.
                    string standardized = pug_ws.GetStandardizedStructure(waitToken, FormatType.eFormat_SMILES);
                    Console.Out.WriteLine("InChI({0}): {1}", ChemText, standardized);
                    RetVal[0] = SmilesToMolfile(standardized);
                    RetVal[2] = "InChI";
                    RetVal[1] = "PubChem";
                }
                return RetVal;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("Lookup of \"{0}\" failed: {1}", ChemText, ex.Message);
                RetVal[0] = "";
                return RetVal;
            }
        }

		/// <summary>
		/// Any exception from the converter becomes an empty string, so a caller cannot tell a
		/// failed conversion from an empty result.
		/// </summary>
		private string SmilesToMolfile(string strSmilesText)
		{
			try
			{
				CALSARIX.Draw.StructureConversion.StructureConverter MyConv = 
					new CALSARIX.Draw.StructureConversion.StructureConverter();
				MyConv.Smiles = strSmilesText;
				return MyConv.MolfileString;
			}
			catch
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// Slot zero holds the status text and slot one the error text. If the status is not
		/// success, "No Service" stays in slot zero and slot one stays null.
		/// </summary>
		public string[] PollService(string Token)
		{
			string[] RetVal = new string[2];
			try
			{
				RetVal[0] = "No Service";
				// The client is static, so this credential setting also applies to later
				// NameLookup calls.
				pug_ws.UseDefaultCredentials = true;
				string waitToken = pug_ws.InputStructure
					("InChI=1/C6H6/c1-2-4-6-5-3-1/h1-6H", FormatType.eFormat_InChI);
				if (pug_ws.GetOperationStatus(waitToken) == StatusType.eStatus_Success)
				{
					RetVal[0] = "Good Service";
					RetVal[1] = "";
				}
				return RetVal;
			}
			catch (Exception ex)
			{
				RetVal[1] = ex.Message;
				return RetVal;
			}
		}
		#endregion
		
		private enum OutcomeType
		{
			Success, Timeout, Error
		}

		/// <summary>
		/// The timeout counts from the first status check. With 60 seconds, waiting stops at the
		/// first check at or after 60 seconds, about one check per second. HitLimit and TimeLimit
		/// count as success, so the result is still read.
		/// </summary>
		private static OutcomeType waitForCompletion(string rid, TimeSpan timeout)
		{
			DateTime begin = DateTime.Now;
			StatusType status = pug_ws.GetOperationStatus(rid);
			while (status == StatusType.eStatus_Queued || status == StatusType.eStatus_Running)
			{
				if (DateTime.Now - begin >= timeout)
					return OutcomeType.Timeout;
				System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));
				status = pug_ws.GetOperationStatus(rid);
			}
			switch (status)
			{

				case StatusType.eStatus_Success:
				case StatusType.eStatus_HitLimit:
				case StatusType.eStatus_TimeLimit:
					return OutcomeType.Success;
				default:
					return OutcomeType.Error;
			}
		}

		/// <summary>
		/// This one client is shared by all instances and by the static wait helper.
		/// </summary>
		private static PUG pug_ws = new PUG();
	}
}
