/*
 * Runs a modal dialog that copies the selected documents into other stores. The constructor builds
 * one row per source store, pre-filled from the first saved store mapping, and binds these rows to
 * a grid where the user picks each target store from the stores of the checked departments. On
 * Copy, the rows are checked for missing targets, VAT setup and department rules, in that order.
 * Only then is the source-to-target map sent with the document IDs to the document service. The
 * shared `records` list is both the grid's data source and the input to validation and the final
 * map, so grid edits go straight into it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.DocumentManager.Properties;
using AbstractStoreDocument = Brarovo.Data.AbstractDocument;

using GuiResources = Brarovo.GuiCommon.Properties.Resources;

namespace Brarovo.UI
{
	public class ExtendedCopyDialog : XtraForm
	{
		/// <summary>
		/// Documents chosen for copying. Several checks and the tooltip look only at the first
		/// entry, so the list must not be empty.
		/// </summary>
		private readonly List<AbstractDocumentListRecord> selectedRecords;
		private readonly ICollection<Store> allStores;
		/// <summary>
		/// One row per source store. The grid edits the rows in place, and validation and the final
		/// store map read them back.
		/// </summary>
		private readonly List<Record> records = new List<Record>();

		private IContainer components;
		private SimpleButton buttonCopy;
		private SimpleButton buttonCancel;
		private LabelControl labelDepartment;
		internal Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView storeView;
		private GridColumn columnStoreFrom;
		private GridColumn columnStoreTo;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxStore;
		private BrarovoCorporativeObjectsChooser dropDownDepartments;
		private DevExpress.Utils.ToolTipController toolTipController;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid storeGrid;

		protected ExtendedCopyDialog()
		{
			InitializeComponent();
		}

		/// <summary>
		/// `InitDepartments` must run before `ResetStoreComboBox`, because the combo box is filled
		/// from the departments that are checked at that moment.
		/// </summary>
		public ExtendedCopyDialog(List<AbstractDocumentListRecord> selectedRecords, ICollection<Store> allStores) : this()
		{
			this.selectedRecords = selectedRecords;
			this.allStores = allStores;

			InitDepartments();
			LoadData();
			ResetStoreComboBox();
		}

		private void InitDepartments()
		{
			// Limits the chooser to departments and checks them all. At start, the target combo
			// box therefore offers stores from every department.
			dropDownDepartments.AvailableTypes = new List<Type>{ typeof(DepartmentEntity) };
			dropDownDepartments.CheckAll();
		}

		private void LoadData()
		{
			var storesMappings = EntityManager.INSTANCE.GetAllNotDeleted<StoresMapping>();
			// Only the first non-deleted mapping is used, and any further ones are ignored.
			var storesMapping = storesMappings != null && storesMappings.Count > 0 ? storesMappings[0] : null;

			var storesTo = new List<Store>();
			records.Clear();
			var first = selectedRecords.First();

			foreach (var storeFrom in allStores)
			{
                // A source store gets a pre-selected target only when the mapping has a non-null,
                // non-deleted entry for it. Otherwise its target starts as null and the user must
                // pick one before Copy will pass.
                if (storesMapping != null && storesMapping.Mapping != null
                    && storesMapping.Mapping.ContainsKey(storeFrom) 
                    && storesMapping.Mapping[storeFrom] != null 
                    && !storesMapping.Mapping[storeFrom].Deleted)
				{
                    // The row carries a document ID only when the first selected document is an
                    // incoming invoice. Every row then gets that same first ID, and otherwise `Id`
                    // stays `Guid.Empty`.
                    records.Add(first.Type.Equals(DocumentType.INCOMING_INVOICE) 
                        ? new Record(storeFrom, storesMapping.Mapping[storeFrom], first.DocumentID.Value)
                        : new Record(storeFrom, storesMapping.Mapping[storeFrom]));

                    storesTo.Add(storesMapping.Mapping[storeFrom]);
				}
				else
				{
				    records.Add(first.Type.Equals(DocumentType.INCOMING_INVOICE)
				        ? new Record(storeFrom, null, first.DocumentID.Value)
				        : new Record(storeFrom, null));
				}
			}

			storeGrid.DataSource = records;
			storeGrid.RefreshDataSource();
		}

		/// <summary>
		/// Rebuilds the target choices whenever the checked departments change. Targets already
		/// chosen in rows are left as they are, even if their department is now unchecked.
		/// </summary>
		private void ResetStoreComboBox()
		{
			repositoryItemComboBoxStore.Items.Clear();

			foreach (var department in dropDownDepartments.GetCheckedItems<DepartmentEntity>())
			{
				repositoryItemComboBoxStore.Items.AddRange(department.GetDepartmentStoresByHierarchy());
			}
		}

		private Dictionary<Store, Store> GetStoreMap()
		{
			var result = new Dictionary<Store, Store>();
			foreach (var record in records)
			{
				// `Dictionary.Add` throws if two rows share a source store, so each store in
				// `allStores` must be distinct.
				result.Add(record.StoreFrom, record.StoreTo);
			}
			return result;
		}

		private bool ValidateData()
		{
			foreach (var record in records)
			{
				// Runs before `ValidateStores`, which reads `StoreTo` on rows without a null
				// check.
				if(record.StoreTo == null)
				{
					GuiUtil.ShowErrorMessage(this, Resources.ExtendedCopyDialogNotAllStoresReceivers, GuiResources.ErrorMessageCaption);
					return false;
				}
			}
			return ValidateStores();
		}

		private bool ValidateStores()
		{
			if (!ValidateDepartmentsVat())
				return false;

			// Only production, transformation and internal transfer documents that are accounting
			// records go through the department checks. If there are none, the method passes at
			// once.
			var nonTypedDocuments = selectedRecords.Where(rec => rec.Type.In(DocumentType.PRODUCTION_DOCUMENT, DocumentType.TRANSFORMATION_DOCUMENT, DocumentType.INTERNAL_TRANSFER)).OfType<AccountingDocumentListRecord>().ToList();
			if (nonTypedDocuments.Count == 0)
				return true;

			var differentDepsDocuments = new List<AccountingDocumentListRecord>();
			var internalTransfersDocuments = new List<AccountingDocumentListRecord>();
			foreach (var document in nonTypedDocuments)
			{
				var storeFromOriginal = document.StoreFrom;
				var storeToOriginal = document.StoreTo;

				// Finds the rows whose source store equals the document's own from-store and
				// to-store, to learn where each end will be copied to.
				var storeRecordFrom = records.Find(rec => rec.StoreFrom.Equals(storeFromOriginal));
				var storeRecordTo = records.Find(rec => rec.StoreFrom.Equals(storeToOriginal));

                // Despite its name, this is true when the two chosen targets belong to different
                // departments.
                var sameStoreDepartments = !Equals(storeRecordFrom.StoreTo.DepartmentEntity, storeRecordTo.StoreTo.DepartmentEntity);
				// An internal transfer whose two ends would land in the same target store is
				// collected separately. That check wins over the department check for that
				// document.
				var sameChoosenStore = document.Type.Equals(DocumentType.INTERNAL_TRANSFER) && storeRecordFrom.StoreTo.Equals(storeRecordTo.StoreTo);
				if (sameChoosenStore)
				{
					internalTransfersDocuments.Add(document);
				}
				else if (sameStoreDepartments)
				{
					differentDepsDocuments.Add(document);
				}
			}

			// Department mismatches are reported before internal transfer clashes, and only one
			// message is shown per click.
			if (differentDepsDocuments.Any())
			{
				var documentNumbers = differentDepsDocuments.Select(document => document.Number).JoinWithComma();
				GuiUtil.ShowErrorMessage(this, string.Format(Resources.ExtendedCopyDialogBelongDifferentDeps, documentNumbers, Environment.NewLine), GuiResources.ErrorMessageCaption);
				return false;
			}
			if (internalTransfersDocuments.Any())
			{
				var documentNumbers = internalTransfersDocuments.Select(document => document.Number).JoinWithComma();
				GuiUtil.ShowErrorMessage(this, string.Format(Resources.ExtendedCopyDialogInternalTransfersCouldNotBeCopy, documentNumbers, Environment.NewLine), GuiResources.ErrorMessageCaption);
				return false;
			}

			return true;
		}

		private bool ValidateDepartmentsVat()
		{
			// Applies only when at least one incoming invoice is selected. The invoices are
			// fetched from the document service so their items can be inspected.
			if (!selectedRecords.Any(record => record.Type.Equals(DocumentType.INCOMING_INVOICE))) return true;

			var call = new AsyncCallHelper<ICollection<AbstractStoreDocument>>();
			var proxy = ServiceClientFactory.DocumentService.GetDocumentsByIds(
				selectedRecords.Where(rec => Equals(rec.Type, DocumentType.INCOMING_INVOICE))
				.Select(rec => rec.DocumentID.GetValueOrDefault())   
				.ToArray());
	
			// When the service call does not succeed, the code skips the check and returns true.
			if (call.Call(proxy))
			{
				var documentsWithAdditionalExpenses = call.Value.Cast<IncomingInvoice>()
					.Where(DocumentsWithAdditionalExpenses()).ToList();

				if(documentsWithAdditionalExpenses.IsEmpty()) return true;
                var result = new List<AbstractDocumentListRecord>();
				foreach (var document in documentsWithAdditionalExpenses)
				{
					foreach (var record in records)
					{
						if (document.Id.Equals(record.Id))
						{
							// A VAT accumulator must be present on both departments or on neither.
							// For example, if the source department has one and the target has
							// none, `sameCalc` is false and the invoice is reported.
							var fromDepCalc = record.StoreFrom.DepartmentEntity.VatAccumulator != null;
							var toDepCalc = record.StoreTo.DepartmentEntity.VatAccumulator != null;
							var sameCalc = fromDepCalc && toDepCalc || !fromDepCalc && !toDepCalc;
							if (!sameCalc)
							{
								var docListRecord = selectedRecords.SingleOrDefault(item => item.DocumentID.HasValue && item.DocumentID.Value.Equals(document.Id));
								if (docListRecord != null)
								{
									result.Add(docListRecord);
								}
							}
						}
					}
				}
				if(!result.IsEmpty())
				{
					var s = result.Select(item => item.DocumentShortCaption).JoinWithDash(10);
					GuiUtil.ShowInfoMessage(this, string.Format(Resources.ExtendedCopyDialogInternalCopyErrorBecauseOfVat, s), GuiResources.InformationMessageCaption);
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Selects invoices that have at least one item marked as an additional expense. Only those
		/// invoices face the VAT accumulator rule.
		/// </summary>
		private static Func<IncomingInvoice, bool> DocumentsWithAdditionalExpenses()
		{
			return document => document.Items.Cast<IncomingInvoiceItem>().Any(item => item.IsAdditionalExpense);
		}

		private bool DoProcess()
		{
			var storeMap = GetStoreMap();
			// Sends every selected document ID together with the full source-to-target map.
			var proxy = ServiceClientFactory.DocumentService.DuplicateAndProcessNontypedDocumentsByIds(selectedRecords.Select(rec => rec.DocumentID.GetValueOrFakeDefault()).ToList(),  storeMap);
			var call = new AsyncCallHelper();
			// If the call fails, an error is shown and the dialog stays open, so the user can
			// retry.
			if (!call.Call(proxy))
			{
				GuiUtil.ShowErrorMessage(this, Resources.ExtendedCopyDialogErrorCopyDocuments, GuiResources.ErrorMessageCaption);
				return false;
			}

			return true;
		}

		/// <summary>
		/// One grid row. The grid binds to `StoreFrom` and `StoreTo` by their property names, so
		/// renaming them breaks the columns.
		/// </summary>
		private sealed class Record
		{
			public Record(Store storeFrom, Store storeTo, Guid id)
			{
				StoreFrom = storeFrom;
				StoreTo = storeTo;
			    Id = id;
			}

            public Record(Store storeFrom, Store storeTo)
			{
				StoreFrom = storeFrom;
				StoreTo = storeTo;
			}

		    public Guid Id { get; set; }
			public Store StoreFrom { get; set; }
			public Store StoreTo { get; set; }
		}

		/// <summary>
		/// Moves focus to the next control after the grid in tab order when the form opens.
		/// </summary>
		private void ExtendedCopyDialog_Load(object sender, EventArgs e)
		{
			SelectNextControl(storeGrid, true, true, true, true);
		}

		private void dropDownDepartments_EditValueChanged(object sender, EventArgs e)
		{
			ResetStoreComboBox();
		}

		private void buttonCopy_Click(object sender, EventArgs e)
		{
			// The dialog closes with OK only after validation and the service call both succeed.
			if (!ValidateData())
				return;
			if (!DoProcess())
				return;

			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// For incoming invoices, shows a hint over a row when the source and target departments
		/// use different default distribution algorithms. In every other case, the hint is hidden.
		/// </summary>
		private void storeGrid_MouseMove(object sender, MouseEventArgs e)
		{
			if (!selectedRecords.First().Type.Equals(DocumentType.INCOMING_INVOICE))
			{
			    toolTipController.HideHint();
			    return;
			} 
			var hitInfo = storeView.CalcHitInfo(e.Location);
			var viewInfo = (GridViewInfo) storeView.GetViewInfo();

			var cellInfo = viewInfo.GetGridCellInfo(hitInfo.RowHandle, hitInfo.Column);
			var rowInfo = hitInfo.RowInfo;
			if(rowInfo == null)
			{
				toolTipController.HideHint();
				return;
			}

			var record = storeView.GetRow(rowInfo.RowHandle) as Record;
			if (cellInfo != null && record != null)
			{
				if (record.StoreFrom != null && record.StoreTo != null
					&& !record.StoreFrom.DepartmentEntity.DefaultDistributionAlgorithm.Equals(record.StoreTo.DepartmentEntity
						.DefaultDistributionAlgorithm))
				{
					var stringBuilder =
						new StringBuilder().AppendFormat("{0} : {1}\n{2} : {3}", record.StoreFrom.DepartmentEntity.NameLocal,
							record.StoreFrom.DepartmentEntity.DefaultDistributionAlgorithm, record.StoreTo.DepartmentEntity,
							record.StoreTo.DepartmentEntity.DefaultDistributionAlgorithm);
					toolTipController.ShowHint(string.Format(Resources.ExtendedCopyDialogDifferentDistributionAlgorithm, stringBuilder),
						storeGrid.PointToScreen(cellInfo.Bounds.Location));
					return;
				}
			}
			toolTipController.HideHint();
		}

		/// <summary>
		/// Hides the hint so it does not cover the open store list.
		/// </summary>
		private void repositoryItemComboBoxStore_Popup(object sender, EventArgs e)
		{
			toolTipController.HideHint();
		}

		private void repositoryItemComboBoxStore_EditValueChanged(object sender, EventArgs e)
		{
			// Moves focus out of the grid as soon as a store is picked from the list.
			buttonCopy.Focus();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Binds the columns to `Record.StoreFrom` (read-only) and `Record.StoreTo`. The target
		/// editor is a combo box that rejects null and hides its text box, so a target can only be
		/// chosen from the list. The event handlers used above are wired up here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExtendedCopyDialog));
			Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
			this.buttonCopy = new DevExpress.XtraEditors.SimpleButton();
			this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
			this.labelDepartment = new DevExpress.XtraEditors.LabelControl();
			this.storeGrid = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
			this.storeView = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
			this.columnStoreFrom = new DevExpress.XtraGrid.Columns.GridColumn();
			this.columnStoreTo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemComboBoxStore = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.dropDownDepartments = new Brarovo.UI.Common.BrarovoCorporativeObjectsChooser();
			this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
			((System.ComponentModel.ISupportInitialize)(this.storeGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.storeView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxStore)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dropDownDepartments.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonCopy
			// 
			resources.ApplyResources(this.buttonCopy, "buttonCopy");
			this.buttonCopy.Name = "buttonCopy";
			this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
			// 
			// buttonCancel
			// 
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Name = "buttonCancel";
			// 
			// labelDepartment
			// 
			resources.ApplyResources(this.labelDepartment, "labelDepartment");
			this.labelDepartment.Name = "labelDepartment";
			// 
			// storeGrid
			// 
			this.storeGrid.AllowDrop = true;
			resources.ApplyResources(this.storeGrid, "storeGrid");
			this.storeGrid.ColumnsRemovingAvailable = true;
			this.storeGrid.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("storeGrid.EmbeddedNavigator.Anchor")));
			this.storeGrid.MainView = this.storeView;
			this.storeGrid.MenuItemsFactory = defaultMenuItemsFactory1;
			this.storeGrid.Name = "storeGrid";
			this.storeGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				this.repositoryItemComboBoxStore});
			this.storeGrid.RestoreLayout = true;
			this.storeGrid.SaveLayout = false;
			this.storeGrid.ShowAddMenuItem = false;
			this.storeGrid.ShowClipboardMenu = false;
			this.storeGrid.ShowContextMenu = true;
			this.storeGrid.ShowDeleteMenuItem = false;
			this.storeGrid.ShowEditMenuItem = false;
			this.storeGrid.UseMultyColumnSortHelper = false;
			this.storeGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.storeView});
			this.storeGrid.MouseMove += new System.Windows.Forms.MouseEventHandler(this.storeGrid_MouseMove);
			// 
			// storeView
			// 
			this.storeView.AllowCopy = false;
			this.storeView.AllowCut = false;
			this.storeView.AllowPaste = false;
			this.storeView.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("storeView.Appearance.FocusedCell.BackColor")));
			this.storeView.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("storeView.Appearance.FocusedCell.ForeColor")));
			this.storeView.Appearance.FocusedCell.Options.UseBackColor = true;
			this.storeView.Appearance.FocusedCell.Options.UseForeColor = true;
			this.storeView.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("storeView.Appearance.FocusedRow.BackColor")));
			this.storeView.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("storeView.Appearance.FocusedRow.ForeColor")));
			this.storeView.Appearance.FocusedRow.Options.UseBackColor = true;
			this.storeView.Appearance.FocusedRow.Options.UseForeColor = true;
			this.storeView.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("storeView.Appearance.HideSelectionRow.BackColor")));
			this.storeView.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("storeView.Appearance.HideSelectionRow.ForeColor")));
			this.storeView.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.storeView.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.storeView.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("storeView.Appearance.HorzLine.BackColor")));
			this.storeView.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("storeView.Appearance.HorzLine.ForeColor")));
			this.storeView.Appearance.HorzLine.Options.UseBackColor = true;
			this.storeView.Appearance.HorzLine.Options.UseForeColor = true;
			this.storeView.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("storeView.Appearance.OddRow.BackColor")));
			this.storeView.Appearance.OddRow.Options.UseBackColor = true;
			this.storeView.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("storeView.Appearance.SelectedRow.BackColor")));
			this.storeView.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("storeView.Appearance.SelectedRow.ForeColor")));
			this.storeView.Appearance.SelectedRow.Options.UseBackColor = true;
			this.storeView.Appearance.SelectedRow.Options.UseForeColor = true;
			this.storeView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.columnStoreFrom,
				this.columnStoreTo});
			this.storeView.GridControl = this.storeGrid;
			this.storeView.Name = "storeView";
			this.storeView.OptionsBehavior.AutoPopulateColumns = false;
			this.storeView.OptionsCustomization.AllowColumnMoving = false;
			this.storeView.OptionsCustomization.AllowFilter = false;
			this.storeView.OptionsCustomization.AllowGroup = false;
			this.storeView.OptionsMenu.EnableColumnMenu = false;
			this.storeView.OptionsMenu.EnableFooterMenu = false;
			this.storeView.OptionsMenu.EnableGroupPanelMenu = false;
			this.storeView.OptionsView.EnableAppearanceOddRow = true;
			this.storeView.OptionsView.ShowDetailButtons = false;
			this.storeView.OptionsView.ShowGroupPanel = false;
			this.storeView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
				new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.columnStoreFrom, DevExpress.Data.ColumnSortOrder.Ascending),
				new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.columnStoreTo, DevExpress.Data.ColumnSortOrder.Ascending)});
			// 
			// columnStoreFrom
			// 
			this.columnStoreFrom.AppearanceHeader.Options.UseTextOptions = true;
			this.columnStoreFrom.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			resources.ApplyResources(this.columnStoreFrom, "columnStoreFrom");
			this.columnStoreFrom.FieldName = "StoreFrom";
			this.columnStoreFrom.Name = "columnStoreFrom";
			this.columnStoreFrom.OptionsColumn.AllowMove = false;
			this.columnStoreFrom.OptionsColumn.ReadOnly = true;
			this.columnStoreFrom.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
			// 
			// columnStoreTo
			// 
			this.columnStoreTo.AppearanceHeader.Options.UseTextOptions = true;
			this.columnStoreTo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			resources.ApplyResources(this.columnStoreTo, "columnStoreTo");
			this.columnStoreTo.ColumnEdit = this.repositoryItemComboBoxStore;
			this.columnStoreTo.FieldName = "StoreTo";
			this.columnStoreTo.Name = "columnStoreTo";
			this.columnStoreTo.OptionsColumn.AllowMove = false;
			this.columnStoreTo.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
			// 
			// repositoryItemComboBoxStore
			// 
			this.repositoryItemComboBoxStore.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			resources.ApplyResources(this.repositoryItemComboBoxStore, "repositoryItemComboBoxStore");
			this.repositoryItemComboBoxStore.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBoxStore.Buttons"))))});
			this.repositoryItemComboBoxStore.Name = "repositoryItemComboBoxStore";
			this.repositoryItemComboBoxStore.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.repositoryItemComboBoxStore.Popup += new System.EventHandler(this.repositoryItemComboBoxStore_Popup);
			this.repositoryItemComboBoxStore.EditValueChanged += new System.EventHandler(this.repositoryItemComboBoxStore_EditValueChanged);
			// 
			// dropDownDepartments
			// 
			resources.ApplyResources(this.dropDownDepartments, "dropDownDepartments");
			this.dropDownDepartments.Name = "dropDownDepartments";
			this.dropDownDepartments.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dropDownDepartments.Properties.Buttons"))))});
			this.dropDownDepartments.EditValueChanged += new System.EventHandler(this.dropDownDepartments_EditValueChanged);
			// 
			// ExtendedCopyDialog
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.dropDownDepartments);
			this.Controls.Add(this.storeGrid);
			this.Controls.Add(this.labelDepartment);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonCopy);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ExtendedCopyDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.ExtendedCopyDialog_Load);
			((System.ComponentModel.ISupportInitialize)(this.storeGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.storeView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxStore)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dropDownDepartments.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
