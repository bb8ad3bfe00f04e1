/*
 * Builds the ingredient map print form for a whole tree of assembly charts. IngredientMapConverter
 * converts the tree, and the hierarchical report made from the result is wrapped in a template
 * container. A null tree, or a conversion that yields nothing, gives null instead of a container.
 */
using Brarovo.Data;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.MultiPrintDialog;
using Brarovo.UI.PrintTemplates.Reports.ACHierarcicalReport;

namespace Brarovo.UI.NomenclatureManagement
{
    /// <summary>
    /// Фабрика печатной формы карты ингредиентов.
    /// </summary>
    public class ACIngredientMapReportFactory : AssemblyChartsTreePrinterFactory
    {
        /// <summary>
        /// Выполнить создание печатной формы.
        /// </summary>
        /// <param name="chartsTree">Дерево сборочных карт.</param>
        /// <returns></returns>
        protected override IPrintTemplateContainer CreateReportPrinter(AssemblyChartsTree chartsTree)
        {
            if (chartsTree == null)
                return null;
            var converter = new IngredientMapConverter();
            var result = converter.ConvertFromAssemblyChartsTree(chartsTree, null, null);

            return result != null ? new ACHierarcicalReportTemplateContainer(result.GenerateACHierarcicalReport()) : null;
        }
    }
}
