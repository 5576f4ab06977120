// Stand-in for the TechnologyOne Works and Assets web service: runs the SOAP server until Enter is pressed.
namespace T1WorksAndAssets
{
    using System;
    using System.IO;

    public static class Program
    {
        /// <summary>Usage: T1WorksAndAssets.exe [port] [activities.csv]; the default port is 8731.</summary>
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : T1Server.DefaultPort;
            var activities = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Activities.csv");
            using (var server = new T1Server(port, activities))
            {
                Console.WriteLine("T1 Works and Assets stand-in listening at " + server.Url);
                Console.ReadLine();
            }
        }
    }
}
