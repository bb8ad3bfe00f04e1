/*
 * Read-only numeric thresholds shared by the sales analysis code, exposed as static readonly
 * fields rather than constants.
 */
namespace Brarovo.UI.SalesAnalysis
{
    public static class SalesAnalysisConstants
    {
        public static readonly decimal KasavanaCutOffPoint = 0.7m;
        public static readonly decimal PercentileHighPercent = 0.5m;
        public static readonly decimal PercentileLowPercent = 0.5m;
        public static readonly decimal BottomLimitMinPriceEconomyPercent = 0.05m;
        public static readonly decimal BottomLimitBaseEconomyPercent = 0.05m;
        public static readonly decimal BottomLimitDeltaAveragePricePercent = 0.05m;
        public static readonly decimal HighLimitDeltaSumPercent = -0.1m;
        /// <summary>
        /// This is the only whole-number value here; every other field is a fraction below one.
        /// </summary>
        public static readonly decimal MinimalRequiredAmountPerWeek = 1;
        public static readonly decimal MinimalRequiredProfitPercent = 0.001m;
    }
}
