/*
 * Creates the technological print form for one assembly chart and size. The chart is converted
 * using the allergen groups cache given to the constructor, and the converter's header properties
 * and item rows feed a TechACReportStimulSoft template. When conversion yields nothing, null is
 * returned instead of a form.
 */
using Brarovo.Data;
using Brarovo.Common.Interfaces;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.MultiPrintDialog;
using Brarovo.UI.PrintTemplates.Reports.ACPrintForm;

namespace Brarovo.UI.NomenclatureManagement
{
    /// <summary>
    /// Фабрика печатных форм
    /// </summary>
    public class TechACReportPrinterFactory : AbstractAssemblyChartPrinterFactory
    {
        #region Private Fields

        /// <summary>
        /// Кеш аллергенов
        /// </summary>
        private readonly IAllergenGroupsCache allergenGroupsCache;

        #endregion

        #region Constructor

        /// <summary>
        /// Конструктор
        /// </summary>
        public TechACReportPrinterFactory(IAllergenGroupsCache allergenGroupsCache)
        {
            // The cache is kept for every later conversion made by this factory.
            this.allergenGroupsCache = allergenGroupsCache;
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Вызывает фабрику для создание печатной формы
        /// </summary>
        /// <param name="chart">Карта</param>
        /// <param name="productSize">Размер</param>
        /// <returns>Печатная форма</returns>
        protected override IPrintTemplateContainer CreateReportPrinter(AssemblyChart chart, ProductSize productSize)
        {
            var converter = new AssemblyChartConverter();
            var result = converter.ConvertFromAssemblyChart(chart, productSize, allergenGroupsCache);
            // Properties and items come from the same conversion result, so the header and the
            // rows describe the same chart and size.
            return result != null ? new TechACReportStimulSoft(result.CreateACPrintFormTemplateProperties(), result.CteateACPrintTemplateItems()) : null;
        }

        #endregion
    }
}
