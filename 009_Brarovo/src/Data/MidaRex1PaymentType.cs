using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// Non-cash payment type paid through the MidaRex loyalty system; its marketing campaigns are
    /// kept in MidaRex1Settings under the type's id.
    /// </summary>
    [DataClass("MidaRex1PaymentType")]
    public class MidaRex1PaymentType : NonCashPaymentType
    {
        // Защищенный конструктор только для ORM.
        protected MidaRex1PaymentType()
        {
        }

        public MidaRex1PaymentType(Guid id)
            : base(id)
        {
        }

        public MidaRex1PaymentType(Guid id, LocalizableValue name, bool printCheque, string comment, bool combinable, PaymentGroup paymentGroup, PaymentProcessingType paymentProcessingType, PaymentSystem paymentSystem)
            : base(id, name, printCheque, comment, combinable, paymentGroup, paymentProcessingType, paymentSystem)
        {
        }
    }
}
