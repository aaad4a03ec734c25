/*
 * Tests the DG name service client against the service that ServiceHost runs. The constructor
 * points the client's URL setting at that host before each test. PollService returns a status and
 * a message, and NameLookup returns three slots: a molfile, the source list and the name type.
 * DisplayFirstRow, the private step that builds those slots, is reached by reflection and fed
 * hand-built results.
 */
using System.Reflection;
using CALSARIX.Draw.StructureResolver.NameService.DGWeb;
using PelteLix.NameService.DGWeb.com.discoverygate.service;
using PelteLix.NameService.DGWeb.com.discoverygate.www;
using PelteLix.NameService.DGWeb.Properties;
using Xunit;

namespace Backend.Tests.DGWeb
{
    /// <summary>
    /// IClassFixture starts one ServiceHost for all tests in this class and disposes it after the
    /// last one.
    /// </summary>
    public class DGTests : IClassFixture<ServiceHost>
    {
        readonly ServiceHost host;

        public DGTests(ServiceHost host)
        {
            this.host = host;
            // xUnit builds a new instance for every test, so this resets the setting that the
            // service-down test points at a dead port.
            Settings.Default["DGWeb_com_discoverygate_www_DiscoveryGate"] = host.Url("DiscoveryGate");
        }

        [Fact]
        public void PollService_ServiceListsIdentification_GoodService()
        {
            // A working service gives the status "Good Service" with an empty message.
            Assert.Equal(new[] { "Good Service", "" }, new DG().PollService("internal"));
        }

        [Fact]
        public void PollService_ServiceDown_NoServiceWithMessage()
        {
            // FreePort returns a port nothing listens on, so the call fails. The failure shows up
            // as "No Service" with a non-empty message.
            Settings.Default["DGWeb_com_discoverygate_www_DiscoveryGate"] = "http://127.0.0.1:" + ServiceHost.FreePort() + "/DiscoveryGate.asmx";
            string[] slots = new DG().PollService("internal");
            Assert.Equal("No Service", slots[0]);
            Assert.False(string.IsNullOrEmpty(slots[1]));
        }

        /// <summary>
        /// Each row gives the looked-up text, the molfile's first line, the expected source list
        /// and the type label. Both "BRN" and "Brn" prefixes are read as a BRN number.
        /// </summary>
        [Theory]
        [InlineData("benzene", "Benzene", "DG:  ACD XFRAE", "Name")]
        [InlineData("alanine", "L-Alanine", "DG:  ACD XFRAE", "Name")]   // stored as "L-Alanine" first
        [InlineData("MFCD00036152", "Acetic acid", "DG: ACD", "CALSARIX Number")]
        [InlineData("BRN1720248", "L-Alanine", "DG: XFRAE", "BRN")]
        [InlineData("Brn1720248", "L-Alanine", "DG: XFRAE", "BRN")]
        public void NameLookup_KnownTextOrId_StructureSourcesAndType(string text, string title, string sources, string type)
        {
            // The second argument is left empty; "internal" is passed in the same place as in
            // PollService.
            string[] slots = new DG().NameLookup(text, "", "internal");
            // Slot 0 is a molfile: its first line is the compound's title and it ends with "M
            // END".
            Assert.StartsWith(title + "\n", slots[0]);
            Assert.EndsWith("M  END", slots[0]);
            Assert.Equal(sources, slots[1]);
            Assert.Equal(type, slots[2]);
        }

        [Fact]
        public void NameLookup_UnknownName_EmptyResult()
        {
            // An unknown name gives an empty structure, and both other slots are null.
            Assert.Equal(new[] { "", null, null }, new DG().NameLookup("unobtainium", "", "internal"));
        }

        /// <summary>
        /// With typeSpecified set, each NameType gets its label; CAS and CASNUMBER share
        /// "CASNumber". Without it, the label is "Unspecified Type" whatever the type.
        /// </summary>
        [Theory]
        [InlineData(NameType.NAME, true, "Name")]
        [InlineData(NameType.OHSNUMBER, true, "OHSNumber")]
        [InlineData(NameType.MDLNUMBER, true, "CALSARIXNumber")]
        [InlineData(NameType.CASNUMBER, true, "CASNumber")]
        [InlineData(NameType.CAS, true, "CASNumber")]
        [InlineData(NameType.NEMAKEY, true, "NEMA Key")]
        [InlineData(NameType.NAME, false, "Unspecified Type")]
        public void DisplayFirstRow_TypeLabel(NameType type, bool specified, string label)
        {
            // A single record with a single name group, so the label comes from this group's type.
            Names names = new Names { values = new[] { "X" }, type = type, typeSpecified = specified };
            Assert.Equal(label, DisplayFirstRow("x", names)[2]);
        }

        /// <summary>
        /// Among four groups, "alanine" matches the text exactly and "ALANINE" matches it ignoring
        /// case. ACD and XFRAE each occur twice, yet each appears only once in the source list.
        /// </summary>
        [Fact]
        public void DisplayFirstRow_SourcesFromMatchedGroupOn_EachOnce()
        {
            string[] slots = DisplayFirstRow("alanine",
                new Names { values = new[] { "Other" }, datasource = Datasource.XFRAE },
                new Names { values = new[] { "D-Alanine" }, datasource = Datasource.ACD },
                new Names { values = new[] { "alanine" }, datasource = Datasource.ACD },
                new Names { values = new[] { "ALANINE" }, datasource = Datasource.XFRAE });
            Assert.Equal("DG:  ACD XFRAE", slots[1]);
        }

        /// <summary>
        /// Wraps the groups in one record with containedCount 1 and calls the private instance
        /// method DisplayFirstRow(results, text) on a new DG. It returns the slots that method
        /// builds.
        /// </summary>
        static string[] DisplayFirstRow(string text, params Names[] names)
        {
            MoleculeResults results = new MoleculeResults { containedCount = 1, records = new[] { new Molecule { structure = "S", names = names } } };
            MethodInfo method = typeof(DG).GetMethod("DisplayFirstRow", BindingFlags.NonPublic | BindingFlags.Instance);
            return (string[])method.Invoke(new DG(), new object[] { results, text });
        }
    }
}
