/*
 * Numbers the cash order that a receive or issue form creates. Initialize must be called first: it
 * stores the view and proposes the next number for the form's document type.
 * SaveStubDocumentNumber then builds a blank document of that type from the view's current date,
 * number and department, and saves its number through DocumentHelper.
 */
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.DocumentManager;
using System;
using System.Windows.Forms;

namespace Brarovo.UI
{
	internal class ReceiveIssueMoneyCashOrderNumberingController
	{
		public interface IView
		{
			DocumentType OrderDocumentType { get; }
			StubDocument CreateEmptyCashOrderDocument();
			DepartmentEntity Department { get; }
			BaseEdit CashOrderNumberEdit { get; }
			DateEdit DateIncomingEdit { get; }
		}

		public ReceiveIssueMoneyCashOrderNumberingController()
		{ }

		public IView View { get; private set; }

		public void Initialize(IView form)
		{
			View = form;
			// A number already typed in is kept, and with no document type no number is proposed.
			if (String.IsNullOrEmpty(View.CashOrderNumberEdit.Text) && View.OrderDocumentType != null)
			{
				View.CashOrderNumberEdit.Text = DocumentNumbers.NextDocumentNumber(View.OrderDocumentType);
			}
		}

		public bool SaveStubDocumentNumber()
		{
			StubDocument dataCashOrder = CreateCashOrderDocument(View.Department);
			// The view must also be an IWin32Window, or this cast throws.
			return DocumentHelper.SaveStubDocumentNumber((IWin32Window)View, dataCashOrder, View.CashOrderNumberEdit);
		}


		private StubDocument CreateCashOrderDocument(DepartmentEntity departmentEntity)
		{
			StubDocument cashOrderDocument = View.CreateEmptyCashOrderDocument();
			// If the date edit does not hold a DateTime, the current time is used.
			cashOrderDocument.DateIncoming = View.DateIncomingEdit.EditValue as DateTime? ?? DateTime.Now;
			cashOrderDocument.DocumentNumber = View.CashOrderNumberEdit.Text;
			if (departmentEntity != null)
			{
				// With no department, the document keeps whatever Departments value the empty
				// document came with.
				cashOrderDocument.Departments = new System.Collections.Generic.HashSet<DepartmentEntity> { departmentEntity };
			}
			return cashOrderDocument;
		}
	}
}
