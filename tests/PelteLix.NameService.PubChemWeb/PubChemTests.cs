/*
 * Tests the PubChem name service client. Its one static PUG client is pointed at the service from
 * ServiceHost, or at a local listener for status checks. NameLookup accepts only InChI text and
 * returns a molfile with the slots "PubChem" and "InChI". waitForCompletion, reached by
 * reflection, maps each operation status to an outcome.
 */
using System;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using CALSARIX.Draw.Chemistry;
using CALSARIX.Draw.Chemistry.IO;
using CALSARIX.Draw.StructureResolver.NameService.PubChemWeb;
using PelteLix.NameService.PubChemWeb.gov.nih.nlm.ncbi.pubchem;
using Xunit;

namespace Backend.Tests.PubChemWeb
{
    /// <summary>
    /// Tests in one xUnit collection never run in parallel. This class shares "Console" with the
    /// ValidatePath tests, which swap Console.Out.
    /// </summary>
    [Collection("Console")]   // PubChem writes its progress to the console
    public class PubChemTests : IClassFixture<ServiceHost>
    {
        const string Benzene = "InChI=1S/C6H6/c1-2-4-6-5-3-1/h1-6H";
        /// <summary>
        /// The PUG client is a private static field, so setting its Url redirects every PubChem
        /// instance's calls.
        /// </summary>
        static readonly PUG pug = (PUG)typeof(PubChem).GetField("pug_ws", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

        public PubChemTests(ServiceHost host)
        {
            // Reset before each test, because other tests point the same static client at a dead
            // port or a one-shot listener.
            pug.Url = host.Url("PUG");
        }

        [Fact]
        public void PollService_ServiceTakesBenzene_GoodService()
        {
            // The service answers the poll, so the status is "Good Service" with an empty message.
            Assert.Equal(new[] { "Good Service", "" }, new PubChem().PollService(""));
        }

        [Fact]
        public void PollService_ServiceDown_NoServiceWithMessage()
        {
            // Nothing listens on this port, so the poll fails and reports "No Service" with a
            // message.
            pug.Url = "http://127.0.0.1:" + ServiceHost.FreePort() + "/PUG.asmx";
            string[] slots = new PubChem().PollService("");
            Assert.Equal("No Service", slots[0]);
            Assert.False(string.IsNullOrEmpty(slots[1]));
        }

        /// <summary>
        /// Benzene's InChI gives six carbons, concatenated as "CCCCCC", joined by six ring bonds.
        /// </summary>
        [Theory]
        [InlineData(Benzene, "CCCCCC", 6)]
        public void NameLookup_InChIInDataFile_MolfilePubChemInChI(string inchi, string atoms, int bonds)
        {
            string[] slots = new PubChem().NameLookup(inchi, "InChI", "");
            Molecule molecule = StructureText.ReadMolfile(slots[0]);
            Assert.Equal(atoms, string.Concat(molecule.Atoms.Select(a => a.Symbol)));
            Assert.Equal(bonds, molecule.Bonds.Count);
            // The two slots after the molfile name the source and the input type.
            Assert.Equal(new[] { "PubChem", "InChI" }, slots.Skip(1));
        }

        [Fact]
        public void NameLookup_InChIUnknownToService_StandardizationErrorLeavesSlotsNull()
        {
            // Methane's InChI is unknown to the service, and all three slots stay null.
            Assert.Equal(new string[3], new PubChem().NameLookup("InChI=1S/CH4/h1H4", "InChI", ""));
        }

        [Fact]
        public void NameLookup_TextNotInChI_InputFailsWithEmptyStructure()
        {
            // Text that is not InChI fails at input, giving an empty structure and two null slots.
            Assert.Equal(new[] { "", null, null }, new PubChem().NameLookup("benzene", "Name", ""));
        }

        /// <summary>
        /// Success, HitLimit and TimeLimit all count as success. Queued and Running count as
        /// Timeout, because TimeSpan.Zero leaves no time to wait, and DataError gives Error.
        /// </summary>
        [Theory]
        [InlineData(StatusType.eStatus_Success, "Success")]
        [InlineData(StatusType.eStatus_HitLimit, "Success")]
        [InlineData(StatusType.eStatus_TimeLimit, "Success")]
        [InlineData(StatusType.eStatus_Queued, "Timeout")]
        [InlineData(StatusType.eStatus_Running, "Timeout")]
        [InlineData(StatusType.eStatus_DataError, "Error")]
        public void WaitForCompletion_OutcomeOfStatus(StatusType status, string outcome)
        {
            // a service that answers every status request with the one status
            string answer = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                + "<GetOperationStatusResponse xmlns=\"http://pubchem.ncbi.nlm.nih.gov/\"><status>" + status + "</status></GetOperationStatusResponse></soap:Body></soap:Envelope>";
            // Disposing the listener stops it and frees the port when the test ends.
            using (HttpListener listener = new HttpListener())
            {
                int port = ServiceHost.FreePort();
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                listener.Start();
                // The listener answers one request with the SOAP status response on a pool thread,
                // then closes it.
                Task.Run(() =>
                {
                    HttpListenerContext context = listener.GetContext();
                    byte[] body = Encoding.UTF8.GetBytes(answer);
                    context.Response.ContentType = "text/xml; charset=utf-8";
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                });
                // The client is pointed at the listener's root for this test only; the constructor
                // resets it for the next test.
                pug.Url = "http://127.0.0.1:" + port + "/";
                MethodInfo wait = typeof(PubChem).GetMethod("waitForCompletion", BindingFlags.NonPublic | BindingFlags.Static);
                // The private static method is called with the key "key" and a zero wait, and its
                // result is compared through ToString.
                Assert.Equal(outcome, wait.Invoke(null, new object[] { "key", TimeSpan.Zero }).ToString());
            }
        }
    }
}
