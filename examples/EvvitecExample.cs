using System;
using System.Collections;
using System.Configuration;
using System.Net;
using System.Web.Services.Protocols;
using com.evvitec.proxy;

namespace Examples
{
    // Plays the host of the evvitec client: evvitec 5|4.5 jobs|settings|endpoint NAME
    static class EvvitecExample
    {
        public static int Run(string[] args)
        {
            // Only the endpoint command needs the third argument, NAME.
            if (args.Length < 2 || (args[1] == "endpoint" && args.Length < 3))
            {
                Console.Error.WriteLine("usage: Examples.exe evvitec 5|4.5 jobs|settings|endpoint NAME");
                return 2;
            }
            try
            {
                // For commands other than endpoint, the third argument is null.
                return Run(args[0], args[1], args.Length > 2 ? args[2] : null);
            }
            catch (Exception e) when (e is SoapException || e is WebException || e is PipelinePilotException)
            {
                // Only the first line of the message is printed, since fault messages can run over
                // several lines. Exceptions of other types propagate.
                Console.Error.WriteLine("evvitec: " + e.Message.Split('\n')[0]);
                return 1;
            }
        }

        static int Run(string version, string command, string endpoint)
        {
            // Any version other than "4.5" reads the locator5 key. The version string itself is
            // still passed to the server unchanged.
            string locator = ConfigurationManager.AppSettings[version == "4.5" ? "evvitec.locator45" : "evvitec.locator5"];
            PipelinePilotServer server = new PipelinePilotServer(locator, version,
                ConfigurationManager.AppSettings["evvitec.user"], ConfigurationManager.AppSettings["evvitec.password"]);
            // Constructing the server has already logged in, so the session exists before the
            // command is checked. An unknown command still costs a login.
            Console.WriteLine("session " + server.ppSession.SessionID + " at " + locator);
            switch (command)
            {
                case "jobs":
                    foreach (Job job in server.GetAllJobs())
                        Console.WriteLine("{0}\t{1}\t{2}\t{3}s\t{4:yyyy-MM-dd HH:mm:ss}", job.JobID, job.ProtocolName, job.Status, job.ElapsedTime, job.StartTime);
                    return 0;
                case "settings":
                    IDictionary settings = server.GetConfigurationSettings();
                    // The keys are copied and sorted so the output order is stable. Each key must
                    // be a string and each value a string[], or the casts below throw.
                    ArrayList names = new ArrayList(settings.Keys);
                    names.Sort();
                    foreach (string name in names)
                        Console.WriteLine(name + " = " + string.Join(", ", (string[])settings[name]));
                    return 0;
                case "endpoint":
                    Console.WriteLine(server.GetEndpoint(endpoint));
                    return 0;
            }
            Console.Error.WriteLine("unknown command " + command);
            return 2;
        }
    }
}
