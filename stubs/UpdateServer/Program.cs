// Stand-in for the software update server: console host.
using System;
using System.IO;
using System.Threading;

namespace UpdateServer
{
    /// <summary>
    /// UpdateServer.exe [port] [folder]: serves the folder (by default the one beside the program,
    /// which holds Release/mpp5.xml) at http://127.0.0.1:port/ (by default 8790, where the program's
    /// UpdateAddress points) until the process is ended.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var server = new FileServer(args.Length > 0 ? int.Parse(args[0]) : 8790,
                args.Length > 1 ? args[1] : Path.GetDirectoryName(typeof(Program).Assembly.Location));
            server.Start();
            Console.WriteLine("Update server stand-in at {0}Release/mpp5.xml", server.BaseUrl);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
