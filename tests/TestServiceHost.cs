using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Text;
using System.Threading;
using VelbeFen.Stubs;
using VelbeFen.WsVelbeFen;

namespace VelbeFen.Tests
{
    /// <summary>
    /// Runs the stand-in of the lab's web services and the licence server (stubs/VelbeFenServices)
    /// under Mono in a child process, on the fixed addresses of src/App.config, answering from the
    /// given data; Dispose stops it. One host runs at a time in the test process. The data is built
    /// from objects, e.g. new StandInData { Users = { new StandInUser { Kullanici = new
    /// VelbeFenKullanici { KulAdi = "u", Sifre = "p" }, Labs = { new VelbeFenLabs { Lab = 1 } } } } }.
    /// </summary>
    public sealed class TestServiceHost : IDisposable
    {
        private static readonly SemaphoreSlim oneHost = new SemaphoreSlim(1, 1);

        private readonly Process process;

        private readonly StringBuilder output = new StringBuilder();

        /// <summary>The data file the host answers from.</summary>
        public string DataFile { get; }

        /// <summary>The file MesajGonder appends each received message to.</summary>
        public string MessageFile => DataFile + ".messages";

        /// <summary>The lines the host has written so far (the licence server writes the calls it refuses).</summary>
        public string Output
        {
            get { lock (output) return output.ToString(); }
        }

        public TestServiceHost(StandInData data)
        {
            oneHost.Wait();
            try
            {
                DataFile = Path.Combine(Path.GetTempPath(), "velbefen-stand-in-" + Guid.NewGuid().ToString("N") + ".xml");
                data.Save(DataFile);
                string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "VelbeFenServices.exe");
                process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" \"" + DataFile + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
                process.OutputDataReceived += (sender, e) => { lock (output) output.AppendLine(e.Data); };
                process.BeginOutputReadLine();
                WaitUntilAnswering(exe);
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        /// <summary>Calls the host's ServerTime until it answers; the host must not exit meanwhile.</summary>
        private void WaitUntilAnswering(string exe)
        {
            var clients = ServiceModelSectionGroup.GetSectionGroup(ConfigurationManager.OpenExeConfiguration(exe)).Client;
            string address = null;
            foreach (ChannelEndpointElement endpoint in clients.Endpoints)
                if (endpoint.Contract == "WsVelbeFen.ICommonServices")
                    address = endpoint.Address.ToString();
            for (var watch = Stopwatch.StartNew(); ; Thread.Sleep(200))
            {
                if (process.HasExited)
                    throw new InvalidOperationException("The service stand-in exited with code " + process.ExitCode);
                var client = new CommonServicesClient(new BasicHttpBinding(), new EndpointAddress(address));
                try
                {
                    // As the program's calls: a window's context on this thread would stall the reply.
                    App.Reports.ServiceCall.Run(() => client.ServerTime());
                    client.Close();
                    return;
                }
                catch (Exception e) when ((e is CommunicationException || e is TimeoutException) && watch.Elapsed < TimeSpan.FromSeconds(30))
                {
                    client.Abort();
                }
            }
        }

        /// <summary>Runs the action with no host running: it holds the slot a host takes.</summary>
        public static void WithoutHost(Action action)
        {
            oneHost.Wait();
            try { action(); }
            finally { oneHost.Release(); }
        }

        public void Dispose()
        {
            if (process != null)
            {
                if (!process.HasExited)
                    process.Kill();
                process.WaitForExit();
                process.Dispose();
            }
            if (DataFile != null)
            {
                File.Delete(DataFile);
                File.Delete(MessageFile);
            }
            oneHost.Release();
        }
    }
}
