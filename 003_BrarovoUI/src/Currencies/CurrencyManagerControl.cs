/*
 * Shows the currency records in a grid and routes every user action through a single command
 * manager. Buttons, the Enter and Delete keys, double-clicks and the popup menu all call
 * commandManager.Execute with a string key, and OnExecute then calls Create, Edit or
 * DeleteOrRestore. When the manager reports a changed enabled state or caption, the matching
 * button is updated through commandButtons. LoadData rebinds the grid from the repository,
 * reapplies the deleted-rows filter and refreshes command state, and every successful save or
 * delete calls it again. When replication is configured, nothing can be changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Controls.Forms;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Popup;
using Brarovo.UI.Properties;
using IDeletable = Brarovo.Framework.Data.IDeletable;

namespace Brarovo.UI.Currencies
{
	public partial class CurrencyManagerControl : UserControl
	{
		private readonly CurrencyRepository currencyRepository;

		private readonly CurrencyCommandManager commandManager;

		/// <summary>
		/// Keys must match the command strings the manager uses; commands with no entry here, such
		/// as any popup-only command, are skipped by the update handlers.
		/// </summary>
		private readonly IDictionary<string, SimpleButton> commandButtons = new Dictionary<string, SimpleButton>();

		/// <summary>Значения валют</summary>
		private ICollection<CurrencyRecord> DataSource
		{
			get
			{
				// The cast assumes the grid was bound by LoadData; before the first load this
				// property returns whatever the grid holds.
				return (ICollection<CurrencyRecord>) gridCurrencies.DataSource;
			}
			set
			{
				gridCurrencies.DataSource = value;
			}
		}

		private bool IsEditable
		{
			// This is read anew on each access, but the command manager receives a copy taken once
			// in the constructor.
			get { return !CompanySetup.IsReplicationConfigured; }
		}

		public CurrencyManagerControl()
		{
			InitializeComponent();

			// In the designer the constructor stops here, so commandManager and currencyRepository
			// stay null.
			if (VsHelper.IsDesigntime) return;

			commandButtons.Add("Create", btnCreate);
			commandButtons.Add("Edit", btnEdit);
			commandButtons.Add("DeleteOrRestore", btnDeleteOrRestore);

			// The lambda is evaluated each time the manager asks, so the selection is always the
			// currently focused row, or an empty or null-wrapping sequence when no row is focused,
			// depending on AsSequence.
			commandManager = new CurrencyCommandManager(IsEditable, () => gvCurrencies.GetFocusedRow<CurrencyRecord>().AsSequence());
			commandManager.OnExecute += OnCommandManagerExecute;
			commandManager.OnUpdateEnabled += OnCommandManagerUpdateEnabled;
			commandManager.OnUpdateCaption += OnCommandManagerUpdateCaption;

			gridCurrencies.CreateLayoutHelper();

			btnCreate.Enabled = btnEdit.Enabled = btnDeleteOrRestore.Enabled = IsEditable;

			currencyRepository = new CurrencyRepository(this);
			commandPopupMenu.Init(gvCurrencies, commandManager);
		}

		public void LoadData()
		{
			// The comparer restores focus after the reload: identical references match, two main
			// records match even if their entities differ, and any other pair matches on entity
			// equality.
			using (new GridSelectionSaver<CurrencyRecord>(gvCurrencies, (rec1, rec2) =>
			{
				if (!ReferenceEquals(rec1, rec2) && (!rec1.IsMain || !rec2.IsMain))
				{
					return Equals(rec1.GetAs<CurrencyEntity>(), rec2.GetAs<CurrencyEntity>());
				}
				return true;
			}))
			{
				DataSource = currencyRepository.GetAll(true);
				// The filter runs inside the saver scope so that focus is restored against the
				// filtered rows.
				Filter();
			}
			commandManager.Update();
		}

		private void Edit()
		{
			var record = gvCurrencies.GetFocusedRow<CurrencyRecord>();
			if (record == null)
			{
				return;
			}
			if (CreateOrEdit(record))
			{
				LoadData();
			}
		}

		private void Create()
		{
			if (CreateOrEdit())
			{
				LoadData();
			}
		}

		/// <summary>
		///   Открывает диалоговое окно для создания или редактирования валюты.
		/// </summary>
		/// <param name="record">
		///   Изменяемое значение валюты. <c>null</c>, если необходимо создать новый.
		/// </param>
		/// <returns><c>true</c>, если изменения сохранены, иначе - <c>false</c>.</returns>
		private bool CreateOrEdit(CurrencyRecord record = null)
		{
			var control = new CurrencyControl { Enabled = IsEditable };
			// The title is chosen before record is replaced below, because a null record means
			// creating a new currency.
			var title = record == null
				? Resources.CurrencyDialogTitleNew
				: String.Format(Resources.CurrencyDialogTitleCurrencyName, record.FullName);

			record = record ?? new CurrencyRecord(new CurrencyEntity());
			control.SetCurrency(record);

			var result = CustomControlDialog.ShowDialog(this, title, control, control.ValidateContols, null, -1, -1, true,
				(sender, args) =>
				{
					if (!IsEditable)
						return; // не даем сохранять записи если замечена репликация


					control.UpdateCurrency();
					// If the save fails, setting Cancel keeps the dialog open so the user can
					// correct the input.
					if (!currencyRepository.Save(record))
					{
						args.Cancel = true;
					}
				}, !IsEditable);

			// In read-only mode this reports false even when the dialog result is true, so no
			// reload follows.
			return IsEditable && result;
		}

		private void Filter()
		{
			gvCurrencies.ActiveFilter.BeginUpdate();
			try
			{
				gvCurrencies.ActiveFilter.Clear();
				if (!chkShowDeleted.Checked)
				{
					// When the box is unchecked, deleted rows are hidden; clearing first stops old
					// conditions from piling up.
					gvCurrencies.ActiveFilter.NonColumnFilter = "[Deleted]=false";
				}
			}
			finally
			{
				gvCurrencies.ActiveFilter.EndUpdate();
			}
		}

		private void DeleteOrRestore()
		{
			var record = gvCurrencies.GetFocusedRow<CurrencyRecord>();
			if (record == null || record.IsMain)
			{
				return;
			}
			// A restore is refused if an active record already has the same IsoName or the same
			// non-empty Code; for example, a deleted USD cannot come back while another USD is
			// active.
			if (record.Deleted && DataSource.Any(rec => !rec.Deleted && (rec.IsoName == record.IsoName || (!String.IsNullOrEmpty(rec.Code) && rec.Code == record.Code))))
			{
				GuiUtil.ShowErrorMessage(this, String.Format(Resources.CurrencyManagerControl_UnableToRestoreCurrency, record.FullName, record.IsoName));
				return;
			}
			// Only a delete asks for confirmation; a restore goes ahead without asking.
			if (!record.Deleted && DialogResult.Yes != GuiUtil.ShowYesNoMessageBox(this, String.Format(Resources.CurrencyManagerControlDeleteCurrencyConfirmation, record.FullName)))
			{
				return;
			}
			if (currencyRepository.DeleteOrRestore(record))
			{
				LoadData();
			}
		}

		protected override bool ProcessKeyPreview(ref Message m)
		{
			var focusedRecord = gvCurrencies.GetFocusedRow<CurrencyRecord>();
			if (focusedRecord != null)
			{
				var keyArgs = KeyMessagesTrapper.ConvertMessageToKeyArg(m, ModifierKeys);
				if (keyArgs != null)
				{
					switch (keyArgs.KeyCode)
					{
						case Keys.Enter:
							if (gridCurrencies.Focused)
							{
								// Enter edits only while the grid has focus, so Enter in other
								// child controls is not captured.
								commandManager.Execute("Edit");
							}
							break;
						case Keys.Delete:
							// Delete never restores; a deleted row can only be restored through
							// the button or menu.
							if (IsEditable && !focusedRecord.Deleted)
							{
								commandManager.Execute("DeleteOrRestore");
							}
							break;
					}
				}
			}
			// The key is always passed on to the base handler, even after a command has run.
			return base.ProcessKeyPreview(ref m);
		}

		#region Event Handlers

		private void btnCreate_Click(object sender, EventArgs e)
		{
			commandManager.Execute("Create");
		}

		private void btnEdit_Click(object sender, EventArgs e)
		{
			commandManager.Execute("Edit");
		}

		private void gvCurrencies_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			var record = gvCurrencies.GetRow<CurrencyRecord>(e.RowHandle);
			if (record == null)
			{
				return;
			}
			e.StrikeOutDeletable(record);
		}

		private void chkShowDeleted_CheckedChanged(object sender, EventArgs e)
		{
			Filter();
		}

		private void btnDeleteOrRestore_Click(object sender, EventArgs e)
		{
			commandManager.Execute("DeleteOrRestore");
		}

		private void gvCurrencies_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			commandManager.Update();
		}

		private void gvCurrencies_DoubleClick(object sender, EventArgs e)
		{
			var point = gridCurrencies.PointToClient(MousePosition);
			// The hit test keeps double-clicks on headers or empty space from opening the editor.
			var hitInfo = gvCurrencies.CalcHitInfo(point);
			if (hitInfo.InDataRow)
			{
				commandManager.Execute("Edit");
			}
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			LoadData();
		}

		private void OnCommandManagerExecute(object sender, EventArgs<string> e)
		{
			if (e.Value == "Create")
			{
				Create();
			}
			else if (e.Value == "Edit")
			{
				Edit();
			}
			else if (e.Value == "DeleteOrRestore")
			{
				DeleteOrRestore();
			}
		}

		private void OnCommandManagerUpdateCaption(string commandKey, string newCaption)
		{
			SimpleButton simpleButton;
			if (commandButtons.TryGetValue(commandKey, out simpleButton))
			{
				simpleButton.Text = newCaption;
			}
		}

		private void OnCommandManagerUpdateEnabled(string commandKey, bool newEnabled)
		{
			SimpleButton simpleButton;
			if (commandButtons.TryGetValue(commandKey, out simpleButton))
			{
				simpleButton.Enabled = newEnabled;
			}
		}

		#endregion

		/// <summary>
		/// Adds two limits on top of the base CRUD rules: nothing is enabled in read-only mode, and
		/// the main currency can't be deleted or restored.
		/// </summary>
		private sealed class CurrencyCommandManager : CrudCommandManager<CurrencyRecord>
		{
			private readonly bool isEditable;

			public CurrencyCommandManager(bool isEditable, Func<IEnumerable<CurrencyRecord>> selectionProvider) : base(selectionProvider)
			{
				this.isEditable = isEditable;
			}

			public override bool GetEnabled(string commandKey, CurrencyRecord[] selection)
			{
				var result = base.GetEnabled(commandKey, selection);
				return isEditable && result;
			}

			/// <inheritdoc />
			protected override bool CanDeleteOrRestore(CurrencyRecord[] records)
			{
				var result = base.CanDeleteOrRestore(records);
				// A selection that contains the main currency disables DeleteOrRestore, matching
				// the IsMain check in DeleteOrRestore.
				result &= records.All(record => !record.IsMain);
				return result;
			}
		}
	}
}
