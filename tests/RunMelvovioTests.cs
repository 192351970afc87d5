/*
 * Runs RunMelvovio.exe under mono, with a stubs folder first on PATH, and checks that the portal
 * host appears in its standard output.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

public class RunMelvovioTests
{
    [Fact]
    public void OpensThePortalInChrome()
    {
        string bin = AppDomain.CurrentDomain.BaseDirectory;
        string stubs = Path.GetFullPath(Path.Combine(bin, "..", "..", "..", "..", "stubs"));
        ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + Path.Combine(bin, "RunMelvovio.exe") + "\"");
        // Redirecting output and setting environment variables both need UseShellExecute turned
        // off.
        psi.UseShellExecute = false;
        psi.RedirectStandardOutput = true;
        // Putting stubs first means programs launched by name are found there before any system
        // copy.
        psi.EnvironmentVariables["PATH"] = stubs + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH");
        using (Process p = Process.Start(psi))
        {
            // Reading all output before WaitForExit keeps the child from blocking on a full pipe.
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            Assert.Contains("www.company-portal.example", output);
        }
    }
}
