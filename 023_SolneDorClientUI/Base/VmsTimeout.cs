namespace SolneDor.Base
{
    using System;

    /// <summary>
    /// Timeouts of server calls.
    /// </summary>
    public static class VmsTimeout
    {
        public static readonly TimeSpan Default = TimeSpan.FromSeconds(30);
    }
}
