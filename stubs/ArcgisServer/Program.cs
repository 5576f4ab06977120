// Stand-in for an ArcGIS Online / ArcGIS Enterprise REST server: console host.
using System;

namespace ArcgisServer
{
    /// <summary>
    /// ArcgisServer.exe [port] [user] [password] [service ...]: serves the named feature services
    /// (secured by token) under http://127.0.0.1:port/arcgis/rest/services/NAME/FeatureServer and
    /// issues tokens at http://127.0.0.1:port/sharing/generateToken until Enter is pressed.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var port = args.Length > 0 ? int.Parse(args[0]) : 8085;
            var server = new RestServer(port);
            server.Users[args.Length > 1 ? args[1] : "predictor"] = args.Length > 2 ? args[2] : "predictor";
            for (var i = 3; i < args.Length; i++)
            {
                server.AddService(args[i], true);
            }
            if (args.Length <= 3)
            {
                server.AddService("Predictor", true);
            }
            server.Start();
            Console.WriteLine("ArcGIS stand-in at {0}", server.BaseUrl);
            Console.ReadLine();
            server.Stop();
        }
    }
}
