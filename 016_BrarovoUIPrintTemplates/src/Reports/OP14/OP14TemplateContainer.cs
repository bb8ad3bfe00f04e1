using System.Windows.Forms;
using Brarovo.UI.PrintTemplates.Attributes;
using Brarovo.UI.PrintTemplates.Attributes.ConditionalPrintTemplateAttributes;
using Brarovo.UI.PrintTemplates.Data.Torg29;
using Brarovo.UI.PrintTemplates.Manager;

namespace Brarovo.UI.PrintTemplates.Reports.OP14
{
    #region 1-я ВЕРСИЯ (ТОРГ29)

    /// <summary>
    /// [ОП-14] Ведомость учета движения продуктов и тары на кухне
    /// </summary>
    [PrintTemplateInfo(
        /* Код: */ "OP14Template",
        ResourceKeyForTitle = "OP14TemplateTitle"
    )]
    [WarehouseLicensedTemplate] // требуем лицензию на "Складской учет"
    public partial class OP14TemplateContainer : PrintTemplateContainer
    {
        protected OP14TemplateContainer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the kitchen statement from TORG-29 data, with separate in and out item lists.
        /// </summary>
        public OP14TemplateContainer(Torg29TemplateProperties properties,
            System.Collections.Generic.IEnumerable<Torg29TemplateItemIn> itemsIn,
            System.Collections.Generic.IEnumerable<Torg29TemplateItemOut> itemsOut)
            : this()
        {
            bindingSourceProperties.DataSource = properties;
            bindingSourceItemsIn.DataSource = itemsIn;
            bindingSourceItemsOut.DataSource = itemsOut;

            SetupEngineVersionV2();

            // Each list is registered under its own name, which must match the template's data
            // sources. After registration, the fixed title set in the designer is replaced by the
            // resource title.
            stiReport.RegData("Torg29TemplateProperties", properties);
            stiReport.RegData("Torg29TemplateItemIn", itemsIn);
            stiReport.RegData("Torg29TemplateItemOut", itemsOut);

            //Т.к. для множественных форм название формы изменяется, то новое название нужно и в отчет записать.
            //Т.е. в имя стимулсофт файла (в котором прочитан предидущий, лишний шаблон, кажется это какой-то кэш)
            stiReport.ReportName = stiReport.ReportAlias = TemplateHelper.GetTemplateInfoResourceTitle(GetType());
        }
    }

    #endregion
}
