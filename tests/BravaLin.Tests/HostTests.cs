using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace BravaLin.Tests
{
    // The program's start as a user runs it: the host, in a process of its own (fresh data folder, no server), takes a
    // tap from its standard input and prints the screen the tap opened.
    public class HostTests
    {
        [Fact]
        public void TapOnTheFirstScreenOpensWhatItNames()
        {
            var data = Path.Combine(Path.GetTempPath(), "bravalin-host-" + Guid.NewGuid().ToString("N"));
            var start = new ProcessStartInfo("dotnet") { RedirectStandardInput = true, RedirectStandardOutput = true };
            foreach (var arg in new[] { typeof(AndroidHost.Program).Assembly.Location, "--no-server", "--data", data })
            {
                start.ArgumentList.Add(arg);
            }
            using var host = Process.Start(start);
            host.StandardInput.WriteLine("tap Skip");
            host.StandardInput.WriteLine("quit");
            var output = host.StandardOutput.ReadToEnd();
            host.WaitForExit();

            var opened = output.Substring(output.IndexOf("---- tap Skip ----"));
            Assert.Contains("Go Offline", opened);
            Assert.Equal(0, host.ExitCode);
        }
    }
}
