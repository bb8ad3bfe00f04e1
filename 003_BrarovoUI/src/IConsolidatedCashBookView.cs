/*
 * View contract: Init prepares the view, SetData shows records with their accounts, and
 * CreateController is a factory the view calls to obtain its controller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI
{
    public interface IConsolidatedCashBookView
    {
        void Init();
        
        void SetData(IEnumerable<ConsolidatedCashBookRecord> records, IEnumerable<Account> accounts);

        Func<IConsolidatedCashBookController> CreateController { get; set; }
    }
}
