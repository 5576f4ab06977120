// Stand-in for AForge.ThreadSafeRandom (AForge.NET core): a seeded System.Random whose calls are serialised by a lock.
using System;

namespace AForge
{
    public class ThreadSafeRandom : Random
    {
        private readonly object _sync = new object();

        public ThreadSafeRandom() { }

        public ThreadSafeRandom(int seed) : base(seed) { }

        public override int Next()
        {
            lock (_sync) return base.Next();
        }

        public override int Next(int maxValue)
        {
            lock (_sync) return base.Next(maxValue);
        }

        public override int Next(int minValue, int maxValue)
        {
            lock (_sync) return base.Next(minValue, maxValue);
        }

        public override void NextBytes(byte[] buffer)
        {
            lock (_sync) base.NextBytes(buffer);
        }

        public override double NextDouble()
        {
            lock (_sync) return base.NextDouble();
        }
    }
}
