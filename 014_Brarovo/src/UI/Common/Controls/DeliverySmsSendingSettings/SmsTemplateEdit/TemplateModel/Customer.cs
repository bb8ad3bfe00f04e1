/*
 * Immutable customer record in the SMS template model. It holds name fields, a card number, a
 * blacklist flag with a reason, and lists of addresses, phones and emails. All values come from
 * the constructor and are exposed through get-only properties. The parameterless constructor
 * leaves the strings and lists null and InBlacklist false.
 */
using System;
using System.Collections.Generic;

namespace Brarovo.UI.Common.Controls.DeliverySmsSendingSettings.SmsTemplateEdit.TemplateModel
{
    public sealed class Customer
    {
        private readonly String name;
        private readonly String surname;
        private readonly String nick;
        private readonly String comment;
        private readonly String cardNumber;
        private readonly Boolean inBlacklist;
        private readonly String blacklistReason;
        private readonly List<Address> addresses;
        private readonly List<Phone> phones;
        private readonly List<Email> emails;

        // ReSharper disable once UnusedMember.Global
        public Customer()
        {
        }

        /// <summary>
        /// The lists are stored by reference, so anyone holding them can change this customer's
        /// contents even though the fields are readonly.
        /// </summary>
        public Customer(String name, String surname, String nick, String comment, String cardNumber, Boolean inBlacklist,
            String blacklistReason, List<Address> addresses, List<Phone> phones, List<Email> emails)
        {
            this.name = name;
            this.surname = surname;
            this.nick = nick;
            this.comment = comment;
            this.cardNumber = cardNumber;
            this.inBlacklist = inBlacklist;
            this.blacklistReason = blacklistReason;
            this.addresses = addresses;
            this.phones = phones;
            this.emails = emails;
        }

        public String Name
        {
            get { return name; }
        }

        public String Surname
        {
            get { return surname; }
        }

        public String Nick
        {
            get { return nick; }
        }

        public String Comment
        {
            get { return comment; }
        }

        public String CardNumber
        {
            get { return cardNumber; }
        }

        /// <summary>
        /// Nothing ties this flag to BlacklistReason; each holds whatever the constructor received.
        /// </summary>
        public Boolean InBlacklist
        {
            get { return inBlacklist; }
        }

        public String BlacklistReason
        {
            get { return blacklistReason; }
        }

        /// <summary>
        /// Returns the same list instance that was passed in, or null after the parameterless
        /// constructor.
        /// </summary>
        public List<Address> Addresses
        {
            get { return addresses; }
        }

        public List<Phone> Phones
        {
            get { return phones; }
        }

        public List<Email> Emails
        {
            get { return emails; }
        }
    }
}
