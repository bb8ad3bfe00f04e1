using Brarovo.Data;

namespace Brarovo.Common.Models
{
    /// <summary>
    /// An ingredient's share of a dish's nutrition values, as the dish's card prints it.
    /// </summary>
    public interface IFoodValueRecord
    {
        Product Product { get; }

        string MeasureUnit { get; }

        decimal Amount { get; }

        decimal Fat { get; }

        decimal Fiber { get; }

        decimal Calories { get; }

        decimal Carbonhidrates { get; }

        decimal FatOut { get; }

        decimal FiberOut { get; }

        decimal CarbonhidratesOut { get; }

        decimal CaloriesOut { get; }
    }
}
