using Brarovo.Data;
using Brarovo.Common.Interfaces;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.MultiPrintDialog;
using Brarovo.UI.PrintTemplates.Reports.ACPrintForm;

namespace Brarovo.UI.NomenclatureManagement
{
    /// <summary>
    /// Класс реализует фабрику для генерации отчета по карте
    /// </summary>
    public class ACReportPrinterFactory : AbstractAssemblyChartPrinterFactory
    {
        #region Private Fields

        /// <summary>
        /// Кеш аллергов
        /// </summary>
        private readonly IAllergenGroupsCache allergenGroupsCache;

        #endregion

        #region Constructor

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="allergenGroupsCache">Кеш аллергенов</param>
        public ACReportPrinterFactory(IAllergenGroupsCache allergenGroupsCache)
        {
            // The allergen cache is kept to be passed on to every chart conversion this factory
            // makes.
            this.allergenGroupsCache = allergenGroupsCache;
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Вызывает фабрику для создание отчета по карте
        /// </summary>
        /// <param name="chart">Карта</param>
        /// <param name="productSize">Размер</param>
        /// <returns>Шаблон отчета</returns>
        protected override IPrintTemplateContainer CreateReportPrinter(AssemblyChart chart, ProductSize productSize)
        {
            // A new converter is made for each chart and size printed.
            var converter = new AssemblyChartConverter();
            var result = converter.ConvertFromAssemblyChart(chart, productSize, allergenGroupsCache);
            // Null when the chart could not be converted, so no form is made for it.
            return result != null ? new ACPrintForm(result.CreateACPrintFormTemplateProperties(), result.CteateACPrintTemplateItems()) : null;
        }

        #endregion
    }
}
