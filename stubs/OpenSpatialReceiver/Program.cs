// Stand-in for the OpenSpatial server that receives simulation documents: console host.
using System;

namespace OpenSpatialReceiver
{
    /// <summary>
    /// OpenSpatialReceiver.exe [port] [folder]: keeps the posted simulation documents (in the
    /// folder, when given) until Enter is pressed.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var receiver = new Receiver(args.Length > 0 ? int.Parse(args[0]) : 8086, args.Length > 1 ? args[1] : null);
            receiver.Start();
            Console.WriteLine("OpenSpatial stand-in at {0}", receiver.BaseUrl);
            Console.ReadLine();
            receiver.Stop();
        }
    }
}
