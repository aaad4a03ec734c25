/*
 * Resolves chemical text such as names, MFCD identifiers or BRN numbers into structures through
 * the DiscoveryGate web service. PollService checks that the service host resolves through
 * ConnectionExists, then asks the service whether identification retrieval is offered. NameLookup
 * tries a source-id lookup for MFCD and BRN strings and falls back to a name search.
 * DisplayFirstRow turns the first returned record into a structure, a datasource list and a label
 * for the kind of name that matched. Every request is built by GetSingleRowServiceRequest, so only
 * the first hit is ever read.
 */
using System.Web.Services;
using PelteLix.NameService.DGWeb.com.discoverygate.www;
using Properties = PelteLix.NameService.DGWeb.Properties;
using System.Net;

namespace CALSARIX.Draw.StructureResolver.NameService.DGWeb
{
    /// <summary>
    /// Results go back to callers as plain string arrays whose slots are read by position:
    /// structure first, source text second, match label third.
    /// </summary>
    public class DG : CALSARIX.Draw.StructureResolver.Interfaces.ChemTextService.iChemTextService
    {
        /// <summary>
        /// Substituted whenever a caller passes "internal", in any casing, as the license key to
        /// PollService or NameLookup.
        /// </summary>
        private const string dgkey = "YOUR_DISCOVERYGATE_LICENSE_KEY";

