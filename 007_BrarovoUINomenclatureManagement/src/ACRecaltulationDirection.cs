/*
 * Direction of an AC recalculation: from the input amount to the output amount, or the reverse.
 */
using Brarovo.Data;
using Brarovo.UI.NomenclatureManagement.ACRecalculations.Algorithm;
using Brarovo.UI.NomenclatureManagement.AssemblyChartManagement;
using Brarovo.UI.NomenclatureManagement.AssemblyChartManagement.Mode;

namespace Brarovo.UI.NomenclatureManagement
{
    internal enum ACRecaltulationDirection
    {
        FromAmountInToAmountOut,
        FromAmountOutToAmountIn
    }
}
