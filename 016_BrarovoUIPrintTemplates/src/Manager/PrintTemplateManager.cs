/*
 * Shows print templates on two tabs and lets the user manage them. The standard tab lists records
 * built by reflection over container subclasses in this assembly, the Stimulsoft-specific assembly
 * and registered plugin modules, plus Stimulsoft front report types filtered by a license check.
 * The custom tab lists packages loaded from Director.Repository. Toolbar buttons, context menus
 * and double-click all act on FocusedRecord, which reads the grid of the selected tab, and
 * UpdateButtonsState is rerun after tab, focus or record changes. The constructor binds empty
 * lists, so the owner must call InitRecords to fill the grids and Close to unsubscribe from the
 * window manager; plugins must be registered before InitRecords for their templates to appear.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using log4net;
using Brarovo.Common.Licensing;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.ChildWindow;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.PrintTemplates.Core;
using Brarovo.UI.PrintTemplates.Core.Forms;
using Brarovo.UI.PrintTemplates.Core.Interfaces;
using Brarovo.UI.PrintTemplates.Models.Common;
using Brarovo.UI.PrintTemplates.Properties;
using Stimulsoft.Report;
using Stimulsoft.Report.Engine;

#endregion

namespace Brarovo.UI.PrintTemplates.Manager
{
    public partial class PrintTemplateManager
    {
        /// <summary>
        /// Shared by all instances; written to only by the save-to-file and load-from-file error
        /// paths.
        /// </summary>
        protected static readonly ILog Log = LogFactory.Instance.GetLogger(typeof(PrintTemplateManager));

        #region Fields

        /// <summary>
        /// Bound as brarovoGrid's data source in the constructor, so it is cleared and refilled in
        /// place and never replaced; the grid must then be refreshed explicitly.
        /// </summary>
        private readonly List<ITemplateRecord> standardTemplateRecords = new List<ITemplateRecord>();
        /// <summary>
        /// Bound to brarovoGridCustom; gridViewCustom_CustomRowFilter indexes this list by list
        /// source row, so it must stay the exact instance the grid shows.
        /// </summary>
        private readonly List<TemplateRecord> customTemplateRecords = new List<TemplateRecord>();

        /// <summary>
        /// Static, so registrations are shared by every instance of the manager for the life of the
        /// process.
        /// </summary>
        private static readonly List<BackApi.Core.Plugin.IPlugin> pluginsWithPrintTemplate = new List<BackApi.Core.Plugin.IPlugin>();

        #endregion

        #region Properties

        /// <summary>
        /// Supplies designer windows and the SaveWindow event this control subscribes to until
        /// Close.
        /// </summary>
        ChildWindowsTemplateManager WindowManager { get; set; }

        /// <summary>
        /// Its Repository performs all loading, saving, renaming, deleting and restoring of custom
        /// packages.
        /// </summary>
        ITemplateDirector Director { get; set; }

        /// <summary>
        /// Relies on tabPageDefault being the first page added to tabControl; reordering the pages
        /// would swap the meaning of both tab properties.
        /// </summary>
        private bool IsStandardTab => tabControl.SelectedTabPageIndex == 0;

        /// <summary>
        /// Any index other than 0 counts as the custom tab.
        /// </summary>
        private bool IsCustomTab => !IsStandardTab;

        /// <summary>
        /// Read by the custom row filter; the check item's click handler refreshes the grid so the
        /// filter is reapplied.
        /// </summary>
        private bool IsShowDeleted => barCheckShowRemoved.Checked;

        /// <summary>
        /// Null when the grid of the selected tab has no focused row; every handler below takes its
        /// target from here, so callers must guard against null.
        /// </summary>
        private ITemplateRecord FocusedRecord => (ITemplateRecord)(IsStandardTab ? gridView : gridViewCustom).GetFocusedRow();

        #endregion

        #region Construct

        public PrintTemplateManager()
        {
            InitializeComponent();
            // Called after InitializeComponent because the grids only exist once it has run.
            brarovoGrid.UpdateSettings();
            brarovoGridCustom.UpdateSettings();

            // Both lists are still empty here; rows appear only after InitRecords.
            brarovoGrid.DataSource = standardTemplateRecords;
            brarovoGridCustom.DataSource = customTemplateRecords;

            // Director and WindowManager must be set before AddListenerEvents and before any
            // record loading, which dereference them.
            Director = new TemplateDirector(this);
            WindowManager = ChildWindowsHelper.Instance.GetManager<ChildWindowsTemplateManager>();

            // This subscription is removed only by Close, not by Dispose.
            AddListenerEvents();
        }

        public PrintTemplateManager(bool showCustomTemplates)
            : this()
        {
            // Switching to the custom page happens after the parameterless constructor has run, so
            // all fields and handlers are already in place.
            if (showCustomTemplates)
            {
                tabControl.SelectedTabPage = tabPageCustom;
            }
        }

        /// <summary>
        /// Дополнительные модули ФРОНТа могут зарегистрировать СВОИ печатные шаблоны,
        /// которые поддерживаются плагином шаблонов печати
        /// </summary>
        /// <remarks>
        /// Т.е. при сохранении или печати шаблона, этот шаблон будет обрабатывать именно этот плагин
        /// </remarks>
        public static void RegisterPrintTemplatePlugin(BackApi.Core.Plugin.IPlugin plugin)
        {
            // Duplicates are detected by exact runtime type, not by reference: a second instance
            // of an already registered plugin class is ignored.
            if (pluginsWithPrintTemplate.FirstOrDefault(p => p.GetType() == plugin.GetType()) == null)
            {
                pluginsWithPrintTemplate.Add(plugin);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Fills the standard list first, then reloads custom packages from the repository.
        /// </summary>
        public void InitRecords()
        {
            InitRecordsStandard();
            InitRecordsCustom();
        }

        private void InitRecordsStandard()
        {
            // Нужны все потомки класса
            var types = typeof(PrintTemplateContainer).Module
                .FindTypes(TemplateHelper.DerivedTypesFilter, typeof(PrintTemplateContainer)).ToList();

            // Знакомые только с Stimulsoft
            var mrtTypes = typeof(PrintTemplateContainerMrt).Module
                .FindTypes(TemplateHelper.DerivedTypesFilter, typeof(PrintTemplateContainerMrt)).ToList();
            // The Stimulsoft-specific subclasses are merged into the same type list before records
            // are built.
            types.AddRange(mrtTypes);

            // Шаблоны печати из дополнительных плагинов ФРОНТа
            foreach (var plugin in pluginsWithPrintTemplate)
            {
                // Plugin modules are searched only for subclasses of PrintTemplateContainer, not
                // of PrintTemplateContainerMrt.
                types.AddRange(plugin.GetType().Module.FindTypes(TemplateHelper.DerivedTypesFilter, typeof(PrintTemplateContainer)));
            }

            var frontTemplateTypes = GetFrontTemplateTypes();

            // Cleared in place because this list is the grid's bound data source.
            standardTemplateRecords.Clear();
            // TryBuildTemplateRecord can yield null for a type; such types are dropped rather than
            // shown as empty rows.
            standardTemplateRecords.AddRange(types.Select(TemplateHelper.TryBuildTemplateRecord).Where(type => type != null));
            // Front report types are appended after the reflected templates; the grid's Title sort
            // decides their display order.
            standardTemplateRecords.AddRange(frontTemplateTypes.Select(TemplateHelper.BuildFrontTemplateRecord));

            // The list was mutated directly, so the grid has to be told to re-read it.
            gridView.RefreshData();
        }

        private IEnumerable<StiReportType> GetFrontTemplateTypes()
        {
            // Starts from every defined report type.
            var templateTypes = StiReportType.VALUES;

            // With the licensed module present, every report type is offered unchanged.
            var gosComFeatureAvailable = LicenseServiceInstance.Instance.IsModulePresent(21073802);
            if (gosComFeatureAvailable)
            {
                return templateTypes;
            }

            // Without that module, these two report types are removed and all others are kept.
            var goscomstatTemplateTypes = new[] { StiReportType.INVOICE_BILL, StiReportType.TORG_12 };
            return templateTypes.Where(templateType => templateType.NotIn(goscomstatTemplateTypes));
        }

        private void InitRecordsCustom()
        {
            UpdateCustomRecords();
        }

        /// <summary>
        /// Must be called by the owner; until then the window manager keeps this control reachable
        /// through its event handler.
        /// </summary>
        public void Close()
        {
            RemoveListenerEvents();
        }

        #endregion

        #region Service event methods

        /// <summary>
        /// Paired with RemoveListenerEvents; both expect WindowManager to be non-null.
        /// </summary>
        private void AddListenerEvents()
            => WindowManager.SaveWindow += WindowManagerOnSaveWindow;

        private void RemoveListenerEvents()
            => WindowManager.SaveWindow -= WindowManagerOnSaveWindow;

        #endregion

        #region UI event methods

        /// <summary>
        /// Recomputes all toolbar Enabled states from the selected tab and the focused record;
        /// called on tab change, focus change in either grid, and after operations that change a
        /// record.
        /// </summary>
        private void UpdateButtonsState()
        {
            var isCustomTab = IsCustomTab;

            barButtonCreateCustom.Enabled = isCustomTab;
            barCheckShowRemoved.Enabled = isCustomTab;

            if (isCustomTab)
            {
                // On the custom tab a live record enables load, save, open and delete, while a
                // deleted record enables only restore.
                var exist = FocusedRecord != null && !FocusedRecord.Deleted;

                barButtonLoadFromFile.Enabled = exist;
                barButtonSaveToFile.Enabled = exist;
                barButtonOpenCustom.Enabled = exist;
                barButtonDeleteCustom.Enabled = exist;

                var deleted = FocusedRecord != null && FocusedRecord.Deleted;
                barButtonRestoreCustom.Enabled = deleted;

                // Restoring the default never applies to custom templates.
                barButtonRestoreDefault.Enabled = false;
            }
            else
            {
                // On the standard tab any focused record may be saved or loaded.
                var any = FocusedRecord != null;

                barButtonLoadFromFile.Enabled = any;
                barButtonSaveToFile.Enabled = any;

                barButtonOpenCustom.Enabled = false;
                barButtonDeleteCustom.Enabled = false;
                barButtonRestoreCustom.Enabled = false;

                // The any check short-circuits before FocusedRecord is dereferenced; the button
                // stays disabled when the record already is the default.
                barButtonRestoreDefault.Enabled = any && !FocusedRecord.IsDefault;
            }
        }

        /// <summary> Преобразует пакет шаблона в запись итема СВОЕГО грида </summary>
        /// <remarks> Подключает информацию о последней модификации и о типе шаблона </remarks>
        /// <param name="package"> Пакет печатного шаблона </param>
        /// <returns> Итем для линии грида </returns>
        private TemplateRecord PackageToRecord(TemplatePackage package)
        {
            // Built the same way as in UpdateTemplateRecord; both must stay in step so a reloaded
            // record and an updated one show the same user.
            var modifyUser = new User { Name = new LocalizableValue(package.Modify.UserName), Id = package.Modify.UserGuid };
            // The package itself is kept in Tag, which the custom-tab operations read back.
            var record = new TemplateRecord
            {
                TemplateData = package.Data,
                Tag = package,
                Title = package.Name,
                Deleted = package.Deleted,
                ModelsName = package.GetModelsAsText(),
                DateModified = package.Modify.Stamp,
                UserModified = modifyUser,
                IsSupported = true,
            };
            // A package is unsupported if any model type is unknown or newer than the known one.
            // Example: package model version 3 against known version 2 gives 2 < 3, so the record
            // is unsupported; known version 3 or higher keeps it supported. A package with no
            // models stays supported.
            foreach (var templateModelType in package.Models)
            {
                // When no pair matches, FirstOrDefault yields the default pair, whose Value is
                // null, which the next check treats as unsupported.
                var supportedModel = TemplateModelTypes.Types.FirstOrDefault(pair => pair.Key == templateModelType.Type).Value;
                if (supportedModel == null || supportedModel.Version < templateModelType.Version)
                {
                    record.IsSupported = false;
                    // One unsupported model settles the result, so the remaining models are not
                    // checked.
                    break;
                }
            }

            return record;
        }

        private void SaveTemplateToFile(ITemplateRecord templateRecord)
        {
            // No focused row means nothing to save.
            if (templateRecord == null)
            {
                return;
            }
            string path;
            using (var dialog = new SaveFileDialog())
            {
                dialog.Filter = Resources.PrintTemplateManagerFileDialogFilter;
                dialog.FileName = templateRecord.Title;
                dialog.ValidateNames = true;

                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                // The chosen path is copied out before the dialog is disposed.
                path = dialog.FileName;
            }

            try
            {
                // Стандартный шаблон нужно сначала загрузить
                if (IsStandardTab && string.IsNullOrEmpty(templateRecord.TemplateData))
                {
                    // Standard records may carry no data until it is fetched; custom records
                    // already hold their package data.
                    TemplateHelper.LoadPrintTemplateData(templateRecord);
                }
                // Still no data after loading means nothing can be written, so only the error is
                // shown.
                if (string.IsNullOrEmpty(templateRecord.TemplateData))
                {
                    ShowSaveTemplateErrorMessage();
                    return;
                }

                using (var report = new StiReport())
                {
                    // Stored data is in packed string form; it is unpacked into a report and
                    // written with the V2 engine set.
                    report.LoadPackedReportFromString(templateRecord.TemplateData);
                    report.EngineVersion = StiEngineVersion.EngineV2;
                    report.Save(path);
                    GuiUtil.ShowInfoMessage(this, Core.Properties.Resources.PrintTemplateManagerSaveTemplateSucceed);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including in the standard-template load, is logged with the
                // template title and reported with the same generic message.
                Log.Error(string.Format("Error while loading print template {0} and saving it to file", templateRecord.Title), ex);
                ShowSaveTemplateErrorMessage();
            }
        }

        private void ShowSaveTemplateErrorMessage()
        {
            GuiUtil.ShowErrorMessage(this, Resources.PrintTemplateManagerSaveTemplateError, Resources.PrintTemplateManagerErrorCaption);
        }

        private void LoadTemplateFromFile(ITemplateRecord templateRecord)
        {
            if (templateRecord == null)
            {
                return;
            }

            string path;

            // Only custom templates ask for confirmation before their content is replaced from a
            // file.
            if (IsCustomTab)
            {
                var message = string.Format(Resources.PrintTemplateLoadQuestion, templateRecord.Title);
                if (GuiUtil.ShowYesNoMessageBox(this, message) != DialogResult.Yes)
                {
                    return;
                }
            }

            using (var dialog = new OpenFileDialog())
            {
                dialog.Filter = Resources.PrintTemplateManagerFileDialogFilter;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                path = dialog.FileName;
            }

            using (var report = new StiReport())
            {
                try
                {
                    report.Load(path);

                    // The record's data is replaced with the file's content, repacked as a string,
                    // before either save path runs.
                    templateRecord.TemplateData = report.SavePackedReportToString();

                    if (IsStandardTab)
                    {
                        // Сам и сохраняем и обновляем в гриде
                        if (TemplateHelper.SavePrintTemplateData(templateRecord))
                        {
                            // The record is updated in place, so its grid row and the buttons are
                            // refreshed to show the change.
                            TemplateHelper.UpdateTemplateRecord(templateRecord);
                            gridView.RefreshRow(gridView.FocusedRowHandle);
                            UpdateButtonsState();
                            GuiUtil.ShowInfoMessage(this, Resources.PrintTemplateManagerLoadTemplateSucceed);
                        }
                    }
                    else
                    {
                        // Custom records carry their package in Tag; its data is updated and the
                        // whole package saved through the repository.
                        var package = (TemplatePackage)templateRecord.Tag;
                        package.Data = templateRecord.TemplateData;
                        // A false result from Save shows no message.
                        if (Director.Repository.Save(package))
                        {
                            GuiUtil.ShowInfoMessage(this, Resources.PrintTemplateManagerLoadTemplateSucceed);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.Error(string.Format("Error while loading print template {0} from file and saving it to server", templateRecord.Title), ex);
                    GuiUtil.ShowErrorMessage(this, Resources.PrintTemplateManagerLoadTemplateError, Resources.PrintTemplateManagerErrorCaption);
                }
            }
        }

        private void RestoreDefaultTemplate(ITemplateRecord templateRecord)
        {
            if (templateRecord == null)
            {
                return;
            }

            // Deletes the stored data for this template; on success TemplateData is cleared, so a
            // later save to file fetches the data again.
            if (TemplateHelper.DeletePrintTemplateData(templateRecord))
            {
                templateRecord.TemplateData = null;
                TemplateHelper.UpdateTemplateRecord(templateRecord);
                gridView.RefreshRow(gridView.FocusedRowHandle);
                GuiUtil.ShowInfoMessage(this, Resources.PrintTemplateManagerRestoreDefaultTemplateSucceed);
                UpdateButtonsState();
            }
            else
            {
                GuiUtil.ShowErrorMessage(this, Resources.PrintTemplateManagerRestoreDefaultTemplateError, Resources.PrintTemplateManagerErrorCaption);
            }
        }

        private void RestoreCustomTemplate(ITemplateRecord templateRecord)
        {
            if (templateRecord == null)
            {
                return;
            }

            // The record's package is passed to the repository as it is, without a null check.
            var package = templateRecord.Tag as TemplatePackage;

            if (Director.Repository.Restore(package))
            {
                // Copies the restored state back into the record; RefreshData reruns the row
                // filter and row style so the row appears as live again.
                UpdateTemplateRecord(templateRecord, package);
                gridViewCustom.RefreshData();
                UpdateButtonsState();
                GuiUtil.ShowInfoMessage(this, Resources.PrintTemplateManagerRestoreTemplateSuccess);
            }
            else
            {
                GuiUtil.ShowInfoMessage(this, Resources.PrintTemplateManagerRestoreTemplateError);
            }
        }

        private void CreateCustomTemplate()
        {
            // The create form works through the same Director and returns the new package on OK.
            var formCreate = new FormCreateTemplate(Director);

            if (formCreate.ShowDialog() == DialogResult.OK)
            {
                // The new record is appended directly rather than reloading all packages from the
                // repository.
                var templateRecord = PackageToRecord(formCreate.Package);
                customTemplateRecords.Add(templateRecord);
                gridViewCustom.RefreshData();
                GuiUtil.ShowInfoMessage(this, Resources.PrintTemplateManagerCreateTemplateSuccess);
            }
        }

        /// <summary>
        /// Shared by the toolbar button, the context menu and double-click, so each of them
        /// silently does nothing for deleted rows or rows without a package.
        /// </summary>
        private void OpenInDesigner(ITemplateRecord templateRecord)
        {
            if (templateRecord == null)
            {
                return;
            }

            if (templateRecord.Deleted)
            {
                return;
            }

            var package = templateRecord.Tag as TemplatePackage;
            if (package == null)
            {
                return;
            }

            // Unsupported templates are not opened; the user is told why instead.
            if (!templateRecord.IsSupported)
            {
                GuiUtil.ShowInfoMessage(this, string.Format(Resources.UnsupportedTemplateVersionWarning, templateRecord.Title));
                return;
            }

            WindowManager.ShowDesigner(package);
        }

        /// <summary>
        /// Runs when the window manager reports a saved child window; the window is cast to
        /// TemplateEditorWindow and its package matched to a custom record by Guid.
        /// </summary>
        private void WindowManagerOnSaveWindow(object sender, EventArgs<IChildWindow> args)
        {
            var package = ((TemplateEditorWindow)args.Value).Package;
            var record = customTemplateRecords.FirstOrDefault(
                rec => (rec.Tag as TemplatePackage) != null && ((TemplatePackage)rec.Tag).Guid == package.Guid);
            // No matching record, for example after the list was reloaded, means nothing to
            // update.
            if (record == null)
            {
                return;
            }
            // No grid refresh is issued here, so the row shows the new values on its next repaint.
            record.TemplateData = package.Data;
            UpdateTemplateRecord(record, package);
        }

        private void DeleteCustomTemplate(ITemplateRecord templateRecord)
        {
            if (templateRecord == null)
            {
                return;
            }

            var message = string.Format(Resources.PrintTemplateDeleteQuestion, templateRecord.Title);
            if (GuiUtil.ShowYesNoMessageBox(this, message) == DialogResult.Yes)
            {
                var package = templateRecord.Tag as TemplatePackage;

                // After deletion the record stays in the list with its Deleted flag copied back;
                // the row filter then hides it unless removed templates are shown, and the row
                // style strikes it out.
                if (Director.Repository.Delete(package))
                {
                    UpdateTemplateRecord(templateRecord, package);
                    gridViewCustom.RefreshData();
                    GuiUtil.ShowInfoMessage(this, Resources.PrintTemplateManagerDeleteTemplateSuccess);
                }
                else
                {
                    GuiUtil.ShowInfoMessage(this, Resources.PrintTemplateManagerDeleteTemplateError);
                }
            }
        }

        private void RenameCustomTemplate(ITemplateRecord templateRecord)
        {
            if (templateRecord == null)
            {
                return;
            }

            var package = templateRecord.Tag as TemplatePackage;
            if (package == null)
            {
                return;
            }

            // The as cast yields null for a non-string result, which the next check treats like an
            // empty name.
            var newName = InputBoxDialog.Show(Resources.PrintTemplateEnterName, Resources.PrintTemplateRenameInputBox, defaultValue: package.Name) as string;
            if (newName.IsNullOrEmpty())
            {
                return;
            }

            // An existing name is only a warning; if the user agrees, the repository decides how
            // the rename proceeds.
            if (Director.Repository.IsPresent(newName))
            {
                var message = string.Format(Resources.PrintTemplateAlreadyPresent, newName);
                if (GuiUtil.ShowYesNoMessageBox(this, message) != DialogResult.Yes)
                {
                    return;
                }
            }

            if (Director.Repository.Rename(package, newName))
            {
                UpdateTemplateRecord(templateRecord, package);
                gridViewCustom.RefreshData();
                GuiUtil.ShowInfoMessage(this, Resources.PrintTemplateManagerRenameTemplateSuccess);
            }
            else
            {
                GuiUtil.ShowInfoMessage(this, Resources.PrintTemplateManagerRenameTemplateError);
            }
        }

        /// <summary>
        /// Re-reads each record already in the list; new template types appear only after
        /// InitRecords rebuilds the list.
        /// </summary>
        private void UpdateStandardRecords()
        {
            gridView.BeginDataUpdate();
            try
            {
                standardTemplateRecords.ForEach(TemplateHelper.UpdateTemplateRecord);
            }
            finally
            {
                // Ending the update in finally keeps the grid from staying locked if an update
                // throws.
                gridView.EndDataUpdate();
            }
        }

        private void UpdateCustomRecords()
        {
            gridViewCustom.BeginDataUpdate();
            try
            {
                var packages = Director.Repository.LoadAll();
                // Replaces the list's contents in place with freshly built records, keeping the
                // instance bound to the grid.
                customTemplateRecords.Set(packages.Select(PackageToRecord));
            }
            finally
            {
                gridViewCustom.EndDataUpdate();
            }
        }

        /// <summary>
        /// Copies only the name, deleted flag and modification stamp and user; template data and
        /// model support are left unchanged.
        /// </summary>
        private void UpdateTemplateRecord(ITemplateRecord templateRecord, TemplatePackage package)
        {
            templateRecord.Title = package.Name;
            templateRecord.Deleted = package.Deleted;
            templateRecord.DateModified = package.Modify.Stamp;
            templateRecord.UserModified = new User { Name = new LocalizableValue(package.Modify.UserName), Id = package.Modify.UserGuid };
        }

        #endregion

        #region UI Events

        // СТАНДАРТНАЯ ВКЛАДКА

        private void barButtonSaveToFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveTemplateToFile(FocusedRecord);
        }

        private void barButtonLoadFromFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            LoadTemplateFromFile(FocusedRecord);
        }

        private void barButtonRestoreDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            RestoreDefaultTemplate(FocusedRecord);
        }

        // СВОЯ ВКЛАДКА

        private void barButtonDeleteCustom_ItemClick(object sender, ItemClickEventArgs e)
        {
            DeleteCustomTemplate(FocusedRecord);
        }

        // ОБА ДОСТУПНЫ

        private void barButtonRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Refresh affects only the tab currently shown.
            if (IsStandardTab)
            {
                UpdateStandardRecords();
            }
            else
            {
                UpdateCustomRecords();
            }
        }

        private void barButtonCreateCustom_ItemClick(object sender, ItemClickEventArgs e)
        {
            CreateCustomTemplate();
        }

        private void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            UpdateButtonsState();
        }

        private void gridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Only right-clicks on a data row get this menu; row handles below zero and clicks
            // outside rows keep the default behavior.
            if (e.Menu == null || e.HitInfo.RowHandle < 0 || !e.HitInfo.InRow)
            {
                return;
            }
            var record = FocusedRecord;
            if (record == null)
            {
                return;
            }

            // The grid's own items are replaced by three template actions.
            e.Allow = true;

            e.Menu.Items.Clear();

            e.Menu.AddMenuItem(Resources.ReportTemplateSaveToFile, record, SaveToFileMenuItem_Click);
            e.Menu.AddMenuItem(Resources.ReportTemplateLoadFromFile, record, LoadFromToFileMenuItem_Click);
            // The restore item's flag is computed like the toolbar's: off when the record already
            // is the default.
            e.Menu.AddMenuItem(Resources.ReportTemplateRestoreDefault, record, RestoreDefaultMenuItem_Click, false, !record.IsDefault);
        }

        private void gridViewCustom_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // The custom grid always shows its menu, building one when the grid supplied none.
            e.Allow = true;

            if (e.Menu == null)
            {
                e.Menu = new GridViewMenu(gridViewCustom);
            }

            var menu = e.Menu;
            // Clicks outside a row give a null record even when a row is focused, so only Create
            // stays usable there.
            var record = e.HitInfo.InRow ? FocusedRecord : null;

            // Полный список меню 
            menu.Items.Clear();

            // Same live/deleted split as in UpdateButtonsState, so menu and toolbar enable the
            // same actions.
            var isRecord = record != null && !record.Deleted;
            var isDeleted = record != null && record.Deleted;

            menu.AddMenuItem(Resources.PrintTemplateOpenInDesigner, record, OpenInDesignerMenuItem_Click, false, isRecord);
            menu.AddMenuItem(Resources.PrintTemplateCreate, record, CreateMenuItem_Click, true);
            menu.AddMenuItem(Resources.PrintTemplateRename, record, RenameMenuItem_Click, false, isRecord);

            menu.AddMenuItem(Resources.ReportTemplateSaveToFile, record, SaveToFileMenuItem_Click, true, isRecord);
            menu.AddMenuItem(Resources.ReportTemplateLoadFromFile, record, LoadFromToFileMenuItem_Click, false, isRecord);

            menu.AddMenuItem(Resources.PrintTemplateDelete, record, DeleteMenuItem_Click, true, isRecord);
            menu.AddMenuItem(Resources.ReportTemplateRestore, record, RestoreMenuItem_Click, false, isDeleted);
        }

        private void OpenInDesignerMenuItem_Click(object sender, EventArgs e)
        {
            // Menu handlers ignore the record attached to the item and read FocusedRecord again.
            OpenInDesigner(FocusedRecord);
        }

        private void CreateMenuItem_Click(object sender, EventArgs e)
        {
            CreateCustomTemplate();
        }

        private void DeleteMenuItem_Click(object sender, EventArgs e)
        {
            DeleteCustomTemplate(FocusedRecord);
        }

        private void RestoreMenuItem_Click(object sender, EventArgs e)
        {
            RestoreCustomTemplate(FocusedRecord);
        }

        private void RenameMenuItem_Click(object sender, EventArgs e)
        {
            RenameCustomTemplate(FocusedRecord);
        }

        private void SaveToFileMenuItem_Click(object sender, EventArgs e)
        {
            SaveTemplateToFile(FocusedRecord);
        }

        private void LoadFromToFileMenuItem_Click(object sender, EventArgs e)
        {
            LoadTemplateFromFile(FocusedRecord);
        }

        private void RestoreDefaultMenuItem_Click(object sender, EventArgs e)
        {
            RestoreDefaultTemplate(FocusedRecord);
        }

        private void gridViewCustom_DoubleClick(object sender, EventArgs e)
        {
            OpenInDesigner(FocusedRecord);
        }

        private void BarButtonOpenCustomClick(object sender, ItemClickEventArgs e)
        {
            OpenInDesigner(FocusedRecord);
        }

        private void BarButtonRestoreCustomClick(object sender, ItemClickEventArgs e)
        {
            RestoreCustomTemplate(FocusedRecord);
        }

        private void tabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            UpdateButtonsState();
        }

        private void barCheckShowRemoved_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reruns gridViewCustom_CustomRowFilter, which reads the check item's new state.
            gridViewCustom.RefreshData();
        }

        private void gridViewCustom_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            UpdateButtonsState();
        }

        /// <summary>
        /// Both fonts are created on first use from the row appearance's font at that moment and
        /// then reused for every later row.
        /// </summary>
        private Font strikeoutFont;
        private Font regularFont;

        private void gridViewCustom_RowStyle(object sender, RowStyleEventArgs e)
        {
            var record = gridViewCustom.GetRow(e.RowHandle) as TemplateRecord;

            if (record != null)
            {
                if (record.Deleted)
                {
                    // The struck-out font is built once, from the appearance's font, and reused
                    // for every deleted row.
                    e.Appearance.Font = strikeoutFont ?? (strikeoutFont = new Font(e.Appearance.Font, FontStyle.Strikeout));
                    // Deleted rows are struck out and gray.
                    e.Appearance.ForeColor = Color.Gray;
                }
                else
                {
                    e.Appearance.Font = regularFont ?? (regularFont = new Font(e.Appearance.Font, FontStyle.Regular));
                    // Live rows get the regular font; unsupported ones are gray, others black.
                    e.Appearance.ForeColor = record.IsSupported ? Color.Black : Color.Gray;
                }
            }
        }

        private void gridViewCustom_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            var rowNum = e.ListSourceRow;
            // Guards against a row index beyond the list, in which case the grid's own filtering
            // decides.
            if (rowNum < customTemplateRecords.Count)
            {
                var record = customTemplateRecords[rowNum];
                // Deleted records are hidden unless removed templates are shown; Handled tells the
                // grid to use this decision, and other rows are left to the auto-filter row.
                if (!IsShowDeleted && record.Deleted)
                {
                    e.Visible = false;
                    e.Handled = true;
                }
            }
        }

        #endregion
    }
}
