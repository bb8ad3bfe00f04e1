namespace Brarovo.UI.SalesAnalysis
{
    /// <summary>
    /// The error codes of the sales analysis validation (<see cref="SalesAnalysisControlModel.Validate"/>),
    /// named by the setting that is missing.
    /// </summary>
    internal static class ErrorCode
    {
        public const int StoreNotSelected = SalesAnalysisControlModel.StoresNotDefinedError;
        public const int ProductGroupNotSelected = SalesAnalysisControlModel.GroupsNotDefinedError;
        public const int CategoryNotSelected = SalesAnalysisControlModel.CategoriesNotDefinedError;
        public const int FactorNotSelected = SalesAnalysisControlModel.FactorsNotDefinedError;
        public const int XyzIntervalNotSelected = SalesAnalysisControlModel.XyzAnalysisIntervalNotDefinedError;
    }
}
