using System.Collections.Generic;
using Brarovo.UI.PrintTemplates.Data.WriteOff;

namespace Brarovo.UI.PrintTemplates.Documents.WriteOff
{
    /// <summary>
    /// Printed form: act of written-off products.
    /// </summary>
    [PrintTemplateInfo("WriteOffTemplate", ResourceKeyForTitle = "WriteOffTemplateTitle")]
    public class WriteOffTemplateContainer : PrintTemplateContainerMrt
    {
        /// <summary>
        /// Registers the header and the rows under the names the template's layout reads.
        /// </summary>
        public WriteOffTemplateContainer(WriteOffTemplateProperties properties, IEnumerable<WriteOffTemplateItem> items, bool isNotSavedDocument = false)
        {
            IsNotSavedDocument = isNotSavedDocument;
            StiReport.RegData("WriteOffTemplateProperties", properties);
            StiReport.RegData("WriteOffTemplateItem", items);
        }
    }
}
