using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using App.Reports;
using VelbeFen.Stubs;
using Xunit;

namespace VelbeFen.Tests
{
    /// <summary>
    /// The start, Startup.Main, as the program runs it: the built program under Mono with its own
    /// configuration, in a process the test starts and ends. The program runs from a copy of the
    /// test's output folder, so the log beside it (VelbeFen.log) holds its entries alone.
    /// </summary>
    public class StartupTests
    {
        public StartupTests()
        {
            TestDatabase.EnsureSchema();
        }

        [Fact]
        public void StartRunsUpToTheVersionCheckAndStopsThroughItsErrorPath()
        {
            using (var program = new ProgramRun())
            {
                program.Start("");
                // The handler of the unhandled exception logs it, then waits in its error dialog.
                string handled = "HANDLED " + TextResources.GetString(15845);
                string log = program.WaitForLog(handled);

                Assert.Contains("Started VelbeFen.exe", log);
                // The install information: no install key in the user's registry.
                Assert.Contains(TextResources.GetString(16432) + TextResources.GetString(16329), log);
                Assert.Contains("INFO " + TextResources.GetString(15269) + ": False", log);
                // The version query (a hidden text) fails; its text and the database's error make
                // the message, which Main reports and rethrows.
                string failure = "ERROR System.Exception: " + TextResources.GetString(15459) + TextResources.GetString(15550);
                Assert.Contains(failure, log);
                Assert.True(log.IndexOf(failure, StringComparison.Ordinal) < log.IndexOf(handled, StringComparison.Ordinal));
                Assert.False(program.Process.HasExited);
            }
        }

        [Fact]
        public void LicenceKeyOnTheCommandLineSendsTheLicenceLogAndExits()
        {
            using (var host = new TestServiceHost(new StandInData()))
            using (var program = new ProgramRun())
            {
                program.Start(TextResources.GetString(15288));
                Assert.True(program.Process.WaitForExit(90000), "the program did not exit");
                Assert.Equal(0, program.Process.ExitCode);

                string refused = "UnRegister refused for machine " + MachineInfo.GetMachineKey();
                for (var watch = Stopwatch.StartNew(); !host.Output.Contains(refused) && watch.Elapsed < TimeSpan.FromSeconds(10); )
                    Thread.Sleep(100);
                Assert.Contains(refused, host.Output);
                string log = program.Log;
                Assert.Contains("Started VelbeFen.exe", log);
                Assert.DoesNotContain("HANDLED", log);
                Assert.DoesNotContain(TextResources.GetString(15459), log);
            }
        }

        /// <summary>The program started from a copy of the test's output folder, killed and removed on Dispose.</summary>
        private sealed class ProgramRun : IDisposable
        {
            private readonly string folder = Path.Combine(Path.GetTempPath(), "velbefen-start-" + Guid.NewGuid().ToString("N"));

            public Process Process { get; private set; }

            public string Log
            {
                get
                {
                    string file = Path.Combine(folder, "VelbeFen.log");
                    if (!File.Exists(file))
                        return "";
                    using (var reader = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                        return reader.ReadToEnd();
                }
            }

            public void Start(string arguments)
            {
                Directory.CreateDirectory(folder);
                foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
                    if (!file.EndsWith(".log", StringComparison.OrdinalIgnoreCase))
                        File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
                Process = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(folder, "VelbeFen.exe") + "\" " + arguments) { UseShellExecute = false });
            }

            /// <summary>The log once it holds the text; fails when the program exits or a minute and a half passes first.</summary>
            public string WaitForLog(string text)
            {
                for (var watch = Stopwatch.StartNew(); ; Thread.Sleep(250))
                {
                    string log = Log;
                    if (log.Contains(text))
                        return log;
                    Assert.False(Process.HasExited, "the program exited before logging " + text + ":\n" + log);
                    Assert.True(watch.Elapsed < TimeSpan.FromSeconds(90), "no " + text + " in the log:\n" + log);
                }
            }

            public void Dispose()
            {
                if (Process != null)
                {
                    if (!Process.HasExited)
                        Process.Kill();
                    Process.WaitForExit();
                    Process.Dispose();
                }
                Directory.Delete(folder, true);
            }
        }
    }
}
