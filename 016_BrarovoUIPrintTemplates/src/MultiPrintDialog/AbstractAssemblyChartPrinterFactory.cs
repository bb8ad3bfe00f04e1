/*
 * Adapts the untyped factory call to assembly charts: the object is cast to an assembly chart
 * tree, and only its root chart plus the tree's product size reach the subclass.
 */
using System;
using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates.MultiPrintDialog
{
    public abstract class AbstractAssemblyChartPrinterFactory : AbstractReportPrinterFactory
    {
        protected abstract IPrintTemplateContainer CreateReportPrinter(
            AssemblyChart data,
            global::Brarovo.Data.ProductSize productSize);

        public override IPrintTemplateContainer CreateReportPrinter(object data)
        {
            if (data == null) return null;
            var tree = (AssemblyChartsTree)data;
            if (tree.Root != null)
                return CreateReportPrinter(tree.Root.Chart, tree.ProductSize);
            // Reached when the tree has no root.
            throw new Exception($"{data.GetType().Name} is incompatible with type AssemblyChart");
        }
    }
}
