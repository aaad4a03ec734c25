using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace Backend.Tests
{
    // Starts StubServices.exe on a free port for the tests that need the stand-in services, and stops it.
    public sealed class ServiceHost : IDisposable
    {
        readonly Process process;
        public int Port { get; } = FreePort();

        public ServiceHost()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "StubServices", "StubServices.exe");
            bool mono = Type.GetType("Mono.Runtime") != null;
            process = Process.Start(new ProcessStartInfo(mono ? "mono" : exe, (mono ? "\"" + exe + "\" " : "") + "--port " + Port)
            { UseShellExecute = false, RedirectStandardOutput = true });
            if (process.StandardOutput.ReadLine() == null) throw new InvalidOperationException("StubServices.exe did not start");
        }

        /// <summary>The address of one stand-in service, e.g. Url("DiscoveryGate").</summary>
        public string Url(string service) => "http://127.0.0.1:" + Port + "/" + service + ".asmx";

        /// <summary>A port nothing listens on, for "service down" paths.</summary>
        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
        }
    }
}
