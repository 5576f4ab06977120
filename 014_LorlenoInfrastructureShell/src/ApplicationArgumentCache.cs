using Lorleno.Infrastructure.Interface;

namespace Lorleno.Infrastructure.Shell
{
    /// <summary>
    /// Keeps the command line arguments for the modules (a portfolio file to open).
    /// </summary>
    public class ApplicationArgumentCache : IApplicationArgumentCache
    {
        public string[] Args { get; set; }

        public bool IsEmpty
        {
            get { return Args == null || Args.Length == 0; }
        }
    }
}
