/*
 * Launches a browser process with a fixed address, then exits.
 */
namespace RunMelvovio
{
    internal class Program
    {
        private static void Main(string[] args)
        {
            // Start returns without waiting, so Main ends right away.
            System.Diagnostics.Process.Start("chrome.exe", "http:\\www.company-portal.example");
        }
    }
}
