using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Brarovo.Framework.Common.PrintTemplates;

namespace Brarovo.UI.PrintTemplates.Reports.FinForm
{
    [PrintTemplateInfo("FinFormTemplate", ResourceKeyForTitle = "FinFormTemplateTitle")]
    public partial class FinFormTemplateContainer : PrintTemplateContainer
    {
        /// <summary>
        /// Конструктор для <see cref="Activator.CreateInstance"/>.
        /// Печатный контэйнер не может быть создан без данных, см. <see cref="FinFormTemplateContainer(FinFormTemplateProperties, List{FinFormTemplateItem})"/>
        /// </summary>
        protected FinFormTemplateContainer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация обёртки (вставка параметров, дополнительные поля шаблонов).
        /// </summary>
        /// <param name="properties">Основные параметры отчёта.</param>
        /// <param name="items">Строки отчёта.</param>
        public FinFormTemplateContainer(FinFormTemplateProperties properties, List<FinFormTemplateItem> items) : this()
        {
            // Replaces the design-time type placeholders set in InitializeComponent with the live
            // objects.
            bindingSourceProperties.DataSource = properties;
            bindingSourceItems.DataSource = items;
            SetupEngineVersionV2();
            // Registration names are fixed strings, not derived from the types, so renaming a
            // class leaves them unchanged.
            stiReport.RegData("FinFormTemplateProperties", properties);
            stiReport.RegData("FinFormaTemplateItem", items);
            // Overrides the designer's default title with the resource title for the key given in
            // PrintTemplateInfo.
            stiReport.ReportName = stiReport.ReportAlias = Manager.TemplateHelper.GetTemplateInfoResourceTitle(GetType());
        }
    }
}
