using System;
using System.Collections;

namespace Brarovo.UI.BrdCustomers
{
    /// <summary>
    /// Actions of an add/edit list control.
    /// </summary>
    public interface IAddEditBrdController
    {
        bool AddRecord(string searchString);

        bool EditRecord(Guid recordId);

        bool SetDeleted(Guid recordId, bool deleted);

        bool UpdateRepository();

        void FillRecords(IList records);
    }
}
