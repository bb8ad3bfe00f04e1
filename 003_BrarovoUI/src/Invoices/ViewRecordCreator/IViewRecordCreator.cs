using Brarovo.Common.Models;
using Brarovo.Data;

namespace Brarovo.UI.Invoices.ViewRecordCreator
{
    /// <summary>
    /// Класс создаюший записи для таблицы из серверных записей накладных.
    /// </summary>
    public interface IViewRecordCreator
    {
        /// <summary>
        /// Builds the grid row for one server invoice item; IServerModelRecordCreator does the
        /// reverse.
        /// </summary>
        AbstractInvoiceRecord CreateViewRecord(AbstractInvoiceItem serverModelRecord);
    }
}
