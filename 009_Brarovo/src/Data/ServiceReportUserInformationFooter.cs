using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ServiceReportUserInformationFooter")]
    public class ServiceReportUserInformationFooter
    {
        public ServiceReportUserInformationFooter()
        {
        }

        /// <summary>The party that performed the services, then the party they were performed for.</summary>
        public ServiceReportUserInformationFooter(LocalizableNamePersistedEntity executor, LocalizableNamePersistedEntity customer)
        {
            Executor = executor;
            Customer = customer;
        }

        public LocalizableNamePersistedEntity Executor { get; private set; }

        public LocalizableNamePersistedEntity Customer { get; private set; }

        public string ExecutorName
        {
            get { return Executor != null ? Executor.Name : string.Empty; }
        }

        public string CustomerName
        {
            get { return Customer != null ? Customer.Name : string.Empty; }
        }
    }
}
