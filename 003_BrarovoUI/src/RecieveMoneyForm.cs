/*
 * Receiving variant of the ReceiveIssueMoney form. It loads the incoming-transaction completion
 * model into the type field and sets localized captions. It declares the incoming cash order as
 * its document type and uses the KO1 warrant printer. Unlike the payment form, it leaves the
 * print-order checkbox's visibility unchanged.
 */
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;

using Brarovo.Data;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.UI.Common;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.Properties;

namespace Brarovo.UI
{
    /// <summary>
    /// The class for representing 'Recieve money from a guest' form.
    /// </summary>
    public class RecieveMoneyForm : ReceiveIssueMoney
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public RecieveMoneyForm()
        {
            InitializeComponent();
            // Limits the type field to incoming transactions.
            this.rcType.Properties.DataModel = BrarovoCompletionModels.INSTANCE.GetInTransaction();
            this.Text = Resources.RecieveMoneyFormRecievingMoney;
            this.checkPrintOrder.Text = Resources.RecieveMoneyFormPrintCashOrder;
            this.labelControl5.Text = Resources.RecieveMoneyFormArrivalDate;
            this.labelControl1.Text = Resources.RecieveMoneyFormArrivalType;

            // The base class prints the cash order through this printer.
            this.warrantPrinter = new ReceieveWarrantPrinter();
        }

        /// <summary>
        /// Тип создаваемого документа.
        /// </summary>
        public override DocumentType OrderDocumentType
        {
            // The numbering controller proposes the next number for this document type.
            get { return DocumentType.INCOMING_CASH_ORDER; }
        }

        /// <summary>
        /// Создать пустой документ.
        /// </summary>
        /// <returns>An empty cash order.</returns>
        public override Brarovo.Data.StubDocument CreateEmptyCashOrderDocument()
        {
            // Gives a fresh incoming document, which the numbering controller fills with date,
            // number and department before saving the number.
            return new Brarovo.Data.IncomingCashOrder();
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecieveMoneyForm));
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
            this.Name = "RecieveMoneyForm";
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
