// Stand-in for the DiscoveryGate SOAP service: service information and molecules by name or source id, from dg.xml.
using System;
using System.IO;
using System.Linq;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using PelteLix.NameService.DGWeb.com.discoverygate.www;

namespace StubServices
{
    [WebService(Namespace = Ns)]
    [SoapDocumentService(RoutingStyle = SoapServiceRoutingStyle.RequestElement)]
    public class DiscoveryGate : WebService
    {
        const string Ns = "http://webservice.discoverygate.com";

        [WebMethod]
        [SoapDocumentMethod("", ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("getServiceInformationResponse", Namespace = Ns)]
        public getServiceInformationResponse getServiceInformation([XmlElement(Namespace = Ns)] getServiceInformation getServiceInformation)
        {
            ServiceInformation info = new ServiceInformation();
            info.moleculeFlags = new[] { MoleculeRetrievalFlags.IDENTIFICATION, MoleculeRetrievalFlags.SOURCE_SUMMARY, MoleculeRetrievalFlags.SOURCE_STRUCTURE };
            return new getServiceInformationResponse { @return = info };
        }

        [WebMethod]
        [SoapDocumentMethod("", ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("getMoleculesByNamesResponse", Namespace = Ns)]
        public getMoleculesByNamesResponse getMoleculesByNames([XmlElement(Namespace = Ns)] getMoleculesByNames getMoleculesByNames)
        {
            string[] names = getMoleculesByNames.arg1 ?? new string[0];
            Molecule[] found = Compounds().Where(m => (m.names ?? new Names[0]).Any(n => (n.values ?? new string[0])
                .Any(v => names.Any(q => string.Equals(q, v, StringComparison.OrdinalIgnoreCase))))).ToArray();
            return new getMoleculesByNamesResponse { @return = Page(found, getMoleculesByNames.arg0) };
        }

        [WebMethod]
        [SoapDocumentMethod("", ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("getMoleculesBySourceIdResponse", Namespace = Ns)]
        public getMoleculesBySourceIdResponse getMoleculesBySourceId([XmlElement(Namespace = Ns)] getMoleculesBySourceId getMoleculesBySourceId)
        {
            SourceId[] ids = getMoleculesBySourceId.arg1 ?? new SourceId[0];
            Func<SourceSummary, bool> asked = s => ids.Any(i => i.datasource == s.datasource && i.compoundId == s.compoundId);
            // Each record carries the source summaries of the asked ids only.
            Molecule[] found = Compounds().Where(m => (m.sourceSummary ?? new SourceSummary[0]).Any(asked))
                .Select(m => { m.sourceSummary = m.sourceSummary.Where(asked).ToArray(); return m; }).ToArray();
            return new getMoleculesBySourceIdResponse { @return = Page(found, getMoleculesBySourceId.arg0) };
        }

        static MoleculeResults Page(Molecule[] found, ServiceRequest request)
        {
            DataPage page = request?.page;
            Molecule[] records = found.Skip(page?.offset ?? 0).Take(page != null && page.count > 0 ? page.count : found.Length).ToArray();
            return new MoleculeResults { records = records, containedCount = records.Length, queryCount = found.Length };
        }

        static Molecule[] Compounds()
        {
            using (Stream file = File.OpenRead(Host.DataPath("dg.xml")))
                return (Molecule[])new XmlSerializer(typeof(Molecule[]), new XmlRootAttribute("compounds")).Deserialize(file);
        }
    }
}
