namespace Brarovo.Framework.Common.Office.Config
{
    /// <summary>
    /// The settings of the client that code below the client's own Config reads and writes.
    /// </summary>
    public interface ICommonConfig
    {
        bool CheckObjectInCacheForConverter { get; set; }

        string HomePath { get; }

        bool KeepAliveHttpWebRequestFlag { get; set; }

        /// <summary>
        /// Whether a supplier's price is taken from the last incoming invoice.
        /// </summary>
        bool NeedSubstituteSupplierPrice { get; set; }

        int RepeatCallsServerCount { get; set; }

        int RepeatCallsServerTimeoutInMs { get; set; }

        string ServerUrl { get; }

        string UiCultureName { get; set; }

        bool UseSupplierProducts { get; set; }

        bool UpdateCacheAfterReconnection { get; set; }

        bool DailyCacheSaving { get; set; }

        int CacheSavingPeriod { get; set; }

        int CacheSavingMinutesTime { get; set; }

        bool CanArchiveCache { get; set; }

        /// <summary>
        /// Writes the settings to their file; false when that failed.
        /// </summary>
        bool Save();
    }
}
