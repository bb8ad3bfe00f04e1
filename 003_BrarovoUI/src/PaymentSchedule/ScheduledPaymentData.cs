using System;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Properties;

namespace Brarovo.UI.PaymentSchedule
{
    using System.Linq;

    using Brarovo.Common;
    using Brarovo.Framework.Common;

    /// <summary>
    /// Обертка для данных одной записи отложенных платежей, объекта заявки на платеж и счета на оплату
    /// </summary>
    internal class ScheduledPaymentData : IPaymentScheduleAggregatable
    {
        /// <summary>
        /// Создает экземпляр класса из записи отложенных платежей
        /// </summary>
        /// <param name="payment">запись отложенных платежей</param>
        public ScheduledPaymentData(AbstractScheduledPayment payment)
        {
            // Wraps a scheduled payment or an invoice document under one aggregatable shape, so
            // both can be summed in the same grid.
            Department = payment.Department;
            Conception = payment.Conception;
            Counteragent = payment.Counteragent;
            Name = payment.Name;
            Sum = payment.Sum;
            Date = payment.DueDate;
            Entity = payment;

            // Only the outgoing and incoming types are mapped. Any other ScheduledPaymentType
            // throws instead of leaving PaymentType at its default.
            if (payment.PaymentType.Equals(ScheduledPaymentType.SCHEDULED_OUTGOING_PAYMENT))
            {
                PaymentType = PaymentScheduleRecordType.Payment;
            }
            else if (payment.PaymentType.Equals(ScheduledPaymentType.SCHEDULED_INCOMING_PAYMENT))
            {
                PaymentType = PaymentScheduleRecordType.Incoming;
            }
            else
            {
                throw new UnsupportedEnumValueException<ScheduledPaymentType>(payment.PaymentType);
            }
        }
        
        /// <summary>
        /// Создает экземпляр класса из документа
        /// </summary>
        /// <param name="document">документ</param>
        /// <param name="sum">сумма платежа</param>
        public ScheduledPaymentData(AbstractInvoiceDocument document, decimal sum)
        {
            // Documents are placed on the schedule by due date, so a document without one cannot
            // become a row and is rejected.
            if (!document.DueDate.HasValue)
            {
                throw new ArgumentException("document.DueDate must be defined");
            }

            Department = GetDepartmentFromDocument(document);
            Conception = document.Conception;
            Counteragent = document.Supplier;
            Name = string.Format(Properties.Resources.ScheduledPaymentDataDocumentDescription, document.DocumentType, document.Number, document.Date);
            // The sum is passed in separately, not read from the document, so a partly paid
            // document can show only the amount still due.
            Sum = sum;
            Date = document.DueDate.Value;
            // Outgoing invoices and services are documents the counteragent pays us. Every other
            // document type is one we pay.
            PaymentType = document.DocumentType.In(DocumentType.OUTGOING_INVOICE, DocumentType.OUTGOING_SERVICE) ? PaymentScheduleRecordType.OutgoingDocument : PaymentScheduleRecordType.IncomingDocument;
            Entity = document;
        }

        private static DepartmentEntity GetDepartmentFromDocument(AbstractDocument document)
        {
            var outgoingInvoice = document as OutgoingInvoice;
            if (outgoingInvoice != null)
            {
                // With no default store, the department comes from the first item's store. An
                // invoice with neither a default store nor items would throw here.
                return outgoingInvoice.DefaultStore != null
                    ? outgoingInvoice.DefaultStore.DepartmentEntity
                    : outgoingInvoice.Items.First().Store.DepartmentEntity;
            }
            var outgoingService = document as OutgoingService;
            if (outgoingService != null)
            {
                return outgoingService.Department;
            }
            return document.DocDepartmentTo;
        }

        /// <summary>
        /// Подразделение
        /// </summary>
        public DepartmentEntity Department { get; }

        /// <summary>
        /// Концепция
        /// </summary>
        public Conception Conception { get; }

        /// <summary>
        /// Контрагент
        /// </summary>
        public User Counteragent { get; }

        /// <summary>
        /// Наименование записи/документа
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Сумма
        /// </summary>
        public decimal Sum { get; }

        /// <summary>
        /// Дата
        /// </summary>
        public DateTime Date { get; }

        /// <summary>
        /// Тип записи: расходная, доходная, неопределен
        /// </summary>
        public PaymentScheduleRecordType PaymentType { get; }

        /// <summary>
        /// Сущность записи. Либо отложенный платеж либо документ на оплату. Другие типы обернутся в обертку на верхнем уровне
        /// </summary>
        public CachedEntity Entity { get; }
    }
}
