using System;

namespace Brarovo.UI.Common.Controls.DeliverySmsSendingSettings.SmsTemplateEdit.TemplateModel
{
    /// <summary>
    /// \local_name Доставка
    /// The delivery order an SMS template is run on (the root model of the template).
    /// </summary>
    public sealed class Delivery
    {
        private readonly String number;
        private readonly Customer customer;
        private readonly Address address;
        private readonly String phone;
        private readonly Decimal sum;
        private readonly DateTime? expectedTime;
        private readonly String comment;

        // ReSharper disable once UnusedMember.Global
        public Delivery()
        {
        }

        public Delivery(String number, Customer customer, Address address, String phone, Decimal sum, DateTime? expectedTime, String comment)
        {
            this.number = number;
            this.customer = customer;
            this.address = address;
            this.phone = phone;
            this.sum = sum;
            this.expectedTime = expectedTime;
            this.comment = comment;
        }

        public String Number
        {
            get { return number; }
        }

        public Customer Customer
        {
            get { return customer; }
        }

        public Address Address
        {
            get { return address; }
        }

        public String Phone
        {
            get { return phone; }
        }

        public Decimal Sum
        {
            get { return sum; }
        }

        public DateTime? ExpectedTime
        {
            get { return expectedTime; }
        }

        public String Comment
        {
            get { return comment; }
        }
    }
}
