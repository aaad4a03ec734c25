// Stand-in for the outside SOAP services: hosts every public WebService class of this assembly at /<ClassName>.asmx.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Web.Hosting;
using System.Web.Services;

namespace StubServices
{
    static class Program
    {
        // StubServices.exe [--port N]: serves on http://127.0.0.1:N/ (8731) until killed.
        static int Main(string[] args)
        {
            int at = Array.IndexOf(args, "--port");
            int port = at >= 0 && at + 1 < args.Length ? int.Parse(args[at + 1]) : 8731;
            // Host folders of earlier runs that were killed are removed.
            foreach (string old in Directory.GetDirectories(Path.GetTempPath(), "StubServicesHost-*"))
                if (int.TryParse(Path.GetFileName(old).Substring(17), out int pid) && !Process.GetProcesses().Any(p => p.Id == pid))
                    try { Directory.Delete(old, true); } catch (IOException) { }   // another run may be removing it too
            // ASP.NET needs a physical folder: the .asmx files, and bin/ with this program and its data files.
            string root = Path.Combine(Path.GetTempPath(), "StubServicesHost-" + Process.GetCurrentProcess().Id);
            if (Directory.Exists(root)) Directory.Delete(root, true);
            Directory.CreateDirectory(Path.Combine(root, "bin"));
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
                File.Copy(file, Path.Combine(root, "bin", Path.GetFileName(file)), true);
            foreach (Type type in typeof(Program).Assembly.GetTypes().Where(t => t.IsPublic && t.IsSubclassOf(typeof(WebService))))
                File.WriteAllText(Path.Combine(root, type.Name + ".asmx"), "<%@ WebService Class=\"" + type.FullName + ", StubServices\" %>\n");
            Host host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", root);
            host.Start(port);
            Console.WriteLine("StubServices listening on http://127.0.0.1:" + port + "/");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
