using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates.Core.Providers
{
    /// <summary>
    /// Supplies documents chosen in a document list to a custom template: the list's records are
    /// given first, the documents are read from the server when the template registers its data.
    /// </summary>
    public interface IDocumentTemplateDataProvider : ITemplateDataProvider
    {
        void SetServerRecords(List<AbstractDocumentListRecord> records);
    }
}
