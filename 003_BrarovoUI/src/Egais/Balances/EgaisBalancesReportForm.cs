/*
 * Shows, for one chosen FsRarId and date, the balances returned by the EGAIS inventory service
 * beside internal store remains, as grid rows per alcohol code split by BRegId and, optionally, by
 * mark. The constructor wires the chooser controls, and their change handlers only enable or
 * disable the refresh button. SetData then reloads the nomenclature, the mark states and the
 * inventory report, and RefreshRecords turns them into EgaisBalancesReportRecord rows in the
 * records list the grid is bound to. The row style, cell merge, tool tip and band header handlers
 * read those rows back through the grid view. markColumnVisible ties the column chooser to row
 * building, so changing the mark column's visibility triggers a full reload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.Drawing;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using log4net;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using BrarovoGridClipboard = Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridClipboard;
using Brarovo.UI.Common.Controls.EGAIS;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Egais.Controls;
using Brarovo.UI.Properties;
using Brarovo.Common;

namespace Brarovo.UI.Egais.Balances
{
	/// <summary>
	/// Works in two modes chosen by CompanySetup.IsRMS. In RMS mode the stores come from a checked
	/// combo filled for the FsRarId's department. Otherwise departments and stores come from the
	/// corporate objects chooser.
	/// </summary>
	public class EgaisBalancesReportForm : EgaisBaseGrid
	{
		private readonly ILog log = LogManager.GetLogger(typeof (EgaisBalancesReportForm));

		/// <summary>
		/// Grid data source, cleared and refilled in place by SetData and RefreshRecords, so the
		/// grid always keeps the same list instance.
		/// </summary>
		private readonly IList<EgaisBalancesReportRecord> records = new List<EgaisBalancesReportRecord>();

		private readonly EgaisConfigUiExecutor configUiExecutor = new EgaisConfigUiExecutor();

		/// <summary>
		/// EGAIS nomenclature reloaded on each SetData. GetEgaisAlcCodeReportMap keys it by AlcCode
		/// to find product info for each code.
		/// </summary>
		private readonly ISet<EgaisProductInfo> egaisProducts = new HashSet<EgaisProductInfo>();

		/// <summary>
		/// Maps each FsRarId to the department whose EGAIS connection settings name it. It is
		/// filled only in RMS mode and is used to list that department's stores.
		/// </summary>
		private readonly Dictionary<string, DepartmentEntity> settingsMap = new Dictionary<string, DepartmentEntity>();

		/// <summary>
		/// Mark states for the current FsRarId, replaced by UpdateMarkBalance and emptied when that
		/// call fails, in which case no mark rows are built.
		/// </summary>
		private readonly IList<EgaisMarkState> markStates = new List<EgaisMarkState>();

		/// <summary>
		/// Last loaded inventory report. RefreshRecords reads every EGAIS and internal balance from
		/// it, so it must be assigned before that call.
		/// </summary>
		private EgaisInventoryReport report;

		/// <summary>
		/// Copy of columnMark.Visible taken when rows are built. When true, store rows with marks
		/// are split into one row per mark.
		/// </summary>
		private bool markColumnVisible;

		private IContainer components;

		private TableLayoutPanel tableLayoutPanel;

		protected ActiveButton buttonRefresh;

		protected ExcelExportControl excelExportControl;

		private BrarovoGrid gridControl;

		private EgaisFsRarIdComboBox egaisFsRarIdComboBox;

		private LabelControl labelOrganisation;

		private LabelControl labelControl1;

		private DateEdit dateEditFrom;

		private LabelControl labelStores;

		private CheckedComboBoxEdit checkedComboBoxStores;

		private RepositoryItemCheckEdit repositoryItemCheckEditPacked;

		private ToolTipController toolTipController;

		private RepositoryItemTextEdit repositoryItemTextEditCapacity;

		private Brarovo.UI.Common.BrarovoCorporativeObjectsChooser brarovoCorporativeObjectsChooser;

		private LabelControl labelDepartments;

		private BrarovoBandedGridView gridView;

		private BrarovoBandedGridColumn columnProductCode;

		private BrarovoBandedGridColumn columnProduct;

		private BrarovoBandedGridColumn columnMeasureUnit;

		private BrarovoBandedGridColumn columnRemains;

		private BrarovoBandedGridColumn columnEgaisAlcCode;

		private BrarovoBandedGridColumn columnEgaisProduct;

		private BrarovoBandedGridColumn columnEgaisCapacity;

		private BrarovoBandedGridColumn columnPacked;

		private BrarovoBandedGridColumn columnEgaisStoreRemains;

		private BrarovoBandedGridColumn columnBRegId;

		private BrarovoBandedGridColumn columnEgaisShopRemains;

		private BrarovoBandedGridColumn columnMarkCount;

		private BrarovoBandedGridColumn columnMark;

		private BrarovoBandedGridColumn columnAlcoholClassCode;

		private BrarovoBandedGridColumn columnAlcoholClassName;

		private BrarovoBandedGridColumn columnSupplier;

		private BrarovoBandedGridColumn columnMarkVolumeRemained;

		private GridBand bandProductCode;

		private GridBand bandProduct;

		private GridBand bandMeasureUnit;

		private GridBand bandRemains;

		private GridBand bandEgaisAlcCode;

		private GridBand bandEgaisProduct;

		private GridBand bandAlcoholClassCode;

		private GridBand bandAlcoholClassName;

		private GridBand bandEgaisCapacity;

		private GridBand bandPacked;

		private GridBand bandEgaisStore;

		private GridBand bandEgaisStoreRemains;

		private GridBand bandBRegId;

		private GridBand supplierBand;

		private GridBand bandEgaisShop;

		private GridBand bandEgaisShopRemains;

		private GridBand bandMarksSuper;

		private GridBand bandMarkCount;

		private GridBand bandMark;

		private GridBand bandMarkVolumeRemained;

		private SimpleButton buttonRequest;

		public EgaisBalancesReportForm()
		{
			this.InitializeComponent();
			// Stops before company setup, grid settings and data wiring when the form is hosted by
			// a designer.
			if (Brarovo.Common.VsHelper.IsDesigntime)
			{
				return;
			}
			// RMS mode hides the corporate chooser and keeps the store combo. Otherwise the store
			// combo is hidden and the chooser is limited to departments and stores.
			if (CompanySetup.IsRMS)
			{
				DictionaryHelper.Set<string, DepartmentEntity>(this.settingsMap, this.GetSettingsMap());
				this.brarovoCorporativeObjectsChooser.Visible = (this.labelDepartments.Visible = false);
			}
			else
			{
				this.checkedComboBoxStores.Visible = (this.labelStores.Visible = false);
				Brarovo.UI.Common.BrarovoCorporativeObjectsChooser brarovoCorporativeObjectsChooser = this.brarovoCorporativeObjectsChooser;
				List<Type> list = new List<Type>();
				list.Add(typeof(Department));
				list.Add(typeof(Store));
				brarovoCorporativeObjectsChooser.AvailableTypes = list;
			}
			this.excelExportControl.DataSource = this.gridControl;
			// The grid binds to the records list itself, so later loads mutate that list and call
			// RefreshData instead of rebinding.
			this.gridControl.DataSource = this.records;
			this.gridControl.UpdateSettings(base.GetType().Name);
			this.gridControl.SetAmountFormat(this.bandRemains, GuiSettings.AmountsFormatString);
			this.configUiExecutor.SaveDefaultBackColor(this.egaisFsRarIdComboBox);
			// Passes whether an FsRarId is still missing, so the box's back color reflects an
			// empty selection.
			this.configUiExecutor.SetControlBackColor(this.egaisFsRarIdComboBox, StringExtensions.IsNullOrEmpty(this.egaisFsRarIdComboBox.FsRarId));
			// The field chooser reports column visibility changes to Chooser_ColumnCountChanged,
			// which reloads only when the mark column flips.
			BrarovoGridExtentions.CreateFieldChooser(this.gridView, this.gridControl, base.GetType().Name, new EventHandler(this.Chooser_ColumnCountChanged));
			// When SetIfSingle returns true, the departments matching that FsRarId are checked
			// straight away, as the change handler would do.
			if (this.egaisFsRarIdComboBox.SetIfSingle())
			{
				this.SelectMatchingDepartments();
			}
			this.dateEditFrom.DateTime = DateTime.Today;
			this.gridControl.Clipboard.AfterCopyToClipBoard += new BrarovoGridClipboard.BrarovoClipboardDataOperationDelegate(this.Clipboard_AfterCopyToClipBoard);
			// Snapshot taken before any load, so the first change of the mark column through the
			// field chooser is detected.
			this.markColumnVisible = this.columnMark.Visible;
			this.UpdateButtonRefresh();
		}

		/// <summary>
		/// Reloads everything for the current date and FsRarId. It returns false when either is
		/// missing or the report call fails; records is emptied first, so in those cases no old
		/// rows remain in the list.
		/// </summary>
		public bool SetData()
		{
			this.gridView.BeginUpdate();
			try
			{
				this.records.Clear();
				EgaisDocumentHelper.UpdateEgaisEntities();
				CollectionHelper.Set(this.egaisProducts, EgaisDocumentHelper.GetEgaisNomenclature());
				DateTime? dateTime = this.dateEditFrom.EditValue as DateTime?;
				string fsRarId = this.egaisFsRarIdComboBox.FsRarId;
				if (!dateTime.HasValue)
				{
					return false;
				}
				if (StringExtensions.IsNullOrEmpty(fsRarId))
				{
					return false;
				}
				DateTime? nullable = dateTime;
				// The report window starts one day after the chosen date and ends a day later: for
				// a chosen day D, nullable2 is D+1 and nullable3 is D+2. The null checks carry a
				// missing date through as null.
				DateTime? nullable2 = (nullable.HasValue ? new DateTime?(nullable.GetValueOrDefault().AddDays(1.0)) : null);
				DateTime? nullable3 = (nullable2.HasValue ? new DateTime?(nullable2.GetValueOrDefault().AddDays(1.0)) : null);
				// Requests the inventory report for just the selected FsRarId and the departments
				// taken from the corporate chooser.
				IServiceMethodCall<EgaisInventoryReport> call = ServiceClientFactory.EgaisInventoryService.BuildInventoryReport(true, false, true, new string[1]
				{
					fsRarId
				}, this.brarovoCorporativeObjectsChooser.GetDepartmentsToRequest(), nullable2, nullable3, null);
				AsyncCallHelper<EgaisInventoryReport> asyncCallHelper = new AsyncCallHelper<EgaisInventoryReport>(this);
				// Call returns false when the request fails, and Value is read only after a true
				// result.
				if (!asyncCallHelper.Call(call))
				{
					return false;
				}
				// Mark states are refreshed before report is replaced, so RefreshRecords sees both
				// from the same load.
				this.UpdateMarkBalance();
				this.report = asyncCallHelper.Value;
				return this.RefreshRecords();
			}
			finally
			{
				this.gridView.EndUpdate();
			}
		}

		private void UpdateMarkBalance()
		{
			// Asks for mark states of the current FsRarId only, wrapped as a one-element array. On
			// failure the list is cleared, so marks from an earlier load are not paired with the
			// new report.
			IServiceMethodCall<EgaisMarkStateUpdate> egaisMarkStateUpdate = ServiceClientFactory.EgaisUnsealService.GetEgaisMarkStateUpdate(-1, this.egaisFsRarIdComboBox.FsRarId.AsSequence().ToArray());
			AsyncCallHelper<EgaisMarkStateUpdate> asyncCallHelper = new AsyncCallHelper<EgaisMarkStateUpdate>();
			if (asyncCallHelper.Call(egaisMarkStateUpdate))
			{
				CollectionHelper.Set(this.markStates, asyncCallHelper.Value.MarkStates);
			}
			else
			{
				this.markStates.Clear();
			}
		}

		/// <summary>
		/// Rebuilds records from report and the cached nomenclature and mark states, without
		/// calling any service. For every alcohol code found in the nomenclature or in either
		/// transaction list, it looks up a linked internal product, gathers that code's store and
		/// shop parts, and appends the rows from GetEgaisBalancesReportRecords. It always returns
		/// true.
		/// </summary>
		private bool RefreshRecords()
		{
			this.gridView.BeginUpdate();
			this.records.Clear();
			// Store and shop parts for the current FsRarId. The lambdas defer reading the report's
			// dictionaries to GetEgaisStoreTransactions.
			IList<EgaisTransactionPart> egaisStoreTransactions = this.GetEgaisStoreTransactions(() => this.report.EgaisIncomesStoreRemain);
			IList<EgaisTransactionPart> egaisStoreTransactions2 = this.GetEgaisStoreTransactions(() => this.report.EgaisIncomesShopRemain);
			try
			{
				IEnumerable<Store> enumerable;
				// Internal remains are summed over the checked stores, taken from the corporate
				// chooser outside RMS mode and from the store combo in RMS mode.
				if (!CompanySetup.IsRMS)
				{
					Brarovo.UI.Common.BrarovoCorporativeObjectsChooser brarovoCorporativeObjectsChooser = this.brarovoCorporativeObjectsChooser;
					enumerable = brarovoCorporativeObjectsChooser.GetCheckedItems<Store>();
				}
				else
				{
					enumerable = this.checkedComboBoxStores.Properties.GetItems().GetCheckedValues().Cast<Store>();
				}
				IEnumerable<Store> stores = enumerable;
				Dictionary<Product, decimal> braratroRemainsMap = this.GetBraratroRemainsMap(this.report, stores);
				IDictionary<string, EgaisProductInfo> egaisAlcCodeReportMap = EgaisBalancesReportForm.GetEgaisAlcCodeReportMap(egaisStoreTransactions, egaisStoreTransactions2, this.egaisProducts);
				foreach (KeyValuePair<string, EgaisProductInfo> keyValuePair in egaisAlcCodeReportMap)
				{
					string alcCode = keyValuePair.Key;
					Guid productGuid;
					// ProductByAlcCode links an EGAIS code to an internal product id. Codes
					// without a link yield rows with no internal product and null remains.
					Guid? productId = this.report.ProductByAlcCode.TryGetValue(alcCode, out productGuid) ? new Guid?(productGuid) : null;
					// Store parts are ordered by BRegId, so the later grouping produces rows in
					// registration-id order.
					List<EgaisTransactionPart> list = (from value in egaisStoreTransactions
					where value.Key.AlcCode == alcCode
					select value).OrderBy((EgaisTransactionPart t) => t.Key.BRegId).ToList<EgaisTransactionPart>();
					List<EgaisTransactionPart> list2 = (from value in egaisStoreTransactions2
					where value.Key.AlcCode == alcCode
					select value).ToList<EgaisTransactionPart>();
					if (!productId.HasValue)
					{
						CollectionHelper.AddRange(this.records, this.GetEgaisBalancesReportRecords(null, null, keyValuePair.Value, alcCode, list, list2, this.report.BRegIdSupplier));
					}
					else
					{
						Product productFromCache = EntityManager.INSTANCE.Get<Product>(productId.Value);
						decimal value2;
						// A product missing from the remains map leaves value2 at zero, which the
						// no-transaction case treats as nothing to show.
						braratroRemainsMap.TryGetValue(productFromCache, out value2);
						CollectionHelper.AddRange(this.records, this.GetEgaisBalancesReportRecords(productFromCache, value2, keyValuePair.Value, alcCode, list, list2, this.report.BRegIdSupplier));
					}
				}
			}
			finally
			{
				this.gridView.EndUpdate();
				this.gridView.RefreshData();
			}
			return true;
		}

		/// <summary>
		/// Picks the entry for the selected FsRarId from one of the report's dictionaries, or an
		/// empty list when there is none. The Func lets callers choose store or shop remains.
		/// </summary>
		private IList<EgaisTransactionPart> GetEgaisStoreTransactions(Func<Dictionary<string, List<EgaisTransactionPart>>> transactions)
		{
			string fsRarId = this.egaisFsRarIdComboBox.FsRarId;
			List<EgaisTransactionPart> result;
			if (!transactions().TryGetValue(fsRarId, out result))
			{
				result = new List<EgaisTransactionPart>();
			}
			return result;
		}

		/// <summary>
		/// Sums QuantityRemain per full transaction key. For example, two parts with the same key
		/// and remains of 3 and 2 give 5 for that key.
		/// </summary>
		private Dictionary<EgaisTransactionPartKey, decimal> ToEgaisBalance(List<EgaisTransactionPart> transactions)
		{
			Dictionary<EgaisTransactionPartKey, decimal> dictionary = new Dictionary<EgaisTransactionPartKey, decimal>();
			foreach (EgaisTransactionPart current in transactions)
			{
				dictionary[current.Key] = dictionary.GetOrDefault(current.Key, decimal.Zero) + current.QuantityRemain;
			}
			return dictionary;
		}

		/// <summary>
		/// Looks up the last reported balance for key under the current FsRarId. A missing FsRarId
		/// or key gives zero, so a computed balance of zero then counts as matching.
		/// </summary>
		private decimal GetEgaisLastBalance(Dictionary<string, Dictionary<EgaisTransactionPartKey, decimal>> allBalances, EgaisTransactionPartKey key)
		{
			string fsRarId = this.egaisFsRarIdComboBox.FsRarId;
			Dictionary<EgaisTransactionPartKey, decimal> dictionary;
			if (!allBalances.TryGetValue(fsRarId, out dictionary))
			{
				dictionary = new Dictionary<EgaisTransactionPartKey, decimal>();
			}
			return dictionary.GetOrDefault(key, decimal.Zero);
		}

		/// <summary>
		/// Returns every AlcCode to report: each nomenclature entry mapped to its product info,
		/// plus codes found only in store or shop parts, mapped to null. ToDictionary throws if two
		/// nomenclature entries share an AlcCode. A code present in both lists is added once,
		/// because Union drops duplicates.
		/// </summary>
		private static IDictionary<string, EgaisProductInfo> GetEgaisAlcCodeReportMap(IEnumerable<EgaisTransactionPart> egaisStoreTransactions, IEnumerable<EgaisTransactionPart> egaisShopTransactions, ISet<EgaisProductInfo> egaisProductInfos)
		{
			Dictionary<string, EgaisProductInfo> result = egaisProductInfos.ToDictionary((EgaisProductInfo product) => product.AlcCode, (EgaisProductInfo product) => product);
			IEnumerable<string> enumerable = (from alcCode in (from transaction in egaisStoreTransactions
			select transaction.Key.AlcCode).Union(from transaction in egaisShopTransactions
			select transaction.Key.AlcCode)
			where !result.ContainsKey(alcCode)
			select alcCode);
			foreach (string current in enumerable)
			{
				result[current] = null;
			}
			return result;
		}

		/// <summary>
		/// Builds the rows for one alcohol code. A code with no product info and no parts is logged
		/// and skipped, and one with no parts yields a row only when a linked product has non-zero
		/// internal remains. Store rows are added straight to records, while the shop row and the
		/// no-parts row are returned for the caller to append, so store rows come first.
		/// </summary>
		private IEnumerable<EgaisBalancesReportRecord> GetEgaisBalancesReportRecords(Product product, decimal? remains, EgaisProductInfo productInfo, string alcCode, List<EgaisTransactionPart> storeTransactions, List<EgaisTransactionPart> shopTransactions, IDictionary<string, User> bregIdSupplier)
		{
			List<EgaisBalancesReportRecord> list = new List<EgaisBalancesReportRecord>();
			if (productInfo == null && storeTransactions.IsEmpty<EgaisTransactionPart>() && shopTransactions.IsEmpty<EgaisTransactionPart>())
			{
				this.log.WarnFormat("Egais alcCode '{0}' is not valid", alcCode);
				return list;
			}
			if (storeTransactions.IsEmpty<EgaisTransactionPart>() && shopTransactions.IsEmpty<EgaisTransactionPart>())
			{
				if (product != null && remains.HasValue && remains.GetValueOrDefault() != default(decimal))
				{
					list.Add(new EgaisBalancesReportRecord(product, remains, productInfo, null, null, null, null, false, true, null, string.Empty, null, null));
				}
				return list;
			}
			if (storeTransactions.Any<EgaisTransactionPart>())
			{
				// Summed balance per key, compared below with the last reported balance for the
				// same key.
				Dictionary<EgaisTransactionPartKey, decimal> egaisBalance = this.ToEgaisBalance(storeTransactions);
				EgaisTransactionPart e = storeTransactions.First<EgaisTransactionPart>();
				// Codes absent from the nomenclature get product info built from the first part's
				// name, capacity and packing.
				EgaisProductInfo recordProductInfo = productInfo ?? this.GetEgaisProductInfoStub(e);
				IEnumerable<IGrouping<string, EgaisTransactionPart>> enumerable = from transaction in storeTransactions
				group transaction by transaction.Key.BRegId;
				using (IEnumerator<IGrouping<string, EgaisTransactionPart>> enumerator2 = enumerable.GetEnumerator())
				{
					while (enumerator2.MoveNext())
					{
						IGrouping<string, EgaisTransactionPart> transactionsWithSameBRegId = enumerator2.Current;
						EgaisTransactionPart egaisTransactionPart = transactionsWithSameBRegId.First<EgaisTransactionPart>();
						decimal egaisLastBalance = this.GetEgaisLastBalance(this.report.EgaisLastBalanceStore, egaisTransactionPart.Key);
						// flag is false when the summed balance for this group's first key differs
						// from the last balance; gridView_RowStyle shows such rows in bold.
						bool flag = egaisBalance.GetOrDefault(egaisTransactionPart.Key, decimal.Zero) == egaisLastBalance;
						// num is the total remain of all parts with this BRegId, shown in the
						// store remains column.
						decimal num = transactionsWithSameBRegId.Sum((EgaisTransactionPart trans) => trans.QuantityRemain);
						// Only states for this code and BRegId whose MarkCount equals 1 are
						// counted as marks.
						EgaisMarkState[] array = (from state in this.markStates
						where state.AlcCode == recordProductInfo.AlcCode && state.MarkCount == 1 && state.Key.BRegId == transactionsWithSameBRegId.Key
						select state).ToArray<EgaisMarkState>();
						// user stays null when no supplier is known for the BRegId, leaving the
						// supplier cell empty.
						bregIdSupplier.TryGetValue(egaisTransactionPart.Key.BRegId, out User user);
						if (array.Any<EgaisMarkState>())
						{
							// With the mark column shown, each mark gets its own row, ordered by
							// mark text, and all share one new grouping id so gridView_CellMerge
							// merges their common cells. continue then skips the single summary
							// row.
							if (this.markColumnVisible)
							{
								Guid value = Guid.NewGuid();
								using (IEnumerator<EgaisMarkState> enumerator3 = array.OrderBy((EgaisMarkState state) => state.Key.EgaisMark.Mark).GetEnumerator())
								{
									while (enumerator3.MoveNext())
									{
										EgaisMarkState current = enumerator3.Current;
										this.records.Add(new EgaisBalancesReportRecord(product, remains, recordProductInfo, new decimal?(num), null, egaisTransactionPart.Key.BRegId, user?.NameLocal, flag, true, new int?(array.Length), current.Key.EgaisMark.Mark, current.VolumeRemained, new Guid?(value)));
									}
									continue;
								}
							}
							// With the mark column hidden, one row carries only the number of
							// marks.
							this.records.Add(new EgaisBalancesReportRecord(product, remains, recordProductInfo, new decimal?(num), null, egaisTransactionPart.Key.BRegId, user?.NameLocal, flag, true, new int?(array.Length), string.Empty, null, null));
						}
						else
						{
							this.records.Add(new EgaisBalancesReportRecord(product, remains, recordProductInfo, new decimal?(num), null, egaisTransactionPart.Key.BRegId, user?.NameLocal, flag, true, null, string.Empty, null, null));
						}
					}
				}
			}
			if (shopTransactions.Any<EgaisTransactionPart>())
			{
				// Shop parts are not split by BRegId: one row holds their total, compared with the
				// last shop balance keyed by FsRarId and AlcCode alone.
				decimal num2 = shopTransactions.Sum((EgaisTransactionPart transaction) => transaction.QuantityRemain);
				EgaisTransactionPart egaisTransactionPart2 = shopTransactions.First<EgaisTransactionPart>();
				EgaisProductInfo recordProductInfo2 = productInfo ?? this.GetEgaisProductInfoStub(egaisTransactionPart2);
				decimal egaisLastBalance2 = this.GetEgaisLastBalance(this.report.EgaisLastBalanceShop, new EgaisTransactionPartKey(this.egaisFsRarIdComboBox.FsRarId, alcCode, null, null));
				bool flag2 = num2 == egaisLastBalance2;
				// Shop rows count as reference products only when the code has nomenclature
				// product info, while store rows always pass true.
				list.Add(new EgaisBalancesReportRecord(product, remains, recordProductInfo2, null, new decimal?(num2), null, null, flag2, productInfo != null, null, string.Empty, null, null));
			}
			return list;
		}

		/// <summary>
		/// Outside RMS mode, checks in the corporate chooser the departments and stores tied to the
		/// selected FsRarId. RMS mode relies on the store combo instead.
		/// </summary>
		private void SelectMatchingDepartments()
		{
			if (CompanySetup.IsRMS)
			{
				return;
			}
			this.egaisFsRarIdComboBox.CheckDepartmentsAndStoresWithSelectedFsRarId(this.brarovoCorporativeObjectsChooser);
		}

		/// <summary>
		/// Maps each FsRarId from every chain or RMS department's EGAIS connections to that
		/// department, skipping departments without settings. Dictionary.Add throws if two
		/// connections share an FsRarId.
		/// </summary>
		private Dictionary<string, DepartmentEntity> GetSettingsMap()
		{
			Dictionary<string, DepartmentEntity> dictionary = new Dictionary<string, DepartmentEntity>();
			IEnumerable<DepartmentEntity> chainOrRmsDepartments = MultiDepartments.Instance.ChainOrRmsDepartments;
			foreach (DepartmentEntity current in chainOrRmsDepartments)
			{
				if (current.EgaisConnectionsSettings != null)
				{
					foreach (EgaisConnectionSettings current2 in current.EgaisConnectionsSettings.Connections)
					{
						dictionary.Add(current2.FsRarId, current);
					}
				}
			}
			return dictionary;
		}

		/// <summary>
		/// Product info built from transaction data alone, for codes missing from the nomenclature.
		/// </summary>
		private EgaisProductInfo GetEgaisProductInfoStub(EgaisTransactionPart transaction)
		{
			return new EgaisProductInfo
			{
				AlcCode = transaction.Key.AlcCode,
				FullName = transaction.ProductName,
				Capacity = new decimal?(transaction.ProductCapacity),
				Packed = new bool?(transaction.ProductIsPacked)
			};
		}

		/// <summary>
		/// Adds up internal start balances per product across the given stores; stores absent from
		/// the report add nothing. For example, 4 in one store and 6 in another give 10.
		/// </summary>
		private Dictionary<Product, decimal> GetBraratroRemainsMap(EgaisInventoryReport inventoryReport, IEnumerable<Store> stores)
		{
			Dictionary<Product, decimal> dictionary = new Dictionary<Product, decimal>();
			foreach (Store current in stores)
			{
				Dictionary<Product, decimal> dictionary2;
				if (inventoryReport.InternalStartBalanceInMeasureUnits.TryGetValue(current, out dictionary2))
				{
					foreach (KeyValuePair<Product, decimal> current2 in dictionary2)
					{
						Product key = current2.Key;
						decimal value = current2.Value;
						if (dictionary.ContainsKey(key))
						{
							dictionary[key] = dictionary[key] + value;
						}
						else
						{
							dictionary.Add(key, value);
						}
					}
				}
			}
			return dictionary;
		}

		/// <summary>
		/// Refresh is allowed only when there is both a date and an FsRarId; the store selection
		/// plays no part in this rule.
		/// </summary>
		private void UpdateButtonRefresh()
		{
			DateTime? dateTime = this.dateEditFrom.EditValue as DateTime?;
			string fsRarId = this.egaisFsRarIdComboBox.FsRarId;
			this.buttonRefresh.Enabled = (dateTime.HasValue && !StringExtensions.IsNullOrEmpty(fsRarId));
			if (this.buttonRefresh.Enabled)
			{
				this.buttonRefresh.Changed();
			}
		}

		private void buttonRefresh_Click(object sender, EventArgs e)
		{
			this.SetData();
		}

		/// <summary>
		/// Clears the store list, and disables it while no FsRarId is chosen. In RMS mode the list
		/// is refilled with the matching department's stores by hierarchy, all checked; an FsRarId
		/// missing from settingsMap leaves it empty.
		/// </summary>
		private void egaisFsRarIdComboBox_EditValueChanged(object sender, EventArgs e)
		{
			string fsRarId = this.egaisFsRarIdComboBox.FsRarId;
			this.labelStores.Enabled = (this.checkedComboBoxStores.Enabled = (fsRarId != null));
			this.checkedComboBoxStores.Properties.Items.Clear();
			if (fsRarId != null)
			{
				DepartmentEntity departmentEntity;
				if (CompanySetup.IsRMS && this.settingsMap.TryGetValue(fsRarId, out departmentEntity))
				{
					foreach (Store store in departmentEntity.GetDepartmentStoresByHierarchy())
					{
						this.checkedComboBoxStores.Properties.Items.Add(store);
					}
					this.checkedComboBoxStores.CheckAll();
				}
				this.SelectMatchingDepartments();
			}
			this.UpdateButtonRefresh();
		}

		private void dateEditFrom_EditValueChanged(object sender, EventArgs e)
		{
			this.UpdateButtonRefresh();
		}

		private void checkedComboBoxStores_EditValueChanged(object sender, EventArgs e)
		{
			this.UpdateButtonRefresh();
		}

		/// <summary>
		/// Shows a warning tool tip over any cell of a row whose product is not in the references.
		/// Other rows and grid areas get no tool tip.
		/// </summary>
		private void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
		{
			Control selectedControl = e.SelectedControl;
			if (selectedControl == this.gridControl)
			{
				BandedGridHitInfo bandedGridHitInfo = this.gridView.CalcHitInfo(e.ControlMousePosition);
				if (!bandedGridHitInfo.InRowCell)
				{
					return;
				}
				EgaisBalancesReportRecord row = BrarovoGridExtentions.GetRow<EgaisBalancesReportRecord>(this.gridView, bandedGridHitInfo.RowHandle);
				if (row == null)
				{
					return;
				}
				if (!row.IsReferenceProduct)
				{
					CellToolTipInfo cellToolTipInfo = new CellToolTipInfo(bandedGridHitInfo.RowHandle, bandedGridHitInfo.Column, "cell");
					e.Info = new ToolTipControlInfo(cellToolTipInfo, Resources.EgaisProductIsNotInReferences, Resources.Attention, ToolTipIconType.Question);
				}
			}
		}

		/// <summary>
		/// Rows not matching the last EGAIS balance turn bold, and non-reference rows turn gray
		/// italic. When both apply, the later italic delta replaces bold.
		/// </summary>
		private void gridView_RowStyle(object sender, RowStyleEventArgs e)
		{
			EgaisBalancesReportRecord row = BrarovoGridExtentions.GetRow<EgaisBalancesReportRecord>(this.gridView, e.RowHandle);
			if (row == null)
			{
				return;
			}
			if (!row.MatchesLastBalance)
			{
				e.Appearance.FontStyleDelta = FontStyle.Bold;
				e.HighPriority = true;
			}
			if (!row.IsReferenceProduct)
			{
				e.Appearance.ForeColor = EgaisApperanceConstants.ColorGrayText;
				e.Appearance.FontStyleDelta = FontStyle.Italic;
				e.HighPriority = true;
			}
		}

		/// <summary>
		/// A left or middle click on a band header holding exactly one column toggles that column's
		/// sort, clears every other sort and gives columnProduct the same direction. Right clicks
		/// and clicks on band edges are ignored.
		/// </summary>
		private void gridView_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				return;
			}
			BandedGridHitInfo bandedGridHitInfo = this.gridView.CalcHitInfo(e.Location);
			if (bandedGridHitInfo.Band == null || !bandedGridHitInfo.InBandPanel || bandedGridHitInfo.Band.Columns.Count != 1 || bandedGridHitInfo.HitTest == BandedGridHitTest.BandEdge)
			{
				return;
			}
			BandedGridColumn bandedGridColumn = bandedGridHitInfo.Band.Columns[0];
			foreach (GridColumn gridColumn in this.gridView.Columns)
			{
				if (gridColumn != bandedGridColumn)
				{
					gridColumn.SortOrder = DevExpress.Data.ColumnSortOrder.None;
				}
				else
				{
					DevExpress.Data.ColumnSortOrder columnSortOrder = (gridColumn.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending) ? DevExpress.Data.ColumnSortOrder.Descending : DevExpress.Data.ColumnSortOrder.Ascending;
					gridColumn.SortOrder = columnSortOrder;
					this.columnProduct.SortOrder = columnSortOrder;
				}
			}
		}

		/// <summary>
		/// Custom merge rules, always marked handled. Rows with the same non-blank BRegId merge the
		/// BRegId cell, and rows of one mark group merge every cell but the mark. Alcohol class
		/// cells merge on an equal class code. Rows without an internal product merge EGAIS product
		/// cells on an equal AlcCode. Rows with the same product merge product cells, and merge
		/// EGAIS cells on an equal AlcCode. Anything else stays apart.
		/// </summary>
		private void gridView_CellMerge(object sender, CellMergeEventArgs e)
		{
			e.Handled = true;
			EgaisBalancesReportRecord row = BrarovoGridExtentions.GetRow<EgaisBalancesReportRecord>(this.gridView, e.RowHandle1);
			EgaisBalancesReportRecord row2 = BrarovoGridExtentions.GetRow<EgaisBalancesReportRecord>(this.gridView, e.RowHandle2);
			if (row == null || row2 == null)
			{
				return;
			}
			if (row.BRegId == row2.BRegId && !StringExtensions.IsNullOrWhiteSpace(row.BRegId))
			{
				if (e.Column == this.columnBRegId)
				{
					e.Merge = true;
					return;
				}
				Guid? markGropingId = row.MarkGropingId;
				Guid? markGropingId2 = row2.MarkGropingId;
				// A matching non-null grouping id means both rows come from the mark expansion of
				// one BRegId.
				if (markGropingId.GetValueOrDefault() == markGropingId2.GetValueOrDefault() && markGropingId.HasValue == markGropingId2.HasValue && row.MarkGropingId.HasValue)
				{
					e.Merge = (e.Column != this.columnMark);
					return;
				}
			}
			if (ObjectExtensions.In<GridColumn>(e.Column, this.columnAlcoholClassCode, this.columnAlcoholClassName) && row.AlcoholClassCode == row2.AlcoholClassCode)
			{
				e.Merge = true;
				return;
			}
			if (row.Product == null && row2.Product == null)
			{
				e.Merge = (ObjectExtensions.In<GridColumn>(e.Column, this.columnEgaisAlcCode, new GridColumn[]
				{
					this.columnEgaisProduct,
					this.columnEgaisCapacity,
					this.columnPacked
				}) && row.EgaisAlcCode == row2.EgaisAlcCode);
				return;
			}
			if (row.Product != null && row.Product.Equals(row2.Product))
			{
				if (ObjectExtensions.In<GridColumn>(e.Column, this.columnProductCode, new GridColumn[]
				{
					this.columnProduct,
					this.columnMeasureUnit,
					this.columnRemains
				}))
				{
					e.Merge = true;
					return;
				}
				if (ObjectExtensions.In<GridColumn>(e.Column, this.columnEgaisAlcCode, new GridColumn[]
				{
					this.columnEgaisProduct,
					this.columnEgaisCapacity,
					this.columnPacked
				}) && row.EgaisAlcCode == row2.EgaisAlcCode)
				{
					e.Merge = true;
					return;
				}
			}
			e.Merge = false;
		}

		/// <summary>
		/// Replaces whatever the grid copied with just the focused cell's display text, and empties
		/// the clipboard when that text is blank.
		/// </summary>
		private void Clipboard_AfterCopyToClipBoard(BrarovoGridClipboard.BrarovoClipboardOperationDataInfo e)
		{
			string focusedRowCellDisplayText = this.gridView.GetFocusedRowCellDisplayText(this.gridView.FocusedColumn);
			if (StringExtensions.IsNullOrWhiteSpace(focusedRowCellDisplayText))
			{
				Clipboard.Clear();
				return;
			}
			Clipboard.SetText(focusedRowCellDisplayText);
		}

		/// <summary>
		/// Only a change in the mark column's visibility reloads, since it changes how rows are
		/// split; other column changes are ignored here.
		/// </summary>
		private void Chooser_ColumnCountChanged(object sender, EventArgs e)
		{
			if (this.markColumnVisible == this.columnMark.Visible)
			{
				return;
			}
			this.markColumnVisible = this.columnMark.Visible;
			this.SetData();
		}

		/// <summary>
		/// Column headers are hidden, so the band header of a sorted single column draws its sort
		/// arrow. The default inner elements are replaced with a sort glyph before the header is
		/// painted.
		/// </summary>
		private void gridView_CustomDrawBandHeader(object sender, BandHeaderCustomDrawEventArgs e)
		{
			GridBandColumnCollection columns = e.Band?.Columns;
			if (columns == null || columns.Count == 0)
			{
				return;
			}
			BandedGridColumn bandedGridColumn = columns[0];
			if (bandedGridColumn.SortOrder == DevExpress.Data.ColumnSortOrder.None)
			{
				return;
			}
			BandedGridElementsPainter elementsPainter = new BandedGridPainter(this.gridView).ElementsPainter;
			e.Info.InnerElements.Clear();
			SortedShapeObjectInfoArgs sortedShapeObjectInfoArgs = new SortedShapeObjectInfoArgs
			{
				Ascending = (bandedGridColumn.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending)
			};
			e.Info.InnerElements.Add(elementsPainter.SortedShape, sortedShapeObjectInfoArgs);
			e.Info.InnerElements.CalcBounds(e.Info, null, e.Info.Bounds, e.Bounds);
			e.Painter.DrawObject(e.Info);
			e.Handled = true;
		}

		/// <summary>
		/// Sends mark balance requests for the distinct BRegIds of the selected rows, using the
		/// department and FsRarId from the combo. Nothing happens without both, or without a
		/// selected row that has a BRegId. The message shows the number the service returns.
		/// </summary>
		private void buttonRequest_Click(object sender, EventArgs e)
		{
			Guid? departmentId = this.egaisFsRarIdComboBox.DepartmentId;
			string fsRarId = this.egaisFsRarIdComboBox.FsRarId;
			if (StringExtensions.IsNullOrWhiteSpace(fsRarId) || !departmentId.HasValue)
			{
				return;
			}
			List<EgaisBalancesReportRecord> list = (from r in this.gridView.GetSelectedRecords<EgaisBalancesReportRecord>()
			where r != null && !StringExtensions.IsNullOrWhiteSpace(r.BRegId)
			select r).ToList<EgaisBalancesReportRecord>();
			if (list.Any<EgaisBalancesReportRecord>())
			{
				DepartmentEntity department = EntityManager.INSTANCE.Get<DepartmentEntity>(departmentId.Value);
				IServiceMethodCall<int> call = ServiceClientFactory.EgaisDocumentsService.CreateMarkBalanceRequestsForBRegIds(fsRarId, department, (from r in list
				select r.BRegId).ToHashSet<string>());
				AsyncCallHelper<int> asyncCallHelper = new AsyncCallHelper<int>();
				if (asyncCallHelper.Call(call))
				{
					GuiUtil.ShowInfoMessage(this, string.Format(Resources.EgaisPendingMarkDocumentsCreatedMessage, asyncCallHelper.Value));
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Disposes the container's components, such as the tool tip controller, before the
			// base cleanup.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the layout, bands and columns. Each column's FieldName binds to an
		/// EgaisBalancesReportRecord property, the grid starts sorted descending by product and
		/// then by EGAIS product, and cell merging and the auto filter row are enabled.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(EgaisBalancesReportForm));
			DevExpress.XtraGrid.GridLevelNode gridLevelNode = new DevExpress.XtraGrid.GridLevelNode();
			DefaultMenuItemsFactory defaultMenuItemsFactory = new DefaultMenuItemsFactory();
			this.excelExportControl = new ExcelExportControl();
			this.buttonRefresh = new ActiveButton();
			this.tableLayoutPanel = new TableLayoutPanel();
			this.buttonRequest = new SimpleButton();
			this.labelDepartments = new LabelControl();
			this.brarovoCorporativeObjectsChooser = new Brarovo.UI.Common.BrarovoCorporativeObjectsChooser();
			this.checkedComboBoxStores = new CheckedComboBoxEdit();
			this.labelStores = new LabelControl();
			this.labelOrganisation = new LabelControl();
			this.egaisFsRarIdComboBox = new EgaisFsRarIdComboBox();
			this.gridControl = new BrarovoGrid();
			this.gridView = new BrarovoBandedGridView();
			this.bandProductCode = new GridBand();
			this.columnProductCode = new BrarovoBandedGridColumn();
			this.bandProduct = new GridBand();
			this.columnProduct = new BrarovoBandedGridColumn();
			this.bandMeasureUnit = new GridBand();
			this.columnMeasureUnit = new BrarovoBandedGridColumn();
			this.bandRemains = new GridBand();
			this.columnRemains = new BrarovoBandedGridColumn();
			this.bandEgaisAlcCode = new GridBand();
			this.columnEgaisAlcCode = new BrarovoBandedGridColumn();
			this.bandEgaisProduct = new GridBand();
			this.columnEgaisProduct = new BrarovoBandedGridColumn();
			this.bandAlcoholClassCode = new GridBand();
			this.columnAlcoholClassCode = new BrarovoBandedGridColumn();
			this.bandAlcoholClassName = new GridBand();
			this.columnAlcoholClassName = new BrarovoBandedGridColumn();
			this.bandEgaisCapacity = new GridBand();
			this.columnEgaisCapacity = new BrarovoBandedGridColumn();
			this.repositoryItemTextEditCapacity = new RepositoryItemTextEdit();
			this.bandPacked = new GridBand();
			this.columnPacked = new BrarovoBandedGridColumn();
			this.repositoryItemCheckEditPacked = new RepositoryItemCheckEdit();
			this.bandEgaisStore = new GridBand();
			this.bandEgaisStoreRemains = new GridBand();
			this.columnEgaisStoreRemains = new BrarovoBandedGridColumn();
			this.bandBRegId = new GridBand();
			this.columnBRegId = new BrarovoBandedGridColumn();
			this.supplierBand = new GridBand();
			this.columnSupplier = new BrarovoBandedGridColumn();
			this.bandEgaisShop = new GridBand();
			this.bandEgaisShopRemains = new GridBand();
			this.columnEgaisShopRemains = new BrarovoBandedGridColumn();
			this.bandMarksSuper = new GridBand();
			this.bandMarkCount = new GridBand();
			this.columnMarkCount = new BrarovoBandedGridColumn();
			this.bandMark = new GridBand();
			this.columnMark = new BrarovoBandedGridColumn();
			this.bandMarkVolumeRemained = new GridBand();
			this.columnMarkVolumeRemained = new BrarovoBandedGridColumn();
			this.toolTipController = new ToolTipController(this.components);
			this.labelControl1 = new LabelControl();
			this.dateEditFrom = new DateEdit();
			this.tableLayoutPanel.SuspendLayout();
			((ISupportInitialize)this.brarovoCorporativeObjectsChooser.Properties).BeginInit();
			((ISupportInitialize)this.checkedComboBoxStores.Properties).BeginInit();
			((ISupportInitialize)this.gridControl).BeginInit();
			((ISupportInitialize)this.gridView).BeginInit();
			((ISupportInitialize)this.repositoryItemTextEditCapacity).BeginInit();
			((ISupportInitialize)this.repositoryItemCheckEditPacked).BeginInit();
			((ISupportInitialize)this.dateEditFrom.Properties.CalendarTimeProperties).BeginInit();
			((ISupportInitialize)this.dateEditFrom.Properties).BeginInit();
			base.SuspendLayout();
			// excelExportControl
			resources.ApplyResources(this.excelExportControl, "excelExportControl");
			this.excelExportControl.Name = "excelExportControl";
			// buttonRefresh
			resources.ApplyResources(this.buttonRefresh, "buttonRefresh");
			this.buttonRefresh.Name = "buttonRefresh";
			this.buttonRefresh.SubscribedControls = new ActiveButton.SubscribedControlWrap[0];
			this.buttonRefresh.Type = default(ActiveButtonType);
			this.buttonRefresh.Click += new EventHandler(this.buttonRefresh_Click);
			// tableLayoutPanel
			resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
			this.tableLayoutPanel.Controls.Add(this.buttonRequest, 5, 0);
			this.tableLayoutPanel.Controls.Add(this.labelDepartments, 2, 1);
			this.tableLayoutPanel.Controls.Add(this.brarovoCorporativeObjectsChooser, 3, 1);
			this.tableLayoutPanel.Controls.Add(this.checkedComboBoxStores, 3, 0);
			this.tableLayoutPanel.Controls.Add(this.labelStores, 2, 0);
			this.tableLayoutPanel.Controls.Add(this.labelOrganisation, 0, 1);
			this.tableLayoutPanel.Controls.Add(this.egaisFsRarIdComboBox, 1, 1);
			this.tableLayoutPanel.Controls.Add(this.buttonRefresh, 6, 1);
			this.tableLayoutPanel.Controls.Add(this.excelExportControl, 6, 0);
			this.tableLayoutPanel.Controls.Add(this.gridControl, 0, 2);
			this.tableLayoutPanel.Controls.Add(this.labelControl1, 0, 0);
			this.tableLayoutPanel.Controls.Add(this.dateEditFrom, 1, 0);
			this.tableLayoutPanel.Name = "tableLayoutPanel";
			// buttonRequest
			resources.ApplyResources(this.buttonRequest, "buttonRequest");
			this.buttonRequest.Name = "buttonRequest";
			this.buttonRequest.Click += new EventHandler(this.buttonRequest_Click);
			// labelDepartments
			resources.ApplyResources(this.labelDepartments, "labelDepartments");
			this.labelDepartments.Name = "labelDepartments";
			// brarovoCorporativeObjectsChooser
			resources.ApplyResources(this.brarovoCorporativeObjectsChooser, "brarovoCorporativeObjectsChooser");
			this.brarovoCorporativeObjectsChooser.Name = "brarovoCorporativeObjectsChooser";
			this.brarovoCorporativeObjectsChooser.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton((ButtonPredefines)resources.GetObject("brarovoCorporativeObjectsChooser.Properties.Buttons"))
			});
			// checkedComboBoxStores
			resources.ApplyResources(this.checkedComboBoxStores, "checkedComboBoxStores");
			this.checkedComboBoxStores.Name = "checkedComboBoxStores";
			this.checkedComboBoxStores.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton((ButtonPredefines)resources.GetObject("checkedComboBoxStores.Properties.Buttons"))
			});
			this.checkedComboBoxStores.Properties.SelectAllItemVisible = false;
			this.checkedComboBoxStores.Properties.ShowButtons = false;
			this.checkedComboBoxStores.Properties.ShowPopupCloseButton = false;
			this.checkedComboBoxStores.EditValueChanged += new EventHandler(this.checkedComboBoxStores_EditValueChanged);
			// labelStores
			resources.ApplyResources(this.labelStores, "labelStores");
			this.labelStores.Name = "labelStores";
			// labelOrganisation
			resources.ApplyResources(this.labelOrganisation, "labelOrganisation");
			this.labelOrganisation.Name = "labelOrganisation";
			// egaisFsRarIdComboBox
			resources.ApplyResources(this.egaisFsRarIdComboBox, "egaisFsRarIdComboBox");
			this.egaisFsRarIdComboBox.Name = "egaisFsRarIdComboBox";
			this.egaisFsRarIdComboBox.EditValueChanged += new EventHandler(this.egaisFsRarIdComboBox_EditValueChanged);
			// gridControl
			this.tableLayoutPanel.SetColumnSpan(this.gridControl, 7);
			this.gridControl.ColumnsRemovingAvailable = true;
			this.gridControl.Cursor = Cursors.Default;
			resources.ApplyResources(this.gridControl, "gridControl");
			gridLevelNode.RelationName = "Level1";
			this.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[]
			{
				gridLevelNode
			});
			this.gridControl.MainView = this.gridView;
			this.gridControl.MenuItemsFactory = defaultMenuItemsFactory;
			this.gridControl.Name = "gridControl";
			this.gridControl.RepositoryItems.AddRange(new RepositoryItem[]
			{
				this.repositoryItemCheckEditPacked,
				this.repositoryItemTextEditCapacity
			});
			this.gridControl.RestoreLayout = true;
			this.gridControl.ShowAddMenuItem = false;
			this.gridControl.ShowClipboardMenu = true;
			this.gridControl.ShowContextMenu = false;
			this.gridControl.ShowDeleteMenuItem = false;
			this.gridControl.ShowEditMenuItem = false;
			this.gridControl.ToolTipController = this.toolTipController;
			this.gridControl.UseMultyColumnSortHelper = false;
			this.gridControl.ViewCollection.AddRange(new BaseView[]
			{
				this.gridView
			});
			// gridView
			this.gridView.AllowCopy = true;
			this.gridView.Appearance.FocusedCell.BackColor = (Color)resources.GetObject("gridView.Appearance.FocusedCell.BackColor");
			this.gridView.Appearance.FocusedCell.ForeColor = (Color)resources.GetObject("gridView.Appearance.FocusedCell.ForeColor");
			this.gridView.Appearance.FocusedCell.Options.UseBackColor = true;
			this.gridView.Appearance.FocusedCell.Options.UseForeColor = true;
			this.gridView.Appearance.FocusedRow.BackColor = (Color)resources.GetObject("gridView.Appearance.FocusedRow.BackColor");
			this.gridView.Appearance.FocusedRow.ForeColor = (Color)resources.GetObject("gridView.Appearance.FocusedRow.ForeColor");
			this.gridView.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gridView.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gridView.Appearance.HideSelectionRow.BackColor = (Color)resources.GetObject("gridView.Appearance.HideSelectionRow.BackColor");
			this.gridView.Appearance.HideSelectionRow.ForeColor = (Color)resources.GetObject("gridView.Appearance.HideSelectionRow.ForeColor");
			this.gridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.gridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.gridView.Appearance.HorzLine.BackColor = (Color)resources.GetObject("gridView.Appearance.HorzLine.BackColor");
			this.gridView.Appearance.HorzLine.ForeColor = (Color)resources.GetObject("gridView.Appearance.HorzLine.ForeColor");
			this.gridView.Appearance.HorzLine.Options.UseBackColor = true;
			this.gridView.Appearance.HorzLine.Options.UseForeColor = true;
			this.gridView.Appearance.OddRow.BackColor = (Color)resources.GetObject("gridView.Appearance.OddRow.BackColor");
			this.gridView.Appearance.OddRow.Options.UseBackColor = true;
			this.gridView.Appearance.SelectedRow.BackColor = (Color)resources.GetObject("gridView.Appearance.SelectedRow.BackColor");
			this.gridView.Appearance.SelectedRow.ForeColor = (Color)resources.GetObject("gridView.Appearance.SelectedRow.ForeColor");
			this.gridView.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gridView.Appearance.SelectedRow.Options.UseForeColor = true;
			this.gridView.Bands.AddRange(new GridBand[]
			{
				this.bandProductCode,
				this.bandProduct,
				this.bandMeasureUnit,
				this.bandRemains,
				this.bandEgaisAlcCode,
				this.bandEgaisProduct,
				this.bandAlcoholClassCode,
				this.bandAlcoholClassName,
				this.bandEgaisCapacity,
				this.bandPacked,
				this.bandEgaisStore,
				this.bandEgaisShop,
				this.bandMarksSuper
			});
			this.gridView.Columns.AddRange(new BandedGridColumn[]
			{
				this.columnProductCode,
				this.columnProduct,
				this.columnMeasureUnit,
				this.columnRemains,
				this.columnEgaisAlcCode,
				this.columnEgaisProduct,
				this.columnEgaisCapacity,
				this.columnPacked,
				this.columnEgaisStoreRemains,
				this.columnEgaisShopRemains,
				this.columnBRegId,
				this.columnMarkCount,
				this.columnMark,
				this.columnMarkVolumeRemained,
				this.columnAlcoholClassCode,
				this.columnAlcoholClassName,
				this.columnSupplier
			});
			this.gridView.ExcelExportGridHeader = null;
			this.gridView.GridControl = this.gridControl;
			this.gridView.Name = "gridView";
			this.gridView.OptionsClipboard.AllowCopy = DefaultBoolean.False;
			this.gridView.OptionsCustomization.AllowBandMoving = false;
			this.gridView.OptionsCustomization.AllowColumnMoving = false;
			this.gridView.OptionsFind.AlwaysVisible = true;
			this.gridView.OptionsFind.FindDelay = 500;
			this.gridView.OptionsFind.ShowCloseButton = false;
			this.gridView.OptionsFind.ShowFindButton = false;
			this.gridView.OptionsMenu.EnableColumnMenu = false;
			this.gridView.OptionsMenu.EnableFooterMenu = false;
			this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridView.OptionsView.AllowCellMerge = true;
			this.gridView.OptionsView.ColumnAutoWidth = false;
			this.gridView.OptionsView.EnableAppearanceOddRow = true;
			this.gridView.OptionsView.ShowAutoFilterRow = true;
			this.gridView.OptionsView.ShowColumnHeaders = false;
			this.gridView.OptionsView.ShowGroupPanel = false;
			this.gridView.OptionsView.ShowIndicator = false;
			this.gridView.SortInfo.AddRange(new GridColumnSortInfo[]
			{
				new GridColumnSortInfo(this.columnProduct, DevExpress.Data.ColumnSortOrder.Descending),
				new GridColumnSortInfo(this.columnEgaisProduct, DevExpress.Data.ColumnSortOrder.Descending)
			});
			this.gridView.CustomDrawBandHeader += new BandHeaderCustomDrawEventHandler(this.gridView_CustomDrawBandHeader);
			this.gridView.CellMerge += new CellMergeEventHandler(this.gridView_CellMerge);
			this.gridView.RowStyle += new RowStyleEventHandler(this.gridView_RowStyle);
			this.gridView.MouseDown += new MouseEventHandler(this.gridView_MouseDown);
			// bandProductCode
			this.bandProductCode.AppearanceHeader.Options.UseTextOptions = true;
			this.bandProductCode.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
			resources.ApplyResources(this.bandProductCode, "bandProductCode");
			this.bandProductCode.Columns.Add(this.columnProductCode);
			this.bandProductCode.VisibleIndex = 0;
			// columnProductCode
			this.columnProductCode.BoundedDataId = null;
			resources.ApplyResources(this.columnProductCode, "columnProductCode");
			this.columnProductCode.FieldName = "ProductCode";
			this.columnProductCode.Name = "columnProductCode";
			this.columnProductCode.OptionsColumn.AllowMerge = DefaultBoolean.True;
			this.columnProductCode.OptionsColumn.ShowCaption = false;
			this.columnProductCode.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
			this.columnProductCode.SelectAllOnEnter = true;
			// bandProduct
			this.bandProduct.AppearanceHeader.Options.UseTextOptions = true;
			this.bandProduct.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
			resources.ApplyResources(this.bandProduct, "bandProduct");
			this.bandProduct.Columns.Add(this.columnProduct);
			this.bandProduct.VisibleIndex = 1;
			// columnProduct
			this.columnProduct.BoundedDataId = null;
			resources.ApplyResources(this.columnProduct, "columnProduct");
			this.columnProduct.FieldName = "Product";
			this.columnProduct.Name = "columnProduct";
			this.columnProduct.OptionsColumn.AllowMerge = DefaultBoolean.True;
			this.columnProduct.OptionsColumn.ShowCaption = false;
			this.columnProduct.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
			this.columnProduct.SelectAllOnEnter = true;
			// bandMeasureUnit
			this.bandMeasureUnit.AppearanceHeader.Options.UseTextOptions = true;
			this.bandMeasureUnit.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
			resources.ApplyResources(this.bandMeasureUnit, "bandMeasureUnit");
			this.bandMeasureUnit.Columns.Add(this.columnMeasureUnit);
			this.bandMeasureUnit.VisibleIndex = 2;
			// columnMeasureUnit
			this.columnMeasureUnit.BoundedDataId = null;
			resources.ApplyResources(this.columnMeasureUnit, "columnMeasureUnit");
			this.columnMeasureUnit.FieldName = "MeasureUnit";
			this.columnMeasureUnit.Name = "columnMeasureUnit";
			this.columnMeasureUnit.OptionsColumn.AllowMerge = DefaultBoolean.True;
			this.columnMeasureUnit.OptionsColumn.ShowCaption = false;
			this.columnMeasureUnit.SelectAllOnEnter = true;
			// bandRemains
			this.bandRemains.AppearanceHeader.Options.UseTextOptions = true;
			this.bandRemains.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
			resources.ApplyResources(this.bandRemains, "bandRemains");
			this.bandRemains.Columns.Add(this.columnRemains);
			this.bandRemains.VisibleIndex = 3;
			// columnRemains
			this.columnRemains.BoundedDataId = null;
			resources.ApplyResources(this.columnRemains, "columnRemains");
			this.columnRemains.DisplayFormat.FormatType = FormatType.Numeric;
			this.columnRemains.FieldName = "Remains";
			this.columnRemains.Name = "columnRemains";
			this.columnRemains.OptionsColumn.AllowMerge = DefaultBoolean.True;
			this.columnRemains.OptionsColumn.ShowCaption = false;
			this.columnRemains.SelectAllOnEnter = true;
			// bandEgaisAlcCode
			this.bandEgaisAlcCode.AppearanceHeader.Options.UseTextOptions = true;
			this.bandEgaisAlcCode.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
			resources.ApplyResources(this.bandEgaisAlcCode, "bandEgaisAlcCode");
			this.bandEgaisAlcCode.Columns.Add(this.columnEgaisAlcCode);
			this.bandEgaisAlcCode.VisibleIndex = 4;
			// columnEgaisAlcCode
			this.columnEgaisAlcCode.BoundedDataId = null;
			resources.ApplyResources(this.columnEgaisAlcCode, "columnEgaisAlcCode");
			this.columnEgaisAlcCode.FieldName = "EgaisAlcCode";
			this.columnEgaisAlcCode.Name = "columnEgaisAlcCode";
			this.columnEgaisAlcCode.OptionsColumn.AllowMerge = DefaultBoolean.True;
			this.columnEgaisAlcCode.OptionsColumn.ShowCaption = false;
			this.columnEgaisAlcCode.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
			this.columnEgaisAlcCode.SelectAllOnEnter = true;
			// bandEgaisProduct
			this.bandEgaisProduct.AppearanceHeader.Options.UseTextOptions = true;
			this.bandEgaisProduct.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
			resources.ApplyResources(this.bandEgaisProduct, "bandEgaisProduct");
			this.bandEgaisProduct.Columns.Add(this.columnEgaisProduct);
			this.bandEgaisProduct.VisibleIndex = 5;
			// columnEgaisProduct
			this.columnEgaisProduct.BoundedDataId = null;
			resources.ApplyResources(this.columnEgaisProduct, "columnEgaisProduct");
			this.columnEgaisProduct.FieldName = "EgaisProduct";
			this.columnEgaisProduct.Name = "columnEgaisProduct";
			this.columnEgaisProduct.OptionsColumn.AllowMerge = DefaultBoolean.True;
			this.columnEgaisProduct.OptionsColumn.ShowCaption = false;
			this.columnEgaisProduct.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
			this.columnEgaisProduct.SelectAllOnEnter = true;
			// bandAlcoholClassCode
			this.bandAlcoholClassCode.AppearanceHeader.Options.UseTextOptions = true;
			this.bandAlcoholClassCode.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
			resources.ApplyResources(this.bandAlcoholClassCode, "bandAlcoholClassCode");
			this.bandAlcoholClassCode.Columns.Add(this.columnAlcoholClassCode);
			this.bandAlcoholClassCode.VisibleIndex = 6;
			// columnAlcoholClassCode
			this.columnAlcoholClassCode.BoundedDataId = null;
			resources.ApplyResources(this.columnAlcoholClassCode, "columnAlcoholClassCode");
			this.columnAlcoholClassCode.FieldName = "AlcoholClassCode";
			this.columnAlcoholClassCode.Name = "columnAlcoholClassCode";
			this.columnAlcoholClassCode.OptionsColumn.AllowMerge = DefaultBoolean.True;
			this.columnAlcoholClassCode.OptionsColumn.ShowCaption = false;
			this.columnAlcoholClassCode.SelectAllOnEnter = true;
			// bandAlcoholClassName
			this.bandAlcoholClassName.AppearanceHeader.Options.UseTextOptions = true;
			this.bandAlcoholClassName.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
			resources.ApplyResources(this.bandAlcoholClassName, "bandAlcoholClassName");
			this.bandAlcoholClassName.Columns.Add(this.columnAlcoholClassName);
			this.bandAlcoholClassName.VisibleIndex = 7;
			// columnAlcoholClassName
			this.columnAlcoholClassName.BoundedDataId = null;
			resources.ApplyResources(this.columnAlcoholClassName, "columnAlcoholClassName");
			this.columnAlcoholClassName.FieldName = "AlcoholClassName";
			this.columnAlcoholClassName.Name = "columnAlcoholClassName";
			this.columnAlcoholClassName.OptionsColumn.AllowMerge = DefaultBoolean.True;
			this.columnAlcoholClassName.OptionsColumn.ShowCaption = false;
			this.columnAlcoholClassName.SelectAllOnEnter = true;
			// bandEgaisCapacity
			this.bandEgaisCapacity.AppearanceHeader.Options.UseTextOptions = true;
			this.bandEgaisCapacity.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
			resources.ApplyResources(this.bandEgaisCapacity, "bandEgaisCapacity");
			this.bandEgaisCapacity.Columns.Add(this.columnEgaisCapacity);
			this.bandEgaisCapacity.VisibleIndex = 8;
			// columnEgaisCapacity
			this.columnEgaisCapacity.BoundedDataId = null;
			resources.ApplyResources(this.columnEgaisCapacity, "columnEgaisCapacity");
			this.columnEgaisCapacity.ColumnEdit = this.repositoryItemTextEditCapacity;
			this.columnEgaisCapacity.FieldName = "EgaisCapacity";
			this.columnEgaisCapacity.Name = "columnEgaisCapacity";
			this.columnEgaisCapacity.OptionsColumn.AllowMerge = DefaultBoolean.True;
			this.columnEgaisCapacity.OptionsColumn.ShowCaption = false;
			this.columnEgaisCapacity.SelectAllOnEnter = true;
			// repositoryItemTextEditCapacity
			resources.ApplyResources(this.repositoryItemTextEditCapacity, "repositoryItemTextEditCapacity");
			this.repositoryItemTextEditCapacity.Name = "repositoryItemTextEditCapacity";
			// bandPacked
			resources.ApplyResources(this.bandPacked, "bandPacked");
			this.bandPacked.Columns.Add(this.columnPacked);
			this.bandPacked.VisibleIndex = 9;
			// columnPacked
			this.columnPacked.BoundedDataId = null;
			resources.ApplyResources(this.columnPacked, "columnPacked");
			this.columnPacked.ColumnEdit = this.repositoryItemCheckEditPacked;
			this.columnPacked.FieldName = "Packed";
			this.columnPacked.Name = "columnPacked";
			this.columnPacked.OptionsColumn.AllowMerge = DefaultBoolean.True;
			this.columnPacked.OptionsColumn.ShowCaption = false;
			this.columnPacked.SelectAllOnEnter = true;
			// repositoryItemCheckEditPacked
			resources.ApplyResources(this.repositoryItemCheckEditPacked, "repositoryItemCheckEditPacked");
			this.repositoryItemCheckEditPacked.Name = "repositoryItemCheckEditPacked";
			// bandEgaisStore
			resources.ApplyResources(this.bandEgaisStore, "bandEgaisStore");
			this.bandEgaisStore.Children.AddRange(new GridBand[]
			{
				this.bandEgaisStoreRemains,
				this.bandBRegId,
				this.supplierBand
			});
			this.bandEgaisStore.VisibleIndex = 10;
			// bandEgaisStoreRemains
			this.bandEgaisStoreRemains.AppearanceHeader.Options.UseTextOptions = true;
			this.bandEgaisStoreRemains.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
			resources.ApplyResources(this.bandEgaisStoreRemains, "bandEgaisStoreRemains");
			this.bandEgaisStoreRemains.Columns.Add(this.columnEgaisStoreRemains);
			this.bandEgaisStoreRemains.VisibleIndex = 0;
			// columnEgaisStoreRemains
			this.columnEgaisStoreRemains.BoundedDataId = null;
			resources.ApplyResources(this.columnEgaisStoreRemains, "columnEgaisStoreRemains");
			this.columnEgaisStoreRemains.FieldName = "EgaisStoreRemains";
			this.columnEgaisStoreRemains.Name = "columnEgaisStoreRemains";
			this.columnEgaisStoreRemains.OptionsColumn.AllowMerge = DefaultBoolean.True;
			this.columnEgaisStoreRemains.OptionsColumn.ShowCaption = false;
			this.columnEgaisStoreRemains.SelectAllOnEnter = true;
			// bandBRegId
			this.bandBRegId.AppearanceHeader.Options.UseTextOptions = true;
			this.bandBRegId.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
			resources.ApplyResources(this.bandBRegId, "bandBRegId");
			this.bandBRegId.Columns.Add(this.columnBRegId);
			this.bandBRegId.VisibleIndex = 1;
			// columnBRegId
			this.columnBRegId.BoundedDataId = "BRegId";
			resources.ApplyResources(this.columnBRegId, "columnBRegId");
			this.columnBRegId.FieldName = "BRegId";
			this.columnBRegId.Name = "columnBRegId";
			this.columnBRegId.OptionsColumn.AllowMerge = DefaultBoolean.True;
			this.columnBRegId.OptionsColumn.ShowCaption = false;
			this.columnBRegId.SelectAllOnEnter = true;
			// supplierBand
			resources.ApplyResources(this.supplierBand, "supplierBand");
			this.supplierBand.Columns.Add(this.columnSupplier);
			this.supplierBand.VisibleIndex = 2;
			// columnSupplier
			this.columnSupplier.BoundedDataId = null;
			resources.ApplyResources(this.columnSupplier, "columnSupplier");
			this.columnSupplier.FieldName = "Supplier";
			this.columnSupplier.Name = "columnSupplier";
			this.columnSupplier.OptionsColumn.AllowMerge = DefaultBoolean.False;
			this.columnSupplier.OptionsColumn.ShowCaption = false;
			this.columnSupplier.SelectAllOnEnter = true;
			// bandEgaisShop
			resources.ApplyResources(this.bandEgaisShop, "bandEgaisShop");
			this.bandEgaisShop.Children.AddRange(new GridBand[]
			{
				this.bandEgaisShopRemains
			});
			this.bandEgaisShop.VisibleIndex = 11;
			// bandEgaisShopRemains
			this.bandEgaisShopRemains.AppearanceHeader.Options.UseTextOptions = true;
			this.bandEgaisShopRemains.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
			resources.ApplyResources(this.bandEgaisShopRemains, "bandEgaisShopRemains");
			this.bandEgaisShopRemains.Columns.Add(this.columnEgaisShopRemains);
			this.bandEgaisShopRemains.VisibleIndex = 0;
			// columnEgaisShopRemains
			this.columnEgaisShopRemains.BoundedDataId = null;
			resources.ApplyResources(this.columnEgaisShopRemains, "columnEgaisShopRemains");
			this.columnEgaisShopRemains.FieldName = "EgaisShopRemains";
			this.columnEgaisShopRemains.Name = "columnEgaisShopRemains";
			this.columnEgaisShopRemains.OptionsColumn.AllowMerge = DefaultBoolean.True;
			this.columnEgaisShopRemains.OptionsColumn.ShowCaption = false;
			this.columnEgaisShopRemains.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
			this.columnEgaisShopRemains.SelectAllOnEnter = true;
			// bandMarksSuper
			resources.ApplyResources(this.bandMarksSuper, "bandMarksSuper");
			this.bandMarksSuper.Children.AddRange(new GridBand[]
			{
				this.bandMarkCount,
				this.bandMark,
				this.bandMarkVolumeRemained
			});
			this.bandMarksSuper.VisibleIndex = 12;
			// bandMarkCount
			resources.ApplyResources(this.bandMarkCount, "bandMarkCount");
			this.bandMarkCount.Columns.Add(this.columnMarkCount);
			this.bandMarkCount.VisibleIndex = 0;
			// columnMarkCount
			this.columnMarkCount.BoundedDataId = null;
			resources.ApplyResources(this.columnMarkCount, "columnMarkCount");
			this.columnMarkCount.FieldName = "MarkCount";
			this.columnMarkCount.Name = "columnMarkCount";
			this.columnMarkCount.OptionsColumn.AllowMerge = DefaultBoolean.True;
			this.columnMarkCount.OptionsColumn.ShowCaption = false;
			this.columnMarkCount.SelectAllOnEnter = true;
			// bandMark
			resources.ApplyResources(this.bandMark, "bandMark");
			this.bandMark.Columns.Add(this.columnMark);
			this.bandMark.VisibleIndex = 1;
			// columnMark
			this.columnMark.BoundedDataId = null;
			resources.ApplyResources(this.columnMark, "columnMark");
			this.columnMark.FieldName = "Mark";
			this.columnMark.Name = "columnMark";
			this.columnMark.OptionsColumn.AllowMerge = DefaultBoolean.False;
			this.columnMark.OptionsColumn.ShowCaption = false;
			this.columnMark.SelectAllOnEnter = true;
			// bandMarkVolumeRemained
			resources.ApplyResources(this.bandMarkVolumeRemained, "bandMarkVolumeRemained");
			this.bandMarkVolumeRemained.Columns.Add(this.columnMarkVolumeRemained);
			this.bandMarkVolumeRemained.VisibleIndex = 2;
			// columnMarkVolumeRemained
			this.columnMarkVolumeRemained.BoundedDataId = null;
			resources.ApplyResources(this.columnMarkVolumeRemained, "columnMarkVolumeRemained");
			this.columnMarkVolumeRemained.FieldName = "MarkVolumeRemainedText";
			this.columnMarkVolumeRemained.Name = "columnMarkVolumeRemained";
			this.columnMarkVolumeRemained.OptionsColumn.AllowMerge = DefaultBoolean.False;
			this.columnMarkVolumeRemained.OptionsColumn.ShowCaption = false;
			this.columnMarkVolumeRemained.SelectAllOnEnter = true;
			// toolTipController
			this.toolTipController.GetActiveObjectInfo += new ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController_GetActiveObjectInfo);
			// labelControl1
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Appearance.Image = (Image)resources.GetObject("labelControl1.Appearance.Image");
			this.labelControl1.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
			this.labelControl1.Appearance.Options.UseImage = true;
			this.labelControl1.Appearance.Options.UseImageAlign = true;
			this.labelControl1.ImageAlignToText = ImageAlignToText.LeftCenter;
			this.labelControl1.Name = "labelControl1";
			// dateEditFrom
			resources.ApplyResources(this.dateEditFrom, "dateEditFrom");
			this.dateEditFrom.Name = "dateEditFrom";
			this.dateEditFrom.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton((ButtonPredefines)resources.GetObject("dateEditFrom.Properties.Buttons"))
			});
			this.dateEditFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton((ButtonPredefines)resources.GetObject("dateEditFrom.Properties.CalendarTimeProperties.Buttons"))
			});
			this.dateEditFrom.EditValueChanged += new EventHandler(this.dateEditFrom_EditValueChanged);
			// EgaisBalancesReportForm
			resources.ApplyResources(this, "$this");
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.tableLayoutPanel);
			base.Name = "EgaisBalancesReportForm";
			this.tableLayoutPanel.ResumeLayout(false);
			this.tableLayoutPanel.PerformLayout();
			((ISupportInitialize)this.brarovoCorporativeObjectsChooser.Properties).EndInit();
			((ISupportInitialize)this.checkedComboBoxStores.Properties).EndInit();
			((ISupportInitialize)this.gridControl).EndInit();
			((ISupportInitialize)this.gridView).EndInit();
			((ISupportInitialize)this.repositoryItemTextEditCapacity).EndInit();
			((ISupportInitialize)this.repositoryItemCheckEditPacked).EndInit();
			((ISupportInitialize)this.dateEditFrom.Properties.CalendarTimeProperties).EndInit();
			((ISupportInitialize)this.dateEditFrom.Properties).EndInit();
			base.ResumeLayout(false);
		}
	}
}
