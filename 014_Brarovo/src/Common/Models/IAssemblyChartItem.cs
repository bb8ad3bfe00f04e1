using System;
using Brarovo.Data;

namespace Brarovo.Common.Models
{
    /// <summary>
    /// A line of an assembly chart (an ingredient, or a semi-finished product with its own
    /// lines below it) as the assembly chart reports print it.
    /// </summary>
    public interface IAssemblyChartItem
    {
        Guid ItemId { get; }

        Guid ItemParentId { get; }

        int Number { get; }

        int TreeLevel { get; }

        Product Product { get; }

        string MeasureUnit { get; }

        string DateInterval { get; }

        string TechnologyString { get; }

        decimal AmountIn { get; }

        decimal AmountMiddle { get; }

        decimal AmountOut { get; }

        decimal AmountInMU { get; }

        decimal AmountMiddleMU { get; }

        decimal AmountOutMU { get; }

        decimal AmountPerPortion { get; }

        decimal AmountInGrammOnePortion { get; set; }

        decimal AmountMiddleGrammOnePortion { get; set; }

        decimal AmountOutGrammOnePortion { get; set; }

        decimal LossesCount { get; }

        decimal LossesPercent { get; }

        decimal ColdLossPercent { get; }

        decimal HotLossPercent { get; }

        Container Package { get; }

        decimal PackageCount { get; }

        string AllergenGroups { get; }

        string AllergenGroupsFull { get; set; }
    }
}
