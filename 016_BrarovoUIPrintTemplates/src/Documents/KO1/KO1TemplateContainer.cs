/*
 * Wraps the cash receipt order report. The public constructor first chains to the protected one,
 * which only runs the designer setup. It then registers a KO1TemplateProperties object with the
 * report under the name "KO1TemplateProperties".
 */
using Brarovo.UI.PrintTemplates.Attributes.ConditionalPrintTemplateAttributes;

namespace Brarovo.UI.PrintTemplates.Documents.KO1
{
    /// <summary>
    /// Приходный ордер.
    /// </summary>
    [PrintTemplateInfo("KO1Template", ResourceKeyForTitle = "KO1TemplateTitle")]
    [LicensedPrintTemplate(StoreModuleType.PrintTemplateKO1)]
    public partial class  KO1TemplateContainer : PrintTemplateContainer
    {
        /// <summary>
        /// Конструктор конейнера для Designer
        /// </summary>
        protected KO1TemplateContainer()
        {
            InitializeComponent();
        }

        public KO1TemplateContainer(KO1TemplateProperties properties)
            : this()
        {
            SetupEngineVersionV2();

            stiReport.RegData("KO1TemplateProperties", properties);

            // Runs after InitializeComponent, so this resource title replaces the fixed name and
            // alias that the designer set.
            stiReport.ReportName = stiReport.ReportAlias = Manager.TemplateHelper.GetTemplateInfoResourceTitle(GetType());
        }
    }
}
