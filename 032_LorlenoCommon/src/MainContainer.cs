/*
 * A process-wide singleton that holds the service registry and a weak-reference item cache. The
 * instance is created on first access to Instance, and the empty static constructor of Nested
 * prevents earlier initialisation. A ConsoleLogger is the initial ILogger; replace it with
 * Add<ILogger>(logger, true).
 */
using Lorleno.Common.Logger;

namespace Lorleno.Common
{
    public class MainContainer
    {
        private MainContainer()
        {
            Services = new ServiceContainer();
            Services.Add<ILogger>(new ConsoleLogger(), false);
            Items = new WeakRefContainer();
        }

        public static MainContainer Instance
        {
            get { return Nested.instance; }
        }

        public ServiceContainer Services { get; private set; }
        public WeakRefContainer Items { get; private set; }

        private class Nested
        {
            static Nested() { }

            internal static readonly MainContainer instance = new MainContainer();
        }
    }
}
