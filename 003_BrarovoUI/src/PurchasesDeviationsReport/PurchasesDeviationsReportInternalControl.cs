/*
 * Shows a banded grid report that compares each internal purchase order line with the amounts on
 * its outgoing invoice, incoming invoice and internal transfer, and colours the cells whose
 * amounts differ from the ordered amount. The constructor fills the filters and restores the saved
 * period. LoadData checks the filters, turns them into request sets, calls the EDI service through
 * AsyncCallHelper and replaces the contents of the bound record list. Mouse handlers and a popup
 * menu work out which document a cell refers to and open it. CheckForClose saves the chosen period
 * kind so that the next instance restores it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Franchise;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;
using log4net;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Win;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList.Columns;

namespace Brarovo.UI.PurchasesDeviationsReport
{
	/// <summary>
	/// Контрол для отображения внутренних расхождений
	/// </summary>
	public class PurchasesDeviationsReportInternalControl : XtraUserControl, ICheckForClose
	{
		/// <summary>
		/// Format for the warning logged when a document has no Id; {0} receives the document type.
		/// </summary>
		private const string OpenDocumentWithoutIdErrorText = "Attempt to open {0} without Id.";

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel tableLayoutParameters;
		private Brarovo.UI.Common.ExcelExportControl excelExportControl;
		private DevExpress.XtraEditors.LabelControl labelExecutors;
		private DevExpress.XtraEditors.LabelControl labelStores;
		private Brarovo.UI.Common.PeriodControl periodControl;
		private StoreSelectionControl storeSelectionControl;
		private Brarovo.Framework.UI.Common.ActiveButton buttonUpdate;
		private DevExpress.XtraEditors.LabelControl labelPeriod;
		private System.Windows.Forms.TableLayoutPanel tableLayoutMain;
		private DevExpress.XtraEditors.LabelControl lazaldaLiationsFilter;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxDeviationFilter;
		private DevExpress.XtraBars.BarManager barManager;
		private DevExpress.XtraBars.BarButtonItem barButtonItemOpenOrder;
		private DevExpress.XtraBars.BarButtonItem barButtonItemOpenOutgoingInvoice;
		private DevExpress.XtraBars.BarButtonItem barButtonItemOpenIncomingInvoice;
		private DevExpress.XtraBars.PopupMenu popupMenuGrid;
		private DevExpress.XtraTreeList.Columns.TreeListBand bandOrder;
		private DevExpress.XtraTreeList.Columns.TreeListBand bandOutgoing;
		private DevExpress.XtraTreeList.Columns.TreeListBand bandIncoming;
		private DevExpress.XtraTreeList.Columns.TreeListBand bandDeviation;
		private System.Windows.Forms.TableLayoutPanel tableLayoutFooter;
		private DevExpress.XtraEditors.ColorEdit colorEditLessThan;
		private DevExpress.XtraEditors.ColorEdit colorEditMoreThan;
		private DevExpress.XtraEditors.LabelControl labelLessThan;
		private DevExpress.XtraEditors.LabelControl labelMoreThan;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridControl;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridView gridView;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnOrderNumber;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnCustomer;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnExecutor;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnOrderDate;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnProduct;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnContainer;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnOrderedAmount;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnOutgoingInvoice;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnOutgoingAmount;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnIncomingInvoice;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnIncomingAmount;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnDeviationAmount;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnDeviationPercent;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandOrder;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandOutgoing;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandIncoimng;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandInternalTransfer;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnInternalTransfer;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn columnInternalTransferAmount;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandDeviation;
		private DevExpress.XtraBars.BarButtonItem barButtonItemOpenInternalTransfer;
		private Brarovo.UI.Common.BrarovoCorporativeObjectsChooser comboBoxExecutor;
		private DevExpress.XtraEditors.LabelControl labelFranchiseCustomers;
		private DevExpress.XtraEditors.CheckedComboBoxEdit comboBoxFranchiseCustomers;

		private readonly log4net.ILog log = LogManager.GetLogger(typeof(PurchasesDeviationsReportInternalControl));

		/// <summary>
		/// Bound to the grid as its DataSource, so LoadData refreshes the view by replacing this
		/// list's contents instead of assigning a new list.
		/// </summary>
		private readonly IList<PurchaseDeviationInternalRecord> records = new BindingList<PurchaseDeviationInternalRecord>();

		/// <summary>
		/// The two colours are shared by the legend colour editors set in the constructor and by
		/// SetNodeColorByDeviationType, so the legend always matches the cell shading.
		/// </summary>
		private readonly Color moreThanOrderedColor = Color.Thistle;

		private readonly Color lessThanOrderedColor = Color.LightPink;

		/// <summary>
		/// Does all data-dependent setup only outside the designer. Order matters: DataSource is
		/// assigned before UpdateSettings restores the grid layout, and LoadTabSettings runs last
		/// so the period it sets is final.
		/// </summary>
		public PurchasesDeviationsReportInternalControl()
		{
			this.InitializeComponent();
			bool flag = Brarovo.Common.VsHelper.IsDesigntime;
			if (!flag)
			{
				this.colorEditLessThan.Color = this.lessThanOrderedColor;
				this.colorEditMoreThan.Color = this.moreThanOrderedColor;
				// The franchise customer label and combo box are visible only when franchising is
				// enabled, which matches the rule ValidateControls applies.
				this.labelFranchiseCustomers.Visible = (this.comboBoxFranchiseCustomers.Visible = FranchiseSettings.IsFranchiseEnabled(false, null));
				this.gridControl.SetAmountFormat(this.columnOrderedAmount, GuiSettings.AmountsFormatString);
				this.gridControl.SetAmountFormat(this.columnOutgoingAmount, GuiSettings.AmountsFormatString);
				this.gridControl.SetAmountFormat(this.columnIncomingAmount, GuiSettings.AmountsFormatString);
				this.gridControl.SetAmountFormat(this.columnInternalTransferAmount, GuiSettings.AmountsFormatString);
				this.gridControl.SetAmountFormat(this.columnDeviationAmount, GuiSettings.AmountsFormatString);
				this.labelFranchiseCustomers.Text = string.Format(this.labelFranchiseCustomers.Text, "braratroFranchise");
				// Doubling the braces escapes them, so a format string such as N2 becomes the
				// summary pattern {0:N2}.
				string displayFormat = string.Format("{{0:{0}}}", GuiSettings.AmountsFormatString);
				this.columnOrderedAmount.SummaryItem.DisplayFormat = displayFormat;
				this.columnOutgoingAmount.SummaryItem.DisplayFormat = displayFormat;
				// The incoming and internal transfer amount summaries share the same pattern
				// through one chained assignment.
				this.columnIncomingAmount.SummaryItem.DisplayFormat = (this.columnInternalTransferAmount.SummaryItem.DisplayFormat = displayFormat);
				this.gridControl.DataSource = this.records;
				this.storeSelectionControl.InitData(false);
				this.comboBoxExecutor.AvailableTypes = new List<Type>
				{
					typeof(Department)
				};
				this.SetupFilter();
				this.SetupFranchiseCustomers();
				this.gridControl.UpdateSettings(base.GetType().Name);
				this.gridView.CreateFieldChooser(this.gridControl, base.GetType().Name, null);
				this.LoadTabSettings();
			}
		}

		/// <summary>
		/// Does nothing if validation fails. The upper date bound is DateTo moved to midnight of
		/// the following day, so a DateTo with any time of day covers that whole day.
		/// </summary>
		public void LoadData()
		{
			bool flag = !this.ValidateControls();
			if (!flag)
			{
				// BeginDataUpdate is paired with EndDataUpdate in finally, so the grid is unlocked
				// even if the call or record creation throws.
				this.gridView.BeginDataUpdate();
				try
				{
					AsyncCallHelper<List<PurchasesDeviationsReportInternalItem>> callHelper = new AsyncCallHelper<List<PurchasesDeviationsReportInternalItem>>(this);
					IServiceMethodCall<List<PurchasesDeviationsReportInternalItem>> call = ServiceClientFactory.EdiService.BuildInternalPurchasesDeviationsReport(new DateTime?(this.periodControl.DateFrom.Date), new DateTime?(this.periodControl.DateTo.Date.AddDays(1.0)), this.GetSelectedExecutors(), this.GetSelectedCustomers(), this.GetSelectedFranchiseCustomer(), this.GetSelectedDeviationType());
					// If the call fails the list stays empty, and Set then clears the grid instead
					// of leaving stale rows.
					List<PurchaseDeviationInternalRecord> existedRecords = new List<PurchaseDeviationInternalRecord>();
					bool flag2 = callHelper.Call(call);
					if (flag2)
					{
						existedRecords.AddRange(PurchasesDeviationsReportInternalControl.CreateRecords(callHelper.Value));
					}
					this.records.Set(existedRecords);
				}
				finally
				{
					this.gridView.EndDataUpdate();
				}
			}
		}

		/// <summary>
		/// Exposes the update button so that an outside host can reach it.
		/// </summary>
		public SimpleButton GetButtonUpdate()
		{
			return this.buttonUpdate;
		}

		/// <summary>
		/// Adds the User objects themselves as items. GetSelectedFranchiseCustomer later casts each
		/// checked item's Value back to User.
		/// </summary>
		private void SetupFranchiseCustomers()
		{
			(from user in EntityManager.INSTANCE.GetAllNotDeleted<User>()
			where user.RepresentsFranchiseConnectionGroup && user.Supplier && user.RepresentedFranchiseOuterEntityType == FranchiseOuterEntityType.STORE
			select user).ForEach(delegate(User user)
			{
				this.comboBoxFranchiseCustomers.Properties.Items.Add(user);
			});
		}

		/// <summary>
		/// Clears the items first, so a repeated call does not add duplicate nodes. The first node
		/// has no deviation type and means all rows. The second node is selected by default.
		/// </summary>
		private void SetupFilter()
		{
			this.comboBoxDeviationFilter.Properties.Items.Clear();
			OrderDeviationTypeNode orderDeviationTypeNode = new OrderDeviationTypeNode(Resources.OrderDeviationFilterAll);
			this.comboBoxDeviationFilter.Properties.Items.Add(orderDeviationTypeNode);
			OrderDeviationTypeNode orderDeviationTypeNode2 = new OrderDeviationTypeNode(Resources.OrderDeviationFilterDeviationsByAmount, OrderDeviationType.ActualPositionChanged);
			this.comboBoxDeviationFilter.Properties.Items.Add(orderDeviationTypeNode2);
			this.comboBoxDeviationFilter.SelectedItem = orderDeviationTypeNode2;
		}

		/// <summary>
		/// Stores only the period kind, not the dates. A null period is saved as CUSTOM.
		/// </summary>
		private void SaveTabSettings()
		{
			new TabSettingsPersister<PurchasesDeviationsReportInternalControl.PurchasesInternalDeviationsReportSettings>(base.GetType().Name, null).SaveSettings(new PurchasesDeviationsReportInternalControl.PurchasesInternalDeviationsReportSettings
			{
				DatePeriod = (this.periodControl.DatePeriod ?? DatePeriod.CUSTOM)
			});
		}

		/// <summary>
		/// CUSTOM, whether saved or the default, resets the range to the last month ending now. Any
		/// other saved period is applied through SetPeriod.
		/// </summary>
		private void LoadTabSettings()
		{
			PurchasesDeviationsReportInternalControl.PurchasesInternalDeviationsReportSettings defaultSettings = new PurchasesDeviationsReportInternalControl.PurchasesInternalDeviationsReportSettings
			{
				DatePeriod = DatePeriod.CUSTOM
			};
			PurchasesDeviationsReportInternalControl.PurchasesInternalDeviationsReportSettings purchasesInternalDeviationsReportSettings = new TabSettingsPersister<PurchasesDeviationsReportInternalControl.PurchasesInternalDeviationsReportSettings>(base.GetType().Name, defaultSettings).LoadSettings();
			bool flag = purchasesInternalDeviationsReportSettings.DatePeriod == DatePeriod.CUSTOM;
			if (flag)
			{
				this.periodControl.DateFrom = DateTime.Now.AddMonths(-1);
				this.periodControl.DateTo = DateTime.Now;
			}
			else
			{
				this.periodControl.SetPeriod(purchasesInternalDeviationsReportSettings.DatePeriod);
			}
		}

		/// <summary>
		/// A new factory is built for each call, and it maps every service item to one grid record
		/// in order.
		/// </summary>
		private static List<PurchaseDeviationInternalRecord> CreateRecords(IEnumerable<PurchasesDeviationsReportInternalItem> callResult)
		{
			PurchaseDeviationInternalRecordFactory factory = new PurchaseDeviationInternalRecordFactory();
			return (from resultItem in callResult
			select factory.CreateRecord(resultItem)).ToList<PurchaseDeviationInternalRecord>();
		}

		/// <summary>
		/// Returns false after showing an error and opening the matching chooser. The executor
		/// check comes first. A null executor set passes, and only a non-null empty set fails. A
		/// null customer or franchise set counts as a valid selection. With franchising enabled,
		/// the request fails only when both sets are non-null and empty, so choosing franchise
		/// customers alone is enough. With franchising disabled, only the store set is checked.
		/// </summary>
		private bool ValidateControls()
		{
			HashSet<DepartmentEntity> selectedExecutors = this.GetSelectedExecutors();
			bool flag = selectedExecutors != null && selectedExecutors.IsEmpty<DepartmentEntity>();
			bool result;
			if (flag)
			{
				GuiUtil.ShowErrorMessage(this, Resources.PurchasesInternalDeviationControlExecutorRequiredErrorMessage);
				this.comboBoxExecutor.ShowPopup();
				result = false;
			}
			else
			{
				ISet<Store> selectedCustomers = this.GetSelectedCustomers();
				ISet<User> selectedFranchiseCustomers = this.GetSelectedFranchiseCustomer();
				bool flag2 = selectedCustomers == null || selectedCustomers.Any<Store>();
				bool flag3 = selectedFranchiseCustomers == null || selectedFranchiseCustomers.Any<User>();
				bool flag4 = FranchiseSettings.IsFranchiseEnabled(false, null) ? (!flag2 && !flag3) : (!flag2);
				if (flag4)
				{
					GuiUtil.ShowErrorMessage(this, Resources.PurchasesInternalDeviationControlCustomerRequiredErrorMessage);
					this.storeSelectionControl.ShowMenu();
					result = false;
				}
				else
				{
					result = true;
				}
			}
			return result;
		}

		/// <summary>
		/// Returns null when the chooser returns null. Otherwise it copies the departments into a
		/// new HashSet.
		/// </summary>
		private HashSet<DepartmentEntity> GetSelectedExecutors()
		{
			ISet<DepartmentEntity> executorIds = this.comboBoxExecutor.GetDepartmentsToRequest();
			return (executorIds == null) ? null : executorIds.ToHashSet<DepartmentEntity>();
		}

		/// <summary>
		/// Production orders open through ChainCommonInstance, not the StoreCommonInstance path
		/// used for invoices and transfers. A missing Id only logs a warning.
		/// </summary>
		private void OpenProductionOrderDocument(Guid? documentId)
		{
			bool flag = documentId == null;
			if (flag)
			{
				this.log.Warn(string.Format("Attempt to open {0} without Id.", DocumentType.PRODUCTION_ORDER));
			}
			else
			{
				ChainCommonInstance.INSTANCE.OpenProductionOrder(documentId.Value);
			}
		}

		/// <summary>
		/// Does nothing when no row is focused. Any type other than the three invoice and transfer
		/// types leaves documentId null, so OpenDocument only logs a warning.
		/// </summary>
		private void OpenDocumentForFocusedRecord(DocumentType documentType)
		{
			PurchaseDeviationInternalRecord focusedRow = this.gridView.GetFocusedRow<PurchaseDeviationInternalRecord>();
			bool flag = focusedRow == null;
			if (!flag)
			{
				Guid? documentId = null;
				bool flag2 = object.Equals(documentType, DocumentType.OUTGOING_INVOICE);
				if (flag2)
				{
					documentId = focusedRow.OutgoingInvoiceId;
				}
				else
				{
					bool flag3 = object.Equals(documentType, DocumentType.INCOMING_INVOICE);
					if (flag3)
					{
						documentId = focusedRow.IncomingInvoiceId;
					}
					else
					{
						bool flag4 = object.Equals(documentType, DocumentType.INTERNAL_TRANSFER);
						if (flag4)
						{
							documentId = focusedRow.InternalTransferId;
						}
					}
				}
				this.OpenDocument(documentType, documentId);
			}
		}

		private void OpenDocument(DocumentType documentType, Guid? documentId)
		{
			bool flag = documentId == null;
			if (flag)
			{
				this.log.Warn(string.Format(OpenDocumentWithoutIdErrorText, documentType));
			}
			else
			{
				StoreCommonInstance.INSTANCE.OpenDocument(documentType, documentId.Value);
			}
		}

		/// <summary>
		/// Three outcomes are possible. Franchising disabled gives an empty set, all items checked
		/// gives null, and otherwise the set holds the checked users. With no items at all, All
		/// returns true, so the result is null.
		/// </summary>
		private HashSet<User> GetSelectedFranchiseCustomer()
		{
			HashSet<User> result;
			bool flag = !FranchiseSettings.IsFranchiseEnabled(false, null);
			if (flag)
			{
				result = new HashSet<User>();
			}
			else
			{
				bool flag2 = this.comboBoxFranchiseCustomers.Properties.Items.All((CheckedListBoxItem item) => item.CheckState == CheckState.Checked);
				if (flag2)
				{
					result = null;
				}
				else
				{
					result = (from item in this.comboBoxFranchiseCustomers.Properties.Items
					where item.CheckState == CheckState.Checked
					select item.Value).Cast<User>().ToHashSet<User>();
				}
			}
			return result;
		}

		/// <summary>
		/// Sends an explicit store set when not everything is selected, or when outside RMS mode a
		/// department filter is active. Otherwise it returns null.
		/// </summary>
		private HashSet<Store> GetSelectedCustomers()
		{
			HashSet<Store> result;
			bool flag = (!VisualConfiguration.INSTANCE.IsRMS && MultiDepartments.Instance.HasDepartmentFilter) || !this.storeSelectionControl.IsSelectedAll;
			if (flag)
			{
				result = new HashSet<Store>(this.storeSelectionControl.SelectedItems);
			}
			else
			{
				result = null;
			}
			return result;
		}

		/// <summary>
		/// Requires SetupFilter to have run so that EditValue holds an OrderDeviationTypeNode. The
		/// all node has no value and gives null. A node with a value gives a one-element set.
		/// </summary>
		private HashSet<OrderDeviationType> GetSelectedDeviationType()
		{
			OrderDeviationTypeNode orderDeviationTypeNode = (OrderDeviationTypeNode)this.comboBoxDeviationFilter.EditValue;
			HashSet<OrderDeviationType> result;
			if (orderDeviationTypeNode.HasValue)
			{
				result = orderDeviationTypeNode.Value.AsSequence<OrderDeviationType>().ToHashSet<OrderDeviationType>();
			}
			else
			{
				result = null;
			}
			return result;
		}

		/// <summary>
		/// With no actual amount, a present document and a non-zero order count as LessThanOrdered.
		/// For example, an invoice that exists with no amount against an order of 5 is
		/// LessThanOrdered. Any other case with no actual amount is NoDeviation. Otherwise the
		/// amounts are compared: ordered 10 against actual 12 is MoreThanOrdered, 10 against 8 is
		/// LessThanOrdered, and 10 against 10 is NoDeviation.
		/// </summary>
		private static ProductionOrderDeviationType GetDeviation(bool isDocumentPresent, decimal orderedAmount, decimal? actualAmount)
		{
			ProductionOrderDeviationType result;
			if (actualAmount == null)
			{
				if (isDocumentPresent && orderedAmount != decimal.Zero)
				{
					result = ProductionOrderDeviationType.LessThanOrdered;
				}
				else
				{
					result = ProductionOrderDeviationType.NoDeviation;
				}
			}
			else
			{
				bool flag = orderedAmount < actualAmount.GetValueOrDefault() & actualAmount != null;
				if (flag)
				{
					result = ProductionOrderDeviationType.MoreThanOrdered;
				}
				else
				{
					bool flag2 = orderedAmount > actualAmount.GetValueOrDefault() & actualAmount != null;
					if (flag2)
					{
						result = ProductionOrderDeviationType.LessThanOrdered;
					}
					else
					{
						result = ProductionOrderDeviationType.NoDeviation;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// NoDeviation leaves the default appearance. Any enum value not handled here throws, so a
		/// new deviation type needs a case added.
		/// </summary>
		private void SetNodeColorByDeviationType(RowCellStyleEventArgs e, ProductionOrderDeviationType deviationType)
		{
			switch (deviationType)
			{
			case ProductionOrderDeviationType.NoDeviation:
				break;
			case ProductionOrderDeviationType.LessThanOrdered:
				e.Appearance.BackColor = this.lessThanOrderedColor;
				break;
			case ProductionOrderDeviationType.MoreThanOrdered:
				e.Appearance.BackColor = this.moreThanOrderedColor;
				break;
			default:
				throw new UnsupportedEnumValueException<ProductionOrderDeviationType>(deviationType);
			}
		}

		/// <summary>
		/// Handles change events from the period, store, deviation filter and franchise customer
		/// controls, and marks the update button as changed.
		/// </summary>
		private void ButtonUpdateSetChanged(object sender, EventArgs e)
		{
			this.buttonUpdate.Changed();
		}

		/// <summary>
		/// Both outputs are reset first, so a false result always returns null and no type. The
		/// order number column always matches because OrderId is not nullable. The three document
		/// columns match only when their Id has a value, so an empty cell is not clickable.
		/// </summary>
		private bool TryGetDocumentFromCell(MouseEventArgs e, out Guid? documentId, out DocumentType documentType)
		{
			documentId = null;
			documentType = null;
			BandedGridHitInfo hitInfo = this.gridView.CalcHitInfo(e.Location);
			bool inDataRow = hitInfo.InDataRow;
			bool result;
			if (inDataRow)
			{
				PurchaseDeviationInternalRecord record = this.gridView.GetRow<PurchaseDeviationInternalRecord>(hitInfo.RowHandle);
				bool flag = record == null;
				if (flag)
				{
					result = false;
				}
				else
				{
					bool inRowCell = hitInfo.InRowCell;
					if (inRowCell)
					{
						bool flag2 = hitInfo.Column == this.columnOrderNumber;
						if (flag2)
						{
							documentId = new Guid?(record.OrderId);
							documentType = DocumentType.PRODUCTION_ORDER;
							return true;
						}
						bool flag3 = hitInfo.Column == this.columnOutgoingInvoice;
						if (flag3)
						{
							bool hasValue = record.OutgoingInvoiceId.HasValue;
							if (hasValue)
							{
								documentId = record.OutgoingInvoiceId;
								documentType = DocumentType.OUTGOING_INVOICE;
								return true;
							}
						}
						bool flag4 = hitInfo.Column == this.columnIncomingInvoice;
						if (flag4)
						{
							bool hasValue2 = record.IncomingInvoiceId.HasValue;
							if (hasValue2)
							{
								documentId = record.IncomingInvoiceId;
								documentType = DocumentType.INCOMING_INVOICE;
								return true;
							}
						}
						bool flag5 = hitInfo.Column == this.columnInternalTransfer;
						if (flag5)
						{
							bool hasValue3 = record.InternalTransferId.HasValue;
							if (hasValue3)
							{
								documentId = record.InternalTransferId;
								documentType = DocumentType.INTERNAL_TRANSFER;
								return true;
							}
						}
					}
					result = false;
				}
			}
			else
			{
				result = false;
			}
			return result;
		}

		private void buttonUpdate_Click(object sender, EventArgs e)
		{
			this.LoadData();
		}

		/// <summary>
		/// Puts the selected period text into the export header before each export.
		/// </summary>
		private void excelExportControl_BeforeExport()
		{
			this.excelExportControl.HeaderDetails = new string[]
			{
				this.periodControl.ToString()
			};
		}

		/// <summary>
		/// Shows a hand cursor only over cells that TryGetDocumentFromCell can open. It resets the
		/// cursor only when the current cursor is the hand, so any other cursor is left unchanged.
		/// </summary>
		private void gridView_MouseMove(object sender, MouseEventArgs e)
		{
			Guid? guid;
			DocumentType documentType;
			bool flag = this.TryGetDocumentFromCell(e, out guid, out documentType);
			if (flag)
			{
				this.gridControl.Cursor = Cursors.Hand;
			}
			else
			{
				bool flag2 = this.gridControl.Cursor == Cursors.Hand;
				if (flag2)
				{
					this.gridControl.ResetCursor();
				}
			}
		}

		/// <summary>
		/// Routes production orders to OpenProductionOrderDocument and every other type to
		/// OpenDocument.
		/// </summary>
		private void gridControl_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			Guid? num;
			DocumentType documentType;
			bool flag = this.TryGetDocumentFromCell(e, out num, out documentType) && documentType != null;
			if (flag)
			{
				bool flag2 = object.Equals(documentType, DocumentType.PRODUCTION_ORDER);
				if (flag2)
				{
					this.OpenProductionOrderDocument(num);
				}
				else
				{
					this.OpenDocument(documentType, num);
				}
			}
		}

		/// <summary>
		/// Colours only the three actual-amount columns, each against the ordered amount. A null
		/// ordered amount is compared as zero, and whether the matching document Id exists is
		/// passed as isDocumentPresent.
		/// </summary>
		private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			PurchaseDeviationInternalRecord record = this.gridView.GetRow<PurchaseDeviationInternalRecord>(e.RowHandle);
			bool flag = record == null;
			if (!flag)
			{
				bool flag2 = e.Column == this.columnOutgoingAmount;
				if (flag2)
				{
					this.SetNodeColorByDeviationType(e, PurchasesDeviationsReportInternalControl.GetDeviation(record.OutgoingInvoiceId != null, record.OrderedAmount.GetValueOrDefault(), record.OutgoingAmount));
				}
				else
				{
					bool flag3 = e.Column == this.columnIncomingAmount;
					if (flag3)
					{
						this.SetNodeColorByDeviationType(e, PurchasesDeviationsReportInternalControl.GetDeviation(record.IncomingInvoiceId != null, record.OrderedAmount.GetValueOrDefault(), record.IncomingAmount));
					}
					else
					{
						bool flag4 = e.Column == this.columnInternalTransferAmount;
						if (flag4)
						{
							this.SetNodeColorByDeviationType(e, PurchasesDeviationsReportInternalControl.GetDeviation(record.InternalTransferId != null, record.OrderedAmount.GetValueOrDefault(), record.InternalTransferAmount));
						}
					}
				}
			}
		}

		/// <summary>
		/// Works from the focused row, not the row under the mouse. The three document items are
		/// disabled first and then enabled only when their Id exists. The open-order item is never
		/// changed. The menu is shown only when a row is focused.
		/// </summary>
		private void gridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
		{
			bool inDataRow = e.HitInfo.InDataRow;
			if (inDataRow)
			{
				bool flag = (this.barButtonItemOpenIncomingInvoice.Enabled = (this.barButtonItemOpenInternalTransfer.Enabled = (this.barButtonItemOpenOutgoingInvoice.Enabled = false)));
				PurchaseDeviationInternalRecord focusedRow = this.gridView.GetFocusedRow<PurchaseDeviationInternalRecord>();
				bool flag2 = focusedRow == null;
				if (!flag2)
				{
					this.barButtonItemOpenOutgoingInvoice.Enabled = (focusedRow.OutgoingInvoiceId != null);
					this.barButtonItemOpenIncomingInvoice.Enabled = (focusedRow.IncomingInvoiceId != null);
					this.barButtonItemOpenInternalTransfer.Enabled = (focusedRow.InternalTransferId != null);
					this.popupMenuGrid.ShowPopup(Control.MousePosition);
				}
			}
		}

		/// <summary>
		/// OrderId is always set, so the production order opens whenever a row is focused.
		/// </summary>
		private void barButtonItemOpenOrder_ItemClick(object sender, ItemClickEventArgs e)
		{
			PurchaseDeviationInternalRecord focusedRow = this.gridView.GetFocusedRow<PurchaseDeviationInternalRecord>();
			bool flag = focusedRow == null;
			if (!flag)
			{
				this.OpenProductionOrderDocument(new Guid?(focusedRow.OrderId));
			}
		}

		private void barButtonItemOpenOutgoingInvoice_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.OpenDocumentForFocusedRecord(DocumentType.OUTGOING_INVOICE);
		}

		private void barButtonItemOpenIncomingInvoice_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.OpenDocumentForFocusedRecord(DocumentType.INCOMING_INVOICE);
		}

		private void barButtonItemOpenInternalTransfer_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.OpenDocumentForFocusedRecord(DocumentType.INTERNAL_TRANSFER);
		}

		/// <summary>
		/// Saves the period setting and always allows the tab to close.
		/// </summary>
		public bool CheckForClose()
		{
			this.SaveTabSettings();
			return true;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the child controls and lays them out, binds grid columns to record fields by
		/// FieldName, loads texts and layout from resources, and wires every event handler used
		/// above.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PurchasesDeviationsReportInternalControl));
			Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			this.tableLayoutParameters = new System.Windows.Forms.TableLayoutPanel();
			this.labelFranchiseCustomers = new DevExpress.XtraEditors.LabelControl();
			this.labelExecutors = new DevExpress.XtraEditors.LabelControl();
			this.labelStores = new DevExpress.XtraEditors.LabelControl();
			this.storeSelectionControl = new StoreSelectionControl();
			this.periodControl = new Brarovo.UI.Common.PeriodControl();
			this.labelPeriod = new DevExpress.XtraEditors.LabelControl();
			this.lazaldaLiationsFilter = new DevExpress.XtraEditors.LabelControl();
			this.comboBoxDeviationFilter = new DevExpress.XtraEditors.ComboBoxEdit();
			this.comboBoxFranchiseCustomers = new DevExpress.XtraEditors.CheckedComboBoxEdit();
			this.comboBoxExecutor = new Brarovo.UI.Common.BrarovoCorporativeObjectsChooser();
			this.buttonUpdate = new Brarovo.Framework.UI.Common.ActiveButton();
			this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
			this.gridControl = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
			this.gridView = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridView();
			this.gridBandOrder = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.columnOrderNumber = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
			this.columnCustomer = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
			this.columnExecutor = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
			this.columnOrderDate = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
			this.columnProduct = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
			this.columnContainer = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
			this.columnOrderedAmount = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
			this.gridBandOutgoing = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.columnOutgoingInvoice = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
			this.columnOutgoingAmount = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
			this.gridBandIncoimng = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.columnIncomingInvoice = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
			this.columnIncomingAmount = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
			this.gridBandInternalTransfer = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.columnInternalTransfer = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
			this.columnInternalTransferAmount = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
			this.gridBandDeviation = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.columnDeviationAmount = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
			this.columnDeviationPercent = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoBandedGridColumn();
			this.components = new System.ComponentModel.Container();
			this.barManager = new DevExpress.XtraBars.BarManager(this.components);
			this.barButtonItemOpenOrder = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemOpenOutgoingInvoice = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemOpenIncomingInvoice = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemOpenInternalTransfer = new DevExpress.XtraBars.BarButtonItem();
			this.bandOrder = new DevExpress.XtraTreeList.Columns.TreeListBand();
			this.bandOutgoing = new DevExpress.XtraTreeList.Columns.TreeListBand();
			this.bandIncoming = new DevExpress.XtraTreeList.Columns.TreeListBand();
			this.bandDeviation = new DevExpress.XtraTreeList.Columns.TreeListBand();
			this.tableLayoutMain = new System.Windows.Forms.TableLayoutPanel();
			this.popupMenuGrid = new DevExpress.XtraBars.PopupMenu(this.components);
			this.tableLayoutFooter = new System.Windows.Forms.TableLayoutPanel();
			this.colorEditLessThan = new DevExpress.XtraEditors.ColorEdit();
			this.colorEditMoreThan = new DevExpress.XtraEditors.ColorEdit();
			this.labelLessThan = new DevExpress.XtraEditors.LabelControl();
			this.labelMoreThan = new DevExpress.XtraEditors.LabelControl();
			this.tableLayoutParameters.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxDeviationFilter.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxFranchiseCustomers.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxExecutor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
			this.tableLayoutMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuGrid)).BeginInit();
			this.tableLayoutFooter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.colorEditLessThan.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.colorEditMoreThan.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutParameters
			// 
			resources.ApplyResources(this.tableLayoutParameters, "tableLayoutParameters");
			this.tableLayoutParameters.Controls.Add(this.labelFranchiseCustomers, 0, 3);
			this.tableLayoutParameters.Controls.Add(this.labelExecutors, 0, 1);
			this.tableLayoutParameters.Controls.Add(this.labelStores, 0, 2);
			this.tableLayoutParameters.Controls.Add(this.storeSelectionControl, 1, 2);
			this.tableLayoutParameters.Controls.Add(this.periodControl, 1, 0);
			this.tableLayoutParameters.Controls.Add(this.labelPeriod, 0, 0);
			this.tableLayoutParameters.Controls.Add(this.lazaldaLiationsFilter, 0, 4);
			this.tableLayoutParameters.Controls.Add(this.comboBoxDeviationFilter, 1, 4);
			this.tableLayoutParameters.Controls.Add(this.comboBoxFranchiseCustomers, 1, 3);
			this.tableLayoutParameters.Controls.Add(this.comboBoxExecutor, 1, 1);
			this.tableLayoutParameters.Name = "tableLayoutParameters";
			this.tableLayoutMain.SetRowSpan(this.tableLayoutParameters, 2);
			// 
			// labelFranchiseCustomers
			// 
			resources.ApplyResources(this.labelFranchiseCustomers, "labelFranchiseCustomers");
			this.labelFranchiseCustomers.Name = "labelFranchiseCustomers";
			// 
			// labelExecutors
			// 
			resources.ApplyResources(this.labelExecutors, "labelExecutors");
			this.labelExecutors.Name = "labelExecutors";
			// 
			// labelStores
			// 
			resources.ApplyResources(this.labelStores, "labelStores");
			this.labelStores.Name = "labelStores";
			// 
			// storeSelectionControl
			// 
			this.storeSelectionControl.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("storeSelectionControl.Appearance.BackColor")));
			this.storeSelectionControl.Appearance.Options.UseBackColor = true;
			resources.ApplyResources(this.storeSelectionControl, "storeSelectionControl");
			this.storeSelectionControl.IsNeedSelectAll = false;
			this.storeSelectionControl.Name = "storeSelectionControl";
			this.storeSelectionControl.NeedCheckAll = false;
			this.storeSelectionControl.Changed += new System.EventHandler(this.ButtonUpdateSetChanged);
			// 
			// periodControl
			// 
			resources.ApplyResources(this.periodControl, "periodControl");
			this.tableLayoutParameters.SetColumnSpan(this.periodControl, 2);
			this.periodControl.CurrentPeriodOnly = false;
			this.periodControl.CustomPeriodsVisible = true;
			this.periodControl.DateFrom = new System.DateTime(2014, 3, 31, 0, 0, 0, 0);
			this.periodControl.DateFromEnabled = true;
			this.periodControl.DateFromMaxValue = new System.DateTime(2300, 1, 1, 0, 0, 0, 0);
			this.periodControl.DateFromMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.periodControl.DateTo = new System.DateTime(2014, 3, 31, 0, 0, 0, 0);
			this.periodControl.DateToEnabled = true;
			this.periodControl.DateToMaxValue = new System.DateTime(2300, 1, 1, 0, 0, 0, 0);
			this.periodControl.DateToMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.periodControl.Name = "periodControl";
			this.periodControl.PeriodLabelVisible = false;
			this.periodControl.ShowCurrentPeriod = false;
			this.periodControl.ShowTime = false;
			this.periodControl.VerticalLayout = false;
			this.periodControl.Changed += new System.EventHandler(this.ButtonUpdateSetChanged);
			// 
			// labelPeriod
			// 
			resources.ApplyResources(this.labelPeriod, "labelPeriod");
			this.labelPeriod.Name = "labelPeriod";
			// 
			// lazaldaLiationsFilter
			// 
			resources.ApplyResources(this.lazaldaLiationsFilter, "lazaldaLiationsFilter");
			this.lazaldaLiationsFilter.Name = "lazaldaLiationsFilter";
			// 
			// comboBoxDeviationFilter
			// 
			resources.ApplyResources(this.comboBoxDeviationFilter, "comboBoxDeviationFilter");
			this.comboBoxDeviationFilter.Name = "comboBoxDeviationFilter";
			this.comboBoxDeviationFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxDeviationFilter.Properties.Buttons"))))});
			this.comboBoxDeviationFilter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.comboBoxDeviationFilter.EditValueChanged += new System.EventHandler(this.ButtonUpdateSetChanged);
			// 
			// comboBoxFranchiseCustomers
			// 
			resources.ApplyResources(this.comboBoxFranchiseCustomers, "comboBoxFranchiseCustomers");
			this.comboBoxFranchiseCustomers.Name = "comboBoxFranchiseCustomers";
			this.comboBoxFranchiseCustomers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxFranchiseCustomers.Properties.Buttons"))))});
			this.comboBoxFranchiseCustomers.EditValueChanged += new System.EventHandler(this.ButtonUpdateSetChanged);
			// 
			// comboBoxExecutor
			// 
			resources.ApplyResources(this.comboBoxExecutor, "comboBoxExecutor");
			this.comboBoxExecutor.Name = "comboBoxExecutor";
			this.comboBoxExecutor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxExecutor.Properties.Buttons"))))});
			// 
			// buttonUpdate
			// 
			resources.ApplyResources(this.buttonUpdate, "buttonUpdate");
			this.buttonUpdate.Name = "buttonUpdate";
			this.buttonUpdate.SubscribedControls = null;
			this.buttonUpdate.Type = default(Brarovo.Framework.UI.Common.ActiveButtonType);
			this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
			// 
			// excelExportControl
			// 
			resources.ApplyResources(this.excelExportControl, "excelExportControl");
			this.excelExportControl.DataSource = this.gridControl;
			this.excelExportControl.Name = "excelExportControl";
			this.excelExportControl.BeforeExport += new System.Action(this.excelExportControl_BeforeExport);
			// 
			// gridControl
			// 
			this.gridControl.ColumnsRemovingAvailable = true;
			this.gridControl.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.gridControl, "gridControl");
			this.gridControl.MainView = this.gridView;
			this.gridControl.MenuItemsFactory = defaultMenuItemsFactory1;
			this.gridControl.MenuManager = this.barManager;
			this.gridControl.Name = "gridControl";
			this.gridControl.RestoreLayout = true;
			this.gridControl.ShowAddMenuItem = false;
			this.gridControl.ShowClipboardMenu = false;
			this.gridControl.ShowContextMenu = false;
			this.gridControl.ShowDeleteMenuItem = false;
			this.gridControl.ShowEditMenuItem = false;
			this.gridControl.UseMultyColumnSortHelper = false;
			this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView});
			this.gridControl.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControl_MouseDoubleClick);
			// 
			// gridView
			// 
			this.gridView.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedCell.BackColor")));
			this.gridView.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedCell.ForeColor")));
			this.gridView.Appearance.FocusedCell.Options.UseBackColor = true;
			this.gridView.Appearance.FocusedCell.Options.UseForeColor = true;
			this.gridView.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedRow.BackColor")));
			this.gridView.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedRow.ForeColor")));
			this.gridView.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gridView.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gridView.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HideSelectionRow.BackColor")));
			this.gridView.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HideSelectionRow.ForeColor")));
			this.gridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.gridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.gridView.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HorzLine.BackColor")));
			this.gridView.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HorzLine.ForeColor")));
			this.gridView.Appearance.HorzLine.Options.UseBackColor = true;
			this.gridView.Appearance.HorzLine.Options.UseForeColor = true;
			this.gridView.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.OddRow.BackColor")));
			this.gridView.Appearance.OddRow.Options.UseBackColor = true;
			this.gridView.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.SelectedRow.BackColor")));
			this.gridView.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.SelectedRow.ForeColor")));
			this.gridView.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gridView.Appearance.SelectedRow.Options.UseForeColor = true;
			this.gridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
			this.gridBandOrder,
			this.gridBandOutgoing,
			this.gridBandIncoimng,
			this.gridBandInternalTransfer,
			this.gridBandDeviation});
			this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
			this.columnOrderNumber,
			this.columnCustomer,
			this.columnExecutor,
			this.columnOrderDate,
			this.columnProduct,
			this.columnContainer,
			this.columnOrderedAmount,
			this.columnOutgoingInvoice,
			this.columnOutgoingAmount,
			this.columnIncomingInvoice,
			this.columnIncomingAmount,
			this.columnInternalTransfer,
			this.columnInternalTransferAmount,
			this.columnDeviationAmount,
			this.columnDeviationPercent});
			this.gridView.ExcelExportGridHeader = null;
			this.gridView.GridControl = this.gridControl;
			this.gridView.Name = "gridView";
			this.gridView.OptionsCustomization.AllowGroup = false;
			this.gridView.OptionsCustomization.AllowQuickHideColumns = false;
			this.gridView.OptionsFind.AlwaysVisible = true;
			this.gridView.OptionsFind.FindDelay = 800;
			this.gridView.OptionsFind.FindNullPrompt = "Поиск";
			this.gridView.OptionsFind.ShowFindButton = false;
			this.gridView.OptionsMenu.EnableColumnMenu = false;
			this.gridView.OptionsMenu.EnableFooterMenu = false;
			this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridView.OptionsView.EnableAppearanceOddRow = true;
			this.gridView.OptionsView.ShowFooter = true;
			this.gridView.OptionsView.ShowGroupPanel = false;
			this.gridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
			this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
			this.gridView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridView_MouseMove);
			// 
			// gridBandOrder
			// 
			this.gridBandOrder.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBandOrder.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.gridBandOrder, "gridBandOrder");
			this.gridBandOrder.Columns.Add(this.columnOrderNumber);
			this.gridBandOrder.Columns.Add(this.columnCustomer);
			this.gridBandOrder.Columns.Add(this.columnExecutor);
			this.gridBandOrder.Columns.Add(this.columnOrderDate);
			this.gridBandOrder.Columns.Add(this.columnProduct);
			this.gridBandOrder.Columns.Add(this.columnContainer);
			this.gridBandOrder.Columns.Add(this.columnOrderedAmount);
			this.gridBandOrder.VisibleIndex = 0;
			// 
			// columnOrderNumber
			// 
			this.columnOrderNumber.BoundedDataId = null;
			resources.ApplyResources(this.columnOrderNumber, "columnOrderNumber");
			this.columnOrderNumber.FieldName = "OrderNumber";
			this.columnOrderNumber.Name = "columnOrderNumber";
			this.columnOrderNumber.OptionsColumn.AllowEdit = false;
			this.columnOrderNumber.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.columnOrderNumber.SelectAllOnEnter = true;
			this.columnOrderNumber.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnOrderNumber.Summary"))), resources.GetString("columnOrderNumber.Summary1"), resources.GetString("columnOrderNumber.Summary2"))});
			// 
			// columnCustomer
			// 
			this.columnCustomer.BoundedDataId = null;
			resources.ApplyResources(this.columnCustomer, "columnCustomer");
			this.columnCustomer.FieldName = "CustomerName";
			this.columnCustomer.Name = "columnCustomer";
			this.columnCustomer.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.columnCustomer.SelectAllOnEnter = true;
			// 
			// columnExecutor
			// 
			this.columnExecutor.BoundedDataId = null;
			resources.ApplyResources(this.columnExecutor, "columnExecutor");
			this.columnExecutor.FieldName = "Executor";
			this.columnExecutor.Name = "columnExecutor";
			this.columnExecutor.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.columnExecutor.SelectAllOnEnter = true;
			// 
			// columnOrderDate
			// 
			this.columnOrderDate.BoundedDataId = null;
			resources.ApplyResources(this.columnOrderDate, "columnOrderDate");
			this.columnOrderDate.FieldName = "Date";
			this.columnOrderDate.Name = "columnOrderDate";
			this.columnOrderDate.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.columnOrderDate.SelectAllOnEnter = true;
			// 
			// columnProduct
			// 
			this.columnProduct.BoundedDataId = null;
			resources.ApplyResources(this.columnProduct, "columnProduct");
			this.columnProduct.FieldName = "Product";
			this.columnProduct.Name = "columnProduct";
			this.columnProduct.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.columnProduct.SelectAllOnEnter = true;
			// 
			// columnContainer
			// 
			this.columnContainer.BoundedDataId = null;
			resources.ApplyResources(this.columnContainer, "columnContainer");
			this.columnContainer.FieldName = "Container";
			this.columnContainer.Name = "columnContainer";
			this.columnContainer.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.columnContainer.SelectAllOnEnter = true;
			// 
			// columnOrderedAmount
			// 
			this.columnOrderedAmount.BoundedDataId = null;
			resources.ApplyResources(this.columnOrderedAmount, "columnOrderedAmount");
			this.columnOrderedAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.columnOrderedAmount.FieldName = "OrderedAmount";
			this.columnOrderedAmount.Name = "columnOrderedAmount";
			this.columnOrderedAmount.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.columnOrderedAmount.SelectAllOnEnter = true;
			this.columnOrderedAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnOrderedAmount.Summary"))), resources.GetString("columnOrderedAmount.Summary1"), resources.GetString("columnOrderedAmount.Summary2"))});
			// 
			// gridBandOutgoing
			// 
			this.gridBandOutgoing.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBandOutgoing.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.gridBandOutgoing, "gridBandOutgoing");
			this.gridBandOutgoing.Columns.Add(this.columnOutgoingInvoice);
			this.gridBandOutgoing.Columns.Add(this.columnOutgoingAmount);
			this.gridBandOutgoing.VisibleIndex = 1;
			// 
			// columnOutgoingInvoice
			// 
			this.columnOutgoingInvoice.BoundedDataId = null;
			resources.ApplyResources(this.columnOutgoingInvoice, "columnOutgoingInvoice");
			this.columnOutgoingInvoice.FieldName = "OutgoingInvoice";
			this.columnOutgoingInvoice.Name = "columnOutgoingInvoice";
			this.columnOutgoingInvoice.OptionsColumn.AllowEdit = false;
			this.columnOutgoingInvoice.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.columnOutgoingInvoice.SelectAllOnEnter = true;
			// 
			// columnOutgoingAmount
			// 
			this.columnOutgoingAmount.BoundedDataId = null;
			resources.ApplyResources(this.columnOutgoingAmount, "columnOutgoingAmount");
			this.columnOutgoingAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.columnOutgoingAmount.FieldName = "OutgoingAmount";
			this.columnOutgoingAmount.Name = "columnOutgoingAmount";
			this.columnOutgoingAmount.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.columnOutgoingAmount.SelectAllOnEnter = true;
			this.columnOutgoingAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnOutgoingAmount.Summary"))), resources.GetString("columnOutgoingAmount.Summary1"), resources.GetString("columnOutgoingAmount.Summary2"))});
			// 
			// gridBandIncoimng
			// 
			this.gridBandIncoimng.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBandIncoimng.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.gridBandIncoimng, "gridBandIncoimng");
			this.gridBandIncoimng.Columns.Add(this.columnIncomingInvoice);
			this.gridBandIncoimng.Columns.Add(this.columnIncomingAmount);
			this.gridBandIncoimng.VisibleIndex = 2;
			// 
			// columnIncomingInvoice
			// 
			this.columnIncomingInvoice.BoundedDataId = null;
			resources.ApplyResources(this.columnIncomingInvoice, "columnIncomingInvoice");
			this.columnIncomingInvoice.FieldName = "IncomingInvoice";
			this.columnIncomingInvoice.Name = "columnIncomingInvoice";
			this.columnIncomingInvoice.OptionsColumn.AllowEdit = false;
			this.columnIncomingInvoice.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.columnIncomingInvoice.SelectAllOnEnter = true;
			// 
			// columnIncomingAmount
			// 
			this.columnIncomingAmount.BoundedDataId = null;
			resources.ApplyResources(this.columnIncomingAmount, "columnIncomingAmount");
			this.columnIncomingAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.columnIncomingAmount.FieldName = "IncomingAmount";
			this.columnIncomingAmount.Name = "columnIncomingAmount";
			this.columnIncomingAmount.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.columnIncomingAmount.SelectAllOnEnter = true;
			this.columnIncomingAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnIncomingAmount.Summary"))), resources.GetString("columnIncomingAmount.Summary1"), resources.GetString("columnIncomingAmount.Summary2"))});
			// 
			// gridBandInternalTransfer
			// 
			this.gridBandInternalTransfer.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBandInternalTransfer.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.gridBandInternalTransfer, "gridBandInternalTransfer");
			this.gridBandInternalTransfer.Columns.Add(this.columnInternalTransfer);
			this.gridBandInternalTransfer.Columns.Add(this.columnInternalTransferAmount);
			this.gridBandInternalTransfer.VisibleIndex = 3;
			// 
			// columnInternalTransfer
			// 
			this.columnInternalTransfer.BoundedDataId = null;
			resources.ApplyResources(this.columnInternalTransfer, "columnInternalTransfer");
			this.columnInternalTransfer.FieldName = "InternalTransferNumber";
			this.columnInternalTransfer.Name = "columnInternalTransfer";
			this.columnInternalTransfer.OptionsColumn.AllowEdit = false;
			this.columnInternalTransfer.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.columnInternalTransfer.SelectAllOnEnter = true;
			// 
			// columnInternalTransferAmount
			// 
			this.columnInternalTransferAmount.BoundedDataId = null;
			resources.ApplyResources(this.columnInternalTransferAmount, "columnInternalTransferAmount");
			this.columnInternalTransferAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.columnInternalTransferAmount.FieldName = "InternalTransferAmount";
			this.columnInternalTransferAmount.Name = "columnInternalTransferAmount";
			this.columnInternalTransferAmount.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.columnInternalTransferAmount.SelectAllOnEnter = true;
			this.columnInternalTransferAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnInternalTransferAmount.Summary"))))});
			// 
			// gridBandDeviation
			// 
			this.gridBandDeviation.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBandDeviation.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.gridBandDeviation, "gridBandDeviation");
			this.gridBandDeviation.Columns.Add(this.columnDeviationAmount);
			this.gridBandDeviation.Columns.Add(this.columnDeviationPercent);
			this.gridBandDeviation.VisibleIndex = 4;
			// 
			// columnDeviationAmount
			// 
			this.columnDeviationAmount.BoundedDataId = null;
			resources.ApplyResources(this.columnDeviationAmount, "columnDeviationAmount");
			this.columnDeviationAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.columnDeviationAmount.FieldName = "DeviationAmount";
			this.columnDeviationAmount.Name = "columnDeviationAmount";
			this.columnDeviationAmount.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.columnDeviationAmount.SelectAllOnEnter = true;
			// 
			// columnDeviationPercent
			// 
			this.columnDeviationPercent.BoundedDataId = null;
			resources.ApplyResources(this.columnDeviationPercent, "columnDeviationPercent");
			this.columnDeviationPercent.DisplayFormat.FormatString = "f2";
			this.columnDeviationPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.columnDeviationPercent.FieldName = "DeviationPercent";
			this.columnDeviationPercent.Name = "columnDeviationPercent";
			this.columnDeviationPercent.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.columnDeviationPercent.SelectAllOnEnter = true;
			// 
			// barManager
			// 
			this.barManager.DockingEnabled = false;
			this.barManager.Form = this;
			this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.barButtonItemOpenOrder,
			this.barButtonItemOpenOutgoingInvoice,
			this.barButtonItemOpenIncomingInvoice,
			this.barButtonItemOpenInternalTransfer});
			this.barManager.MaxItemId = 7;
			// 
			// barButtonItemOpenOrder
			// 
			resources.ApplyResources(this.barButtonItemOpenOrder, "barButtonItemOpenOrder");
			this.barButtonItemOpenOrder.Id = 2;
			this.barButtonItemOpenOrder.Name = "barButtonItemOpenOrder";
			this.barButtonItemOpenOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOpenOrder_ItemClick);
			// 
			// barButtonItemOpenOutgoingInvoice
			// 
			resources.ApplyResources(this.barButtonItemOpenOutgoingInvoice, "barButtonItemOpenOutgoingInvoice");
			this.barButtonItemOpenOutgoingInvoice.Id = 3;
			this.barButtonItemOpenOutgoingInvoice.Name = "barButtonItemOpenOutgoingInvoice";
			this.barButtonItemOpenOutgoingInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOpenOutgoingInvoice_ItemClick);
			// 
			// barButtonItemOpenIncomingInvoice
			// 
			resources.ApplyResources(this.barButtonItemOpenIncomingInvoice, "barButtonItemOpenIncomingInvoice");
			this.barButtonItemOpenIncomingInvoice.Id = 4;
			this.barButtonItemOpenIncomingInvoice.Name = "barButtonItemOpenIncomingInvoice";
			this.barButtonItemOpenIncomingInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOpenIncomingInvoice_ItemClick);
			// 
			// barButtonItemOpenInternalTransfer
			// 
			resources.ApplyResources(this.barButtonItemOpenInternalTransfer, "barButtonItemOpenInternalTransfer");
			this.barButtonItemOpenInternalTransfer.Id = 6;
			this.barButtonItemOpenInternalTransfer.Name = "barButtonItemOpenInternalTransfer";
			this.barButtonItemOpenInternalTransfer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOpenInternalTransfer_ItemClick);
			// 
			// bandOrder
			// 
			this.bandOrder.AppearanceHeader.Options.UseTextOptions = true;
			this.bandOrder.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.bandOrder, "bandOrder");
			// 
			// bandOutgoing
			// 
			this.bandOutgoing.AppearanceHeader.Options.UseTextOptions = true;
			this.bandOutgoing.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.bandOutgoing, "bandOutgoing");
			// 
			// bandIncoming
			// 
			this.bandIncoming.AppearanceHeader.Options.UseTextOptions = true;
			this.bandIncoming.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.bandIncoming, "bandIncoming");
			// 
			// bandDeviation
			// 
			this.bandDeviation.AppearanceHeader.Options.UseTextOptions = true;
			this.bandDeviation.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.bandDeviation.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			resources.ApplyResources(this.bandDeviation, "bandDeviation");
			// 
			// tableLayoutMain
			// 
			resources.ApplyResources(this.tableLayoutMain, "tableLayoutMain");
			this.tableLayoutMain.Controls.Add(this.buttonUpdate, 2, 0);
			this.tableLayoutMain.Controls.Add(this.excelExportControl, 2, 1);
			this.tableLayoutMain.Controls.Add(this.tableLayoutParameters, 0, 0);
			this.tableLayoutMain.Name = "tableLayoutMain";
			// 
			// popupMenuGrid
			// 
			this.popupMenuGrid.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemOpenOrder, true),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemOpenOutgoingInvoice),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemOpenIncomingInvoice),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemOpenInternalTransfer)});
			this.popupMenuGrid.Manager = this.barManager;
			this.popupMenuGrid.Name = "popupMenuGrid";
			// 
			// tableLayoutFooter
			// 
			resources.ApplyResources(this.tableLayoutFooter, "tableLayoutFooter");
			this.tableLayoutFooter.Controls.Add(this.colorEditLessThan, 0, 0);
			this.tableLayoutFooter.Controls.Add(this.colorEditMoreThan, 0, 1);
			this.tableLayoutFooter.Controls.Add(this.labelLessThan, 1, 0);
			this.tableLayoutFooter.Controls.Add(this.labelMoreThan, 1, 1);
			this.tableLayoutFooter.Name = "tableLayoutFooter";
			// 
			// colorEditLessThan
			// 
			resources.ApplyResources(this.colorEditLessThan, "colorEditLessThan");
			this.colorEditLessThan.Name = "colorEditLessThan";
			this.colorEditLessThan.Properties.AllowFocused = false;
			this.colorEditLessThan.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("colorEditLessThan.Properties.Appearance.BackColor")));
			this.colorEditLessThan.Properties.Appearance.Options.UseBackColor = true;
			this.colorEditLessThan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("colorEditLessThan.Properties.Buttons"))), resources.GetString("colorEditLessThan.Properties.Buttons1"), ((int)(resources.GetObject("colorEditLessThan.Properties.Buttons2"))), ((bool)(resources.GetObject("colorEditLessThan.Properties.Buttons3"))), ((bool)(resources.GetObject("colorEditLessThan.Properties.Buttons4"))), ((bool)(resources.GetObject("colorEditLessThan.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("colorEditLessThan.Properties.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("colorEditLessThan.Properties.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("colorEditLessThan.Properties.Buttons8"), resources.GetObject("colorEditLessThan.Properties.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("colorEditLessThan.Properties.Buttons10"))), ((bool)(resources.GetObject("colorEditLessThan.Properties.Buttons11"))))});
			this.colorEditLessThan.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
			this.colorEditLessThan.Properties.ReadOnly = true;
			this.colorEditLessThan.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
			this.colorEditLessThan.TabStop = false;
			// 
			// colorEditMoreThan
			// 
			resources.ApplyResources(this.colorEditMoreThan, "colorEditMoreThan");
			this.colorEditMoreThan.Name = "colorEditMoreThan";
			this.colorEditMoreThan.Properties.AllowFocused = false;
			this.colorEditMoreThan.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("colorEditMoreThan.Properties.Appearance.BackColor")));
			this.colorEditMoreThan.Properties.Appearance.Options.UseBackColor = true;
			this.colorEditMoreThan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("colorEditMoreThan.Properties.Buttons"))), resources.GetString("colorEditMoreThan.Properties.Buttons1"), ((int)(resources.GetObject("colorEditMoreThan.Properties.Buttons2"))), ((bool)(resources.GetObject("colorEditMoreThan.Properties.Buttons3"))), ((bool)(resources.GetObject("colorEditMoreThan.Properties.Buttons4"))), ((bool)(resources.GetObject("colorEditMoreThan.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("colorEditMoreThan.Properties.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("colorEditMoreThan.Properties.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("colorEditMoreThan.Properties.Buttons8"), resources.GetObject("colorEditMoreThan.Properties.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("colorEditMoreThan.Properties.Buttons10"))), ((bool)(resources.GetObject("colorEditMoreThan.Properties.Buttons11"))))});
			this.colorEditMoreThan.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
			this.colorEditMoreThan.Properties.ReadOnly = true;
			this.colorEditMoreThan.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
			this.colorEditMoreThan.TabStop = false;
			// 
			// labelLessThan
			// 
			resources.ApplyResources(this.labelLessThan, "labelLessThan");
			this.labelLessThan.Name = "labelLessThan";
			// 
			// labelMoreThan
			// 
			resources.ApplyResources(this.labelMoreThan, "labelMoreThan");
			this.labelMoreThan.Name = "labelMoreThan";
			// 
			// PurchasesDeviationsReportInternalControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gridControl);
			this.Controls.Add(this.tableLayoutMain);
			this.Controls.Add(this.tableLayoutFooter);
			this.Name = "PurchasesDeviationsReportInternalControl";
			this.tableLayoutParameters.ResumeLayout(false);
			this.tableLayoutParameters.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxDeviationFilter.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxFranchiseCustomers.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxExecutor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
			this.tableLayoutMain.ResumeLayout(false);
			this.tableLayoutMain.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuGrid)).EndInit();
			this.tableLayoutFooter.ResumeLayout(false);
			this.tableLayoutFooter.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.colorEditLessThan.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.colorEditMoreThan.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Settings object that TabSettingsPersister saves and loads, keyed by the control's type
		/// name. It holds only the period kind.
		/// </summary>
		private sealed class PurchasesInternalDeviationsReportSettings
		{
			public DatePeriod DatePeriod;
		}
	}
}
