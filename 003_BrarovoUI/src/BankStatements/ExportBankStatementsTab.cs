/*
 * Declares the tab that hosts the bank statement export form under a fixed Id, which
 * ExportBankStatementsHelper uses to find and reuse an already open form.
 */
using System.Windows.Forms;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Properties;
using Brarovo.UI.Utils;

namespace Brarovo.UI.BankStatements
{
    /// <summary>
    /// Вкладка "Выгрузить выписки из банка в 1С".
    /// </summary>
    public class ExportBankStatementsTab : BaseTabPage
    {
        public static string Id = "ExportBankStatementsTab";

        public ExportBankStatementsTab(string baseTabName)
            : base(baseTabName, 413) { }

        public override UserControl CreateControl()
        {
            return new ExportBankStatementsForm();
        }

        public override string GetTabPageId()
        {
            return Id;
        }
    }
}
