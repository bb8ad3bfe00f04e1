using Brarovo.UI.PrintTemplates.Manager;

namespace Brarovo.UI.PrintTemplates
{
    public abstract class PrintTemplateContainerMrt : CustomSourcePrintTemplateContainer<MrtReportSourceProvider>, IPrintTemplateContainer
    {
        protected PrintTemplateContainerMrt() : base(new MrtReportSourceProvider())
        {
            // Must precede the next line, whose StiReport access loads the template through the
            // provider.
            ReportSourceProvider.PrintTemplateContainerType = GetType();

            // Report name and alias both take the title resource of the concrete template type.
            StiReport.ReportName = StiReport.ReportAlias = TemplateHelper.GetTemplateInfoResourceTitle(GetType());
        }

        /// <summary>
        /// Пометка о том, что чек не сохранен в БД и поэтому нельзя открыть из истории или из редактора чеков.
        /// </summary>
        public bool IsNotSavedDocument { get; protected set; }
    }
}
