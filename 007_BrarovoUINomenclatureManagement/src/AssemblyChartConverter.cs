/*
 * Turns one assembly chart into print-template data. It wraps the chart in a record, converts the
 * chart's picture to a base64 string, keys the product by the requested size, and computes
 * allergen groups only when a cache is given.
 */
using Brarovo.Common.Interfaces;
using Brarovo.Common.Ui.Helpers;
using Brarovo.Data;
using Brarovo.UI.Common.Helpers;
using Brarovo.Common;

namespace Brarovo.UI.NomenclatureManagement
{
    public class AssemblyChartConverter
    {
        public AssemblyChartTemplateData ConvertFromAssemblyChart(AssemblyChart chart, ProductSize productSize, IAllergenGroupsCache allergenGroupsCache = null)
        {
            // A null chart gives a null result rather than an exception.
            if (chart == null)
                return null;

            var record = new AssemblyChartRecord(chart, false)
                {
                    Picture = ImageHelper.ToBase64String(
                        ImageServiceHelper.LoadImageFromServer(
                            chart.Picture?.ImageId ?? System.Guid.Empty
                        )
                    )
                };

            var templateData =
                new AssemblyChartTemplateData(
                    record,
                    new ProductSizeKey(record.Product, productSize),
                    record.GetBitmap(),
                    null,
                    CompanySetup.INSTANCE.OrgDevelopment
                );

            if (allergenGroupsCache != null)
                templateData.CalculateAllergenGroups(allergenGroupsCache);

            return templateData;
        }
    }
}
