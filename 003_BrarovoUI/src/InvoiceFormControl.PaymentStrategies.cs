using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;

namespace Brarovo.UI
{
    /// <summary>
    /// The employees' payment strategies: on an outgoing invoice to an employee, only employees
    /// paid in the department of the default store are offered.
    /// </summary>
    public partial class InvoiceFormControl
    {
        protected List<PaymentStrategy> paymentStrategies = new List<PaymentStrategy>();

        /// <summary>Reads the payment strategies of the employees at the date; when the call fails none are kept.</summary>
        private void LoadCachePaymentStrategies(DateTime date, ICollection<User> users)
        {
            paymentStrategies = new List<PaymentStrategy>();
            if (users == null || users.Count == 0)
                return;
            var call = new AsyncCallHelper<ICollection<PaymentStrategy>>(this);
            if (call.Call(ServiceClientFactory.EmployeesService.GetPaymentStrategies(date, users)) && call.Value != null)
                paymentStrategies = call.Value.Where(s => s != null).ToList();
        }
    }
}
