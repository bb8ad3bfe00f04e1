/*
 * Enumerations and delegates shared by sales analysis: chart kinds, detalization level, factor
 * value formats, info columns, ABC/XYZ mode, recommendation methods and the change flags of two
 * models. Each change delegate receives a set of change members, so one notification can report
 * several settings together.
 */
namespace Brarovo.UI.SalesAnalysis
{
    public enum AnalysisChartType
    {
        AbcXyzMatrix,
        GroupAssignmentAbc,
        GroupAssignmentXyz,
        GroupDynamic,
        CompareAnalysis
    }

    /// <summary>
    /// Being an ISet, the argument holds each change member at most once per notification.
    /// </summary>
    internal delegate void AnalysisControlModelChanged(System.Collections.Generic.ISet<SalesAnalysisControlChange> changes);

    internal enum AnalysisDetalization
    {
        Product,
        Category,
        Group
    }

    internal enum AnalysisFactorValueType
    {
        Money,
        DeltaMoney,
        Amount,
        DeltaAmount,
        Integer,
        Percent,
        DeltaPercent
    }

    public enum AnalysisInfoColumn
    {
        ProductGroup,
        ProductCategory,
        ProductNum,
        Product,
        MainUnit,
        Recommendations
    }

/// <summary>
/// Both means the ABC and XYZ analyses run together.
/// </summary>
public enum AnalysisMode
    {
        Abc,
        Xyz,
        Both
    }

	internal enum GroupAssignmentChartsChange
	{
		Factors,
		SelectedGroups,
		ShowOthersGroup
	}

	/// <summary>
	/// Passes the set of changes for the group assignment charts model, like
	/// AnalysisControlModelChanged does for the main control.
	/// </summary>
	internal delegate void GroupAssignmentChartsControlModelChanged(System.Collections.Generic.ISet<GroupAssignmentChartsChange> changes);
	
    internal enum SalesAnalysisControlChange
    {
        Mode,
        DateFrom,
        DateTo,
		StoreFilter,
		GroupFilter,
		CategoryFilter,
        Factors,
        Detalization,
        XyzAnalysisInterval,
        AbcGroupBounds,
        XyzGroupBounds,
        ChartsVisibility,
        FactorColumnsVisibility,
        ColumnsOrder,
        DataSource,
        RecommendationFilter,
        RecommendationMethodic,
        FoodcostDataChanged,
        Recommendations,
    }

    public enum SalesAnalysisControlMode
    {
        GoodsAnalysis,
        DishAnalysis
    }

    internal enum SalesAnalysisRecommendationMethodic
    {
        Nothing,
        Abc,
        Kasavana,
        Pavesic,
        Complex,
        ComplexExclusion
    }
}
