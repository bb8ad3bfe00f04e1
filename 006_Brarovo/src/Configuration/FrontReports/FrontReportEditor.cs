/*
 * Backs an editor tab for a single front report: the category, name, report type, data source and
 * requirements, an editable template and a tree of parameter pages. The constructor copies the
 * report's values into the controls and builds a ParametersList. The nested ParametersList keeps
 * each page's parameters mirrored in its ReportParametersPage and exposes a flat list that the
 * TreeList binds to. Every change goes through Changed(), which sets the dirty flag and refreshes
 * which buttons are enabled. Save validates the controls in a fixed order, writes them into the
 * report and calls the add or update service, and then the delete or undelete service. Pages and
 * parameters can be copied between editors through one static clipboard that holds deep copies.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using log4net;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Common.Localization;
using Brarovo.Configuration.Properties;
using Brarovo.CashServer.Reports;
using Brarovo.Data;
using static Brarovo.Data.DeliveryRestrictions;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.XmlSerialization;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.Front.PrintTemplates.Exceptions;
using Brarovo.Front.PrintTemplates.Reports;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.Configuration.FrontReports
{
    /// <summary>
    /// Implements ICheckForClose so the tab manager can ask before the tab closes; the dirty flag
    /// drives both that prompt and the Close button.
    /// </summary>
    public sealed class FrontReportEditor : DevExpress.XtraEditors.XtraUserControl, ICheckForClose
    {
        /// <summary>
        /// Caps the number of parameter pages: the Add Page button is disabled once four pages
        /// exist, and ValidatePages rejects six or more pages.
        /// </summary>
        private const int MaxPagesCount = 5;

        /// <summary>
        /// Filled only by the internal constructor; ReportSourceChanged reads it to pick the
        /// requirements for any source other than CUSTOM_TEMPLATE_REPORT.
        /// </summary>
        private readonly Dictionary<ReportSource, ReportRequirements> reportSourceToReportRequirements;

        /// <summary>
        /// Static, so every editor instance in the process shares it, and a page copied in one
        /// report's tab can be pasted into another.
        /// </summary>
        private static readonly ParametersClipboard Clipboard = new ParametersClipboard();

        /// <summary>
        /// True while the edited report has never been saved; Save uses it to choose between the
        /// add call and the update call, then clears it after the first successful call.
        /// </summary>
        private bool creating;

        /// <summary>
        /// Set through SetDirtyFlag; read by CheckForClose and ButtonClose_Click to decide whether
        /// to ask about losing unsaved edits.
        /// </summary>
        private bool dirty;

        /// <summary>
        /// The report object that Save fills from the controls and sends to the service; its Id
        /// stays fixed for the whole life of the editor.
        /// </summary>
        private readonly FrontReport frontReport;
        /// <summary>
        /// Holds the editable page/parameter tree; its Records sequence is the TreeList data
        /// source.
        /// </summary>
        private readonly ParametersList parameters;

        /// <summary>
        /// Invoked only after a save fully succeeds, including any delete or undelete step.
        /// </summary>
        private readonly Action saveCallback;

        /// <summary>
        /// Owns the popup menu and bar manager created in InitializeComponent, and is disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton buttonSaveAndClose;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraEditors.SimpleButton buttonSave;
        private DevExpress.XtraEditors.CheckEdit checkEditDeleted;
        private TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.SimpleButton buttonImportReportFromFile;
        private DevExpress.XtraEditors.SimpleButton buttonExportReportToFile;
        private DevExpress.XtraEditors.DropDownButton dropDownButtonInsertDefaultTemplate;
        private DevExpress.XtraEditors.LabelControl labelCategoryName;
        private DevExpress.XtraEditors.LabelControl labelName;
        private DevExpress.XtraEditors.LabelControl labelReportType;
        private DevExpress.XtraEditors.LabelControl labelReportSource;
        private DevExpress.XtraEditors.LabelControl labelReportRequirements;
        private DevExpress.XtraEditors.ComboBoxEdit cbCategoryName;
        private BrarovoTextEdit textEditName;
        private DevExpress.XtraEditors.ComboBoxEdit cbReportType;
        private DevExpress.XtraEditors.ComboBoxEdit cbReportSource;
        private DevExpress.XtraEditors.ComboBoxEdit cbReportRequirements;
        private DevExpress.XtraEditors.CheckEdit checkEditPrintOnCafeSessionClose;
        private OpenFileDialog importReportFileDialog;
        private PopupMenu popupMenuInsertDefaultTemplate;
        private BarManager barManagerInsertDefaultTemplate;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private SaveFileDialog exportReportFileDialog;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl groupReportParameters;
        private DevExpress.XtraEditors.GroupControl groupTemplate;
        private DevExpress.XtraEditors.MemoEdit memoEditTemplate;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;
        private DevExpress.XtraEditors.SimpleButton buttonUp;
        private DevExpress.XtraEditors.SimpleButton buttonDown;
        private TableLayoutPanel tableLayoutPanel5;
        private DevExpress.XtraEditors.SimpleButton buttonAddPage;
        private DevExpress.XtraEditors.SimpleButton buttonAddParameter;
        private DevExpress.XtraEditors.SimpleButton buttonDeleteSelection;
        private DevExpress.XtraEditors.SimpleButton buttonCopyToClipboard;
        private DevExpress.XtraEditors.SimpleButton buttonPasteFromClipboard;
        private TreeList treeListParameters;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnDataType;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnPersistent;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnLabel;

        /// <summary>
        /// Builds a new dictionary on each call. Because ReportSourceChanged indexes it for every
        /// selected source except CUSTOM_TEMPLATE_REPORT, each source offered in the combo box
        /// needs an entry here.
        /// </summary>
        public static Dictionary<ReportSource, ReportRequirements> CreateReportSourceToReportRequirementsMap()
        {
            return new Dictionary<ReportSource, ReportRequirements>
            {
                {ReportSource.SALES_BY_WAITER_SERVER_REPORT, ReportRequirements.REQUIRES_SERVER},
                {ReportSource.DISH_EXPENSE_SERVER_REPORT, ReportRequirements.REQUIRES_SERVER},
                {ReportSource.EMPLOYEES_NUTRITION_REPORT, ReportRequirements.REQUIRES_EVENTS},
                {ReportSource.SALES_BY_TYPE_WITH_TAX_SESSION_REPORT, ReportRequirements.REQUIRES_EVENTS},
                {ReportSource.DISH_EXPENSE_SESSION_REPORT, ReportRequirements.REQUIRES_EVENTS},
                {ReportSource.SESSION_SALES_REPORT, ReportRequirements.REQUIRES_EVENTS},
                {ReportSource.SESSION_HOURLY_REPORT, ReportRequirements.REQUIRES_EVENTS},
                {ReportSource.X_REPORT, ReportRequirements.REQUIRES_EVENTS},
                {ReportSource.CHEQUE_TAPE_REPORT, ReportRequirements.REQUIRES_EVENTS},
                {ReportSource.EMPLOYEES_ATTENDANCES_REPORT, ReportRequirements.REQUIRES_SERVER},
                {ReportSource.SESSION_WRITEOFF_REPORT, ReportRequirements.REQUIRES_EVENTS},
                {ReportSource.SERVER_WRITEOFF_REPORT, ReportRequirements.REQUIRES_SERVER},
                {ReportSource.SERVER_SALES_REPORT, ReportRequirements.REQUIRES_SERVER},
                {ReportSource.SALES_BY_TYPE_WITH_TAX_SERVER_REPORT, ReportRequirements.REQUIRES_SERVER},
                {ReportSource.SERVER_HOURLY_REPORT, ReportRequirements.REQUIRES_SERVER},
                {ReportSource.ORDERS_SUMMARY_REPORT, ReportRequirements.REQUIRES_ORDERS},
                {ReportSource.SESSION_DISCOUNT_REPORT, ReportRequirements.REQUIRES_ORDERS},
                {ReportSource.SALES_BY_PAYMENT_TYPE_SERVER_REPORT, ReportRequirements.REQUIRES_SERVER},
                {ReportSource.CAFE_SESSION_SUMMARY_REPORT, ReportRequirements.REQUIRES_EVENTS},
                {ReportSource.SALES_BY_PAYMENT_TYPE_SESSION_REPORT, ReportRequirements.REQUIRES_EVENTS},
                {ReportSource.CAFE_SESSION_FULL_REPORT, ReportRequirements.REQUIRES_EVENTS},
                {ReportSource.DELIVERY_REPORT, ReportRequirements.REQUIRES_ORDERS},
                {ReportSource.DELIVERY_DISHES_REPORT, ReportRequirements.REQUIRES_ORDERS},
                {ReportSource.PROBLEM_OPERATIONS_REPORT, ReportRequirements.REQUIRES_ORDERS},
                {ReportSource.EMPLOYEE_DEBTS_REPORT, ReportRequirements.REQUIRES_EVENTS},
                {ReportSource.ORDER_GAP_REPORT, ReportRequirements.REQUIRES_EVENTS},
                {ReportSource.SUMMARY_REPORT, ReportRequirements.REQUIRES_EVENTS},
                {ReportSource.CAFE_SESSION_SALES_REGISTER_REPORT, ReportRequirements.REQUIRES_EVENTS},
                {ReportSource.CAFE_SESSION_SALES_EXTENDED_REGISTER_REPORT, ReportRequirements.REQUIRES_EVENTS},
                {ReportSource.PAY_IN_OUT_REPORT, ReportRequirements.REQUIRES_EVENTS},
                {ReportSource.PLASTEK_OPERATIONS_REPORT, ReportRequirements.REQUIRES_EVENTS},
                {ReportSource.PLASTEK_SUMMARY_REPORT, ReportRequirements.REQUIRES_EVENTS},
                {ReportSource.PLASTEK_VERIFY_REPORT, ReportRequirements.REQUIRES_EVENTS},
                {ReportSource.EGAIS_PRODUCT_UNSEAL_REPORT, ReportRequirements.REQUIRES_ORDERS},
                {ReportSource.DONATIONS_REPORT, ReportRequirements.REQUIRES_EVENTS},
                {ReportSource.CAFE_SESSION_CLOSING_SUMMARY_REPORT, ReportRequirements.REQUIRES_EVENTS}
            };
        }

        /// <summary>
        /// Builds only the controls; the requirements map, parameter list, report and callback stay
        /// unset on this path.
        /// </summary>
        public FrontReportEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passing a null report starts a new, unsaved report; otherwise the editor works on
        /// report.DeepClone() and not on the passed instance.
        /// </summary>
        internal FrontReportEditor(FrontReport report, Action saveCallback) : this()
        {
            if (saveCallback == null)
            {
                throw new ArgumentNullException(nameof(saveCallback));
            }

            // Created before any control is given a value, because setting the report source below
            // can raise ReportSourceChanged, which reads this map.
            reportSourceToReportRequirements = CreateReportSourceToReportRequirementsMap();

            // Offers the distinct local category names of all non-deleted reports, sorted, so the
            // user can reuse an existing category or type a new one.
            var allCategories =
                EntityManager.INSTANCE.GetAll<FrontReport>()
                    .Where(fr => !fr.Deleted)
                    .Select(fr => fr.CategoryName.Local)
                    .Distinct()
                    .OrderBy(a => a)
                    .ToArray();
            cbCategoryName.Properties.Items.AddRange(allCategories);
            cbReportType.Properties.Items.AddRange(ReportType.VALUES);
            cbReportSource.Properties.Items.AddRange(ReportSource.VALUES);
            cbReportRequirements.Properties.Items.AddRange(ReportRequirements.VALUES);

            // Adds one popup menu item per default report, sorted by local name; the Tag keeps the
            // source so InsertDefaultReportItemClick knows which default to load.
            foreach (var reportSource in DefaultReports.ReportSources.OrderBy(reportSource => reportSource.GetLocalName()))
            {
                var item = new BarButtonItem(barManagerInsertDefaultTemplate, reportSource.GetLocalName())
                {
                    Tag = reportSource
                };
                popupMenuInsertDefaultTemplate.AddItem(item);
                item.ItemClick += InsertDefaultReportItemClick;
            }
            
            this.saveCallback = saveCallback;
            
            creating = report == null;

            // A new report gets a fresh Guid, empty name and category, the REGULAR type and the
            // custom template source.
            frontReport =
                report == null
                    ? new FrontReport(Guid.NewGuid(), new LocalizableValue(String.Empty))
                        {
                            CategoryName = new LocalizableValue(String.Empty), 
                            ReportType = ReportType.REGULAR,
                            ReportSource = ReportSource.CUSTOM_TEMPLATE_REPORT,
                        }
                    : report.DeepClone();
            // New reports start on template engine version 1, which ValidateTemplate then passes
            // to the Razor validator.
            if (creating)
            {
                frontReport.EngineVersion = 1;
            }

            // The list must be built before the tree is bound to parameters.Records below.
            parameters = new ParametersList();
            parameters.SetReport(frontReport);

            // Setting these controls can raise their change handlers. Requirements are set after
            // the source, so if ReportSourceChanged fires, the stored requirements replace the
            // value it looked up from the map.
            cbCategoryName.SelectedItem = frontReport.CategoryName.Local;
            textEditName.Text = frontReport.NameLocal;
            cbReportType.SelectedItem = frontReport.ReportType;
            cbReportSource.SelectedItem = frontReport.ReportSource;
            cbReportRequirements.SelectedItem = frontReport.ReportRequirements;
            checkEditPrintOnCafeSessionClose.Checked = frontReport.PrintOnCafeSessionClose;
            SetTemplateText(frontReport.Template);
            checkEditDeleted.Checked = frontReport.Deleted;

            // The records expose Id and ParentId, which the tree uses as key and parent fields to
            // nest parameters under their pages.
            treeListParameters.DataSource = parameters.Records;
            treeListParameters.ExpandAll();
                        
            // Clears any dirty state raised by filling the controls above, so a freshly opened
            // editor can be closed without a prompt.
            SetDirtyFlag(false);
        }

        /// <summary>
        /// Lets callers match an open editor tab to a report; for a new report this is the Guid
        /// generated in the constructor.
        /// </summary>
        internal Guid ReportId => frontReport.Id;

        /// <summary>
        /// Closing is allowed at once when nothing changed, otherwise only if the user answers Yes.
        /// When it is allowed and another tab is current, the reports list tab is brought forward
        /// if its control still exists.
        /// </summary>
        bool ICheckForClose.CheckForClose()
        {
            bool canClose = !dirty || GuiUtil.ContinueWithUnsavedData(this) == DialogResult.Yes;
            if (canClose)
            {
                BaseTabManager tabManager = TabManager.INSTANCE;
                if (tabManager.GetCurrentTabId() != FrontReportsTab.Id)
                {
                    UserControl reportsListControl = tabManager.GetControlById(FrontReportsTab.Id);
                    if (reportsListControl != null)
                    {
                        tabManager.AddOrSelectPage(reportsListControl, "", FrontReportsTab.Id, null);
                    }
                }
            }
            return canClose;
        }

        /// <summary>
        /// Loads the chosen built-in report through the same path as a file import, so its
        /// category, name, requirements, template and pages replace the current ones.
        /// </summary>
        private void InsertDefaultReportItemClick(object sender, ItemClickEventArgs itemClickEventArgs)
        {
            var reportSource = (ReportSource) itemClickEventArgs.Item.Tag;
            ImportReport(DefaultReports.GetReportFor(reportSource));
        }

        /// <summary>
        /// Shared handler for the text, check and selection changes wired in InitializeComponent;
        /// each one only marks the editor dirty.
        /// </summary>
        private void PropertyChanged(object sender, EventArgs e)
        {
            Changed();
        }

        /// <summary>
        /// Changed() runs first, which also refreshes enabling, so the parameter and template
        /// controls follow the new source.
        /// </summary>
        private void ReportSourceChanged(object sender, EventArgs e)
        {
            Changed();
            var reportSource = (ReportSource) cbReportSource.SelectedItem;
            // Built-in sources get their requirements from the map; for CUSTOM_TEMPLATE_REPORT the
            // user's current choice is kept, and the requirements combo stays enabled.
            if (reportSource != null && reportSource != ReportSource.CUSTOM_TEMPLATE_REPORT)
            {
                cbReportRequirements.SelectedItem = reportSourceToReportRequirements[reportSource];
            }
        }

        /// <summary>
        /// Reads the whole chosen file as text. Any I/O failure is shown with the exception
        /// message, and nothing in the editor changes.
        /// </summary>
        private void ButtonImportReportFromFile_Click(object sender, EventArgs e)
        {
            if (importReportFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            
            string fileText;
            try
            {
                var fileInfo = new FileInfo(importReportFileDialog.FileName);
                // Files over 1048576 bytes (1 MiB) are refused before any text is read.
                if (fileInfo.Length > 1048576L)
                {
                    GuiUtil.ShowErrorMessage(this, Resources.FrontReportFileTooLongErrorMessage);
                    return;
                }
                using (var streamReader = fileInfo.OpenText())
                {
                    fileText = streamReader.ReadToEnd();
                }
            }
            catch (Exception exception)
            {
                GuiUtil.ShowErrorMessage(this, string.Format(Resources.FrontReportFileOpenErrorMessageTemplate, exception.Message));
                return;
            }
            
            // FilterIndex is 1-based: the first filter parses the text as a full report, and any
            // other filter drops the text straight into the template editor.
            if (importReportFileDialog.FilterIndex == 1)
            {
                TryImportReport(fileText);
            }
            else
            {
                SetTemplateText(fileText);
            }
        }

        /// <summary>
        /// The template is validated before the save dialog opens, for both export kinds, so an
        /// invalid template can never be written.
        /// </summary>
        private void ButtonExportReportToFile_Click(object sender, EventArgs e)
        {
            var htmlTemplate = memoEditTemplate.Text;
            if (!ValidateTemplate(htmlTemplate))
            {
                return;
            }

            if (exportReportFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            string fileText;
            // A full report export goes through TryExportReport, which can remove empty pages
            // after asking; a null result means the user stopped the export.
            if (exportReportFileDialog.FilterIndex == 1)
            {
                fileText = TryExportReport();
                if (fileText == null)
                {
                    return;
                }
            }
            else
            {
                fileText = htmlTemplate;
            }

            try
            {
                File.WriteAllText(exportReportFileDialog.FileName, fileText);
            }
            catch (Exception exception)
            {
                GuiUtil.ShowErrorMessage(this, string.Format(Resources.FrontReportFileSaveErrorMessageTemplate, exception.Message));
            }
        }

        /// <summary>
        /// Clears the dirty flag before removing the tab so that CheckForClose, if it runs for this
        /// tab, does not ask a second time.
        /// </summary>
        private void ButtonClose_Click(object sender, EventArgs e)
        {
            if (dirty && GuiUtil.ContinueWithUnsavedData(this) != DialogResult.Yes)
            {
                return;
            }
            dirty = false;
            TabManager.INSTANCE.DeleteCurrentTab();
        }

        /// <summary>
        /// The dirty flag is cleared only when Save returns true; on any validation or service
        /// failure the editor stays dirty.
        /// </summary>
        private void ButtonSave_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                SetDirtyFlag(false);
            }
        }

        /// <summary>
        /// The tab is closed only after a successful save; otherwise it stays open with the error
        /// shown by Save.
        /// </summary>
        private void ButtonSaveAndClose_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                SetDirtyFlag(false);
                TabManager.INSTANCE.DeleteCurrentTab();
            }
        }

        /// <summary>
        /// Only the Name column is drawn for page rows. The page's empty DataType and Label and its
        /// false Persistent value are not rendered, while parameter rows draw every column.
        /// </summary>
        private void TreeListParameters_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            var record = GetRecordByNode(e.Node);
            if (record == null || record is IParameterRecord || e.Column == treeListColumnName)
            {
                return;
            }
            e.Handled = true; // muting default render for all parameter non-name columns
        }

        private void TreeListParameters_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            UpdateControlsEnabling();
        }

        /// <summary>
        /// A double-click opens the page or parameter dialog for the row under the pointer;
        /// EditRecord ignores a null record.
        /// </summary>
        private void TreeListParameters_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var info = treeListParameters.CalcHitInfo(e.Location);
            EditRecord(GetRecordByNode(info.Node));
        }

        /// <summary>
        /// Enter in the parameter tree opens the focused record's dialog and is consumed, so it
        /// does not reach any default button of the form.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return && ActiveControl == treeListParameters)
            {
                EditRecord(GetCurrentRecord());
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// The record is passed back to RefreshParametersTable so the moved row keeps focus at its
        /// new position.
        /// </summary>
        private void ButtonUp_Click(object sender, EventArgs e)
        {
            var record = GetCurrentRecord();
            parameters.MoveUp(record);
            RefreshParametersTable(record);
        }

        private void ButtonDown_Click(object sender, EventArgs e)
        {
            var record = GetCurrentRecord();
            parameters.MoveDown(record);
            RefreshParametersTable(record);
        }

        private void ButtonAddPage_Click(object sender, EventArgs e)
        {
            AddPage();
        }

        private void ButtonAddParameter_Click(object sender, EventArgs e)
        {
            AddParameter();
        }

        /// <summary>
        /// Removing a page record also drops all of its parameters, since the flat list is rebuilt
        /// from the remaining pages.
        /// </summary>
        private void ButtonDeleteSelection_Click(object sender, EventArgs e)
        {
            var record = GetCurrentRecord();
            parameters.Remove(record);
            RefreshParametersTable();
        }

        /// <summary>
        /// Copies the focused page, together with its parameters, or the focused parameter into the
        /// shared clipboard, which stores a clone. Enabling is refreshed so Paste turns on.
        /// </summary>
        private void ButtonCopyToClipboard_Click(object sender, EventArgs e)
        {
            var record = GetCurrentRecord();
            var pageRecord = record as IPageRecord;
            if (pageRecord != null)
            {
                Clipboard.Paste(pageRecord.Page);
            }
            else
            {
                Clipboard.Paste(((IParameterRecord) record).Parameter);
            }
            UpdateControlsEnabling();
        }

        /// <summary>
        /// Each paste takes a fresh clone from the clipboard, so renaming it during paste leaves
        /// the stored copy untouched and the same item can be pasted again.
        /// </summary>
        private void ButtonPasteFromClipboard_Click(object sender, EventArgs e)
        {
            // A page goes through TryPastePage and a parameter through TryPasteParameter. Either
            // may return null when the user refuses the rename; the table is still refreshed and
            // marked dirty.
            ITableRecord recordToFocus = Clipboard.GetCopy().Case<ITableRecord>(TryPastePage, TryPasteParameter);
            RefreshParametersTable(recordToFocus);
        }

        /// <summary>
        /// Passes the existing page names to the dialog. The callback adds the page that the dialog
        /// returns and focuses it.
        /// </summary>
        private void AddPage()
        {
            var currentPageNames = parameters.PageRecords.Select(record => record.Name).ToHashSet();
            Action<ReportParametersPage> addPageAction = page =>
            {
                ITableRecord recordToFocus = null;
                // Compares page objects by reference, so a page the callback has already added is
                // not added a second time.
                if (parameters.PageRecords.All(record => record.Page != page))
                {
                    recordToFocus = parameters.Add(page);
                }
                RefreshParametersTable(recordToFocus);
            };
            using (var reportParametersPageForm = new ReportParametersPageForm(null, currentPageNames, addPageAction))
            {
                reportParametersPageForm.ShowDialog(MainFormInstance.MainForm);
            }
        }

        /// <summary>
        /// The dialog is given every existing page and all parameter names. If a page or parameter
        /// is focused, its page is preselected.
        /// </summary>
        private void AddParameter()
        {
            var selectedRecord = GetCurrentRecord();
            // A parameter row maps to its parent page; with nothing focused, initialPage is null.
            var initialPage = selectedRecord?.Let(record => (record as IPageRecord ?? ((IParameterRecord) record).Parent).Page);
            var allPages = parameters.PageRecords.Select(record => record.Page).ToList();
            var currentParameterNames = parameters.ParameterRecords.Select(record => record.Name).ToHashSet();
            // The callback reuses the page record for the chosen page or appends a new one, then
            // either appends the parameter or replaces oldParameter, which may move it to another
            // page.
            Action<ReportParameter, ReportParameter, ReportParametersPage> addParameterAction = (oldParameter, newParameter, page) =>
            {
                // 1. Getting existent page record or creating new record for specified ReportParametersPage
                var pageRecord = parameters.PageRecords.SingleOrDefault(record => record.Page == page) ?? parameters.Add(page);
                // 2. Adding new parameter to page or replacing if oldParameter != null
                var parameterRecord = oldParameter == null
                    ? parameters.Add(newParameter, pageRecord)
                    : parameters.Replace(parameters.ParameterRecords.Single(record => record.Parameter == oldParameter), newParameter, pageRecord);
                RefreshParametersTable(parameterRecord);
            };
            using (var reportParameterForm = new ReportParameterForm(null, initialPage, allPages, currentParameterNames, addParameterAction))
            {
                reportParameterForm.ShowDialog(MainFormInstance.MainForm);
            }
        }

        /// <summary>
        /// Dispatches on the record kind; null, for example a double-click on empty space, does
        /// nothing.
        /// </summary>
        private void EditRecord(ITableRecord record)
        {
            if (record == null)
            {
                return;
            }
            var pageRecord = record as IPageRecord;
            if (pageRecord != null)
            {
                EditPage(pageRecord);
            }
            else
            {
                EditParameter((IParameterRecord) record);
            }
        }

        private void EditPage(IPageRecord pageRecord)
        {
            // The edited page's own name is excluded, so keeping its current name does not count
            // as a clash.
            var currentPageNames =
                parameters.PageRecords
                    .Where(record => record != pageRecord)
                    .Select(record => record.Name)
                    .ToHashSet();
            // The callback only refreshes the table; PageRecord.Name reads straight from the page
            // object, so the tree shows whatever the dialog put there.
            using (var reportParametersPageForm = new ReportParametersPageForm(pageRecord.Page, currentPageNames, _ => RefreshParametersTable()))
            {
                reportParametersPageForm.ShowDialog(MainFormInstance.MainForm);
            }
        }

        /// <summary>
        /// The parameter's own name is excluded from the clash set so it can be saved unchanged.
        /// </summary>
        private void EditParameter(IParameterRecord parameterRecord)
        {
            var allPages = parameters.PageRecords.Select(record => record.Page).ToList();
            var currentParameterNames =
                parameters.ParameterRecords
                    .Where(record => record != parameterRecord)
                    .Select(record => record.Name)
                    .ToHashSet();
            // The target page must already have a record here; Replace swaps the parameter in
            // place or moves it to the end of another page.
            Action<ReportParameter, ReportParameter, ReportParametersPage> bindParameterAction = (oldParameter, newParameter, page) =>
            {
                var pageRecord = parameters.PageRecords.Single(record => record.Page == page);
                var bindedParameterRecord = parameters.Replace(parameters.ParameterRecords.Single(record => record.Parameter == oldParameter), newParameter, pageRecord);
                RefreshParametersTable(bindedParameterRecord);
            };
            using (var reportParameterForm = new ReportParameterForm(parameterRecord.Parameter, parameterRecord.Parent.Page, allPages, currentParameterNames, bindParameterAction))
            {
                reportParameterForm.ShowDialog(MainFormInstance.MainForm);
            }
        }

        /// <summary>
        /// Asks once per paste whether clashing names may receive numeric suffixes.
        /// </summary>
        private bool TryGetPermissionForPasteWithRename()
        {
            return GuiUtil.ShowYesNoMessageBox(this, Resources.FrontReportPasteFromClipboardWithRenameQuestion,
                Resources.FrontReportPasteFromClipboardQuestionTitle) == DialogResult.Yes;
        }

        /// <summary>
        /// A clash on the page name or on any of its parameter names triggers one rename prompt.
        /// After Yes the page and all of its parameters are renamed; after No nothing is pasted.
        /// </summary>
        private IPageRecord TryPastePage(ReportParametersPage page)
        {
            var currentPageNames = parameters.PageRecords.Select(record => record.Name).ToHashSet();
            var existingParameterNames = parameters.ParameterRecords.Select(record => record.Name).ToHashSet();
            if (currentPageNames.Contains(page.Name) ||
                page.GetParametersNullSafe().Any(parameter => existingParameterNames.Contains(parameter.Name)))
            {
                if (TryGetPermissionForPasteWithRename())
                {
                    // The pasted page name only has to avoid existing page names. Parameter names
                    // are checked against every parameter across all pages.
                    page.Name = MakeUniqueName(page.Name, currentPageNames);
                    foreach (var parameter in page.GetParametersNullSafe())
                    {
                        var newParameterName = MakeUniqueName(parameter.Name, existingParameterNames);
                        parameter.Name = newParameterName;
                        // Each new name joins the set, so two pasted parameters that share a name
                        // end up as, for example, Name_1 and Name_2 instead of colliding.
                        existingParameterNames.Add(newParameterName);
                    }
                }
                else
                {
                    return null;
                }
            }
            return parameters.Add(page);
        }

        /// <summary>
        /// Parameter names must be unique across the whole report, not only within one page.
        /// </summary>
        private IParameterRecord TryPasteParameter(ReportParameter parameter)
        {
            var currentParameterNames = this.parameters.ParameterRecords.Select(record => record.Name).ToHashSet();
            if (currentParameterNames.Contains(parameter.Name))
            {
                if (TryGetPermissionForPasteWithRename())
                {
                    parameter.Name = MakeUniqueName(parameter.Name, currentParameterNames);
                }
                else
                {
                    return null;
                }
            }
            // The parameter goes to the page of the focused record. When nothing is focused, a
            // default-named page is created first.
            return parameters.Add(parameter, GetCurrentRecord() ?? AddDefaultPageRecord());
        }

        /// <summary>
        /// Only ReportValidationException is shown to the user; other exceptions from the parser
        /// are not caught here.
        /// </summary>
        private void TryImportReport(string report)
        {
            FrontReport result;
            try
            {
                result = ReportsImportExport.Import(report);
            }
            catch (ReportValidationException exception)
            {
                GuiUtil.ShowErrorMessage(this,
                    string.Format(Resources.FrontReportFileInvalidFormatMessageTemplate, exception.Message,
                        "braratroFront"));
                return;
            }
            ImportReport(result);
        }

        /// <summary>
        /// Empty category and name fields in the imported report leave the current values in place.
        /// ReportType, PrintOnCafeSessionClose and Deleted are never changed by an import.
        /// </summary>
        private void ImportReport(FrontReport report)
        {
            if (report.CategoryName != null && !report.CategoryName.Local.IsNullOrWhiteSpace())
            {
                cbCategoryName.SelectedItem = report.CategoryName.Local;
            }
            if (!report.NameLocal.IsNullOrWhiteSpace())
            {
                textEditName.Text = report.NameLocal;
            }
            // Any import switches the editor to the custom template source, since the imported
            // template and pages only apply there.
            cbReportSource.SelectedItem = ReportSource.CUSTOM_TEMPLATE_REPORT;
            if (report.ReportRequirements != null)
            {
                cbReportRequirements.SelectedItem = report.ReportRequirements;
            }
            SetTemplateText(report.Template);
            // Replaces every page and parameter with the imported ones; all record ids are
            // regenerated.
            parameters.SetReport(report);
            RefreshParametersTable();
        }

        /// <summary>
        /// Builds a temporary report holding only the exportable fields. Type, source, id and the
        /// deleted flag are not part of the output.
        /// </summary>
        private string TryExportReport()
        {
            if (!ValidatePages())
            {
                return null;
            }
            // Pages are taken from the records in displayed order, after ValidatePages may have
            // removed empty ones.
            var report = new FrontReport
                             {
                                 Name = new LocalizableValue(textEditName.Text.Trim()),
                                 CategoryName = new LocalizableValue(cbCategoryName.Text.Trim()),
                                 ReportRequirements = (ReportRequirements) cbReportRequirements.SelectedItem,
                                 Template = memoEditTemplate.Text,
                                 Pages = parameters.PageRecords.Select(pageRecord => pageRecord.Page).ToList()
                             };
            return ReportsImportExport.Export(report);
        }

        /// <summary>
        /// Checks run in order: category, name, duplicate name, type, unique system type, source,
        /// requirements, then the template and pages for custom reports. Each failure focuses the
        /// control at fault and returns false before anything is written to frontReport.
        /// </summary>
        private bool Save()
        {
            var categoryName = cbCategoryName.Text.Trim();
            if (categoryName.IsNullOrEmpty())
            {
                GuiUtil.ShowErrorMessage(this, Resources.FrontReportEmptyCategoryNameErrorMessage);
                cbCategoryName.Focus();
                return false;
            }

            var name = textEditName.Text.Trim();
            if (name.IsNullOrEmpty())
            {
                GuiUtil.ShowErrorMessage(this, Resources.FrontReportEmptyNameErrorMessage);
                textEditName.Focus();
                return false;
            }

            // Compared against every non-deleted report except this one; a duplicate name only
            // warns, and the user can continue.
            var reportsNames =
                EntityManager.INSTANCE.GetAllNotDeleted<FrontReport>().Where(fr => fr.Id != frontReport.Id).ToList();
            if (reportsNames.Any(rt => rt.NameLocal == name) &&
                GuiUtil.ShowWarningMessage(this, Resources.FrontReportDuplicateNameWarningMessage, false) ==
                DialogResult.Cancel)
            {
                textEditName.Focus();
                return false;
            }

            var reportType = (ReportType) cbReportType.SelectedItem;
            if (reportType == null)
            {
                GuiUtil.ShowErrorMessage(this, Resources.FrontReportEmptyReportTypeErrorMessage);
                cbReportType.Focus();
                return false;
            }
            // Non-REGULAR types are expected to be unique among non-deleted reports. The check is
            // skipped when this report is being marked deleted, and the user can still continue.
            if (!checkEditDeleted.Checked && reportType != ReportType.REGULAR &&
                reportsNames.Any(rt => rt.ReportType == reportType))
            {
                var message =
                    string.Format(Resources.FrontReportDuplicateSystemReportTypeWarningMessageTemplate,
                        reportType.GetLocalName());
                if (GuiUtil.ShowWarningMessage(this, message, false) == DialogResult.Cancel)
                {
                    cbReportType.Focus();
                    return false;
                }
            }

            var reportSource = (ReportSource) cbReportSource.SelectedItem;
            if (reportSource == null)
            {
                GuiUtil.ShowErrorMessage(this, Resources.FrontReportEmptyReportSourceErrorMessage);
                cbReportSource.Focus();
                return false;
            }

            var reportRequirements = (ReportRequirements) cbReportRequirements.SelectedItem;
            if (reportRequirements == null)
            {
                GuiUtil.ShowErrorMessage(this, Resources.FrontReportEmptyReportRequirementsErrorMessage);
                cbReportRequirements.Focus();
                return false;
            }

            var template = memoEditTemplate.Text;
            // Template and parameter pages matter only for custom template reports, so other
            // sources save without these checks.
            if (reportSource == ReportSource.CUSTOM_TEMPLATE_REPORT && !ValidateTemplate(template))
            {
                return false;
            }
            if (reportSource == ReportSource.CUSTOM_TEMPLATE_REPORT && !ValidatePages())
            {
                return false;
            }

            // Page order in frontReport.Pages is rebuilt here from the list's current order;
            // moving pages in the editor only changes the list.
            var pages = parameters.PageRecords.Select(pageRecord => pageRecord.Page).ToList();
            
            frontReport.CategoryName = new LocalizableValue(categoryName);
            frontReport.Name = new LocalizableValue(name);
            frontReport.ReportType = reportType;
            frontReport.ReportSource = reportSource;
            frontReport.ReportRequirements = reportRequirements;
            frontReport.PrintOnCafeSessionClose = checkEditPrintOnCafeSessionClose.Checked;
            frontReport.Template = template;
            frontReport.Pages = pages;
            var frontReportByValue = new ByValue<FrontReport>(frontReport);
            // The main call carries the report by value. The deleted state is not changed by it
            // but by the separate call below.
            var call = creating
                ? ServiceClientFactory.FrontReportsService.AddFrontReport(frontReportByValue)
                : ServiceClientFactory.FrontReportsService.UpdateFrontReport(frontReportByValue);
            if (new AsyncCallHelper(this).Call(call))
            {
                // From here on, later saves of this editor use the update call.
                creating = false;
                // frontReport.Deleted changes only after the delete or undelete call succeeds, so
                // a failed call is retried on the next save. A failure returns false even though
                // the main update already went through.
                if (frontReport.Deleted != checkEditDeleted.Checked)
                {
                    var entity = EntityManager.INSTANCE.Get<FrontReport>(frontReport.Id);
                    var deleteCall = checkEditDeleted.Checked
                        ? ServiceClientFactory.FrontReportsService.DeleteFrontReport(entity)
                        : ServiceClientFactory.FrontReportsService.UndeleteFrontReport(entity);
                    if (new AsyncCallHelper(this).Call(deleteCall))
                    {
                        frontReport.Deleted = checkEditDeleted.Checked;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }
            // Reached only when every service call succeeded.
            saveCallback();
            return true;
        }

        /// <summary>
        /// Blank text fails at once. Otherwise the Razor engine compiles the template for the
        /// report's engine version, and compilation errors are shown with the compiler message.
        /// </summary>
        private bool ValidateTemplate(string template)
        {
            if (template.IsNullOrWhiteSpace())
            {
                GuiUtil.ShowErrorMessage(this, Resources.FrontReportEmptyTemplateErrorMessage);
                memoEditTemplate.Focus();
                return false;
            }

            try
            {
                RazorRunner.ValidateTemplate(template, frontReport.EngineVersion);
            }
            catch (TemplateCompilationException exception)
            {
                GuiUtil.ShowErrorMessage(this, string.Format(Resources.FrontReportInvalidTemplateErrorMessageTemplate, exception.Message));
                memoEditTemplate.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Each empty page makes the user choose between deleting it and cancelling. After all
        /// deletions, six or more pages fail the check.
        /// </summary>
        private bool ValidatePages()
        {
            // Iterates over a snapshot because Remove changes the page list during the loop.
            foreach (var pageRecord in parameters.PageRecords.ToList())
            {
                if (pageRecord.Page.GetParametersNullSafe().IsEmpty())
                {
                    if (GuiUtil.ShowYesNoMessageBox(this,
                            string.Format(Resources.FrontReportDeleteEmptyParameterPageQuestionTemplate, pageRecord.Name)) ==
                        DialogResult.Yes)
                    {
                        parameters.Remove(pageRecord);
                        RefreshParametersTable();
                        continue;
                    }
                    return false;
                }
            }
            if (parameters.PageRecords.AtLeast(MaxPagesCount + 1))
            {
                GuiUtil.ShowErrorMessage(this, Resources.FrontReportMaxParameterPagesCountExceededErrorMessage);
                return false;
            }
            return true;
        }

        private void Changed()
        {
            SetDirtyFlag(true);
        }

        /// <summary>
        /// Clearing the flag leaves control enabling as it is. Setting it refreshes enabling, since
        /// every change handler comes through here.
        /// </summary>
        private void SetDirtyFlag(bool isDirty)
        {
            dirty = isDirty;
            buttonSave.Enabled = dirty;
            if (isDirty)
            {
                UpdateControlsEnabling();
            }
        }

        /// <summary>
        /// Every list-editing control is enabled only for the custom template source. Up and Down
        /// follow the focused record's position in the flat list.
        /// </summary>
        private void UpdateControlsEnabling()
        {
            var isCustomReport = (ReportSource) cbReportSource.SelectedItem == ReportSource.CUSTOM_TEMPLATE_REPORT;
            cbReportRequirements.Enabled = isCustomReport;
            buttonExportReportToFile.Enabled = isCustomReport;
            buttonImportReportFromFile.Enabled = isCustomReport;
            dropDownButtonInsertDefaultTemplate.Enabled = isCustomReport;
            treeListParameters.Enabled = isCustomReport;
            memoEditTemplate.Enabled = isCustomReport;
            if (isCustomReport)
            {
                var currentRecord = GetCurrentRecord();
                if (currentRecord == null)
                {
                    buttonUp.Enabled = false;
                    buttonDown.Enabled = false;
                }
                else if (currentRecord is IPageRecord)
                {
                    // Pages swap only with neighbouring pages, so the first page cannot move up
                    // and the last cannot move down.
                    buttonUp.Enabled = currentRecord != parameters.PageRecords.First();
                    buttonDown.Enabled = currentRecord != parameters.PageRecords.Last();
                }
                else
                {
                    // The flat list always starts with a page record, so index 1 is the first
                    // parameter of the first page, the only parameter that cannot move up. A first
                    // parameter at a higher index moves to the end of the previous page instead.
                    buttonUp.Enabled = parameters.Records.IndexOf(currentRecord) > 1;
                    buttonDown.Enabled = currentRecord != parameters.Records.Last();
                }
                // Enabled while there are at most four pages, which keeps the total at
                // MaxPagesCount after one more is added.
                buttonAddPage.Enabled = parameters.PageRecords.AtMost(MaxPagesCount - 1);
                buttonAddParameter.Enabled = true;
                buttonDeleteSelection.Enabled = currentRecord != null;
                buttonCopyToClipboard.Enabled = currentRecord != null;
                buttonPasteFromClipboard.Enabled = !Clipboard.IsEmpty;
            }
            else
            {
                buttonUp.Enabled = false;
                buttonDown.Enabled = false;
                buttonAddPage.Enabled = false;
                buttonAddParameter.Enabled = false;
                buttonDeleteSelection.Enabled = false;
                buttonCopyToClipboard.Enabled = false;
                buttonPasteFromClipboard.Enabled = false;
            }
        }

        /// <summary>
        /// The tree is bound to the same list instance that ParametersList rebuilds, so
        /// RefreshDataSource picks up changes in place. Every refresh also marks the editor dirty.
        /// </summary>
        private void RefreshParametersTable(ITableRecord recordToFocus = null)
        {
            treeListParameters.RefreshDataSource();
            treeListParameters.ExpandAll();
            if (recordToFocus != null)
            {
                // Ids are regenerated whenever a record is created or replaced, so callers pass
                // the record returned by the list operation, not the one they started from.
                treeListParameters.FocusedNode = treeListParameters.FindNodeByKeyID(recordToFocus.Id);
            }
            Changed();
        }

        /// <summary>
        /// Null becomes empty text, and line endings are normalized before display.
        /// </summary>
        private void SetTemplateText(string text)
        {
            memoEditTemplate.Text = (text ?? String.Empty).NormalizeNewLines();
        }

        /// <summary>
        /// Tries name_1, name_2 and so on until a free one is found. For example, "Period" with
        /// existing {"Period", "Period_1"} returns "Period_2". A name that is not taken comes back
        /// unchanged.
        /// </summary>
        private static string MakeUniqueName(string name, HashSet<string> existingNames)
        {
            if (!existingNames.Contains(name))
            {
                return name;
            }
            var i = 1;
            while (true)
            {
                var newName = name + "_" + i;
                if (!existingNames.Contains(newName))
                {
                    return newName;
                }
                i++;
            }
        }

        /// <summary>
        /// Used when a parameter is pasted with no focused record, so the parameter gets a page to
        /// live on.
        /// </summary>
        private ITableRecord AddDefaultPageRecord()
        {
            var defaultPageRecordParameter = new ReportParametersPage { Name = Resources.FrontReportDefaultParametersPageName };
            return parameters.Add(defaultPageRecordParameter);
        }

        /// <summary>
        /// Returns null when no node is focused.
        /// </summary>
        private ITableRecord GetCurrentRecord()
        {
            return GetRecordByNode(treeListParameters.FocusedNode);
        }

        /// <summary>
        /// The bound data objects are the ITableRecord instances from parameters.Records, so the
        /// cast holds for any node of this tree.
        /// </summary>
        private ITableRecord GetRecordByNode(TreeListNode node)
        {
            return (ITableRecord) treeListParameters.GetDataRecordByNode(node);
        }

        /// <summary>
        /// Disposes the designer components container, which owns the popup menu and the bar
        /// manager.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls. It wires the category, name and template TextChanged
        /// events and the type, requirements, print and deleted change events to PropertyChanged,
        /// and the source combo to ReportSourceChanged. The tree is keyed by Id and ParentId, and
        /// its columns read the Name, DataType, Persistent and Label properties by those exact
        /// names.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrontReportEditor));
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            groupReportParameters = new DevExpress.XtraEditors.GroupControl();
            tableLayoutPanel3 = new TableLayoutPanel();
            tableLayoutPanel4 = new TableLayoutPanel();
            buttonUp = new DevExpress.XtraEditors.SimpleButton();
            buttonDown = new DevExpress.XtraEditors.SimpleButton();
            tableLayoutPanel5 = new TableLayoutPanel();
            buttonAddPage = new DevExpress.XtraEditors.SimpleButton();
            buttonAddParameter = new DevExpress.XtraEditors.SimpleButton();
            buttonDeleteSelection = new DevExpress.XtraEditors.SimpleButton();
            buttonCopyToClipboard = new DevExpress.XtraEditors.SimpleButton();
            buttonPasteFromClipboard = new DevExpress.XtraEditors.SimpleButton();
            treeListParameters = new TreeList();
            treeListColumnName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeListColumnDataType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeListColumnPersistent = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeListColumnLabel = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            groupTemplate = new DevExpress.XtraEditors.GroupControl();
            memoEditTemplate = new DevExpress.XtraEditors.MemoEdit();
            tableLayoutPanel1 = new TableLayoutPanel();
            tableLayoutPanel2 = new TableLayoutPanel();
            buttonExportReportToFile = new DevExpress.XtraEditors.SimpleButton();
            dropDownButtonInsertDefaultTemplate = new DevExpress.XtraEditors.DropDownButton();
            popupMenuInsertDefaultTemplate = new PopupMenu(components);
            barManagerInsertDefaultTemplate = new BarManager(components);
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            buttonImportReportFromFile = new DevExpress.XtraEditors.SimpleButton();
            labelCategoryName = new DevExpress.XtraEditors.LabelControl();
            labelName = new DevExpress.XtraEditors.LabelControl();
            labelReportSource = new DevExpress.XtraEditors.LabelControl();
            labelReportRequirements = new DevExpress.XtraEditors.LabelControl();
            cbCategoryName = new DevExpress.XtraEditors.ComboBoxEdit();
            textEditName = new BrarovoTextEdit();
            cbReportSource = new DevExpress.XtraEditors.ComboBoxEdit();
            cbReportType = new DevExpress.XtraEditors.ComboBoxEdit();
            labelReportType = new DevExpress.XtraEditors.LabelControl();
            cbReportRequirements = new DevExpress.XtraEditors.ComboBoxEdit();
            checkEditPrintOnCafeSessionClose = new DevExpress.XtraEditors.CheckEdit();
            buttonSaveAndClose = new DevExpress.XtraEditors.SimpleButton();
            buttonClose = new DevExpress.XtraEditors.SimpleButton();
            buttonSave = new DevExpress.XtraEditors.SimpleButton();
            checkEditDeleted = new DevExpress.XtraEditors.CheckEdit();
            importReportFileDialog = new OpenFileDialog();
            exportReportFileDialog = new SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize) splitContainerControl1).BeginInit();
            splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) groupReportParameters).BeginInit();
            groupReportParameters.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) treeListParameters).BeginInit();
            ((System.ComponentModel.ISupportInitialize) groupTemplate).BeginInit();
            groupTemplate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) memoEditTemplate.Properties).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) popupMenuInsertDefaultTemplate).BeginInit();
            ((System.ComponentModel.ISupportInitialize) barManagerInsertDefaultTemplate).BeginInit();
            ((System.ComponentModel.ISupportInitialize) cbCategoryName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize) textEditName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize) cbReportSource.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize) cbReportType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize) cbReportRequirements.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize) checkEditPrintOnCafeSessionClose.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize) checkEditDeleted.Properties).BeginInit();
            SuspendLayout();
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(splitContainerControl1, "splitContainerControl1");
            splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            splitContainerControl1.Horizontal = false;
            splitContainerControl1.Name = "splitContainerControl1";
            splitContainerControl1.Panel1.Controls.Add(groupReportParameters);
            splitContainerControl1.Panel1.MinSize = 200;
            resources.ApplyResources(splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            splitContainerControl1.Panel2.Controls.Add(groupTemplate);
            splitContainerControl1.Panel2.MinSize = 200;
            resources.ApplyResources(splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            splitContainerControl1.SplitterPosition = 231;
            // 
            // groupReportParameters
            // 
            groupReportParameters.Controls.Add(tableLayoutPanel3);
            resources.ApplyResources(groupReportParameters, "groupReportParameters");
            groupReportParameters.Name = "groupReportParameters";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(tableLayoutPanel3, "tableLayoutPanel3");
            tableLayoutPanel3.Controls.Add(tableLayoutPanel4, 0, 0);
            tableLayoutPanel3.Controls.Add(tableLayoutPanel5, 1, 1);
            tableLayoutPanel3.Controls.Add(treeListParameters, 1, 0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(tableLayoutPanel4, "tableLayoutPanel4");
            tableLayoutPanel4.Controls.Add(buttonUp, 0, 0);
            tableLayoutPanel4.Controls.Add(buttonDown, 0, 1);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // buttonUp
            // 
            buttonUp.Image = (System.Drawing.Image) resources.GetObject("buttonUp.Image");
            resources.ApplyResources(buttonUp, "buttonUp");
            buttonUp.Name = "buttonUp";
            buttonUp.Click += ButtonUp_Click;
            // 
            // buttonDown
            // 
            buttonDown.Image = (System.Drawing.Image) resources.GetObject("buttonDown.Image");
            resources.ApplyResources(buttonDown, "buttonDown");
            buttonDown.Name = "buttonDown";
            buttonDown.Click += ButtonDown_Click;
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(tableLayoutPanel5, "tableLayoutPanel5");
            tableLayoutPanel5.Controls.Add(buttonAddPage, 0, 0);
            tableLayoutPanel5.Controls.Add(buttonAddParameter, 1, 0);
            tableLayoutPanel5.Controls.Add(buttonDeleteSelection, 2, 0);
            tableLayoutPanel5.Controls.Add(buttonCopyToClipboard, 4, 0);
            tableLayoutPanel5.Controls.Add(buttonPasteFromClipboard, 5, 0);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // buttonAddPage
            // 
            resources.ApplyResources(buttonAddPage, "buttonAddPage");
            buttonAddPage.Image = Resources.Up;
            buttonAddPage.Name = "buttonAddPage";
            buttonAddPage.Click += ButtonAddPage_Click;
            // 
            // buttonAddParameter
            // 
            resources.ApplyResources(buttonAddParameter, "buttonAddParameter");
            buttonAddParameter.Image = Resources.Up;
            buttonAddParameter.Name = "buttonAddParameter";
            buttonAddParameter.Click += ButtonAddParameter_Click;
            // 
            // buttonDeleteSelection
            // 
            resources.ApplyResources(buttonDeleteSelection, "buttonDeleteSelection");
            buttonDeleteSelection.Image = Resources.Delete;
            buttonDeleteSelection.Name = "buttonDeleteSelection";
            buttonDeleteSelection.Click += ButtonDeleteSelection_Click;
            // 
            // buttonCopyToClipboard
            // 
            resources.ApplyResources(buttonCopyToClipboard, "buttonCopyToClipboard");
            buttonCopyToClipboard.Name = "buttonCopyToClipboard";
            buttonCopyToClipboard.Click += ButtonCopyToClipboard_Click;
            // 
            // buttonPasteFromClipboard
            // 
            resources.ApplyResources(buttonPasteFromClipboard, "buttonPasteFromClipboard");
            buttonPasteFromClipboard.Name = "buttonPasteFromClipboard";
            buttonPasteFromClipboard.Click += ButtonPasteFromClipboard_Click;
            // 
            // treeListParameters
            // 
            treeListParameters.Columns.AddRange(new[] { treeListColumnName, treeListColumnDataType, treeListColumnPersistent, treeListColumnLabel });
            resources.ApplyResources(treeListParameters, "treeListParameters");
            treeListParameters.KeyFieldName = "Id";
            treeListParameters.Name = "treeListParameters";
            treeListParameters.OptionsBehavior.AllowExpandOnDblClick = false;
            treeListParameters.OptionsBehavior.Editable = false;
            treeListParameters.OptionsMenu.EnableColumnMenu = false;
            treeListParameters.OptionsMenu.EnableFooterMenu = false;
            treeListParameters.OptionsSelection.EnableAppearanceFocusedCell = false;
            treeListParameters.OptionsView.FocusRectStyle = DrawFocusRectStyle.None;
            treeListParameters.OptionsView.ShowButtons = false;
            treeListParameters.OptionsView.ShowRoot = false;
            treeListParameters.ParentFieldName = "ParentId";
            treeListParameters.FocusedNodeChanged += TreeListParameters_FocusedNodeChanged;
            treeListParameters.CustomDrawNodeCell += TreeListParameters_CustomDrawNodeCell;
            treeListParameters.MouseDoubleClick += TreeListParameters_MouseDoubleClick;
            // 
            // treeListColumnName
            // 
            resources.ApplyResources(treeListColumnName, "treeListColumnName");
            treeListColumnName.FieldName = "Name";
            treeListColumnName.Name = "treeListColumnName";
            treeListColumnName.OptionsColumn.AllowEdit = false;
            treeListColumnName.OptionsColumn.AllowMove = false;
            treeListColumnName.OptionsColumn.AllowMoveToCustomizationForm = false;
            treeListColumnName.OptionsColumn.AllowSort = false;
            // 
            // treeListColumnDataType
            // 
            resources.ApplyResources(treeListColumnDataType, "treeListColumnDataType");
            treeListColumnDataType.FieldName = "DataType";
            treeListColumnDataType.Name = "treeListColumnDataType";
            treeListColumnDataType.OptionsColumn.AllowEdit = false;
            treeListColumnDataType.OptionsColumn.AllowMove = false;
            treeListColumnDataType.OptionsColumn.AllowMoveToCustomizationForm = false;
            treeListColumnDataType.OptionsColumn.AllowSort = false;
            // 
            // treeListColumnPersistent
            // 
            resources.ApplyResources(treeListColumnPersistent, "treeListColumnPersistent");
            treeListColumnPersistent.FieldName = "Persistent";
            treeListColumnPersistent.Name = "treeListColumnPersistent";
            treeListColumnPersistent.OptionsColumn.AllowEdit = false;
            treeListColumnPersistent.OptionsColumn.AllowMove = false;
            treeListColumnPersistent.OptionsColumn.AllowMoveToCustomizationForm = false;
            treeListColumnPersistent.OptionsColumn.AllowSort = false;
            // 
            // treeListColumnLabel
            // 
            resources.ApplyResources(treeListColumnLabel, "treeListColumnLabel");
            treeListColumnLabel.FieldName = "Label";
            treeListColumnLabel.Name = "treeListColumnLabel";
            treeListColumnLabel.OptionsColumn.AllowEdit = false;
            treeListColumnLabel.OptionsColumn.AllowMove = false;
            treeListColumnLabel.OptionsColumn.AllowMoveToCustomizationForm = false;
            treeListColumnLabel.OptionsColumn.AllowSort = false;
            // 
            // groupTemplate
            // 
            groupTemplate.Controls.Add(memoEditTemplate);
            resources.ApplyResources(groupTemplate, "groupTemplate");
            groupTemplate.Name = "groupTemplate";
            // 
            // memoEditTemplate
            // 
            resources.ApplyResources(memoEditTemplate, "memoEditTemplate");
            memoEditTemplate.Name = "memoEditTemplate";
            memoEditTemplate.Properties.Appearance.Font = (System.Drawing.Font) resources.GetObject("memoEditTemplate.Properties.Appearance.Font");
            memoEditTemplate.Properties.Appearance.Options.UseFont = true;
            memoEditTemplate.Properties.ScrollBars = ScrollBars.Both;
            memoEditTemplate.Properties.WordWrap = false;
            memoEditTemplate.TextChanged += PropertyChanged;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 0, 0);
            tableLayoutPanel1.Controls.Add(splitContainerControl1, 0, 1);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(tableLayoutPanel2, "tableLayoutPanel2");
            tableLayoutPanel2.Controls.Add(buttonExportReportToFile, 6, 1);
            tableLayoutPanel2.Controls.Add(dropDownButtonInsertDefaultTemplate, 6, 2);
            tableLayoutPanel2.Controls.Add(buttonImportReportFromFile, 6, 0);
            tableLayoutPanel2.Controls.Add(labelCategoryName, 0, 0);
            tableLayoutPanel2.Controls.Add(labelName, 0, 1);
            tableLayoutPanel2.Controls.Add(labelReportSource, 3, 0);
            tableLayoutPanel2.Controls.Add(labelReportRequirements, 3, 1);
            tableLayoutPanel2.Controls.Add(cbCategoryName, 1, 0);
            tableLayoutPanel2.Controls.Add(textEditName, 1, 1);
            tableLayoutPanel2.Controls.Add(cbReportSource, 4, 0);
            tableLayoutPanel2.Controls.Add(cbReportType, 1, 2);
            tableLayoutPanel2.Controls.Add(labelReportType, 0, 2);
            tableLayoutPanel2.Controls.Add(cbReportRequirements, 4, 1);
            tableLayoutPanel2.Controls.Add(checkEditPrintOnCafeSessionClose, 4, 2);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // buttonExportReportToFile
            // 
            resources.ApplyResources(buttonExportReportToFile, "buttonExportReportToFile");
            buttonExportReportToFile.Name = "buttonExportReportToFile";
            buttonExportReportToFile.Click += ButtonExportReportToFile_Click;
            // 
            // dropDownButtonInsertDefaultTemplate
            // 
            resources.ApplyResources(dropDownButtonInsertDefaultTemplate, "dropDownButtonInsertDefaultTemplate");
            dropDownButtonInsertDefaultTemplate.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            dropDownButtonInsertDefaultTemplate.DropDownControl = popupMenuInsertDefaultTemplate;
            dropDownButtonInsertDefaultTemplate.MenuManager = barManagerInsertDefaultTemplate;
            dropDownButtonInsertDefaultTemplate.Name = "dropDownButtonInsertDefaultTemplate";
            // 
            // popupMenuInsertDefaultTemplate
            // 
            popupMenuInsertDefaultTemplate.Manager = barManagerInsertDefaultTemplate;
            popupMenuInsertDefaultTemplate.Name = "popupMenuInsertDefaultTemplate";
            // 
            // barManagerInsertDefaultTemplate
            // 
            barManagerInsertDefaultTemplate.DockControls.Add(barDockControlTop);
            barManagerInsertDefaultTemplate.DockControls.Add(barDockControlBottom);
            barManagerInsertDefaultTemplate.DockControls.Add(barDockControlLeft);
            barManagerInsertDefaultTemplate.DockControls.Add(barDockControlRight);
            barManagerInsertDefaultTemplate.Form = this;
            barManagerInsertDefaultTemplate.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            resources.ApplyResources(barDockControlTop, "barDockControlTop");
            barDockControlTop.Manager = barManagerInsertDefaultTemplate;
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(barDockControlBottom, "barDockControlBottom");
            barDockControlBottom.Manager = barManagerInsertDefaultTemplate;
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(barDockControlLeft, "barDockControlLeft");
            barDockControlLeft.Manager = barManagerInsertDefaultTemplate;
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            resources.ApplyResources(barDockControlRight, "barDockControlRight");
            barDockControlRight.Manager = barManagerInsertDefaultTemplate;
            // 
            // buttonImportReportFromFile
            // 
            resources.ApplyResources(buttonImportReportFromFile, "buttonImportReportFromFile");
            buttonImportReportFromFile.Name = "buttonImportReportFromFile";
            buttonImportReportFromFile.Click += ButtonImportReportFromFile_Click;
            // 
            // labelCategoryName
            // 
            resources.ApplyResources(labelCategoryName, "labelCategoryName");
            labelCategoryName.Name = "labelCategoryName";
            // 
            // labelName
            // 
            resources.ApplyResources(labelName, "labelName");
            labelName.Name = "labelName";
            // 
            // labelReportSource
            // 
            resources.ApplyResources(labelReportSource, "labelReportSource");
            labelReportSource.Name = "labelReportSource";
            // 
            // labelReportRequirements
            // 
            resources.ApplyResources(labelReportRequirements, "labelReportRequirements");
            labelReportRequirements.Name = "labelReportRequirements";
            // 
            // cbCategoryName
            // 
            resources.ApplyResources(cbCategoryName, "cbCategoryName");
            cbCategoryName.Name = "cbCategoryName";
            cbCategoryName.Properties.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) resources.GetObject("cbCategoryName.Properties.Buttons")) });
            cbCategoryName.TextChanged += PropertyChanged;
            // 
            // textEditName
            // 
            resources.ApplyResources(textEditName, "textEditName");
            textEditName.DisableValidationOnLostFocus = false;
            textEditName.Name = "textEditName";
            textEditName.Properties.Appearance.BackColor = (System.Drawing.Color) resources.GetObject("textEditName.Properties.Appearance.BackColor");
            textEditName.Properties.Appearance.Options.UseBackColor = true;
            textEditName.TextChanged += PropertyChanged;
            // 
            // cbReportSource
            // 
            resources.ApplyResources(cbReportSource, "cbReportSource");
            cbReportSource.Name = "cbReportSource";
            cbReportSource.Properties.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) resources.GetObject("cbReportSource.Properties.Buttons")) });
            cbReportSource.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbReportSource.SelectedValueChanged += ReportSourceChanged;
            // 
            // cbReportType
            // 
            resources.ApplyResources(cbReportType, "cbReportType");
            cbReportType.Name = "cbReportType";
            cbReportType.Properties.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) resources.GetObject("cbReportType.Properties.Buttons")) });
            cbReportType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbReportType.SelectedValueChanged += PropertyChanged;
            // 
            // labelReportType
            // 
            resources.ApplyResources(labelReportType, "labelReportType");
            labelReportType.Name = "labelReportType";
            // 
            // cbReportRequirements
            // 
            resources.ApplyResources(cbReportRequirements, "cbReportRequirements");
            cbReportRequirements.Name = "cbReportRequirements";
            cbReportRequirements.Properties.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) resources.GetObject("cbReportRequirements.Properties.Buttons")) });
            cbReportRequirements.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbReportRequirements.SelectedValueChanged += PropertyChanged;
            // 
            // checkEditPrintOnCafeSessionClose
            // 
            resources.ApplyResources(checkEditPrintOnCafeSessionClose, "checkEditPrintOnCafeSessionClose");
            checkEditPrintOnCafeSessionClose.Name = "checkEditPrintOnCafeSessionClose";
            checkEditPrintOnCafeSessionClose.Properties.AutoWidth = true;
            checkEditPrintOnCafeSessionClose.Properties.Caption = resources.GetString("checkEditPrintOnCafeSessionClose.Properties.Caption");
            checkEditPrintOnCafeSessionClose.CheckedChanged += PropertyChanged;
            // 
            // buttonSaveAndClose
            // 
            resources.ApplyResources(buttonSaveAndClose, "buttonSaveAndClose");
            buttonSaveAndClose.Name = "buttonSaveAndClose";
            buttonSaveAndClose.Click += ButtonSaveAndClose_Click;
            // 
            // buttonClose
            // 
            resources.ApplyResources(buttonClose, "buttonClose");
            buttonClose.Name = "buttonClose";
            buttonClose.Click += ButtonClose_Click;
            // 
            // buttonSave
            // 
            resources.ApplyResources(buttonSave, "buttonSave");
            buttonSave.Name = "buttonSave";
            buttonSave.Click += ButtonSave_Click;
            // 
            // checkEditDeleted
            // 
            resources.ApplyResources(checkEditDeleted, "checkEditDeleted");
            checkEditDeleted.Name = "checkEditDeleted";
            checkEditDeleted.Properties.AutoWidth = true;
            checkEditDeleted.Properties.Caption = resources.GetString("checkEditDeleted.Properties.Caption");
            checkEditDeleted.CheckedChanged += PropertyChanged;
            // 
            // importReportFileDialog
            // 
            importReportFileDialog.DefaultExt = "xml";
            resources.ApplyResources(importReportFileDialog, "importReportFileDialog");
            // 
            // exportReportFileDialog
            // 
            exportReportFileDialog.DefaultExt = "xml";
            resources.ApplyResources(exportReportFileDialog, "exportReportFileDialog");
            // 
            // FrontReportEditor
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(buttonSaveAndClose);
            Controls.Add(buttonClose);
            Controls.Add(buttonSave);
            Controls.Add(checkEditDeleted);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "FrontReportEditor";
            ((System.ComponentModel.ISupportInitialize) splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) groupReportParameters).EndInit();
            groupReportParameters.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) treeListParameters).EndInit();
            ((System.ComponentModel.ISupportInitialize) groupTemplate).EndInit();
            groupTemplate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) memoEditTemplate.Properties).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) popupMenuInsertDefaultTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize) barManagerInsertDefaultTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize) cbCategoryName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) textEditName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) cbReportSource.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) cbReportType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) cbReportRequirements.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) checkEditPrintOnCafeSessionClose.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) checkEditDeleted.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #region List logic

        /// <summary>
        /// Keeps two views of the parameter pages: a list of page records, each holding its
        /// parameter records in the same order as the page's Parameters list, and a flat list of
        /// every page followed by its parameters, which the tree displays. Each mutation updates
        /// the page objects and then rebuilds the flat list.
        /// </summary>
        private sealed class ParametersList
        {
            /// <summary>
            /// Page order lives only in this list; the editor rebuilds the report's Pages from it
            /// when saving or exporting.
            /// </summary>
            private readonly List<PageRecord> pages;
            /// <summary>
            /// Order is page, its parameters, next page, and so on. UpdateControlsEnabling relies
            /// on this order when it reads positions.
            /// </summary>
            private readonly List<ITableRecord> flattenRecords;
            
            internal ParametersList()
            {
                pages = new List<PageRecord>();
                flattenRecords = new List<ITableRecord>();
            }

            /// <summary>
            /// Returns the list instance itself, which stays the same object for the tree's
            /// DataSource while its content is rebuilt.
            /// </summary>
            internal IEnumerable<ITableRecord> Records => flattenRecords;

            internal IEnumerable<IPageRecord> PageRecords => pages;

            internal IEnumerable<IParameterRecord> ParameterRecords => flattenRecords.OfType<IParameterRecord>();

            /// <summary>
            /// Wraps each of the report's pages in a new PageRecord, so all record ids change, then
            /// rebuilds the flat list. A null report throws.
            /// </summary>
            internal void SetReport(FrontReport report)
            {
                if (report == null)
                {
                    throw new ArgumentNullException(nameof(report));
                }
                pages.Set(report.GetPagesNullSafe().Select(page => new PageRecord(page)).ToList());
                RebuildFlattenRecords();
            }

            /// <summary>
            /// Clears and refills the existing list instead of replacing it, so the tree's
            /// DataSource reference stays valid.
            /// </summary>
            private void RebuildFlattenRecords()
            {
                flattenRecords.Clear();
                foreach (var pageRecord in pages)
                {
                    flattenRecords.Add(pageRecord);
                    flattenRecords.AddRange(pageRecord.Children);
                }
            }
            
            /// <summary>
            /// A page swaps with the page before it. A parameter moves within its page, or across
            /// to the preceding page, which is passed in as null for the first page.
            /// </summary>
            internal void MoveUp(ITableRecord record)
            {
                if (record == null)
                {
                    throw new ArgumentNullException(nameof(record));
                }
                var pageRecord = record as PageRecord;
                if (pageRecord != null)
                {
                    var pageRecordIndex = pages.IndexOf(pageRecord);
                    if (pageRecordIndex < 0)
                    {
                        throw new ArgumentOutOfRangeException(nameof(record), "record not exists in list");
                    }
                    if (pageRecordIndex == 0)
                    {
                        throw new InvalidOperationException("record already in the beginning of the list");
                    }
                    // Reversing two elements swaps neighbours; with pages [A, B, C], moving B up
                    // reverses the range (0, 2) and gives [B, A, C].
                    pages.Reverse(pageRecordIndex - 1, 2);
                }
                else
                {
                    var parameterRecord = (ParameterRecord) record;
                    var parentRecord = parameterRecord.Parent;
                    var parentPageIndex = pages.IndexOf(parentRecord);
                    if (parentPageIndex < 0)
                    {
                        throw new ArgumentOutOfRangeException(nameof(record), "record not exists in list");
                    }
                    // Only the preceding page is passed, because a parameter at the top of its
                    // page crosses only one page boundary.
                    parentRecord.MoveUp(parameterRecord, parentPageIndex == 0 ? null : pages[parentPageIndex - 1]);
                }
                RebuildFlattenRecords();
            }

            /// <summary>
            /// Mirrors MoveUp: a page swaps with the next one, and a parameter moves within its
            /// page or into the following page.
            /// </summary>
            internal void MoveDown(ITableRecord record)
            {
                if (record == null)
                {
                    throw new ArgumentNullException(nameof(record));
                }
                var pageRecord = record as PageRecord;
                if (pageRecord != null)
                {
                    var pageRecordIndex = pages.IndexOf(pageRecord);
                    if (pageRecordIndex < 0)
                    {
                        throw new ArgumentOutOfRangeException(nameof(record), "record not exists in list");
                    }
                    if (pageRecordIndex == pages.Count - 1)
                    {
                        throw new InvalidOperationException("record already in the end of the list");
                    }
                    pages.Reverse(pageRecordIndex, 2);
                }
                else
                {
                    var parameterRecord = (ParameterRecord) record;
                    var parentRecord = parameterRecord.Parent;
                    var parentPageIndex = pages.IndexOf(parentRecord);
                    if (parentPageIndex < 0)
                    {
                        throw new ArgumentOutOfRangeException(nameof(record), "record not exists in list");
                    }
                    // The last page passes null, so its last parameter cannot move further down.
                    parentRecord.MoveDown(parameterRecord, parentPageIndex == pages.Count - 1 ? null : pages[parentPageIndex + 1]);
                }
                RebuildFlattenRecords();
            }

            /// <summary>
            /// A page is removed together with its parameters. A parameter is removed from its
            /// parent page's record and from the page's Parameters list.
            /// </summary>
            internal void Remove(ITableRecord record)
            {
                if (record == null)
                {
                    throw new ArgumentNullException(nameof(record));
                }
                var pageRecord = record as PageRecord;
                if (pageRecord != null)
                {
                    var pageIndex = pages.IndexOf(pageRecord);
                    if (pageIndex < 0)
                    {
                        throw new ArgumentOutOfRangeException(nameof(record), "record not exists in list");
                    }
                    // The removed page's parameter records become unreachable once the flat list
                    // is rebuilt.
                    pages.RemoveAt(pageIndex);
                }
                else
                {
                    var parameterRecord = (ParameterRecord) record;
                    var parentPage = parameterRecord.Parent;
                    parentPage.Remove(parameterRecord);
                }
                RebuildFlattenRecords();
            }

            /// <summary>
            /// New pages are appended after all existing pages.
            /// </summary>
            internal IPageRecord Add(ReportParametersPage page)
            {
                if (page == null)
                {
                    throw new ArgumentNullException(nameof(page));
                }
                var record = new PageRecord(page);
                pages.Add(record);
                RebuildFlattenRecords();
                return record;
            }

            /// <summary>
            /// currentRecord only identifies the target page: a page record is used directly, and a
            /// parameter record means that parameter's parent page. The new parameter always goes
            /// to the end of that page.
            /// </summary>
            internal IParameterRecord Add(ReportParameter reportParameter, ITableRecord currentRecord)
            {
                if (reportParameter == null)
                {
                    throw new ArgumentNullException(nameof(reportParameter));
                }
                if (currentRecord == null)
                {
                    throw new ArgumentNullException(nameof(currentRecord));
                }
                if (!flattenRecords.Contains(currentRecord))
                {
                    throw new ArgumentOutOfRangeException(nameof(currentRecord), "current record not exists in list");
                }
                // Casting to the concrete types only works for records created by this list, which
                // the Contains check above guarantees.
                var pageRecord = currentRecord as PageRecord ?? ((ParameterRecord) currentRecord).Parent;
                var parameterRecord = pageRecord.Add(reportParameter);
                RebuildFlattenRecords();
                return parameterRecord;
            }

            /// <summary>
            /// Keeping the same page replaces the parameter at its position. Choosing another page
            /// removes it from the old page and appends it to the end of the new one. Either way
            /// the result is a new record with a new id.
            /// </summary>
            internal IParameterRecord Replace(IParameterRecord parameterRecord, ReportParameter parameter, IPageRecord pageRecord)
            {
                if (parameterRecord == null)
                {
                    throw new ArgumentNullException(nameof(parameterRecord));
                }
                if (parameter == null)
                {
                    throw new ArgumentNullException(nameof(parameter));
                }
                if (pageRecord == null)
                {
                    throw new ArgumentNullException(nameof(pageRecord));
                }
                var parameterRecordReal = (ParameterRecord) parameterRecord;
                IParameterRecord result;
                if (parameterRecordReal.Parent == pageRecord)
                {
                    result = parameterRecordReal.Parent.Replace(parameterRecordReal, parameter);
                }
                else
                {
                    parameterRecordReal.Parent.Remove(parameterRecordReal);
                    result = ((PageRecord) pageRecord).Add(parameter);
                }
                RebuildFlattenRecords();
                return result;
            }
            
            /// <summary>
            /// Tree row for one parameters page. It keeps its parameter records in the same order
            /// and at the same indexes as page.Parameters, so each change is applied to both lists
            /// at one index.
            /// </summary>
            private sealed class PageRecord : IPageRecord
            {
                /// <summary>
                /// A fresh Guid per record, not taken from the page, so wrapping the same page
                /// again gives a different tree key.
                /// </summary>
                private readonly Guid id;

                private readonly ReportParametersPage page;

                private readonly List<ParameterRecord> parameters;

                internal PageRecord(ReportParametersPage page)
                {
                    if (page == null)
                    {
                        throw new ArgumentNullException(nameof(page));
                    }
                    id = Guid.NewGuid();
                    this.page = page;
                    // Gives the page object an empty list when it has none, so the index-parallel
                    // operations below always have a list to change.
                    if (page.Parameters == null)
                    {
                        page.Parameters = new List<ReportParameter>();
                    }
                    // Each parameter record points back to this page record; its ParentId is what
                    // nests it under this page in the tree.
                    parameters = page.Parameters.Select(parameter => new ParameterRecord(parameter, this)).ToList();
                }

                public Guid Id => id;

                public Guid ParentId => Guid.Empty;

                public string Name => page.Name;

                public string DataType => string.Empty;

                public bool Persistent => false;

                public string Label => string.Empty;

                public ReportParametersPage Page => page;

                /// <summary>
                /// Read by RebuildFlattenRecords to place the parameters right after their page.
                /// </summary>
                internal IEnumerable<ParameterRecord> Children => parameters;

                /// <summary>
                /// An internal move swaps with the previous parameter. The first parameter of a
                /// page is moved instead to the end of precedingRecord; null there means it is
                /// already the very first parameter.
                /// </summary>
                internal void MoveUp(ParameterRecord record, PageRecord precedingRecord)
                {
                    if (record == null)
                    {
                        throw new ArgumentNullException(nameof(record));
                    }
                    var recordIndex = parameters.IndexOf(record);
                    if (recordIndex < 0)
                    {
                        throw new ArgumentOutOfRangeException(nameof(record), "record not exists in page");
                    }
                    if (recordIndex == 0)
                    {
                        if (precedingRecord == null)
                        {
                            throw new InvalidOperationException("record already is the first record of the first page");
                        }
                        // Removed at the same index from both lists to keep them aligned, then
                        // appended to the neighbour, which also repoints its Parent.
                        parameters.RemoveAt(recordIndex);
                        page.Parameters.RemoveAt(recordIndex);
                        precedingRecord.AddLast(record);
                    }
                    else
                    {
                        // Applies the same swap to the page's own list, so the saved parameter
                        // order matches the tree.
                        parameters.Reverse(recordIndex - 1, 2);
                        page.Parameters.Reverse(recordIndex - 1, 2);
                    }
                }

                /// <summary>
                /// The last parameter of a page moves to the start of followingRecord; otherwise it
                /// swaps with the next parameter.
                /// </summary>
                internal void MoveDown(ParameterRecord record, PageRecord followingRecord)
                {
                    if (record == null)
                    {
                        throw new ArgumentNullException(nameof(record));
                    }
                    var recordIndex = parameters.IndexOf(record);
                    if (recordIndex < 0)
                    {
                        throw new ArgumentOutOfRangeException(nameof(record), "record not exists in page");
                    }
                    if (recordIndex == parameters.Count - 1)
                    {
                        if (followingRecord == null)
                        {
                            throw new InvalidOperationException("record already is the last record of the last page");
                        }
                        parameters.RemoveAt(recordIndex);
                        page.Parameters.RemoveAt(recordIndex);
                        followingRecord.InsertFirst(record);
                    }
                    else
                    {
                        parameters.Reverse(recordIndex, 2);
                        page.Parameters.Reverse(recordIndex, 2);
                    }
                }

                /// <summary>
                /// Updates the parent link so the record's ParentId, and its place in the tree,
                /// follow the move.
                /// </summary>
                private void AddLast(ParameterRecord record)
                {
                    parameters.Add(record);
                    page.Parameters.Add(record.Parameter);
                    record.Parent = this;
                }

                private void InsertFirst(ParameterRecord record)
                {
                    parameters.Insert(0, record);
                    page.Parameters.Insert(0, record.Parameter);
                    record.Parent = this;
                }

                /// <summary>
                /// Removes at one index from both lists; a record that belongs to another page
                /// throws.
                /// </summary>
                internal void Remove(ParameterRecord record)
                {
                    if (record == null)
                    {
                        throw new ArgumentNullException(nameof(record));
                    }
                    var recordIndex = parameters.IndexOf(record);
                    if (recordIndex < 0)
                    {
                        throw new ArgumentOutOfRangeException(nameof(record), "record not exists in page");
                    }
                    parameters.RemoveAt(recordIndex);
                    page.Parameters.RemoveAt(recordIndex);
                }

                internal IParameterRecord Add(ReportParameter parameter)
                {
                    if (parameter == null)
                    {
                        throw new ArgumentNullException(nameof(parameter));
                    }
                    var record = new ParameterRecord(parameter, this);
                    parameters.Add(record);
                    page.Parameters.Add(parameter);
                    return record;
                }

                /// <summary>
                /// The new record takes the old one's index in both lists, so the parameter keeps
                /// its position on the page.
                /// </summary>
                internal IParameterRecord Replace(ParameterRecord record, ReportParameter parameter)
                {
                    if (record == null)
                    {
                        throw new ArgumentNullException(nameof(record));
                    }
                    if (parameter == null)
                    {
                        throw new ArgumentNullException(nameof(parameter));
                    }
                    var recordIndex = parameters.IndexOf(record);
                    if (recordIndex < 0)
                    {
                        throw new ArgumentOutOfRangeException(nameof(record), "record not exists in page");
                    }
                    // A new record with a new id, which is why callers refocus using the returned
                    // record.
                    var newRecord = new ParameterRecord(parameter, this);
                    parameters[recordIndex] = newRecord;
                    page.Parameters[recordIndex] = parameter;
                    return newRecord;
                }
            }
            
            /// <summary>
            /// Tree row for one parameter; its ParentId tracks whichever page record currently owns
            /// it.
            /// </summary>
            private sealed class ParameterRecord : IParameterRecord
            {
                /// <summary>
                /// Shows the data type name for each of the seven parameter classes, matching the
                /// seven the clipboard can clone. Lookup uses the exact runtime type.
                /// </summary>
                private static readonly Dictionary<Type, string> ParameterTypeToName = new Dictionary<Type, string>(7)
                    {
                        { typeof (DateTimePeriodReportParameter), Resources.FrontReportParameterType_DateTimePeriod },
                        { typeof (BooleanReportParameter), Resources.FrontReportParameterType_Boolean },
                        { typeof (CustomEnumReportParameter), Resources.FrontReportParameterType_Enum },
                        { typeof (NumberReportParameter), Resources.FrontReportParameterType_Number },
                        { typeof (StringReportParameter), Resources.FrontReportParameterType_String },
                        { typeof (TerminalsScopeReportParameter), Resources.FrontReportParameterType_TerminalScope },
                        { typeof (CounteragentsReportParameter), Resources.FrontReportParameterType_Counteragents },
                    };

                private readonly Guid id;
                
                private readonly ReportParameter parameter;

                /// <summary>
                /// Mutable only through the Parent setter, which the page records use when a
                /// parameter crosses pages.
                /// </summary>
                private PageRecord parent;

                public ParameterRecord(ReportParameter parameter, PageRecord parent)
                {
                    if (parameter == null)
                    {
                        throw new ArgumentNullException(nameof(parameter));
                    }
                    if (parent == null)
                    {
                        throw new ArgumentNullException(nameof(parent));
                    }
                    id = Guid.NewGuid();
                    this.parameter = parameter;
                    this.parent = parent;
                }

                public Guid Id => id;

                /// <summary>
                /// Read on each access, so moving the record between pages changes its tree parent
                /// after the next refresh.
                /// </summary>
                public Guid ParentId => parent.Id;

                public string Name => parameter.Name;

                /// <summary>
                /// Throws KeyNotFoundException for a parameter class that is not listed in
                /// ParameterTypeToName.
                /// </summary>
                public string DataType => ParameterTypeToName[parameter.GetType()];

                public bool Persistent => parameter.Persistent;

                public string Label => parameter.Label;

                public ReportParameter Parameter => parameter;

                IPageRecord IParameterRecord.Parent => parent;

                /// <summary>
                /// The internal setter rejects null, so every parameter record always belongs to a
                /// page.
                /// </summary>
                internal PageRecord Parent
                {
                    get { return parent; }
                    set
                    {
                        if (value == null)
                        {
                            throw new ArgumentNullException(nameof(value));
                        }
                        parent = value;
                    }
                }
            }
        }

        /// <summary>
        /// The property names match the tree's KeyFieldName, ParentFieldName and column FieldName
        /// strings; renaming one breaks that binding.
        /// </summary>
        private interface ITableRecord
        {
            Guid Id { get; }
            
            Guid ParentId { get; }

            string Name { get; }

            string DataType { get; }

            bool Persistent { get; }

            string Label { get; }
        }

        /// <summary>
        /// Row for a parameters page; page rows have an empty ParentId, so they are tree roots.
        /// </summary>
        private interface IPageRecord : ITableRecord
        {
            ReportParametersPage Page { get; }
        }

        /// <summary>
        /// Row for one parameter; Parent exposes the owning page's record.
        /// </summary>
        private interface IParameterRecord : ITableRecord
        {
            IPageRecord Parent { get; }
            
            ReportParameter Parameter { get; }
        }

        #endregion

        #region Clipboard

        /// <summary>
        /// Holds at most one copied page or parameter. Paste replaces any previous content.
        /// </summary>
        private sealed class ParametersClipboard
        {
            /// <summary>
            /// Left holds a page and Right holds a parameter; the paste handler dispatches on which
            /// side is set.
            /// </summary>
            private Maybe<Either<ReportParametersPage, ReportParameter>> data;

            internal bool IsEmpty => data.IsEmpty;

            internal void Paste(ReportParametersPage page)
            {
                if (page == null)
                {
                    throw new ArgumentNullException(nameof(page));
                }
                // Stores a clone, so later edits to the source page in the editor do not change
                // what is pasted.
                data = Either<ReportParametersPage, ReportParameter>.CreateLeft(Clone(page));
            }

            internal void Paste(ReportParameter parameter)
            {
                if (parameter == null)
                {
                    throw new ArgumentNullException(nameof(parameter));
                }
                data = Either<ReportParametersPage, ReportParameter>.CreateRight(Clone(parameter));
            }

            /// <summary>
            /// Returns another clone on every call, so each paste inserts independent objects.
            /// Calling it while the clipboard is empty throws, which is why the Paste button is
            /// disabled then.
            /// </summary>
            internal Either<ReportParametersPage, ReportParameter> GetCopy()
            {
                if (data.IsEmpty)
                {
                    throw new InvalidOperationException();
                }
                return data.Value.Case(page => Either<ReportParametersPage, ReportParameter>.CreateLeft(Clone(page)),
                    parameter => Either<ReportParametersPage, ReportParameter>.CreateRight(Clone(parameter)));
            }

            /// <summary>
            /// Copies the name and prompt, and clones each parameter. A page with no parameter list
            /// gets an empty one.
            /// </summary>
            private static ReportParametersPage Clone(ReportParametersPage page)
            {
                return new ReportParametersPage(page.Name, page.Prompt)
                    {
                        Parameters = page.GetParametersNullSafe().Select(Clone).ToList()
                    };
            }

            /// <summary>
            /// Exactly one of the type-specific helpers returns a copy, because each receives null
            /// unless the parameter is of its type. The shared Name, Label and Persistent values
            /// are copied afterwards.
            /// </summary>
            private static ReportParameter Clone(ReportParameter parameter)
            {
                // Only these seven parameter classes can be copied; any other type throws
                // ArgumentOutOfRangeException.
                var clone = TryCloneBooleanParameter(parameter as BooleanReportParameter) ??
                            TryCloneNumberParameter(parameter as NumberReportParameter) ??
                            TryCloneStringParameter(parameter as StringReportParameter) ??
                            TryCloneDateTimePeriodParameter(parameter as DateTimePeriodReportParameter) ??
                            TryCloneCustomEnumParameter(parameter as CustomEnumReportParameter) ??
                            TryCloneTerminalsScopeParameter(parameter as TerminalsScopeReportParameter) ??
                            TryCloneCounteragentsParameter(parameter as CounteragentsReportParameter);
                if (clone == null)
                {
                    throw new ArgumentOutOfRangeException(nameof(parameter), parameter, "Unsupported report parameter type");
                }
                clone.Name = parameter.Name;
                clone.Label = parameter.Label;
                clone.Persistent = parameter.Persistent;
                return clone;
            }

            private static ReportParameter TryCloneBooleanParameter(BooleanReportParameter parameter)
            {
                return parameter == null ? null : new BooleanReportParameter { DefaultValue = parameter.DefaultValue };
            }

            private static ReportParameter TryCloneNumberParameter(NumberReportParameter parameter)
            {
                return parameter == null
                    ? null
                    : new NumberReportParameter
                          {
                              ParameterKind = parameter.ParameterKind,
                              MinValue = parameter.MinValue.GetValueOrFakeDefault(),
                              MaxValue = parameter.MaxValue.GetValueOrFakeDefault(),
                              DefaultValue = parameter.DefaultValue.GetValueOrFakeDefault()
                          };
            }

            private static ReportParameter TryCloneStringParameter(StringReportParameter parameter)
            {
                return parameter == null
                    ? null
                    : new StringReportParameter
                        {
                            MaxLength = parameter.MaxLength,
                            DefaultValue = parameter.DefaultValue
                        };
            }

            private static ReportParameter TryCloneDateTimePeriodParameter(DateTimePeriodReportParameter parameter)
            {
                return parameter == null
                    ? null
                    : new DateTimePeriodReportParameter
                        {
                            ShowTimeEditor = parameter.ShowTimeEditor,
                            DefaultValue = parameter.DefaultValue
                        };
            }

            /// <summary>
            /// Copies each enum value, with its default flag, into new value objects; a missing
            /// Values list becomes an empty one.
            /// </summary>
            private static ReportParameter TryCloneCustomEnumParameter(CustomEnumReportParameter parameter)
            {
                return parameter == null
                    ? null
                    : new CustomEnumReportParameter
                        {
                            Values = (parameter.Values ?? Enumerable.Empty<CustomEnumReportParameterValue>())
                                .Select(value => new CustomEnumReportParameterValue(value.Name, value.Label) { IsDefault = value.IsDefault })
                                .ToList()
                        };
            }

            private static ReportParameter TryCloneTerminalsScopeParameter(TerminalsScopeReportParameter parameter)
            {
                return parameter == null ? null : new TerminalsScopeReportParameter { DefaultValue = parameter.DefaultValue };
            }

            private static ReportParameter TryCloneCounteragentsParameter(CounteragentsReportParameter parameter)
            {
                return parameter == null
                    ? null
                    : new CounteragentsReportParameter { CounteragentType = parameter.CounteragentType };
            }
        }

        #endregion
    }
}
