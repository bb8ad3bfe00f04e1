/*
 * A DevExpress dialog that imports menu or sales data from a folder of database files into the
 * server, and opens the mapping editors for that data. The constructor fills the controls from
 * SharedConfig and MappingSettings and hides the menu or sales tab when the user lacks the
 * matching permission. An import button sets importType, then StartImport checks the path,
 * department, values and conception before it runs the work in a LongTaskDialog. The background
 * handlers read the fields set on the UI thread before that dialog opens: importType,
 * braviNiaImportPath and departmentId. When the form closes, the user's choices are written back
 * to SharedConfig and MappingSettings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;

using log4net;

using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Data;

using Brarovo.Framework.Attributes.JetBrains;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;

using TelteBex.Mapping;
using Brarovo.StoreHouseInterface.Menu;
using Brarovo.StoreHouseInterface.Sales;

using Brarovo.StoreHouseInterface;
using Brarovo.StoreHouseInterface.Menu;

using Entity = Brarovo.Framework.Data.Entity;
using RKDbType = Brarovo.StoreHouseInterface.RKDbType;

using Brarovo.UI;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.BackgroundTask;

using TelteBex.Properties;

namespace TelteBex {
	public class ImportFromBraviNiaDialog : XtraForm {
		private static readonly ILog Log = LogManager.GetLogger(typeof (ImportFromBraviNiaDialog));
		/// <summary>
		/// Picks which checks in CheckValues and which branch of the background work run. The two
		/// button handlers set it just before StartImport.
		/// </summary>
		internal enum ImportDataType { Menu, Sales }
		
		/// <summary>
		/// The trimmed folder path taken in StartImport. DoWork, DoWorkNew and the sales loaders
		/// read it from the background thread.
		/// </summary>
		private string braviNiaImportPath;
		/// <summary>
		/// Filled by SetDepartmentId. In chain mode it is only assigned when the combo value is a
		/// Department, so otherwise it keeps whatever it held before.
		/// </summary>
		private string departmentId;
		/// <summary>
		/// Set only inside the CAN_IMPORT_MENU branch of the constructor. Without that permission
		/// it stays false, so the conception combo stays hidden and CheckConception never blocks.
		/// </summary>
		private readonly bool haveConceptions;

		private ImportDataType importType;

		/// <summary>
		/// A pseudo-conception with a Guid.Empty id, listed first as the "not used" choice.
		/// GetSelectedConception turns it into null. Its Id is saved in LastConception so that
		/// choice can be restored on the next opening.
		/// </summary>
		private readonly Conception stubConception =
			new Conception(Guid.Empty, new LocalizableValue(Resources.EditMappingConceptionNotUse),
				Resources.EditMappingConceptionNotUse);

		#region Constructor

		public ImportFromBraviNiaDialog() {
			InitializeComponent();

			CancelButton = buttonCancel;
			textEditFolderPath.EditValue = SharedConfig.BraviNiaImportPath;

			var user = ServerSession.CurrentSession.GetCurrentUser();

			if (user.HasPermission(Permission.CAN_IMPORT_MENU)) {
				foreach (var cookingPlace in EntityManager.INSTANCE.GetAllNotDeleted<CookingPlaceType>()) {
					comboBoxCookingPlace.Properties.Items.Add(cookingPlace);
					// Preselects the cooking place whose id matches the one saved by FormClosing.
					// With no saved id, nothing is preselected.
					if (SharedConfig.BraviNiaImportMenuCookingPlace.HasValue) {
						if (cookingPlace.Id == SharedConfig.BraviNiaImportMenuCookingPlace.GetValueOrDefault()) {
							comboBoxCookingPlace.EditValue = cookingPlace;
						}
					}
				}

				// Only non-deleted conceptions are offered. The list count decides whether the
				// combo is shown at all.
				var conceptions = EntityManager.INSTANCE.GetAllNotDeleted<Conception>().OrderByNameLocalNoConceptionAware().ToList();
				haveConceptions = conceptions.Count > 0;
				if (haveConceptions) {
					labelConception.Visible = true;
					comboBoxConception.Visible = true;
					comboBoxConception.Properties.Items.Add(stubConception);
					comboBoxConception.Properties.Items.AddRange(conceptions);
					// Starts with no selection, so CheckConception makes the user choose, unless
					// the restore at the end of the constructor picks one.
					comboBoxConception.SelectedItem = null;

					if (comboBoxConception.Properties.Items.Count == 1) {
						// если одна конция комбик нет смысла развертывать
						comboBoxConception.SelectedItem = comboBoxConception.Properties.Items[0];
					}
				}
			} else {
				tabPageMenu.PageVisible = false;
			}

			checkEditKeeperSales.Checked = MappingSettings.Instance.LoadSalesInEndDayFormat;

			if (user.HasPermission(Permission.CAN_IMPORT_SALES)) {
				// The sales range ends today at midnight.
				DateTime toDate = DateTime.Now.Date;
				dateTo.EditValue = toDate;

				// Resumes the day after the last successful import, or yesterday if there was
				// none. For example, a last import on day 10 gives a start of day 11. A last
				// import today gives tomorrow, which the next line clamps back to today. The
				// yesterday fallback keeps the current time of day, and CheckValues compares only
				// the .Date parts.
				DateTime? fromDate = SharedConfig.BraviNiaImportLastDownloadingDate.HasValue
										? SharedConfig.BraviNiaImportLastDownloadingDate.Value.AddDays(1)
										: DateTime.Now.AddDays(-1);

				if (fromDate > toDate) fromDate = toDate;

				dateFrom.EditValue = fromDate;

				// A chain picks its department from a list. A single restaurant types a code,
				// which defaults to the saved id or else the company setup id.
				if (VisualConfiguration.INSTANCE.IsChain) {
					txtEditDepartmentRms.Visible = false;
					comboBoxDepartmentChain.Visible = true;

					List<DepartmentEntity> allDepartments = MultiDepartments.Instance.ChainDepartments.ToList();

					comboBoxDepartmentChain.Properties.Items.AddRange(allDepartments);

					// Preselects the department saved on the last close. If none matches, the
					// combo stays empty and CheckDepartmentId will ask for one.
					comboBoxDepartmentChain.EditValue = allDepartments.FirstOrDefault(n => n.DepartmentId == SharedConfig.DepartmentId);
				} else {
					comboBoxDepartmentChain.Visible = false;
					txtEditDepartmentRms.Visible = true;
					txtEditDepartmentRms.EditValue = !string.IsNullOrEmpty(SharedConfig.DepartmentId) ? SharedConfig.DepartmentId : CompanySetup.INSTANCE.DepartmentId;
				}
			}
			else {
				tabPageSales.PageVisible = false;
			}

			// Restores the tab that was open when the form last closed.
			xtraTabControl.SelectedTabPageIndex = SharedConfig.BraviNiaImportSelectedPage;

			// The mapping type combo lists every MappingEntityType, with payment types
			// preselected.
			comboBoxEditMapping.Properties.Items.AddRange(MappingEntityType.GetAll());
			comboBoxEditMapping.EditValue = MappingEntityType.PaymentTypeEntity;

			checkEditCookType.Checked = MappingSettings.Instance.GetCookingPlacesFromMenu;

			// Restores the last conception. If the saved id is the stub's id, or no longer names
			// an entity the EntityManager holds, the stub is selected. Otherwise the saved entity
			// is fetched and selected.
			if (haveConceptions && MappingSettings.Instance.LastConception != null &&
				(MappingSettings.Instance.LastConception.Value == stubConception.Id ||
				!EntityManager.INSTANCE.Contains(MappingSettings.Instance.LastConception.Value))) {
				comboBoxConception.SelectedItem = stubConception;
			} else if (haveConceptions && MappingSettings.Instance.LastConception != null) {
				comboBoxConception.SelectedItem = EntityManager.INSTANCE.Get(MappingSettings.Instance.LastConception.Value);
			}
		}

		#endregion

		#region Event Handlers

		private void ButtonImportMenuClick(object sender, EventArgs e) {
			importType = ImportDataType.Menu;
			StartImport();
		}

		private void ButtonImportSalesClick(object sender, EventArgs e) {
			importType = ImportDataType.Sales;
			StartImport();
		}

		/// <summary>
		/// Runs the checks in order: path not empty, then department (sales only), then
		/// CheckValues. Each failing check shows a message and returns before any work starts.
		/// </summary>
		private void StartImport() {
			braviNiaImportPath = textEditFolderPath.EditValue as string;

			if (string.IsNullOrEmpty(braviNiaImportPath)) {
				GuiUtil.ShowMessageBox(this, Resources.ImportFromRkChooseDirectory, Brarovo.GuiCommon.Properties.Resources.ErrorMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
				textEditFolderPath.Focus();
				return;
			}

			braviNiaImportPath = braviNiaImportPath.Trim();

			if (!CheckDepartmentId()) {
				return;
			}

			if (!CheckValues()) {
				return;
			}

			// The LongTaskDialog runs one of the DoWork handlers on a BackgroundWorker and passes
			// that worker as the sender.
			var dialog = new LongTaskDialog {
				Caption = Resources.ImportFromRkImportCaption,
				MessageText = Resources.ImportFromRkImport
			};

			// The AdvancedImport setting chooses which pipeline runs. DoWorkNew sends the
			// converted data to the import service. DoWork goes through MappingSHImport and
			// ImportFromBraviNia.
			if (MappingSettings.Instance.AdvancedImport) {
				dialog.DoWork += DoWorkNew;
			} else {
				dialog.DoWork += DoWork;
			}

			// Only an OK result records dateTo as the last download date. The next opening of the
			// dialog starts its range one day after it.
			if (dialog.ShowDialog() == DialogResult.OK) {
				SharedConfig.BraviNiaImportLastDownloadingDate = (DateTime?)dateTo.EditValue;
				SharedConfig.Save();
				GuiUtil.ShowMessageBox(this, Resources.ImportFromRkImportSuccesful, Resources.ImportFromRkInformation, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void OnClickBrowse(object sender, EventArgs e) {
			// The editor holds a string or null, so the browser opens at the current path.
			folderBrowserDialog.SelectedPath = (string)textEditFolderPath.EditValue;
			if (folderBrowserDialog.ShowDialog() == DialogResult.OK) {
				textEditFolderPath.EditValue = folderBrowserDialog.SelectedPath;
				// A chosen folder is saved at once, not only when the form closes.
				SharedConfig.BraviNiaImportPath = folderBrowserDialog.SelectedPath;
				SharedConfig.Save();
			}
		}

		private void OnClickEditMapping(object sender, EventArgs e) {
			// Passes the selected conception, which is null for the stub or when there are no
			// conceptions. Disposal follows the modal edit.
			using (var editMapping = new EditMapping(GetSelectedConception(), MappingConst.R_KEEPER_TRANSFER_TYPE.Name, SharedConfig.StoreHouseExportTreatModifierAsDish))
			{
				editMapping.ShowDialog();
			}
		}

		/// <summary>
		/// Reads the department from whichever control the constructor made visible for the chain
		/// or single mode.
		/// </summary>
		private void SetDepartmentId() {
			if (!VisualConfiguration.INSTANCE.IsChain) {
				departmentId = txtEditDepartmentRms.Text;
			} else {
				if (comboBoxDepartmentChain.EditValue is Department department) {
					departmentId = department.DepartmentId;
				}
			}
		}

		/// <summary>
		/// Only a sales import needs a department. A menu import passes without calling
		/// SetDepartmentId.
		/// </summary>
		private bool CheckDepartmentId() {
			if (importType == ImportDataType.Sales) {
				SetDepartmentId();

				if (string.IsNullOrEmpty(departmentId)) {
					GuiUtil.ShowMessageBox(this,
						VisualConfiguration.INSTANCE.IsChain ? Resources.ImportFromRkSetDepartment :
						Resources.ImportFromRkSetDepartmentCode.NormalizeNewLines(),
						Brarovo.GuiCommon.Properties.Resources.ErrorMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
			}

			return true;
		}

		private bool CheckValues() {
			// A menu import needs a default cooking place unless cooking places are taken from the
			// menu itself. ImportMenu and DoWork cast the combo value without a null check when
			// the box is unchecked.
			if (importType == ImportDataType.Menu && comboBoxCookingPlace.EditValue == null && !checkEditCookType.Checked) {
				GuiUtil.ShowMessageBox(this, Resources.ImportFromBraviNiaDialogMessageForUndefinedWriteOffPlace,
					Brarovo.GuiCommon.Properties.Resources.ErrorMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
				if (!tabPageMenu.Visible) {
					xtraTabControl.SelectedTabPage = tabPageMenu;
				}
				comboBoxCookingPlace.Focus();
				comboBoxCookingPlace.ShowPopup();
				return false;
			}

			// Compares dates only. When the start lies in the future, the focus goes to the start
			// field; otherwise it goes to the end field, as the field to correct.
			if ((importType == ImportDataType.Sales) && dateFrom.EditValue != null) {
				if (((DateTime)dateTo.EditValue).Date < ((DateTime)dateFrom.EditValue).Date) {
					GuiUtil.ShowMessageBox(this, Resources.ImportFromRkInvalidDate.NormalizeNewLines(),
						Brarovo.GuiCommon.Properties.Resources.ErrorMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
					if (((DateTime)dateFrom.EditValue).Date > DateTime.Now.Date) {
						dateFrom.Focus();
					} else {
						dateTo.Focus();
					}
					return false;
				}
			}

			// A sales import stops when the start date fails ClosePeriodUtil.AssertDate against
			// every department of the chain or restaurant.
			if ((importType == ImportDataType.Sales) 
				&& !ClosePeriodUtil.AssertDate(dateFrom, MultiDepartments.Instance.ChainOrRmsDepartmentsAll)) {
				return false;
			}

			if (importType == ImportDataType.Sales && departmentId == null) {
				GuiUtil.ShowMessageBox(this, Resources.ImportFromRkInvalidDepartmentCode,
					Brarovo.GuiCommon.Properties.Resources.ErrorMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
				textEditFolderPath.Focus();
				return false;
			}

			if (!CheckConception()) { // Проверка Концепции
				return false;
			}

			// The DirectoryInfo constructor throws on a malformed path, so that case gets its own
			// "invalid" message apart from "does not exist".
			try {
				var dir = new DirectoryInfo(braviNiaImportPath);
				if (!dir.Exists) {
					GuiUtil.ShowMessageBox(this, string.Format((Resources.ImportFromRkDirectoryNotExist.NormalizeNewLines()), braviNiaImportPath),
						Brarovo.GuiCommon.Properties.Resources.ErrorMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
					textEditFolderPath.Focus();
					return false;
				}
			} catch (Exception) {
				GuiUtil.ShowMessageBox(this, Resources.ImportFromRkDirectoryInvalid.NormalizeNewLines(),
					Brarovo.GuiCommon.Properties.Resources.ErrorMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
				textEditFolderPath.Focus();
				return false;
			}

			return true;
		}

		/// <summary>
		/// Blocks only when conceptions exist and none is selected. The stub counts as a valid
		/// selection.
		/// </summary>
		private bool CheckConception() {
			if (haveConceptions && comboBoxConception.SelectedItem == null) {
				GuiUtil.ShowMessageBox(this, Resources.ImportFromRkChooseConception,
					Brarovo.GuiCommon.Properties.Resources.ErrorMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
				comboBoxConception.Focus();
				return false;
			}
			return true;
		}

		/// <summary>
		/// Returns null when the combo is hidden, because no conceptions exist, or when the stub is
		/// chosen. Callers then send no conception code.
		/// </summary>
		private Conception GetSelectedConception() {
			if (!comboBoxConception.Visible) return null;
			if (comboBoxConception.SelectedItem == stubConception) return null;
			return (Conception)comboBoxConception.SelectedItem;
		}

		#endregion

		#region Long Task

		/// <summary>
		/// The newer pipeline runs on the worker thread. A progress wrapper is built only when the
		/// sender really is a BackgroundWorker, so ImportSales may get a null wrapper.
		/// </summary>
		private void DoWorkNew(object sender, DoWorkEventArgs e) {
			try {
				BackgroundWorkerWrapper workerWrapper = null;
				var worker = sender as BackgroundWorker;

				if (worker != null) {
					workerWrapper = new BackgroundWorkerWrapper(worker);
				}

				if (importType == ImportDataType.Menu) {
					ImportMenu();
				}
				if (importType == ImportDataType.Sales) {
					ImportSales(workerWrapper);
				}
			} catch (Exception exception) {
				// Message boxes must open on the UI thread, so the error report is marshalled back
				// through Invoke. Connection errors get a fixed text; service errors add their
				// AdditionalMesssage; anything else is logged and its Message is shown.
				Invoke(new GuiUtil.Runnable(() => {
					if (exception is BrarovoServiceConnectionException) {
						GuiUtil.ShowMessageBox(this, Resources.ImportFromRkConnectionError,
							Brarovo.GuiCommon.Properties.Resources.ErrorMessageCaption, new[] { DialogResult.OK });
					} else if (exception is BrarovoServiceException brarovoException) {
						Log.Error("BrarovoRemoteCallException", exception);
						GuiUtil.ShowMessageBox(this, Resources.ImportFromRkImportFailed.NormalizeNewLines() + BrarovoPointHelper.FormatText(brarovoException.AdditionalMesssage),
							Brarovo.GuiCommon.Properties.Resources.ErrorMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
					} else {
						Log.Error("exception", exception);
						GuiUtil.ShowMessageBox(this, Resources.ImportFromRkImportFailed.NormalizeNewLines() + exception.Message,
							Brarovo.GuiCommon.Properties.Resources.ErrorMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}));

				// Marks the long task as cancelled after any failure.
				e.Cancel = true;
			}
		}

		private void ImportMenu() {
			var path = braviNiaImportPath;
			List<RKDbType> menuTypes;

			// Streams is read only when cooking places come from the menu data. Categ, Menu and
			// Modyfy are always read.
			if (!MappingSettings.Instance.GetCookingPlacesFromMenu) {
				menuTypes = new List<RKDbType>{RKDbType.Categ, RKDbType.Menu, RKDbType.Modyfy};
			} else {
				menuTypes = new List<RKDbType> { RKDbType.Categ, RKDbType.Streams, RKDbType.Menu, RKDbType.Modyfy };
			}

			var menu = MenuAdapter.Convert(RkMenu.Load(path, menuTypes, true));

			menu.LoadCookingPlaceFromMenu = MappingSettings.Instance.GetCookingPlacesFromMenu;

			// With menu cooking places off, the selected place's local name becomes the default.
			// CheckValues has already made sure a place is selected in that case.
			if (!checkEditCookType.Checked) {
				menu.DefaultCookingPlaceTypeName = ((CookingPlaceType)comboBoxCookingPlace.EditValue).NameLocal;
			}

			menu.LoadDeleted = checkLoadDeleted.Checked;

			var conception = GetSelectedConception();

			if (conception != null) {
				menu.Conception = conception.Code;
			}

			// CallSync blocks the worker thread until the import service answers. A service
			// exception reaches the catch in DoWorkNew.
			TransferServiceClientFactory.ImportService.ImportBraviNiaMenuAndSales(menu, null, false).CallSync();
		}

		private void ImportSales(IWorkerState workerWrapper) {
			DateTime? from = (DateTime?)dateFrom.EditValue;
			DateTime? to = (DateTime?)dateTo.EditValue;

			// Without the end-day format, the chosen folder is loaded once with the date range.
			if (!checkEditKeeperSales.Checked) {
				ImportSales(braviNiaImportPath, from, to, workerWrapper);
				return;
			}

			//выгрузка для формата Bravinia_EndDay ищет файлы во всех вложенных папках и грузит по пути к файлам 
			var conception = GetSelectedConception();
			bool havePerehods = false;

			// Every folder that holds a check.db file, at any depth, is a separate source. A
			// folder is imported only if one of its headers has an operation day within the range,
			// and then it is imported whole with no date bounds. For example, with a range of day
			// 5 to day 7, a folder with one header on day 6 is loaded in full, and a folder with
			// headers only on day 3 is skipped.
			var checkFiles = Directory.GetFiles(braviNiaImportPath, "check.db", SearchOption.AllDirectories);
			foreach (var checkFile in checkFiles) {
				var dir = new FileInfo(checkFile).DirectoryName;
				if (dir == null) continue;

				var loader = new RKSalesLoader(dir, departmentId, conception?.Code, checkEditKeeperSales.Checked);
				var found = loader.LoadHeader(MappingSettings.Instance.LoadReserveSales).Where(i => {
					if (from != null && i.OperDay.ToDateTime() < from) return false;
					return to == null || i.OperDay.ToDateTime() <= to;
				}).Any();

				if (found) {
					havePerehods = true;
					ImportSales(dir, null, null, workerWrapper);
				}
			}

			// If no folder matched, the exception is caught in DoWorkNew and shown as an import
			// failure.
			if (!havePerehods)
				throw new BrarovoException(Resources.ImportFromRkFaildFindSales);
		}

		/// <summary>
		/// Loads sessions for the range, stamps each one with the conception code when a real
		/// conception is chosen, and sends them with their mappings in one service call.
		/// </summary>
		private void ImportSales(string salesPath, DateTime? from, DateTime? to, IWorkerState workerWrapper) {
			var conception = GetSelectedConception();
			var sales = new RKSalesLoader(salesPath, departmentId, conception?.Code, checkEditKeeperSales.Checked).Load(from, to, MappingSettings.Instance.LoadReserveSales,
				true, workerWrapper);

			if (conception != null) {
				sales.ForEach(delegate(ExternalCafeSession s) { s.ConceptionCode = conception.Code; });
			}

			TransferServiceClientFactory.ImportService.ImportExternalSalesDataWithMappings(sales, false, true).CallSync();
		}

		#endregion

		#region Long_Task

		/// <summary>
		/// The legacy pipeline. InitImport is paired with EndImport in the finally block, so the
		/// import state is always released, including on failure or cancellation.
		/// </summary>
		private void DoWork(object sender, DoWorkEventArgs e) {
			try {
				MappingSHImport.InitImport();
				MappingSHImport.Instance.ImportDeleletedItems = checkLoadDeleted.Checked;
				// Runs before the worker check, so a test failure is reported like any other
				// import error.
				MappingSHImport.Instance.TestBeforImport(GetSelectedConception(), importType == ImportDataType.Menu, importType == ImportDataType.Sales);

				var worker = sender as BackgroundWorker;

				if (worker == null) {
					throw new BrarovoException("BackgroundWorker is null.");
				}

				var workerWrapper = new BackgroundWorkerWrapper(worker);

				if (importType == ImportDataType.Menu) {
					// Passes null as the cooking place when places come from the menu, matching
					// the rule enforced by CheckValues.
					ImportFromBraviNia.ImportMenu(braviNiaImportPath, checkEditCookType.Checked ? null : (CookingPlaceType)comboBoxCookingPlace.EditValue,
						checkLoadDeleted.Checked, workerWrapper);
				}

				if (worker.CancellationPending) {
					e.Cancel = true;
					return;
				}

				if (worker.CancellationPending) {
					e.Cancel = true;
					return;
				}

				if (importType == ImportDataType.Sales) {
					ImportFromBraviNia.ImportSales(braviNiaImportPath, departmentId, (DateTime?)dateFrom.EditValue, (DateTime?)dateTo.EditValue,
						GetSelectedConception(), workerWrapper);
				}

				// A cancel requested during the sales import is still reported through e.Cancel.
				if (worker.CancellationPending) e.Cancel = true;
			} catch (Exception exception) {
				Invoke(new GuiUtil.Runnable(() => {
					if (exception is BrarovoServiceConnectionException) {
						GuiUtil.ShowMessageBox(this, Resources.ImportFromRkConnectionError,
							Brarovo.GuiCommon.Properties.Resources.ErrorMessageCaption, new[] { DialogResult.OK });
					} else if (exception is BrarovoServiceException brarovoException) {
						Log.Error("BrarovoRemoteCallException", exception);
						GuiUtil.ShowMessageBox(this, Resources.ImportFromRkImportFailed.NormalizeNewLines() + BrarovoPointHelper.FormatText(brarovoException.AdditionalMesssage),
							Brarovo.GuiCommon.Properties.Resources.ErrorMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
					} else {
						Log.Error("exception", exception);
						GuiUtil.ShowMessageBox(this, Resources.ImportFromRkImportFailed.NormalizeNewLines() + exception.Message,
							Brarovo.GuiCommon.Properties.Resources.ErrorMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}));
				e.Cancel = true;
				return;
			} finally {
				MappingSHImport.EndImport();
			}
		}

		#endregion

		/// <summary>
		/// Builds a new mapping from the database file in the chosen folder. The folder is checked
		/// for the needed .db file first, and the focus goes back to the path on failure.
		/// </summary>
		private void ButtonCreateMappingClick(object sender, EventArgs e) {
			if (!CheckConception()) { // Проверка Концепции
				return;
			}

			var type = comboBoxEditMapping.EditValue as MappingEntityType;

			if (type == MappingEntityType.PaymentTypeEntity) {
				if (!PersistedEntityMapping.ValidateDirectory(this, textEditFolderPath.Text, PaymentTypesMapping.GetDbFile())) {
					textEditFolderPath.Focus();
					return;
				}

				var mapping = new PaymentTypesMapping(textEditFolderPath.Text, GetSelectedConception());

				// The payment type mapping dialog opens only when Initialize returns true.
				if (mapping.Initialize()) {
					mapping.ShowDialog(this);
					return;
				}
			} else if (type != null) {
				// Other mapping types take their file name from CreateMapping.RkDbFile plus the
				// ".db" extension.
				if (!PersistedEntityMapping.ValidateDirectory(this, textEditFolderPath.Text, type.CreateMapping.RkDbFile + ".db")) {
					textEditFolderPath.Focus();
					return;
				}

				var mapping = new PersistedEntityMapping(type.CreateMapping, textEditFolderPath.Text, GetSelectedConception());
				mapping.SetCaption(string.Format(Resources.PersistedEntityMappingFormCaption, type.Name));
				mapping.ShowDialog(this);
				return;
			}
		}

		private void CheckEditCookTypeCheckedChanged(object sender, EventArgs e) {
			// The cooking place combo is editable only when places are not taken from the menu.
			comboBoxCookingPlace.Enabled = !checkEditCookType.Checked;
		}

		private void ButtonSettingsClick(object sender, EventArgs e) {
			// Edits a copy, so Cancel leaves the shared settings unchanged. On OK the edited copy
			// is saved and MappingSettings.Reset is called.
			using (var form = new PropertySettingsForm(MappingSettings.Instance.GetCopy(), Resources.ImportFromBraviNiaSettingsCaption))
			{
				if (form.ShowDialog(this) != DialogResult.OK) return;

				MappingSettings.Save((MappingSettings)form.SelectedObject);
				MappingSettings.Reset();
			}
		}

		/// <summary>
		/// Saves the user's choices on every close, even without an import. SetDepartmentId runs
		/// first so a department typed but never imported is still kept.
		/// </summary>
		private void ImportFromBraviNiaDialog_FormClosing(object sender, FormClosingEventArgs e) {
			SetDepartmentId();

			SharedConfig.BraviNiaImportPath = textEditFolderPath.EditValue as string;
			SharedConfig.BraviNiaImportSelectedPage = xtraTabControl.SelectedTabPageIndex;
			SharedConfig.DepartmentId = departmentId;

			MappingSettings.Instance.GetCookingPlacesFromMenu = checkEditCookType.Checked;
			MappingSettings.Instance.LoadSalesInEndDayFormat = checkEditKeeperSales.Checked;

			// The last conception is saved only when something is selected. The stub is recorded
			// by its Guid.Empty id, which the constructor recognises.
			if (haveConceptions && comboBoxConception.SelectedItem != null) {
				MappingSettings.Instance.LastConception = comboBoxConception.SelectedItem == stubConception
					? stubConception.Id
					: ((Conception)comboBoxConception.SelectedItem).Id;
			}

			var cookingPlace = comboBoxCookingPlace.EditValue as CookingPlaceType;

			// An empty cooking place combo leaves the saved id as it was.
			if (cookingPlace != null) {
				SharedConfig.BraviNiaImportMenuCookingPlace = cookingPlace.Id;
			}

			SharedConfig.Save();
		}

		#region Component Designer generated code

		/// <summary>
		/// Holds designer components disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl labelInclusive;
		private DevExpress.XtraEditors.LabelControl labelPeriodTo;
		private Brarovo.UI.Common.BrarovoDateEdit dateTo;
		private Brarovo.UI.Common.BrarovoDateEdit dateFrom;
		private DevExpress.XtraEditors.LabelControl labelPeriodFrom;
		private DevExpress.XtraEditors.LabelControl labelChooseFolder;
		private DevExpress.XtraEditors.SimpleButton buttonBrowse;
		private Brarovo.Framework.UI.Common.BrarovoTextEdit textEditFolderPath;
		private DevExpress.XtraEditors.SimpleButton buttonImportMenu;
		private DevExpress.XtraEditors.SimpleButton buttonCancel;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxCookingPlace;
		private DevExpress.XtraEditors.LabelControl labelCookingPlaceType;
		private DevExpress.XtraEditors.LabelControl labelDepartmentId;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl;
		private DevExpress.XtraTab.XtraTabPage tabPageSales;
		private DevExpress.XtraTab.XtraTabPage tabPageMenu;
		private DevExpress.XtraEditors.CheckEdit checkLoadDeleted;
		private DevExpress.XtraEditors.LabelControl labelConception;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxConception;
		private DevExpress.XtraEditors.CheckEdit checkEditCookType;
		private DevExpress.XtraTab.XtraTabPage tabPageData;
		private DevExpress.XtraEditors.SimpleButton buttonCreateMapping;
		private DevExpress.XtraEditors.SimpleButton buttonEditMapping;
		private System.Windows.Forms.GroupBox groupBox1;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMapping;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private Brarovo.Framework.UI.Common.BrarovoTextEdit txtEditDepartmentRms;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxDepartmentChain;
		private DevExpress.XtraEditors.SimpleButton buttonSettings;
		private DevExpress.XtraEditors.SimpleButton buttonImportSales;
		private DevExpress.XtraEditors.CheckEdit checkEditKeeperSales;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false</param>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				components?.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportFromBraviNiaDialog));
			this.labelInclusive = new DevExpress.XtraEditors.LabelControl();
			this.labelPeriodTo = new DevExpress.XtraEditors.LabelControl();
			this.labelPeriodFrom = new DevExpress.XtraEditors.LabelControl();
			this.labelChooseFolder = new DevExpress.XtraEditors.LabelControl();
			this.buttonBrowse = new DevExpress.XtraEditors.SimpleButton();
			this.buttonImportMenu = new DevExpress.XtraEditors.SimpleButton();
			this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
			this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.textEditFolderPath = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
			this.comboBoxCookingPlace = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelCookingPlaceType = new DevExpress.XtraEditors.LabelControl();
			this.labelDepartmentId = new DevExpress.XtraEditors.LabelControl();
			this.dateTo = new Brarovo.UI.Common.BrarovoDateEdit();
			this.dateFrom = new Brarovo.UI.Common.BrarovoDateEdit();
			this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
			this.tabPageSales = new DevExpress.XtraTab.XtraTabPage();
			this.checkEditKeeperSales = new DevExpress.XtraEditors.CheckEdit();
			this.buttonImportSales = new DevExpress.XtraEditors.SimpleButton();
			this.comboBoxDepartmentChain = new DevExpress.XtraEditors.ComboBoxEdit();
			this.txtEditDepartmentRms = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
			this.tabPageMenu = new DevExpress.XtraTab.XtraTabPage();
			this.checkEditCookType = new DevExpress.XtraEditors.CheckEdit();
			this.checkLoadDeleted = new DevExpress.XtraEditors.CheckEdit();
			this.tabPageData = new DevExpress.XtraTab.XtraTabPage();
			this.buttonSettings = new DevExpress.XtraEditors.SimpleButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.comboBoxEditMapping = new DevExpress.XtraEditors.ComboBoxEdit();
			this.buttonCreateMapping = new DevExpress.XtraEditors.SimpleButton();
			this.buttonEditMapping = new DevExpress.XtraEditors.SimpleButton();
			this.labelConception = new DevExpress.XtraEditors.LabelControl();
			this.comboBoxConception = new DevExpress.XtraEditors.ComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.textEditFolderPath.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxCookingPlace.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
			this.xtraTabControl.SuspendLayout();
			this.tabPageSales.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditKeeperSales.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxDepartmentChain.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEditDepartmentRms.Properties)).BeginInit();
			this.tabPageMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditCookType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkLoadDeleted.Properties)).BeginInit();
			this.tabPageData.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMapping.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxConception.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelInclusive
			// 
			resources.ApplyResources(this.labelInclusive, "labelInclusive");
			this.labelInclusive.Name = "labelInclusive";
			// 
			// labelPeriodTo
			// 
			resources.ApplyResources(this.labelPeriodTo, "labelPeriodTo");
			this.labelPeriodTo.Name = "labelPeriodTo";
			// 
			// labelPeriodFrom
			// 
			resources.ApplyResources(this.labelPeriodFrom, "labelPeriodFrom");
			this.labelPeriodFrom.Name = "labelPeriodFrom";
			// 
			// labelChooseFolder
			// 
			resources.ApplyResources(this.labelChooseFolder, "labelChooseFolder");
			this.labelChooseFolder.Name = "labelChooseFolder";
			// 
			// buttonBrowse
			// 
			resources.ApplyResources(this.buttonBrowse, "buttonBrowse");
			this.buttonBrowse.Name = "buttonBrowse";
			this.buttonBrowse.Click += new System.EventHandler(this.OnClickBrowse);
			// 
			// buttonImportMenu
			// 
			resources.ApplyResources(this.buttonImportMenu, "buttonImportMenu");
			this.buttonImportMenu.Name = "buttonImportMenu";
			this.buttonImportMenu.Click += new System.EventHandler(this.ButtonImportMenuClick);
			// 
			// buttonCancel
			// 
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Name = "buttonCancel";
			// 
			// textEditFolderPath
			// 
			this.textEditFolderPath.AllowNegativNumber = true;
			this.textEditFolderPath.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			resources.ApplyResources(this.textEditFolderPath, "textEditFolderPath");
			this.textEditFolderPath.DataType = Brarovo.Framework.UI.Common.DataType.Text;
			this.textEditFolderPath.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
			this.textEditFolderPath.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
			this.textEditFolderPath.Name = "textEditFolderPath";
			this.textEditFolderPath.Properties.AllowNegativNumber = true;
			this.textEditFolderPath.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.textEditFolderPath.Properties.Appearance.Options.UseBackColor = true;
			this.textEditFolderPath.Properties.ClearValueOnProprtiesChange = false;
			this.textEditFolderPath.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Text;
			this.textEditFolderPath.Properties.ErrorCaption = resources.GetString("textEditFolderPath.Properties.ErrorCaption");
			this.textEditFolderPath.Properties.ErrorMessage = resources.GetString("textEditFolderPath.Properties.ErrorMessage");
			this.textEditFolderPath.Properties.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
			this.textEditFolderPath.Properties.MaxLength = 100;
			this.textEditFolderPath.Properties.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
			this.textEditFolderPath.Properties.SelectAllOnEnter = true;
			this.textEditFolderPath.SelectAllOnEnter = true;
			// 
			// comboBoxCookingPlace
			// 
			resources.ApplyResources(this.comboBoxCookingPlace, "comboBoxCookingPlace");
			this.comboBoxCookingPlace.Name = "comboBoxCookingPlace";
			this.comboBoxCookingPlace.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxCookingPlace.Properties.Buttons"))))});
			this.comboBoxCookingPlace.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			// 
			// labelCookingPlaceType
			// 
			resources.ApplyResources(this.labelCookingPlaceType, "labelCookingPlaceType");
			this.labelCookingPlaceType.Name = "labelCookingPlaceType";
			// 
			// labelDepartmentId
			// 
			resources.ApplyResources(this.labelDepartmentId, "labelDepartmentId");
			this.labelDepartmentId.Name = "labelDepartmentId";
			// 
			// dateTo
			// 
			this.dateTo.EditValue = null;
			resources.ApplyResources(this.dateTo, "dateTo");
			this.dateTo.Name = "dateTo";
			this.dateTo.Properties.AllowEnterDateBeforeCurrentPeriod = true;
			this.dateTo.Properties.AllowNull = true;
			this.dateTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.dateTo.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
			this.dateTo.Properties.Appearance.Options.UseBackColor = true;
			this.dateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateTo.Properties.Buttons"))))});
			this.dateTo.Properties.CurrentPeriodOnly = false;
			this.dateTo.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dateTo.Properties.Mask.MaskType")));
			this.dateTo.Properties.ShowClearButton = false;
			this.dateTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			// 
			// dateFrom
			// 
			this.dateFrom.EditValue = null;
			resources.ApplyResources(this.dateFrom, "dateFrom");
			this.dateFrom.Name = "dateFrom";
			this.dateFrom.Properties.AllowEnterDateBeforeCurrentPeriod = true;
			this.dateFrom.Properties.AllowNull = true;
			this.dateFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.dateFrom.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
			this.dateFrom.Properties.Appearance.Options.UseBackColor = true;
			this.dateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateFrom.Properties.Buttons"))))});
			this.dateFrom.Properties.CurrentPeriodOnly = false;
			this.dateFrom.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dateFrom.Properties.Mask.MaskType")));
			this.dateFrom.Properties.ShowClearButton = false;
			this.dateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			// 
			// xtraTabControl
			// 
			resources.ApplyResources(this.xtraTabControl, "xtraTabControl");
			this.xtraTabControl.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.xtraTabControl.Appearance.Options.UseBackColor = true;
			this.xtraTabControl.Name = "xtraTabControl";
			this.xtraTabControl.SelectedTabPage = this.tabPageSales;
			this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageMenu,
            this.tabPageSales,
            this.tabPageData});
			// 
			// tabPageSales
			// 
			this.tabPageSales.Controls.Add(this.checkEditKeeperSales);
			this.tabPageSales.Controls.Add(this.buttonImportSales);
			this.tabPageSales.Controls.Add(this.comboBoxDepartmentChain);
			this.tabPageSales.Controls.Add(this.txtEditDepartmentRms);
			this.tabPageSales.Controls.Add(this.labelPeriodFrom);
			this.tabPageSales.Controls.Add(this.labelDepartmentId);
			this.tabPageSales.Controls.Add(this.dateFrom);
			this.tabPageSales.Controls.Add(this.labelInclusive);
			this.tabPageSales.Controls.Add(this.labelPeriodTo);
			this.tabPageSales.Controls.Add(this.dateTo);
			this.tabPageSales.Name = "tabPageSales";
			resources.ApplyResources(this.tabPageSales, "tabPageSales");
			// 
			// checkEditKeeperSales
			// 
			resources.ApplyResources(this.checkEditKeeperSales, "checkEditKeeperSales");
			this.checkEditKeeperSales.Name = "checkEditKeeperSales";
			this.checkEditKeeperSales.Properties.Caption = resources.GetString("checkEditKeeperSales.Properties.Caption");
			// 
			// buttonImportSales
			// 
			resources.ApplyResources(this.buttonImportSales, "buttonImportSales");
			this.buttonImportSales.Name = "buttonImportSales";
			this.buttonImportSales.Click += new System.EventHandler(this.ButtonImportSalesClick);
			// 
			// comboBoxDepartmentChain
			// 
			resources.ApplyResources(this.comboBoxDepartmentChain, "comboBoxDepartmentChain");
			this.comboBoxDepartmentChain.Name = "comboBoxDepartmentChain";
			this.comboBoxDepartmentChain.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxDepartmentChain.Properties.Buttons"))))});
			this.comboBoxDepartmentChain.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			// 
			// txtEditDepartmentRms
			// 
			this.txtEditDepartmentRms.AllowNegativNumber = true;
			this.txtEditDepartmentRms.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.txtEditDepartmentRms.DataType = Brarovo.Framework.UI.Common.DataType.Text;
			resources.ApplyResources(this.txtEditDepartmentRms, "txtEditDepartmentRms");
			this.txtEditDepartmentRms.MaxDecimalValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.txtEditDepartmentRms.MinDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtEditDepartmentRms.Name = "txtEditDepartmentRms";
			this.txtEditDepartmentRms.Properties.AllowNegativNumber = true;
			this.txtEditDepartmentRms.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtEditDepartmentRms.Properties.Appearance.Options.UseBackColor = true;
			this.txtEditDepartmentRms.Properties.Appearance.Options.UseTextOptions = true;
			this.txtEditDepartmentRms.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtEditDepartmentRms.Properties.AppearanceDisabled.Options.UseTextOptions = true;
			this.txtEditDepartmentRms.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtEditDepartmentRms.Properties.AppearanceFocused.Options.UseTextOptions = true;
			this.txtEditDepartmentRms.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtEditDepartmentRms.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
			this.txtEditDepartmentRms.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtEditDepartmentRms.Properties.ClearValueOnProprtiesChange = false;
			this.txtEditDepartmentRms.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Text;
			this.txtEditDepartmentRms.Properties.ErrorCaption = resources.GetString("txtEditDepartmentRms.Properties.ErrorCaption");
			this.txtEditDepartmentRms.Properties.ErrorMessage = resources.GetString("txtEditDepartmentRms.Properties.ErrorMessage");
			this.txtEditDepartmentRms.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtEditDepartmentRms.Properties.Mask.ShowPlaceHolders")));
			this.txtEditDepartmentRms.Properties.MaxDecimalValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.txtEditDepartmentRms.Properties.MaxLength = 10;
			this.txtEditDepartmentRms.Properties.MinDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtEditDepartmentRms.Properties.SelectAllOnEnter = true;
			this.txtEditDepartmentRms.SelectAllOnEnter = true;
			// 
			// tabPageMenu
			// 
			this.tabPageMenu.Controls.Add(this.checkEditCookType);
			this.tabPageMenu.Controls.Add(this.checkLoadDeleted);
			this.tabPageMenu.Controls.Add(this.labelCookingPlaceType);
			this.tabPageMenu.Controls.Add(this.comboBoxCookingPlace);
			this.tabPageMenu.Controls.Add(this.buttonImportMenu);
			this.tabPageMenu.Name = "tabPageMenu";
			resources.ApplyResources(this.tabPageMenu, "tabPageMenu");
			// 
			// checkEditCookType
			// 
			resources.ApplyResources(this.checkEditCookType, "checkEditCookType");
			this.checkEditCookType.Name = "checkEditCookType";
			this.checkEditCookType.Properties.Caption = resources.GetString("checkEditCookType.Properties.Caption");
			this.checkEditCookType.CheckedChanged += new System.EventHandler(this.CheckEditCookTypeCheckedChanged);
			// 
			// checkLoadDeleted
			// 
			resources.ApplyResources(this.checkLoadDeleted, "checkLoadDeleted");
			this.checkLoadDeleted.Name = "checkLoadDeleted";
			this.checkLoadDeleted.Properties.Caption = resources.GetString("checkLoadDeleted.Properties.Caption");
			// 
			// tabPageData
			// 
			this.tabPageData.Controls.Add(this.buttonSettings);
			this.tabPageData.Controls.Add(this.groupBox1);
			this.tabPageData.Controls.Add(this.buttonEditMapping);
			this.tabPageData.Name = "tabPageData";
			resources.ApplyResources(this.tabPageData, "tabPageData");
			// 
			// buttonSettings
			// 
			resources.ApplyResources(this.buttonSettings, "buttonSettings");
			this.buttonSettings.Name = "buttonSettings";
			this.buttonSettings.Click += new System.EventHandler(this.ButtonSettingsClick);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.labelControl1);
			this.groupBox1.Controls.Add(this.comboBoxEditMapping);
			this.groupBox1.Controls.Add(this.buttonCreateMapping);
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// labelControl1
			// 
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			// 
			// comboBoxEditMapping
			// 
			resources.ApplyResources(this.comboBoxEditMapping, "comboBoxEditMapping");
			this.comboBoxEditMapping.Name = "comboBoxEditMapping";
			this.comboBoxEditMapping.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditMapping.Properties.Buttons"))))});
			this.comboBoxEditMapping.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			// 
			// buttonCreateMapping
			// 
			resources.ApplyResources(this.buttonCreateMapping, "buttonCreateMapping");
			this.buttonCreateMapping.Name = "buttonCreateMapping";
			this.buttonCreateMapping.Click += new System.EventHandler(this.ButtonCreateMappingClick);
			// 
			// buttonEditMapping
			// 
			resources.ApplyResources(this.buttonEditMapping, "buttonEditMapping");
			this.buttonEditMapping.Name = "buttonEditMapping";
			this.buttonEditMapping.Click += new System.EventHandler(this.OnClickEditMapping);
			// 
			// labelConception
			// 
			resources.ApplyResources(this.labelConception, "labelConception");
			this.labelConception.Name = "labelConception";
			// 
			// comboBoxConception
			// 
			resources.ApplyResources(this.comboBoxConception, "comboBoxConception");
			this.comboBoxConception.Name = "comboBoxConception";
			this.comboBoxConception.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxConception.Properties.Buttons"))))});
			this.comboBoxConception.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			// 
			// ImportFromBraviNiaDialog
			// 
			this.Appearance.BorderColor = System.Drawing.SystemColors.ButtonShadow;
			this.Appearance.Options.UseBorderColor = true;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.xtraTabControl);
			this.Controls.Add(this.labelConception);
			this.Controls.Add(this.comboBoxConception);
			this.Controls.Add(this.labelChooseFolder);
			this.Controls.Add(this.buttonBrowse);
			this.Controls.Add(this.textEditFolderPath);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "ImportFromBraviNiaDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ImportFromBraviNiaDialog_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.textEditFolderPath.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxCookingPlace.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
			this.xtraTabControl.ResumeLayout(false);
			this.tabPageSales.ResumeLayout(false);
			this.tabPageSales.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditKeeperSales.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxDepartmentChain.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEditDepartmentRms.Properties)).EndInit();
			this.tabPageMenu.ResumeLayout(false);
			this.tabPageMenu.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditCookType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkLoadDeleted.Properties)).EndInit();
			this.tabPageData.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMapping.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxConception.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
