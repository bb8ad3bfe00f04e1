using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;

namespace Brarovo.UI
{
    /// <summary>
    /// The card of a user (employee, guest, supplier): name, company, tax numbers, address,
    /// phone and bank details. The fields are read from the user by SetData and written back by ApplyChanges.
    /// </summary>
    public class UserCardView : XtraUserControl
    {
        private readonly TextEdit textName = new TextEdit();
        private readonly TextEdit textCompany = new TextEdit();
        private readonly TextEdit textTaxpayerId = new TextEdit();
        private readonly TextEdit textReasonCode = new TextEdit();
        private readonly TextEdit textAddress = new TextEdit();
        private readonly TextEdit textPhone = new TextEdit();
        private readonly TextEdit textSettlementAccount = new TextEdit();
        private readonly TextEdit textBank = new TextEdit();
        private readonly TextEdit textBankCity = new TextEdit();
        private readonly TextEdit textBik = new TextEdit();
        private readonly TextEdit textCorrespondentAccount = new TextEdit();

        public UserCardView()
        {
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            AddRow(table, "Name", textName);
            AddRow(table, "Company", textCompany);
            AddRow(table, "TaxpayerIdNumber", textTaxpayerId);
            AddRow(table, "AccountingReasonCode", textReasonCode);
            AddRow(table, "Address", textAddress);
            AddRow(table, "Phone", textPhone);
            AddRow(table, "SettlementAccount", textSettlementAccount);
            AddRow(table, "Bank", textBank);
            AddRow(table, "BankCity", textBankCity);
            AddRow(table, "Bik", textBik);
            AddRow(table, "CorrespondentAccount", textCorrespondentAccount);
            Controls.Add(table);
        }

        /// <summary>The user shown on the card.</summary>
        public User User { get; private set; }

        /// <summary>The kind of user the card was opened for.</summary>
        public UserType UserType { get; private set; }

        /// <summary>
        /// Shows an existing user.
        /// </summary>
        public void SetData(UserType userType, User user)
        {
            UserType = userType;
            User = user;
            textName.Text = user.Name;
            textCompany.Text = user.Company;
            textTaxpayerId.Text = user.TaxpayerIdNumber;
            textReasonCode.Text = user.AccountingReasonCode;
            textAddress.Text = user.LegalAddress;
            textPhone.Text = user.Phone;
            textSettlementAccount.Text = user.SettlementAccount;
            textBank.Text = user.Bank;
            textBankCity.Text = user.BankCity;
            textBik.Text = user.Bik;
            textCorrespondentAccount.Text = user.CorrespondentAccount;
        }

        /// <summary>
        /// Shows a new supplier filled from an organization of the state alcohol registry: its
        /// short name (the full name when there is none), tax numbers and address.
        /// </summary>
        public void SetData(EgaisOrganizationInfo organization, SupplierType supplierType)
        {
            var user = new User(Guid.NewGuid())
            {
                Supplier = true,
                SupplierType = supplierType,
                Name = string.IsNullOrWhiteSpace(organization.ShortName) ? organization.FullName : organization.ShortName,
                Company = organization.FullName,
                TaxpayerIdNumber = organization.Inn,
                AccountingReasonCode = organization.Kpp,
                LegalAddress = organization.Address == null ? null : organization.Address.Description,
            };
            SetData(UserType.SUPPLIER, user);
        }

        /// <summary>
        /// Writes the fields back into the user.
        /// </summary>
        public void ApplyChanges()
        {
            User.Name = textName.Text.Trim();
            User.Company = textCompany.Text;
            User.TaxpayerIdNumber = textTaxpayerId.Text;
            User.AccountingReasonCode = textReasonCode.Text;
            User.LegalAddress = textAddress.Text;
            User.Phone = textPhone.Text;
            User.SettlementAccount = textSettlementAccount.Text;
            User.Bank = textBank.Text;
            User.BankCity = textBankCity.Text;
            User.Bik = textBik.Text;
            User.CorrespondentAccount = textCorrespondentAccount.Text;
        }

        private static void AddRow(TableLayoutPanel table, string caption, Control editor)
        {
            editor.Dock = DockStyle.Fill;
            table.Controls.Add(new Label { Text = caption, AutoSize = true });
            table.Controls.Add(editor);
        }
    }
}
