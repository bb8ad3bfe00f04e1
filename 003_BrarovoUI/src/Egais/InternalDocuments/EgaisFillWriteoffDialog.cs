/*
 * Runs a modal dialog that gathers the inputs for filling a writeoff: a FsRarId, a date range,
 * stores, document types and the beer and strong flags. It then loads active incoming documents
 * from the document service and lets the user check which ones to include. ShowFillDialog builds
 * the form, preselects the FsRarId through SetData and shows it modally; on OK it returns
 * GetResult, built from the live control values, and otherwise null. CompanySetup.IsRMS picks the
 * store source: in RMS mode a stores combo filled from the department mapped to the FsRarId,
 * otherwise the corporate objects chooser. Any filter edit clears the loaded documents through
 * OnControlEditValueChanged, and UpdateControlState then gates both buttons. On OK the checked
 * document types go to Config, and on close the product flags are saved through
 * TabSettingsPersister.
 */
namespace Brarovo.UI.Egais.InternalDocuments
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;

    using log4net;

    using Brarovo.Common;
    using Brarovo.Data;
    using Brarovo.Framework.Common;
    using Brarovo.UI.Common;
    using Brarovo.UI.Common.Controls.EGAIS;
    using Brarovo.UI.Common.Helpers;
    using Brarovo.UI.Egais.Controls;
    using Brarovo.UI.Properties;

    public partial class EgaisFillWriteoffDialog : XtraForm
    {
        /// <summary>
        /// Private, so dialogs are only created through ShowFillDialog; at design time it returns
        /// right after InitializeComponent, so the designer never touches config, departments or
        /// saved settings.
        /// </summary>
        private EgaisFillWriteoffDialog()
        {
            InitializeComponent();
            if (VsHelper.IsDesigntime)
            {
                return;
            }

            // The default back colors are recorded before any date is set, so the
            // SetControlBackColor calls in OnIntervalEditValueChanged have a baseline to work
            // from.
            this.configUiExecutor.SaveDefaultBackColor(this.dateFrom);
            this.configUiExecutor.SaveDefaultBackColor(this.dateTo);

            // In RMS mode the FsRarId-to-department map from GetSettingsMap is handed to
            // settingsMap for later lookups and the chooser is hidden; otherwise the stores combo
            // is hidden and the chooser offers Department and Store objects.
            if (CompanySetup.IsRMS)
            {
                this.settingsMap.Set(this.GetSettingsMap());
                this.brarovoCorporativeObjectsChooser.Visible = this.labelDepartments.Visible = false;
            }
            else
            {
                this.checkedComboBoxStores.Visible = this.labelStores.Visible = false;
                this.brarovoCorporativeObjectsChooser.AvailableTypes = new List<Type> { typeof(Department), typeof(Store) };
            }

            // Both editors start at the current day; DateFrom keeps the time of day, but both
            // getters truncate to Date, so the range compares as one full day.
            this.DateFrom = this.GetLastDate();
            this.DateTo = this.DateFrom.Date;

            this.checkedComboBoxDocumentTypes.Properties.Items.Add(Data.DocumentType.SALES_DOCUMENT);
            this.checkedComboBoxDocumentTypes.Properties.Items.Add(Data.DocumentType.WRITEOFF_DOCUMENT);
            this.checkedComboBoxDocumentTypes.Properties.Items.Add(Data.DocumentType.TRANSFORMATION_DOCUMENT);
            this.checkedComboBoxDocumentTypes.Properties.Items.Add(Data.DocumentType.OUTGOING_INVOICE);
            this.checkedComboBoxDocumentTypes.Properties.Items.Add(Data.DocumentType.PRODUCTION_DOCUMENT);
            // Only config types that are among the five items just added get checked. If the
            // config yields no types at all, every type is checked instead.
            this.DocumentTypesForFifo = this.GetDocumentTypesFromComfig();
            if (DocumentTypesForFifo.Count == 0)
            {
                this.checkedComboBoxDocumentTypes.CheckAll();
            }

            // Runs last, so the saved beer and strong flags override the unchecked defaults of the
            // editors.
            this.ApplySavedSettings();
        }        

        /// <summary>
        /// Truncating to Date makes comparisons ignore the time; for example, 10:30 on DateFrom and
        /// 00:00 on DateTo of the same day give DateFrom &lt;= DateTo.
        /// </summary>
        private DateTime DateFrom
        {
            get { return this.dateFrom.DateTime.Date; }
            set { this.dateFrom.DateTime = value; }
        }

        private DateTime DateTo
        {
            get { return this.dateTo.DateTime.Date; }
            set { this.dateTo.DateTime = value; }
        }

        /// <summary>
        /// The getter builds a new set from the checked values on each call. The setter first
        /// clears the edit value, then checks exactly the items found in value; a null value leaves
        /// every item unchecked.
        /// </summary>
        private HashSet<DocumentType> DocumentTypesForFifo
        {
            get
            {
                return this.checkedComboBoxDocumentTypes.Properties.GetItems().GetCheckedValues().Cast<DocumentType>().ToHashSet();
            }

            set
            {
                this.checkedComboBoxDocumentTypes.SetEditValue(string.Empty);
                if (value == null)
                {
                    return;
                }

                foreach (CheckedListBoxItem item in this.checkedComboBoxDocumentTypes.Properties.GetItems())
                {
                    var documentType = item.Value as DocumentType;
                    item.CheckState = value.Contains(documentType) ? CheckState.Checked : CheckState.Unchecked;
                }
            }
        }

        /// <summary>
        /// Read straight from the combo on each access; it can be null or blank when no connection
        /// is selected.
        /// </summary>
        private string FsRarId
        {
            get { return this.egaisFsRarIdComboBox.FsRarId; }
        }

        /// <summary>
        /// The getter returns a new set on each call, taken from the stores combo in RMS mode or
        /// from the stores checked in the chooser otherwise; the setter follows the same split.
        /// </summary>
        private ISet<Store> Stores
        {
            get
            {
                if (CompanySetup.IsRMS)
                {
                    return this.checkedComboBoxStores.Properties.GetItems().GetCheckedValues().Cast<Store>().ToHashSet();
                }
                else
                {
                    return this.brarovoCorporativeObjectsChooser.GetCheckedItems<Store>().ToHashSet();
                }
            }

            set
            {
                if (CompanySetup.IsRMS)
                {

                    this.checkedComboBoxStores.SetEditValue(string.Empty);
                    if (value == null)
                    {
                        return;
                    }

                    foreach (CheckedListBoxItem item in this.checkedComboBoxStores.Properties.GetItems())
                    {
                        var store = item.Value as Store;
                        item.CheckState = value.Contains(store) ? CheckState.Checked : CheckState.Unchecked;
                    }
                }
                else
                {
                    // Stores and their departments are both checked in the chooser; Distinct keeps
                    // each department once even when several stores share it.
                    var departments = value.Select(store => store.GetDepartment()).Distinct();
                    this.brarovoCorporativeObjectsChooser.CheckItems(value.Cast<Brarovo.Framework.Data.PersistedEntity>().Concat(departments));
                }
            }
        }

        /// <summary>
        /// Records without a DocumentID are skipped, so the count can be smaller than the number of
        /// checked items.
        /// </summary>
        private ICollection<Guid> DocumentsIds
        {
            get
            {
                var result = new List<Guid>(this.checkedListBoxDocuments.CheckedItems.Count);
                foreach (CheckedListBoxItem item in this.checkedListBoxDocuments.CheckedItems)
                {
                    var document = (AbstractDocumentListRecord)item.Value;
                    if (document.DocumentID.HasValue)
                    {
                        result.Add(document.DocumentID.Value);
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Yields one link per checked record, each with a fresh Guid; a missing DocumentID becomes
        /// Guid.Empty and a missing Date becomes default(DateTime).
        /// </summary>
        private ICollection<EgaisShopWriteoffLink> InternalDocuments
        {
            get
            {
                var result = new List<EgaisShopWriteoffLink>(this.checkedListBoxDocuments.CheckedItems.Count);
                foreach (CheckedListBoxItem item in this.checkedListBoxDocuments.CheckedItems)
                {
                    var document = (AbstractDocumentListRecord)item.Value;
                    result.Add(new EgaisShopWriteoffLink(Guid.NewGuid(), document.Type, document.DocumentID.GetValueOrDefault(), document.Number, document.Date.GetValueOrDefault()));
                }

                return result;
            }
        }

        private bool IncludeBeer
        {
            get
            {
                return this.checkEditIncludeBeer.Checked;
            }

            set
            {
                this.checkEditIncludeBeer.Checked = value;
            }
        }

        private bool IncludeStrong
        {
            get
            {
                return this.checkEditIncludeStrong.Checked;
            }

            set
            {
                this.checkEditIncludeStrong.Checked = value;
            }
        }

        /// <summary>
        /// Maps each connection's FsRarId to its department; it is filled only in RMS mode and
        /// stays empty otherwise.
        /// </summary>
        private readonly Dictionary<string, DepartmentEntity> settingsMap = new Dictionary<string, DepartmentEntity>();
        private readonly ILog log = LogManager.GetLogger(typeof(EgaisFillWriteoffDialog));
        private readonly EgaisConfigUiExecutor configUiExecutor = new EgaisConfigUiExecutor();

        /// <summary>
        /// Order matters here: the FsRarId is chosen first, then focus is set, and department
        /// matching runs only once a FsRarId exists, because the early return skips it.
        /// </summary>
        private void SetData(string fsRarId, Guid? departmentId)
        {
            // Если есть только одно USM и УТМ , то по нему однозначно можно выбрать сторы
            if (!this.egaisFsRarIdComboBox.SetIfSingle())
            {
                // Если не получилось выбрать по одному оставшемуся варианту, то выбираем согласно переданным даным
                if (!fsRarId.IsNullOrWhiteSpace() && departmentId != null)
                {
                    this.egaisFsRarIdComboBox.SetFsRarId(fsRarId, departmentId.Value);
                }
            }

            // Если УТМ не выбрано, то ставим курсор в этот контрол.
            if (this.FsRarId.IsNullOrWhiteSpace())
            {
                this.egaisFsRarIdComboBox.Focus();
                return;
            }
            else
            {
                // иначе ставим курсор на кнопку подгрузки документов
                this.buttonGetDocuments.Focus();
            }

            this.SelectMatchingDepartments();
        }

        /// <summary>
        /// Reads every control at the moment of the call, so it must run before the using block in
        /// ShowFillDialog disposes the form. The chooser's departments are passed even in RMS mode.
        /// </summary>
        private EgaisFillWriteoffDialogResult GetResult()
        {
            return new EgaisFillWriteoffDialogResult(
                this.FsRarId,
                this.DateFrom,
                this.DateTo,
                this.Stores,
                this.InternalDocuments,
                this.IncludeBeer,
                this.IncludeStrong,
                this.brarovoCorporativeObjectsChooser.GetDepartmentsToRequest());
        }

        /// <summary>
        /// Returns null when the dialog is closed with anything other than OK.
        /// </summary>
        public static EgaisFillWriteoffDialogResult ShowFillDialog(IWin32Window owner, string fsRarId, Guid? departmentId)
        {
            using (var dialog = new EgaisFillWriteoffDialog())
            {
                dialog.SetData(fsRarId, departmentId);
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    return dialog.GetResult();
                }
            }

            return null;
        }

        private DateTime GetLastDate()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// Departments without connection settings are skipped. Each connection adds its own entry,
        /// so a department with connections X and Y yields two keys that both point to it. A
        /// FsRarId that repeats across connections makes Dictionary.Add throw ArgumentException.
        /// </summary>
        private Dictionary<string, DepartmentEntity> GetSettingsMap()
        {
            var result = new Dictionary<string, DepartmentEntity>();
            foreach (var department in MultiDepartments.Instance.ChainOrRmsDepartments)
            {
                if (department.EgaisConnectionsSettings == null)
                {
                    continue;
                }

                foreach (var connection in department.EgaisConnectionsSettings.Connections)
                {
                    result.Add(connection.FsRarId, department);
                }
            }

            return result;
        }

        /// <summary>
        /// A null config gives an empty set, which makes the constructor check every type. Each
        /// string is parsed on its own, so an unparseable entry is logged as a warning and skipped
        /// without dropping the rest.
        /// </summary>
        private HashSet<DocumentType> GetDocumentTypesFromComfig()
        {
            var result = new HashSet<DocumentType>();
            if (Config.EgaisDocumentTypesForFifo == null)
            {
                return result;
            }

            foreach (var documentTypeValue in Config.EgaisDocumentTypesForFifo)
            {
                try
                {
                    result.Add(DocumentType.Parse(documentTypeValue));
                }
                catch (ArgumentException exception)
                {
                    log.Warn(exception.Message);
                }
            }

            return result;
        }

        private void SetDocumentTypesToConfig(IEnumerable<DocumentType> documentTypes)
        {
            // Stores each type's _Value, the form that GetDocumentTypesFromComfig turns back into
            // types with DocumentType.Parse.
            Config.EgaisDocumentTypesForFifo = documentTypes.Select(documentType => documentType._Value).ToHashSet();
        }

        private static CheckedListBoxItem GetCheckedListBoxItemForSaleDocument(AbstractDocumentListRecord document)
        {
            // Every loaded document starts checked, so OK can be enabled right after loading
            // without further clicks.
            return new CheckedListBoxItem(document, document.DocumentFullCaption, CheckState.Checked);
        }

        /// <summary>
        /// Get documents needs a valid date range, a non-null FsRarId and at least one store. OK
        /// also needs a non-blank FsRarId, at least one checked document and a product flag; for
        /// example, a blank FsRarId passes the null test for Get documents but still keeps OK
        /// disabled.
        /// </summary>
        private void UpdateControlState()
        {
            this.buttonGetDocuments.Enabled = this.DateFrom <= this.DateTo
                                              && this.FsRarId != null
                                              && this.Stores.Any();
            this.buttonOk.Enabled = !this.FsRarId.IsNullOrWhiteSpace()
                                    && this.buttonGetDocuments.Enabled
                                    && this.checkedListBoxDocuments.CheckedItems.Count > 0
                                    && (this.IncludeBeer || this.IncludeStrong);

        }

        /// <summary>
        /// Выбирает подразделения(ы) и магазин(ы), связанные с выбранной УТМ.
        /// Для RMS схемы выбор не выполняется.
        /// </summary>
        private void SelectMatchingDepartments()
        {
            if (CompanySetup.IsRMS)
            {
                return;
            }

            // Delegates the checking of departments and stores in the chooser to the combo, based
            // on its selected FsRarId.
            this.egaisFsRarIdComboBox.CheckDepartmentsAndStoresWithSelectedFsRarId(this.brarovoCorporativeObjectsChooser);
        }

        /// <summary>
        /// Проверяет, что выбран хотя бы один вид продукции, иначе показывает сообщение об ошибке.
        /// </summary>
        private bool CheckAtLeastOneAlcohollClassIncluded()
        {
            if (this.IncludeBeer || this.IncludeStrong)
            {
                return true;
            }
            // Focus moves to the beer checkbox so the user lands on the flags that need fixing.
            GuiUtil.ShowErrorMessage(this, Resources.EgaisFillWriteoffDialogNoProductsIncludedErrorMessage);
            this.checkEditIncludeBeer.Focus();
            return false;
        }

        private void ApplySavedSettings()
        {
            // When nothing has been saved yet, both product classes start included.
            var defaultSettings = new SavedSettings
            {
                IncludeBeer = true,
                IncludeStrong = true,
            };

            // Settings are keyed by the form's type name, the same key
            // EgaisFillWriteoffDialog_FormClosing saves under.
            var persister = new TabSettingsPersister<SavedSettings>(GetType().Name, defaultSettings);
            var savedSettings = persister.LoadSettings();

            this.IncludeBeer = savedSettings.IncludeBeer;
            this.IncludeStrong = savedSettings.IncludeStrong;
        }

        private void OnControlEditValueChanged(object sender, EventArgs e)
        {
            // Documents loaded under the old filters no longer match, so the list is emptied and
            // disabled; with no checked items, OK stays disabled until Get documents runs again.
            this.checkedListBoxDocuments.Items.Clear();
            this.checkedListBoxDocuments.Enabled = false;
            this.UpdateControlState();
        }

        private void brarovoCorporativeObjectsChooser_SelectionSetChanged(object sender, EventArgs e)
        {
            // The stores combo is enabled only while the chooser has at least one department
            // checked, and it is rebuilt from scratch on each change.
            var isEnable = this.brarovoCorporativeObjectsChooser.CheckedDepartmentEntitiesCount != 0;

            this.labelStores.Enabled = this.checkedComboBoxStores.Enabled = isEnable;
            this.checkedComboBoxStores.Properties.Items.Clear();

            if (isEnable)
            {
                var departments = this.brarovoCorporativeObjectsChooser.GetCheckedItems<DepartmentEntity>();
                if (departments != null)
                {
                    foreach (var department in departments)
                    {
                        // Stores are collected by hierarchy for each checked department. CheckAll
                        // runs after each department, so every store added so far ends up checked.
                        foreach (var store in department.GetDepartmentStoresByHierarchy())
                        {
                            this.checkedComboBoxStores.Properties.Items.Add(store);
                        }
                        this.checkedComboBoxStores.CheckAll();
                    }
                }
            }

            // Forwarding here discards any loaded documents, because the store set may have
            // changed.
            this.OnControlEditValueChanged(sender, e);
        }

        private void egaisFsRarIdComboBox_EditValueChanged(object sender, EventArgs e)
        {
            if (CompanySetup.IsRMS)
            {
                // In RMS mode the combo is enabled whenever a FsRarId is set, but it gets items
                // only when settingsMap knows that FsRarId. An unknown FsRarId leaves it empty, so
                // Stores is empty and Get documents stays disabled.
                this.labelStores.Enabled = this.checkedComboBoxStores.Enabled = this.FsRarId != null;
                this.checkedComboBoxStores.Properties.Items.Clear();

                DepartmentEntity department;
                if (this.FsRarId != null && this.settingsMap.TryGetValue(this.FsRarId, out department))
                {
                    foreach (var store in department.GetDepartmentStoresByHierarchy())
                    {
                        this.checkedComboBoxStores.Properties.Items.Add(store);
                    }

                    this.checkedComboBoxStores.CheckAll();
                }
            }
            // This call does nothing in RMS mode; in the other mode it rechecks the chooser for
            // the new FsRarId.
            this.SelectMatchingDepartments();
            this.OnControlEditValueChanged(sender, e);
        }

        private void buttonGetDocuments_Click(object sender, EventArgs e)
        {
            // The list is cleared before the request, so every early return below leaves it empty
            // and disabled.
            this.checkedListBoxDocuments.Items.Clear();
            this.checkedListBoxDocuments.Enabled = false;

            ISet<DepartmentEntity> departments = new HashSet<DepartmentEntity>();
            if (CompanySetup.IsRMS)
            {
                DepartmentEntity departmentToRequest;
                // In RMS mode only the department mapped to the current FsRarId is queried;
                // without a mapping nothing is requested.
                if (!this.settingsMap.TryGetValue(this.FsRarId, out departmentToRequest))
                {
                    return;
                }

                departments.Add(departmentToRequest);
            }
            else
            {
                departments = this.brarovoCorporativeObjectsChooser.GetDepartmentsToRequest();
            }

            // Only documents in the active status are requested.
            var statuses = new HashSet<DocumentStatus>
                               {
                                   DocumentStatus.__ACTIVE
                               };

            var serviceCall = ServiceClientFactory.DocumentService.GetIncomingDocumentsRecordsByParams
                              (
                                  this.DateFrom,
                                  this.DateTo,
                                  this.DocumentTypesForFifo,
                                  departments == null ? null : departments.ToHashSet(),
                                  statuses,
                                  false
                              );
            var helper = new AsyncCallHelper<Dictionary<DocumentType, List<AbstractDocumentListRecord>>>();
            // When the helper reports a failed call, the method stops with the list still empty
            // and disabled.
            if (!helper.Call(serviceCall))
            {
                return;
            }

            // Documents of all returned types are merged into one list sorted by ascending Date;
            // records with a null Date sort first under the default nullable comparer.
            var items = helper.Value
                              .SelectMany(pair => pair.Value)
                              .OrderBy(document => document.Date)
                              .Select(EgaisFillWriteoffDialog.GetCheckedListBoxItemForSaleDocument)
                              .ToArray();

            this.checkedListBoxDocuments.Items.AddRange(items);
            // The list stays disabled when the query returned nothing.
            this.checkedListBoxDocuments.Enabled = items.Any();
            this.UpdateControlState();
        }

        private void OnIntervalEditValueChanged(object sender, EventArgs e)
        {
            // Both editors get the same flag, so an inverted range marks both of them, not just
            // the one that was edited.
            this.configUiExecutor.SetControlBackColor(this.dateFrom, this.DateFrom <= this.DateTo);
            this.configUiExecutor.SetControlBackColor(this.dateTo, this.DateFrom <= this.DateTo);
            this.OnControlEditValueChanged(sender, e);
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Document types are written to Config only when at least one product class is
            // included.
            if (!this.CheckAtLeastOneAlcohollClassIncluded())
            {
                return;
            }

            this.SetDocumentTypesToConfig(this.DocumentTypesForFifo);
        }

        private void checkedListBoxDocuments_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            // Recomputes the button state so OK follows the number of checked documents.
            this.UpdateControlState();
        }

        private void EgaisFillWriteoffDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            var settingToSave = new SavedSettings();
            // Runs on every close, Cancel included. When both flags are off, both are saved as
            // true so the next dialog does not open with nothing included.
            if ( ! (this.IncludeBeer || this.IncludeStrong) )
            {
                settingToSave.IncludeBeer = true;
                settingToSave.IncludeStrong = true;
            }
            else
            {
                settingToSave.IncludeBeer = this.IncludeBeer;
                settingToSave.IncludeStrong = this.IncludeStrong;
            }
            var persister = new TabSettingsPersister<SavedSettings>(GetType().Name, null);
            persister.SaveSettings(settingToSave);
        }

        private void IncludeProduct_checkedChanged(object sender, EventArgs e)
        {
            // The error hint is anchored to the checkbox that was just changed and is forced to
            // show immediately; once either flag is set again, the hint is hidden.
            if (!this.IncludeBeer && !this.IncludeStrong)
            {
                var toolTip = new ToolTipControlInfo(sender, Resources.EgaisFillWriteoffDialogNoProductsIncludedErrorMessage, Resources.ErrorMessageCaption, DevExpress.Utils.ToolTipIconType.Error)
                {
                    HideHintOnMouseMove = false,
                    ImmediateToolTip = true,
                    ForcedShow = DevExpress.Utils.DefaultBoolean.True
                };

                this.toolTipController.ShowHint(toolTip);
            }
            else
            {
                this.toolTipController.HideHint();
            }

            this.UpdateControlState();
        }

        /// <summary>
        /// Holds the values that the TabSettingsPersister loads and saves for this form; only the
        /// two product flags are persisted.
        /// </summary>
        private sealed class SavedSettings
        {
            public bool IncludeBeer;
            public bool IncludeStrong;
        }
    }
}
