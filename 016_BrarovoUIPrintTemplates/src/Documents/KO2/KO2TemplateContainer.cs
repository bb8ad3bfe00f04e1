/*
 * Wraps the cash payment order report. The public constructor first chains to the protected one,
 * which only runs the designer setup. It then registers a KO2TemplateProperties object with the
 * report under the name "KO2TemplateProperties".
 */
using Brarovo.UI.PrintTemplates.Attributes.ConditionalPrintTemplateAttributes;

namespace Brarovo.UI.PrintTemplates.Documents.KO2
{
    /// <summary>
    /// Расходный кассовый ордер.
    /// </summary>
    [PrintTemplateInfo("KO2Template", ResourceKeyForTitle = "KO2TemplateTitle")]
    [LicensedPrintTemplate(StoreModuleType.PrintTemplateKO2)]
    public partial class KO2TemplateContainer : PrintTemplateContainer
    {
        /// <summary>
        /// Конструктор конейнера для Designer
        /// </summary>
        protected KO2TemplateContainer()
        {
            InitializeComponent();
        }

        public KO2TemplateContainer(KO2TemplateProperties properties)
            : this()
        {
            SetupEngineVersionV2();

            stiReport.RegData("KO2TemplateProperties", properties);

            // Runs after InitializeComponent, so this resource title replaces the fixed name and
            // alias that the designer set.
            stiReport.ReportName = stiReport.ReportAlias = Manager.TemplateHelper.GetTemplateInfoResourceTitle(GetType());
        }
    }
}
