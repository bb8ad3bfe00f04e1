/*
 * Payment variant of the ReceiveIssueMoney form. It loads the outgoing-transaction completion
 * model into the type field and sets localized captions. It shows the print-order checkbox only
 * when the documents license module is present. It declares the outgoing cash order as its
 * document type and uses the KO2 warrant printer.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Properties;

namespace Brarovo.UI
{
    /// <summary>
    /// Класс формы выплаты.
    /// </summary>
    public class IssueMoneyForm : ReceiveIssueMoney
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="IssueMoneyForm"/> class.
        /// </summary>
        public IssueMoneyForm()
        {
            InitializeComponent();
            this.rcType.Properties.DataModel = BrarovoCompletionModels.INSTANCE.GetOutTransaction();
            this.Text = Resources.IssueMoneyFormPayment;
            this.checkPrintOrder.Text = Resources.IssueMoneyFormPrintCashOrder;
            this.labelControl5.Text = Resources.IssueMoneyFormDateOfIssue;
            this.labelControl1.Text = Resources.IssueMoneyFormTypeOfIssue;
            // Without that license module the checkbox stays hidden, so no order print can be
            // requested here.
            this.checkPrintOrder.Visible = Brarovo.Common.Licensing.LicenseServiceInstance.Instance.IsModulePresent((uint)Brarovo.Data.MasterLicenseModule.BraratroOffice_DocumentsModule);

            // The base class prints the cash order through this printer.
            this.warrantPrinter = new IssueWarrantPrinter();
        }

        /// <summary>
        /// The order document type.
        /// </summary>
        public override DocumentType OrderDocumentType
        {
            // Matches the OrderDocumentType that the numbering controller's view contract uses to
            // pick the next document number.
            get { return DocumentType.OUTGOING_CASH_ORDER; }
        }

        /// <summary>
        /// Creates the empty cash order document.
        /// </summary>
        /// <returns>The empty cash order document.</returns>
        public override Brarovo.Data.StubDocument CreateEmptyCashOrderDocument()
        {
            // Gives a fresh document of the outgoing kind, which the numbering controller fills
            // with date, number and department before saving the number.
            return new Brarovo.Data.OutgoingCashOrder();
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IssueMoneyForm));
            ((System.ComponentModel.ISupportInitialize)(this.rcType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPrintOrder.Properties)).BeginInit();
            this.SuspendLayout();
            this.textEditSum.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditSum.Properties.Appearance.Options.UseBackColor = true;
            this.textEditSum.Properties.DisplayFormat.FormatString = "f2";
            this.textEditSum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditSum.Properties.EditFormat.FormatString = "f2";
            this.textEditSum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditSum.Properties.Mask.EditMask = resources.GetString("textEditSum.Properties.Mask.EditMask");
            this.textEditSum.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditSum.Properties.Mask.MaskType")));
            resources.ApplyResources(this, "$this");
            this.IsSheffAccountEditable = true;
            this.Name = "IssueMoneyForm";
            ((System.ComponentModel.ISupportInitialize)(this.rcType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPrintOrder.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
