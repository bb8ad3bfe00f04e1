using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// An outgoing invoice-like document (outgoing invoice, sales document) whose dishes are
    /// written off by their assembly charts: the revenue account, the account the goods go to,
    /// whether the sum is recalculated from the cost and the pricing parameters.
    /// </summary>
    [DataClass("AbstractAssemblyWriteoffOutgoingDocument")]
    public class AbstractAssemblyWriteoffOutgoingDocument : AbstractOutgoingDocument
    {
        private Account accountTo;

        private bool recalculateSumByCost;

        private PricingParameters pricingParameters;

        // Защищенный конструктор только для ORM.
        protected AbstractAssemblyWriteoffOutgoingDocument()
        {
        }

        public AbstractAssemblyWriteoffOutgoingDocument(Guid id)
            : base(id)
        {
        }

        public Account AccountTo
        {
            get { return accountTo; }
            set { accountTo = value; }
        }

        public bool RecalculateSumByCost
        {
            get { return recalculateSumByCost; }
            set { recalculateSumByCost = value; }
        }

        public PricingParameters PricingParameters
        {
            get { return pricingParameters; }
            set { pricingParameters = value; }
        }
    }
}
