// Starts the SOLAR stand-in (see SolarServer.cs).
// Usage: Solar.exe [address] [upload folder]; by default http://localhost:5080/ and "uploads".
using System;
using System.IO;
using System.Threading;

namespace Solar
{
    static class Program
    {
        static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://localhost:5080/";
            string uploadFolder = args.Length > 1 ? args[1] : "uploads";
            SolarServer server = new SolarServer(prefix, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "centres.json"), uploadFolder);
            server.Start();
            Console.WriteLine("SOLAR stand-in listening on " + prefix + ", saving uploads in " + Path.GetFullPath(uploadFolder));
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
