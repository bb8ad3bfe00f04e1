namespace Brarovo.UI.PrintTemplates.Documents.CashDesks
{
    /// <summary>One cash session line of the list, as the grid shows it.</summary>
    public sealed class CashDesksTemplateItem
    {
        public CashDesksTemplateItem(string date, string groupName, string cashRegNumber, string sessionNumber,
            string openDate, string closeDate, string responsibleUser, string manager, string sessionStartCash,
            string payOrders, string sumWriteoffOrders, string payIn, string payOut, string payIncome,
            string cashRemain, string cashDiff, string status, string fiscalNumber)
        {
            Date = date;
            GroupName = groupName;
            CashRegNumber = cashRegNumber;
            SessionNumber = sessionNumber;
            OpenDate = openDate;
            CloseDate = closeDate;
            ResponsibleUser = responsibleUser;
            Manager = manager;
            SessionStartCash = sessionStartCash;
            PayOrders = payOrders;
            SumWriteoffOrders = sumWriteoffOrders;
            PayIn = payIn;
            PayOut = payOut;
            PayIncome = payIncome;
            CashRemain = cashRemain;
            CashDiff = cashDiff;
            Status = status;
            FiscalNumber = fiscalNumber;
        }

        public string Date { get; private set; }
        public string GroupName { get; private set; }
        public string CashRegNumber { get; private set; }
        public string SessionNumber { get; private set; }
        public string OpenDate { get; private set; }
        public string CloseDate { get; private set; }
        public string ResponsibleUser { get; private set; }
        public string Manager { get; private set; }
        public string SessionStartCash { get; private set; }
        public string PayOrders { get; private set; }
        public string SumWriteoffOrders { get; private set; }
        public string PayIn { get; private set; }
        public string PayOut { get; private set; }
        public string PayIncome { get; private set; }
        public string CashRemain { get; private set; }
        public string CashDiff { get; private set; }
        public string Status { get; private set; }
        public string FiscalNumber { get; private set; }
    }
}
