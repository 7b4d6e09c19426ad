using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Xml;

namespace IxteDor.Tests
{
    /// <summary>
    /// Runs the built IxteDor.exe as mono-service runs it (Program.Main, ServiceBase.Run, OnStart) in a folder of
    /// its own, with its own IxteDor.exe.config, against the API replacement from stubs/ on a port of its own.
    /// Under Mono a process reads its settings once, from its working folder, so each run is its own process.
    /// </summary>
    sealed class ServiceRun : IDisposable
    {
        public const string ApiKey = "test-key";

        static readonly string bin = AppDomain.CurrentDomain.BaseDirectory;
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "ixtedor-" + Guid.NewGuid().ToString("N"));
        Process api;
        public Process Service;
        int ticks;

        public ServiceRun()
        {
            Directory.CreateDirectory(Path.Combine(Folder, "Inbox"));
            Directory.CreateDirectory(Path.Combine(Folder, "api"));
        }

        public string PathOf(string name)
        {
            return Path.Combine(Folder, name);
        }

        public void Start(string apiKey = ApiKey, string timer = "1", string export = "TimeLedgerEntry;JobLedgerEntry")
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            var config = new XmlDocument();
            config.Load(Path.Combine(bin, "IxteDor.exe.config"));
            config.SelectSingleNode("//appSettings/add[@key='APIKey']/@value").Value = apiKey;
            config.SelectSingleNode("//appSettings/add[@key='Timer']/@value").Value = timer;
            config.SelectSingleNode("//appSettings/add[@key='Export']/@value").Value = export;
            config.SelectSingleNode("//setting[@name='IxteDor_dk_zalmevik_api_wsAPIZalmeVik']/value").InnerText = "http://localhost:" + port + "/wsAPIZalmeVik.asmx";
            config.Save(PathOf("IxteDor.exe.config"));
            File.Copy(Path.Combine(bin, "IxteDor.exe"), PathOf("IxteDor.exe"));

            api = Process.Start(new ProcessStartInfo("mono", Path.Combine(bin, "ZalmeVikApi.exe") + " http://localhost:" + port + "/ " + ApiKey + " " + PathOf("api"))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            api.StandardOutput.ReadLine(); // it says it is listening
            Service = Process.Start(new ProcessStartInfo("mono-service", "--no-daemon -d:" + Folder + " -l:" + PathOf("ixtedor.lock") + " " + PathOf("IxteDor.exe"))
            {
                UseShellExecute = false
            });
        }

        /// <summary>
        /// Stops the service as the service control manager does here: SIGTERM, on which mono-service calls OnStop.
        /// </summary>
        public bool Stop()
        {
            Process.Start("kill", Service.Id.ToString()).WaitForExit();
            return Service.WaitForExit(15000);
        }

        public bool WaitFor(Func<bool> condition)
        {
            for (var watch = Stopwatch.StartNew(); watch.Elapsed < TimeSpan.FromSeconds(20); Thread.Sleep(100))
            {
                try
                {
                    if (condition())
                    {
                        return true;
                    }
                }
                catch (IOException)
                {
                    // the service is writing the file
                }
            }
            return false;
        }

        /// <summary>
        /// Waits for the next tick to import a file of its own; after two calls the tick before has ended.
        /// </summary>
        public bool Tick()
        {
            string file = PathOf("Inbox/tick" + ticks++ + ".csv");
            File.WriteAllText(file, "activity;tick\n");
            return WaitFor(() => !File.Exists(file));
        }

        public void Dispose()
        {
            foreach (var process in new[] { Service, api })
            {
                if (process != null && !process.HasExited)
                {
                    process.Kill();
                }
            }
            Directory.Delete(Folder, true);
        }
    }
}
