using System;
using System.Threading;

namespace Ant_Colony_Optimalization_Parallel.Other
{
    /// <summary>
    /// Random provider which gives every thread its own instance
    /// </summary>
    public static class CRandomProvider
    {
        /// <summary>
        /// Shared counter for seeds. Every thread-local instance takes the next value from it.
        /// </summary>
        private static int seed = Environment.TickCount;


        /// <summary>
        /// Thread-local random, each seeded with a new value
        /// </summary>
        private static ThreadLocal<Random> randomWrapper = new ThreadLocal<Random>(
            () => new Random(Interlocked.Increment(ref seed))
            );

        /// <summary>
        /// Hands back the calling thread's own instance. Use it only on that thread.
        /// </summary>
        public static Random GetThreadRandom()
        {
            return randomWrapper.Value;
        }
    }
}
