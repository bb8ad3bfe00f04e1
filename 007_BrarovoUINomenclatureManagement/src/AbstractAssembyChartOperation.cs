/*
 * Base for assembly chart operations. Derived types supply SourceProduct and MakeOperation, and
 * call UpdateAssemblyChartItem to recompute a row's input, middle and output amounts from cold and
 * hot loss percentages. The calculation runs forward from the input amount or backward from the
 * output amount.
 */
using Brarovo.Data;

namespace Brarovo.UI.NomenclatureManagement
{
	/// <summary> Абстрактный класс операции ТТК.
	/// </summary>
	public abstract class AbstractAssembyChartOperation : IAssembyChartOperation
	{
	    const int Percent100 = 100;

		readonly decimal? coldLoss;
	    readonly decimal? hotLoss;
	    readonly bool forwardDirection;

		public abstract Product SourceProduct { get; }

		public abstract void MakeOperation(AssemblyChart assemblyChart, bool isFirstChart);
		
		/// <summary> Конструктор.
		/// </summary>
        /// <param name="coldLoss">Потеря при холодной обработке.</param>
        /// <param name="hotLoss">Потеря при горячей обработке.</param>
        /// <param name="forwardDirection">Определяет направление вычислений (прямое или обратное).</param>
        protected AbstractAssembyChartOperation(decimal? coldLoss, decimal? hotLoss, bool forwardDirection)
		{
		    this.coldLoss = coldLoss;
		    this.hotLoss = hotLoss;
		    this.forwardDirection = forwardDirection;
		}

        /// <summary> Обновление полей строки ТТК.
		/// </summary>
        protected void UpdateAssemblyChartItem(AssemblyChartItem item)
	    {
	        // A loss given to the constructor overrides the row's calculated loss; null falls back
	        // to it.
	        var currentColdLoss = coldLoss ?? item.CalculatedColdLoss;
	        var currentHotLoss = hotLoss ?? item.CalculatedHotLoss;
	        if (forwardDirection)
	        {
	            // Forward: 10% cold and 20% hot loss turn 100 in into 90 middle and 72 out.
	            item.AmountMiddleMU = item.AmountInMU*(1 - currentColdLoss/Percent100);
                item.AmountOutMU = item.AmountMiddleMU * (1 - currentHotLoss/Percent100);
	        }
	        else
	        {
	            // Backward reverses this: 72 out with 20% hot loss gives 90 middle, then 100 in. A
	            // 100% loss would divide by zero, so that step passes the amount through
	            // unchanged.
	            item.AmountMiddleMU = currentHotLoss == Percent100 ? item.AmountOutMU : item.AmountOutMU*Percent100/(Percent100 - currentHotLoss);
                item.AmountInMU = currentColdLoss == Percent100 ? item.AmountMiddleMU : item.AmountMiddleMU * Percent100/(Percent100 - currentColdLoss);
	        }
	    }
	}
}
