using System.Collections.Generic;

namespace Brarovo.UI.PrintTemplates.Reports.StationCard
{
    /// <summary>
    /// Класс, представляющий шаблон технологической карты
    /// </summary>
    [PrintTemplateInfo("StationCardTemplate", ResourceKeyForTitle = "StationCardTemplateTitle")]
    public class StationCardTemplateContainer : PrintTemplateContainerMrt
    {
        /// <summary>
        /// Ctor.
        /// </summary>
        /// <param name="properties">Свойства шаблона</param>
        /// <param name="items">Данные по сборочным компонентам технологической карты</param>
        public StationCardTemplateContainer(StationCardTemplateProperties properties, IReadOnlyCollection<StationCardTemplateItem> items)
        {
            // These names are the data source names the report layout binds to, so renaming one
            // here breaks the link to the layout.
            StiReport.RegData("StationCardTemplateProperties", properties);
            StiReport.RegData("StationCardTemplateItem", items);
        }
    }
}
