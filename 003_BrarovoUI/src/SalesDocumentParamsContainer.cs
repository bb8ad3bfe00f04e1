/*
 * Edits four fields (conception, default store, revenue account, account to) across several
 * selected sales documents at once. SetData fills each editor only when every document shares that
 * value, and records nothing while filling. Each editor the user then changes is recorded in
 * editedControls, and GetEditedDocuments writes back only those fields. SetData must therefore run
 * before GetEditedDocuments, because the writes go to the documents kept from the last SetData
 * call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;

namespace Brarovo.UI
{
	/// <summary>
	/// Dialog box displaying the parameters of sales documents.
	/// </summary>
	public partial class SalesDocumentParamsContainer : XtraUserControl, IDocumentsParamsContainer
	{
		/// <summary>
		/// Designer initialization.
		/// </summary>
		public SalesDocumentParamsContainer()
		{
			InitializeComponent();
			
			// The lookup data models are built only at runtime, so the designer can open the
			// control without them.
			if (DesignMode)
				return;

			completionConception.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateAllConceptions(true);
			completionDefaultStore.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateAnyStore();
			completionRevenueAccount.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateIncomeExpensesAccounts();
			completionAccountTo.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateIncomeExpensesAccounts();
		}

		
		/// <summary>
		/// Editors the user changed since the last SetData; membership here decides which fields
		/// GetEditedDocuments overwrites.
		/// </summary>
		private readonly HashSet<Control> editedControls = new HashSet<Control>();

		/// <summary>
		/// Only the SalesDocument entries of the last selection; other document types are dropped
		/// and never edited.
		/// </summary>
		private readonly List<SalesDocument> documents = new List<SalesDocument>();


		#region IDocumentsParamsContainer

		public event EventHandler EditedValuesChanged;


		public void SetData(List<AbstractDocument> selectedDocuments)
		{
			// Handlers are detached while values are filled in, so setting EditValue here neither
			// marks an editor as edited nor raises EditedValuesChanged; finally reattaches them
			// even if a step throws.
			UnSubscribeFromEvents();
			try
			{
				documents.Clear();
				editedControls.Clear();
				documents.AddRange(selectedDocuments.OfType<SalesDocument>());

				// First() throws if the selection holds no SalesDocument. For stores A and A the
				// editor shows A; for A and B it is left unset.
				var conception = documents.Select(record => record.Conception).First();
				if (documents.All(record => Equals(record.Conception, conception)))
				{
					completionConception.EditValue = conception;
				}

				var store = documents.Select(record => record.DefaultStore).First();
				if (documents.All(record => Equals(record.DefaultStore, store)))
				{
					completionDefaultStore.EditValue = store;
				}

				var revenueAccount = documents.Select(record => record.RevenueAccount).First();
				if (documents.All(record => Equals(record.RevenueAccount, revenueAccount)))
				{
					completionRevenueAccount.EditValue = revenueAccount;
				}

				var expenseAccount = documents.Select(record => record.AccountTo).First();
				if (documents.All(record => Equals(record.AccountTo, expenseAccount)))
				{
					completionAccountTo.EditValue = expenseAccount;
				}
			}
			finally
			{
				SubscribeToEvents();
			}
		}


		public List<AbstractDocument> GetEditedDocuments()
		{
			// Flags are read once, so every document gets the same set of updated fields.
			var updateConception = editedControls.Contains(completionConception);
			var updateStore = editedControls.Contains(completionDefaultStore);
			var updateRevenueAccount = editedControls.Contains(completionRevenueAccount);
			var updateAccountTo = editedControls.Contains(completionAccountTo);

			documents.ForEach(document =>
			        	{
			        		if (updateConception)
			        		{
			        			document.Conception = (Conception)completionConception.EditValue;
			        		}

			        		if (updateStore)
			        		{
			        			document.DefaultStore = (Store)completionDefaultStore.EditValue;
								// A new default store is also pushed to every item of the
								// document.
								document.Items.ForEach(item => item.Store = document.DefaultStore);
			        		}
							
							if(updateRevenueAccount)
							{
								document.RevenueAccount = (Account) completionRevenueAccount.EditValue;
							}

							if(updateAccountTo)
							{
								document.AccountTo = (Account) completionAccountTo.EditValue;
							}
			        	}
			);

			// Returns all kept documents, changed in place, including ones whose fields were left
			// as they were.
			return documents.OfType<AbstractDocument>().ToList();
		}


		public Control GetControl()
		{
			return this;
		}

		#endregion


		#region Private methods

		private void FireEditedValuesChanged()
		{
			// The local copy keeps the null check and the call on the same delegate.
			var handler = EditedValuesChanged;
			if (handler != null)
				handler(this, EventArgs.Empty);
		}


		private void SubscribeToEvents()
		{
			completionConception.EditValueChanged += completions_EditValueChanged;
			completionDefaultStore.EditValueChanged += completions_EditValueChanged;
			completionRevenueAccount.EditValueChanged += completions_EditValueChanged;
			completionAccountTo.EditValueChanged += completions_EditValueChanged;
		}


		private void UnSubscribeFromEvents()
		{
			completionConception.EditValueChanged -= completions_EditValueChanged;
			completionDefaultStore.EditValueChanged -= completions_EditValueChanged;
			completionRevenueAccount.EditValueChanged -= completions_EditValueChanged;
			completionAccountTo.EditValueChanged -= completions_EditValueChanged;
		}


		private void completions_EditValueChanged(object sender, EventArgs e)
		{
			var control = sender as Control;
			// Only the first change per editor raises the event; the event fires before the editor
			// is added to the set.
			if (control != null && !editedControls.Contains(control))
			{
				FireEditedValuesChanged();
				editedControls.Add(control);
			}
		}

		#endregion
	}
}
