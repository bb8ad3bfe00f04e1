/*
 * Supplies the MRT template looked up for a container type. The type must be assigned before
 * GetReportSource, otherwise BrarovoException is thrown.
 */
using System;
using Brarovo.Framework.Common;
using Brarovo.UI.PrintTemplates.Manager;

namespace Brarovo.UI.PrintTemplates
{
    public class MrtReportSourceProvider : IReportSourceProvider
    {
        public Type PrintTemplateContainerType { get; set; }

        public string GetReportSource()
        {
            if (PrintTemplateContainerType == null)
                throw new BrarovoException("PrintTemplateContainerType cannot be null.");

            return TemplateHelper.GetBackPrintTemplateMrt(PrintTemplateContainerType);
        }
    }
}
