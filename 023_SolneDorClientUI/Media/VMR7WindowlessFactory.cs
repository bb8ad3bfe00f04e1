namespace SolneDor.Media
{
    using System;

    /// <summary>
    /// Creates the windowless video renderers (VMR-7). Video is not rendered here; the factory holds
    /// no renderers.
    /// </summary>
    public class VMR7WindowlessFactory : IDisposable
    {
        private static readonly VMR7WindowlessFactory Instance = new VMR7WindowlessFactory();

        public static VMR7WindowlessFactory GetInstance()
        {
            return Instance;
        }

        public void Dispose()
        {
        }
    }
}
