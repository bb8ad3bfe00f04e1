/*
 * Maps origin strings to PaymentType values kept in Bindings and edited through AddBinding or
 * RemoveBinding, with an optional default payment type, a DevExpress editor and DataChanged.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;
using Brarovo.Data;

namespace Brarovo.Configuration {
    public interface IPaymentTypeBindingDataModel {
        Dictionary<String, PaymentType> Bindings { get; }

        bool UseDefaultPaymentType { get; set; }

        PaymentType DefaultPaymentType { get; set; }

        RepositoryItem Editor { get; }

        event EventHandler DataChanged;

        void AddBinding(string origin, PaymentType paymentType);

        void RemoveBinding(string origin);
    }
}
