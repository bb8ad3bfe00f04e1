/*
 * Narrows the untyped factory call to documents and keeps a cost table keyed by document id for
 * subclasses to use when building printers.
 */
using System;
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates.MultiPrintDialog
{
	public abstract class AbstractDocumentPrinterFactory : AbstractReportPrinterFactory
	{
		protected Dictionary<Guid, decimal> costs;

		protected abstract IPrintTemplateContainer CreateReportPrinter(AbstractDocument document);

		public void InitializeDocumentCosts(Dictionary<Guid, decimal> aCosts)
		{
			// Stores the caller's dictionary reference, not a copy.
			costs = aCosts;
		}

		public override IPrintTemplateContainer CreateReportPrinter(object data)
		{
			// Null is passed on to the subclass as null.
			if (data == null || data is AbstractDocument)
				return CreateReportPrinter(data as AbstractDocument);

			throw new Exception($"{data.GetType().Name} is incompatible with type AbstractDocument");
		}
	}
}
