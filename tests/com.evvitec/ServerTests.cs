/*
 * Logs in to the hosted evvitec endpoints as a fixed user, choosing the version, and checks the
 * jobs, configuration settings and endpoints the client builds from the replies. One ServiceHost
 * is shared by the whole class and supplies each service URL. The "Console" collection keeps these
 * tests from running in parallel with others in that collection, since one test swaps
 * Console.Error.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using com.evvitec.proxy;
using Xunit;

namespace Backend.Tests.Evvitec
{
    // The evvitec client's jobs against the stand-in evvitec server.
    [Collection("Console")]
    public class ServerTests : IClassFixture<ServiceHost>
    {
        readonly ServiceHost host;

        public ServerTests(ServiceHost host) { this.host = host; }

        /// <summary>
        /// A version of exactly "4.5" picks the EvviTecLocator45 service; any other string, such as
        /// "5" or "5.x", picks EvviTecLocator.
        /// </summary>
        PipelinePilotServer Login(string version) =>
            new PipelinePilotServer(host.Url(version == "4.5" ? "EvviTecLocator45" : "EvviTecLocator"), version, "scientist", "secret");

        [Fact]
        public void Jobs5xSkipJobsWithoutEndpointOrInfo()
        {
            System.Net.ServicePointManager.CertificatePolicy = null;
            PipelinePilotServer server = Login("5.x");
            var err = new StringWriter();
            TextWriter old = Console.Error;
            // Console.Error is redirected to capture the messages for skipped jobs; the finally
            // block restores it even when GetAllJobs throws.
            Console.SetError(err);
            Job[] jobs;
            try { jobs = server.GetAllJobs(); } finally { Console.SetError(old); }

            Assert.StartsWith("scientist-", server.ppSession.SessionID);
            Assert.Same(com.evvitec.proxy.ssl.SecureLoginProviderFactory.GetInstance(), System.Net.ServicePointManager.CertificatePolicy);
            // Only two of the five jobs come back: 5-1003, 5-1004 and 5-1005 are dropped, and the
            // messages checked below name the reason for each.
            Assert.Equal(new[] { "5-1001", "5-1002" }, jobs.Select(j => j.JobID));
            Assert.Equal("Protocols/Examples/Similarity Search", jobs[1].ProtocolName);
            Assert.Same(JobStatus.Running, jobs[1].Status);
            Assert.Equal(317, jobs[1].ElapsedTime);
            Assert.Equal(new DateTime(2009, 3, 2, 11, 0, 30), jobs[1].StartTime);
            Assert.Contains("Runner end point is empty for job: 5-1003", err.ToString());
            Assert.Contains("JobInfo is empty for job: 5-1004", err.ToString());
            Assert.Contains("Error getting info for job: 5-1005", err.ToString());
        }

        [Fact]
        public void Jobs45ListEveryJob()
        {
            Job[] jobs = Login("4.5").GetAllJobs();

            Assert.Equal(new[] { "45-2001", "45-2002", "45-2003" }, jobs.Select(j => j.JobID));
            Assert.Equal("Protocols/Web Services/Name to Structure", jobs[0].ProtocolName);
            Assert.Same(JobStatus.Failed, jobs[0].Status);
            Assert.Equal(95, jobs[2].ElapsedTime);
        }

        [Fact]
        public void Settings5xAndEndpointsComeFromTheServer()
        {
            // "5" is not "4.5", so this uses the same locator as the 5.x test and the server
            // reports version 5.0.
            PipelinePilotServer server = Login("5");
            IDictionary settings = server.GetConfigurationSettings();

            Assert.Equal(new[] { "Protocols/Examples", "Protocols/Web Services" }, settings["PROTOCOLROOTS"]);
            Assert.Equal(new[] { "5.0" }, settings["SERVERVERSION"]);
            // 5.x settings have no upload key; only the 4.5 path adds one, as the next test shows.
            Assert.False(settings.Contains("UPLOADENDPOINT"));
            Assert.Equal(host.Url("EvviTecRunner"), server.GetEndpoint("RUNNERENDPOINT"));
        }

        [Fact]
        public void Settings45AddUploadAndDownloadEndpoints()
        {
            PipelinePilotServer server = Login("4.5");
            IDictionary settings = server.GetConfigurationSettings();

            Assert.Equal(new[] { "4.5" }, settings["SERVERVERSION"]);
            // On 4.5 the upload and download keys are present, each holding a single empty string.
            Assert.Equal(new[] { "" }, settings["UPLOADENDPOINT"]);
            Assert.Equal(new[] { "" }, settings["DOWNLOADENDPOINT"]);
            Assert.Equal(host.Url("EvviTecRunner45"), server.GetEndpoint("RUNNERENDPOINT"));
        }

        [Fact]
        public void UnknownVersionIsRefused()
        {
            // The constructor refuses the unsupported version, and the exception message includes
            // it.
            var e = Assert.Throws<PipelinePilotException>(() => Login("3.0"));
            Assert.Contains("3.0", e.Message);
        }
    }
}