        /// <summary>
        /// Shared proxy field; PollService and NameLookup each replace it with a new instance
        /// before use, so no state carries over between calls.
        /// </summary>
        private DiscoveryGate _ws;
        /// <summary>
        /// The three capability checks below always answer true, whatever the state of the
        /// connection.
        /// </summary>
        public bool AllowAvailabilityLookup()
        {
            return true;
        }
        public bool AllowManualAvailabilityLookup()
        {
            return true;
        }
        public bool CreateDictionaryEntry()
        {
            return true;
        }
        /// <summary>
        /// Counts as connected whenever DNS returns at least one address for the configured test
        /// host, not only when that address matches the stored IP. A mismatch just refreshes the
        /// stored value.
        /// </summary>
        private bool ConnectionExists()
        {
            try
            {
                bool bResult = false;
                // A failed or unreachable lookup throws, and the catch below turns that into
                // false.
                IPAddress[] ipAddress = Dns.GetHostAddresses(Properties.Settings.Default.ConnectionTestFQDN);
                foreach (IPAddress ip in ipAddress)
                {
                    if (ip.ToString() == Properties.Settings.Default.ConnectionTestIP)
                    {
                        bResult = true;
                        break;
                    }
                }
                if ((!bResult) && (ipAddress.GetLength(0) > 0))
                {
                    Properties.Settings.Default.ConnectionTestIP = ipAddress[0].ToString();
                    Properties.Settings.Default.Save();
                    bResult = true;
                }
                return bResult;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Returns two slots: [0] is "No Service" or "Good Service", and [1] is an error message or
        /// empty. The key is lowercased outside the try, so a null key throws to the caller instead
        /// of being reported in slot 1.
        /// </summary>
        public string[] PollService(string key)
        {
            string[] strReturn = new string[2];
            if (key.ToLower() == "internal") key = dgkey;
            try
            {
                strReturn[0] = "No Service";
                // With no connection the web service is never called, and slot 1 stays null.
                if (ConnectionExists() == true)
                {
                    _ws = new DiscoveryGate();
                    ServiceRequest sr = GetSingleRowServiceRequest(key);
                    getServiceInformation serviceInformation = new getServiceInformation();
                    serviceInformation.arg0 = sr;
                    ServiceInformation serviceInfo = _ws.getServiceInformation(serviceInformation).@return;
                    // Only the IDENTIFICATION flag changes the status. Any other flags the service
                    // reports are ignored.
                    foreach (MoleculeRetrievalFlags flag in serviceInfo.moleculeFlags)
                    {
                        switch (flag)
                        {
                            case MoleculeRetrievalFlags.IDENTIFICATION:
                                strReturn[0] = "Good Service";
                                strReturn[1] = "";
                                break;
                        }
                    }             
                }
                return strReturn;
            }
            catch (System.Exception ex)
            {
                // Slot 0 keeps "No Service" here, because it was set before anything that could
                // throw.
                strReturn[1] = ex.Message;
                return strReturn;
            }
        }
        /// <summary>
        /// Returns [structure, "DG: " plus source, match label] on success. On any unexpected
        /// failure it returns a single-element array holding "", so callers must check the length
        /// before reading slots 1 and 2.
        /// </summary>
        public string[] NameLookup(string strTextString, string Type, string Key)
        {
            if (Key.ToLower() == "internal") Key = dgkey;
            string[] strResults = new string[3];
            _ws = new DiscoveryGate();
            MoleculeResults molResults = new MoleculeResults();
            try
            {
                // The prefix test is case-insensitive, so "mfcd…", "MFCD…" and "Brn…" all take the
                // source-id path first.
                if (((strTextString.ToLower().StartsWith("mfcd")) | (strTextString.ToLower().StartsWith("brn"))))
                {
                    // Try lookup by CompoundId
                    ServiceRequest sr = GetSingleRowServiceRequest(Key);
                    SourceId[] srcID = new SourceId[1];
                    srcID[0] = new SourceId();
                    if (strTextString.ToLower().StartsWith("mfcd"))
                    {                       
                        // MFCD identifiers are sent whole and looked up in the ACD datasource.
                        srcID[0].compoundId = strTextString;
                        srcID[0].datasource = Datasource.ACD;
                        strResults[2] = "CALSARIX Number";
                    }
                    else if (strTextString.ToLower().StartsWith("brn"))
                    {
                        // BRN values lose their three-letter prefix before lookup, e.g.
                        // "BRN1234567" is sent as "1234567" to the XFRAE datasource.
                        srcID[0].compoundId = strTextString.Substring(3);
                        srcID[0].datasource = Datasource.XFRAE;
                        strResults[2] = "BRN";
                    }

                    getMoleculesBySourceId gMbS = new getMoleculesBySourceId();
                    gMbS.arg0 = sr;
                    gMbS.arg1 = srcID;
                    molResults = _ws.getMoleculesBySourceId(gMbS).@return;
                    // A record without a source summary blanks the structure here. The count is
                    // still above zero, though, so the name search below is skipped for that
                    // input.
                    try
                    {
                        if (molResults.containedCount > 0)
                        {
                            strResults[0] = molResults.records[0].sourceSummary[0].structure;
                            strResults[1] = "DG: " + molResults.records[0].sourceSummary[0].datasource;
                        }
                    }
                    catch 
                    {
                        strResults[0] = "";
                    }
                }
                // For plain names molResults is still the instance created above, so this check
                // alone decides whether the name search runs. It also runs when a source-id lookup
                // found nothing.
                if (molResults.containedCount == 0)
                {
                    ServiceRequest sr = GetSingleRowServiceRequest(Key);
                    string[] names = new string[1];
                    // just in case it got here, let's remove NEMA Key=
                    names[0] = strTextString.Replace("NEMA Key=", "");

                    getMoleculesByNames gMbN = new getMoleculesByNames();
                    gMbN.arg0 = sr;
                    gMbN.arg1 = names;
                    molResults = _ws.getMoleculesByNames(gMbN).@return;
                    // The whole array is replaced, so the label set on the source-id path is not
                    // kept when this fallback runs.
                    strResults = DisplayFirstRow(molResults, strTextString);
                }
            }
            catch
            {
                // Any service or parsing failure collapses the result to one empty slot.
                strResults = new string[1];
                strResults[0] = "";
            }
            return strResults;
        }
        /// <summary>
        /// Reads only records[0]. Slot 0 gets the record's structure, or the first source-summary
        /// structure when that is null, and "" when nothing was found. Slots 1 and 2 are filled
        /// only when a structure was found.
        /// </summary>
        private string[] DisplayFirstRow(MoleculeResults aMol, string strTextString)
        {
            string[] strReturn = new string[3];
            try
            {
                //should only be 1 record but for rapid test, we use the first record found
                if (aMol.containedCount > 0)
                {
                    strReturn[0] = aMol.records[0].structure;
                    if (strReturn[0] == null)
                    {
                        strReturn[0] = aMol.records[0].sourceSummary[0].structure;
                    }
                }
                else
                {
                    strReturn[0] = "";
                }
                // Without a structure there is nothing to label, and slots 1 and 2 stay null.
                if (strReturn[0] != "")
                {
                    int rowIndex = 0;
                    strReturn[2] = "";
                    try
                    {
                        if (aMol.records[0].names != null)
                        {
                            for (int i = 0; i < aMol.records[0].names.Length; i++)
                            {
                                try
                                {
                                    for (int j = 0; j < aMol.records[0].names[i].values.Length; j++)
                                    {
                                        try
                                        {
                                            // A case-insensitive exact match on any name value.
                                            // The first hit, in name order then value order, fixes
                                            // the label and the starting row for the datasource
                                            // pass.
                                            if (aMol.records[0].names[i].values[j].ToLower() == strTextString.ToLower())
                                            {
                                                if (aMol.records[0].names[i].typeSpecified)
                                                {
                                                    // Service type names are mapped to display labels,
                                                    // e.g. MDLNUMBER becomes "CALSARIXNumber" and both
                                                    // CASNUMBER and CAS become "CASNumber". Any other
                                                    // type keeps its enum text unchanged.
                                                    string strType = aMol.records[0].names[i].type.ToString();
                                                    if (strType == "NAME")
                                                    {
                                                        strType = "Name";
                                                    }
                                                    if (strType == "OHSNUMBER")
                                                    {
                                                        strType = "OHSNumber";
                                                    }
                                                    if (strType == "MDLNUMBER")
                                                    {
                                                        strType = "CALSARIXNumber";
                                                    }
                                                    if ((strType == "CASNUMBER") | (strType == "CAS"))
                                                    {
                                                        strType = "CASNumber";
                                                    }
                                                    if (strType == "NEMAKEY")
                                                    {
                                                        strType = "NEMA Key";
                                                    }
                                                    strReturn[2] = strType;
                                                }
                                                else strReturn[2] = "Unspecified Type";
                                                // Setting i past the end together with the break
                                                // leaves both loops at once.
                                                rowIndex = i;
                                                i = aMol.records[0].names.Length;
                                                break;
                                            }
                                            // Also accepts stereo-prefixed names: input "alanine"
                                            // matches a stored "L-Alanine", because the first two
                                            // characters are dropped before comparing.
                                            if (aMol.records[0].names[i].values[j].ToLower().StartsWith("l-") || aMol.records[0].names[i].values[j].ToLower().StartsWith("d-"))
                                            {
                                                if (aMol.records[0].names[i].values[j].ToLower().Substring(2) == strTextString.ToLower())
                                                {
                                                    if (aMol.records[0].names[i].typeSpecified)
                                                    {
                                                        string strType = aMol.records[0].names[i].type.ToString();
                                                        if (strType == "NAME")
                                                        {
                                                            strType = "Name";
                                                        }
                                                        if (strType == "OHSNUMBER")
                                                        {
                                                            strType = "OHSNumber";
                                                        }
                                                        if (strType == "MDLNUMBER")
                                                        {
                                                            strType = "CALSARIXNumber";
                                                        }
                                                        if ((strType == "CASNUMBER") | (strType == "CAS"))
                                                        {
                                                            strType = "CASNumber";
                                                        }
                                                        if (strType == "NEMAKEY")
                                                        {
                                                            strType = "NEMA Key";
                                                        }
                                                        strReturn[2] = strType;
                                                    }
                                                    else strReturn[2] = "Unspecified Type";
                                                    rowIndex = i;
                                                    i = aMol.records[0].names.Length;
                                                    break;
                                                }
                                            }
                                        }
                                        catch { }   
                                    }
                                }
                                catch { }
                            }
                            // A second pass, starting at the matched row, collects every
                            // datasource whose names match the input by the same two rules. With
                            // no match, rowIndex stays 0 and slot 2 stays "".
                            strReturn[1] = "DG: ";
                            try
                            {
                                for (int i = rowIndex; i < aMol.records[0].names.Length; i++)
                                {
                                    for (int j = 0; j < aMol.records[0].names[i].values.Length; j++)
                                    {
                                        if (aMol.records[0].names[i].values[j].ToLower() == strTextString.ToLower())
                                        {
                                            // The leading space in the Contains test keeps each
                                            // datasource listed once. For example, two matching
                                            // names from the same source still give "DG:  ACD"
                                            // only once, with later distinct sources appended
                                            // after it.
                                            if (!strReturn[1].Contains(" " + aMol.records[0].names[i].datasource))
                                            {
                                                strReturn[1] = strReturn[1] + " " + aMol.records[0].names[i].datasource;
                                            }
                                        }
                                        else if ((aMol.records[0].names[i].values[j].ToLower().StartsWith("l-") | aMol.records[0].names[i].values[j].ToLower().StartsWith("d-")) && (aMol.records[0].names[i].values[j].ToLower().Substring(2) == strTextString.ToLower()))
                                        {
                                            if (!strReturn[1].Contains(" " + aMol.records[0].names[i].datasource))
                                            {
                                                strReturn[1] = strReturn[1] + " " + aMol.records[0].names[i].datasource;
                                            }
                                        }
                                    }
                                }
                            }
                            catch { }
                        }
                    }
                    catch
                    {
                        // An error while scanning names discards the structure as well, so a
                        // partly read record is never returned.
                        strReturn[0] = "";
                        return strReturn;
                    }
                }
                return strReturn;
            }
            catch
            {
                strReturn[0] = "";
                return strReturn;
            }
        }

        /// <summary>
        /// Builds the request shared by every call: the given license key, a page of one record
        /// starting at offset 0, and molecule flags asking for source summaries and source
        /// structures.
        /// </summary>
        private ServiceRequest GetSingleRowServiceRequest(string key)
        {
            ServiceRequest sr = new ServiceRequest();
            sr.licenseKey = key;
            sr.page = new DataPage();
            sr.page.offset = 0;
            // A count of 1 is why DisplayFirstRow and the source-id path only ever look at
            // records[0].
            sr.page.count = 1;
            sr.moleculeFlags = new MoleculeRetrievalFlags[3];
            // Source summaries are what the source-id path and the structure fallback in
            // DisplayFirstRow read through sourceSummary[0].
            sr.moleculeFlags[1] = MoleculeRetrievalFlags.SOURCE_SUMMARY;
            sr.moleculeFlags[2] = MoleculeRetrievalFlags.SOURCE_STRUCTURE;
            return sr;
        }
    }
}
