/*
 * Controller contract for the consolidated cash book, linked to its view through the View
 * property. It reloads data from accounts, a date interval, departments and conceptions, and
 * decides per record whether opening is enabled.
 */
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI
{
    public interface IConsolidatedCashBookController
    {
        IConsolidatedCashBookView View { get; set; }

        void OnRefresh(ICollection<Account> accounts, DateInterval dateInterval, IEnumerable<DepartmentEntity> departments, IEnumerable<Conception> conceptions);

        bool IsOpenTransactionEnabled(ConsolidatedCashBookRecord record);

        bool IsOpenDocumentEnabled(ConsolidatedCashBookRecord record);
    }
}
