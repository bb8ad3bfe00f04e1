namespace SolneDor.Base
{
    using System;
    using System.Threading;

    public static class BoostTaskPool
    {
        /// <summary>
        /// Raises the minimum of pool threads so that many parallel downloads start at once.
        /// </summary>
        public static void IncreaseWorkerTasksCount()
        {
            int worker, io;
            ThreadPool.GetMinThreads(out worker, out io);
            ThreadPool.SetMinThreads(Math.Max(worker, Environment.ProcessorCount * 4), io);
        }
    }
}
