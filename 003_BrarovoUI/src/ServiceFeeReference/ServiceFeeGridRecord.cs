/*
 * Flattens a ServiceFee into read-only values for one grid row and adds a flag for invalid records
 * that the caller works out.
 */
using System;

using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.ServiceFeeReference
{
    public class ServiceFeeGridRecord : IDeletable
    {
        public ServiceFeeGridRecord(ServiceFee serviceFee, bool hasInvalidRecords)
        {
            ServiceFee = serviceFee;
            // Each value is read once here, so later reassignments on the ServiceFee do not show
            // in this row. The source object stays reachable through the ServiceFee property.
            Name = serviceFee.NameLocal;
            Strategy = serviceFee.Strategy;
            Account = serviceFee.Account;
            System = serviceFee.System;
            Deleted = serviceFee.Deleted;
            DateModified = serviceFee.Modified;
            DateCreated = serviceFee.Created;
            // The flag is taken as given; this class does not check the fee's records itself.
            HasInvalidRecords = hasInvalidRecords;
        }

        public ServiceFee ServiceFee { get; }

        public string Name { get; }

        public ServiceFeeStrategy Strategy { get; }

        public Account Account { get; }

        public bool System { get; }

        public bool Deleted { get; }

        public DateTime DateModified { get; }

        public DateTime DateCreated { get; }

        public bool HasInvalidRecords { get; }
    }
}
