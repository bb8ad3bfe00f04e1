/*
 * Builds template data for a whole chart tree. It converts the root chart with the tree's product
 * size, then replaces Products with rows that AssemblyChartTreeConverter builds from the root's
 * assembled amount and the optional department.
 */
using Brarovo.Common.Interfaces;
using Brarovo.Data;
using Brarovo.UI.Common.Helpers;
using Brarovo.Common;

namespace Brarovo.UI.NomenclatureManagement
{
    public class IngredientMapConverter : AssemblyChartConverter
    {
        public AssemblyChartTemplateData ConvertFromAssemblyChartsTree(AssemblyChartsTree chartsTree, IAllergenGroupsCache allergenGroupsCache = null, DepartmentEntity department = null)
        {
            // A null cache is passed here so that allergen groups are computed once at the end,
            // after Products has been replaced.
            var result = ConvertFromAssemblyChart(chartsTree.Root.Chart, chartsTree.ProductSize, null);
            var chartTreeConverter = new AssemblyChartTreeConverter(chartsTree);
            result.Products = chartTreeConverter.ConvertToReportData(chartsTree.Root.Chart.AssembledAmount, department);

            if (allergenGroupsCache != null)
                result.CalculateAllergenGroups(allergenGroupsCache);

            return result;
        }
    }
}
