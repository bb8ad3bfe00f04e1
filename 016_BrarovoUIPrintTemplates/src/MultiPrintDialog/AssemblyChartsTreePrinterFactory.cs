using System;
using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates.MultiPrintDialog
{
	public abstract class AssemblyChartsTreePrinterFactory : AbstractReportPrinterFactory
	{
		/// <summary>
		/// data may be null here, because a null argument is passed through.
		/// </summary>
		protected abstract IPrintTemplateContainer CreateReportPrinter(AssemblyChartsTree data);

		public override IPrintTemplateContainer CreateReportPrinter(object data)
		{
			// A null argument is passed on as null. Any other type throws with its type name.
			if (data == null || data is AssemblyChartsTree)
				return CreateReportPrinter(data as AssemblyChartsTree);

			throw new Exception($"{data.GetType().Name} is incompatible with type AssemblyChartsTree");
		}
	}
}
