using Brarovo.Common.Models;
using Brarovo.Data;

namespace Brarovo.UI.Invoices.ModelRecordCreators
{
    /// <summary>
    /// Класс создающий серверную запись накладной из записи в таблице для отображения простых и возвратных накладных.
    /// </summary>
    public interface IServerModelRecordCreator
    {
        /// <summary>
        /// Converts a grid row back to a server invoice item, the reverse of IViewRecordCreator.
        /// </summary>
        AbstractInvoiceItem CreateModelRecord(AbstractInvoiceRecord viewRecord);
    }
}
