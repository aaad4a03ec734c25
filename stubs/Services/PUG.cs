// Stand-in for PubChem's PUG SOAP service: structure input, standardization and its CID and SMILES, from pug.txt.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using PelteLix.NameService.PubChemWeb.gov.nih.nlm.ncbi.pubchem;

namespace StubServices
{
    [WebService(Namespace = Ns)]
    [SoapDocumentService(RoutingStyle = SoapServiceRoutingStyle.RequestElement)]
    public class PUG : WebService
    {
        const string Ns = "http://pubchem.ncbi.nlm.nih.gov/";

        // A request: its status, message and InChI, and for a standardization the data file's line.
        class Request { public StatusType Status; public string Message = "", InChI; public string[] Compound; }

        static readonly ConcurrentDictionary<string, Request> requests = new ConcurrentDictionary<string, Request>();
        static int count;

        static string Add(Request request)
        {
            string key = "pug-" + Interlocked.Increment(ref count);
            requests[key] = request;
            return key;
        }

        static Request Get(string key)
        {
            if (key == null || !requests.TryGetValue(key, out Request request)) throw new SoapException("Unknown key " + key, SoapException.ClientFaultCode);
            return request;
        }

        [WebMethod]
        [SoapDocumentMethod("")]
        [return: XmlElement("strKey")]
        public string InputStructure(string strStructure, FormatType format)
        {
            // Only InChI format with text starting "InChI=" succeeds in this stub, and any other
            // input is stored as an input error; PubChem's InputStructure also accepts other
            // formats such as SMILES.
            bool inchi = format == FormatType.eFormat_InChI && strStructure != null && strStructure.StartsWith("InChI=");
            return Add(new Request { Status = inchi ? StatusType.eStatus_Success : StatusType.eStatus_InputError, InChI = strStructure, Message = inchi ? "" : "Input is not an InChI" });
        }

        [WebMethod]
        [SoapDocumentMethod("")]
        [return: XmlElement("status")]
        public StatusType GetOperationStatus(string AnyKey) => Get(AnyKey).Status;

        [WebMethod]
        [SoapDocumentMethod("")]
        [return: XmlElement("message")]
        public string GetStatusMessage(string AnyKey) => Get(AnyKey).Message;

        [WebMethod]
        [SoapDocumentMethod("")]
        public void Standardize(ref string StrKey)
        {
            Request input = Get(StrKey);
            string[] compound = File.ReadAllLines(Host.DataPath("pug.txt")).Where(l => !l.StartsWith("#")).Select(l => l.Split('\t'))
                .FirstOrDefault(c => input.Status == StatusType.eStatus_Success && c[0] == input.InChI);
            StrKey = Add(compound != null
                ? new Request { Status = StatusType.eStatus_Success, InChI = input.InChI, Compound = compound }
                : new Request { Status = StatusType.eStatus_DataError, InChI = input.InChI, Message = "No compound found for " + input.InChI });
        }

        [WebMethod]
        [SoapDocumentMethod("")]
        public void GetStandardizedCID(string StrKey, out int CID) => CID = int.Parse(Standardized(StrKey)[1]);

        [WebMethod]
        [SoapDocumentMethod("")]
        [return: XmlElement("structure")]
        public string GetStandardizedStructure(string StrKey, FormatType format) => format == FormatType.eFormat_SMILES ? Standardized(StrKey)[2] : Standardized(StrKey)[0];

        static string[] Standardized(string key)
        {
            Request request = Get(key);
            if (request.Compound == null) throw new SoapException("No standardized structure for " + key, SoapException.ClientFaultCode);
            return request.Compound;
        }
    }
}
