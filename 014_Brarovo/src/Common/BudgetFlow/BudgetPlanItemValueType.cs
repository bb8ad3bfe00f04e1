namespace Brarovo.Common.BudgetFlow
{
    /// <summary>
    /// How a budget plan item gets its value (entered, averaged, as a percent, calculated) and
    /// which cell of the budget grid was edited.
    /// </summary>
    public enum BudgetPlanItemValueType
    {
        Forecast,
        MANUAL_VALUE,
        АVERAGE_VALUE,
        МANUAL_PERCENT
    }
}
