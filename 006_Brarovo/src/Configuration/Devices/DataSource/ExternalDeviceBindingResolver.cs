using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;

namespace Brarovo.Configuration.Devices.DataSource
{
    /// <summary>
    /// Класс для заполнения источников данных на основе информации о связях системных объектов с внешним устройством.
    /// </summary>
    internal static class ExternalDeviceBindingResolver
    {
        /// <summary>
        /// Получение значения по умолчанию для типа оплаты.
        /// </summary>
        internal static ExternalPaymentTypeDataSourceItem ResolvePaymentType(
            PaymentType paymentType, PaymentTypeToRegisterIdMapping mapping,
            IEnumerable<FiscalRegisterPaymentTypeInfo> registers)
        {
            // A missing mapping, or a mapped id with no matching register, yields the system
            // payment type with an empty id and the default caption.
            var register = mapping == null
                ? null
                : registers.FirstOrDefault(item => item.RegisterId == mapping.RegisterId);
            if (register == null)
            {
                return new ExternalPaymentTypeDataSourceItem(paymentType, "", Properties.Resources.DefaultValue);
            }
            // The payment type is taken from the mapping, not from the argument. An empty mapped
            // id is shown as the default value text.
            return new ExternalPaymentTypeDataSourceItem(mapping.PaymentType,
                register.RegisterId,
                mapping.RegisterId == "" ? Properties.Resources.DefaultValue : register.RegisterName);
        }

        /// <summary>
        /// Получение значения по умолчанию для налоговой категории.
        /// </summary>
        internal static FiscalRegisterTaxItem ResolveTax(TaxCategoryToTaxItemMapping mapping,
            IEnumerable<FiscalRegisterTaxItem> taxItems, FiscalRegisterTaxItem defaultTaxItem)
        {
            // A null mapping or an unmatched tax id falls back to defaultTaxItem. A mapping with a
            // null TaxItem throws NullReferenceException here.
            return mapping == null
                ? defaultTaxItem
                : taxItems.FirstOrDefault(item => item.TaxId == mapping.TaxItem.TaxId) ?? defaultTaxItem;
        }
    }
}
