/*
 * Shows restaurant section schemas in a DevExpress grid and lets the user create, edit, copy,
 * delete or mark one as the main schema of its section, using buttons, a row context menu,
 * double-click and Enter. LoadData rebuilds the bound records list from EntityManager, and entity
 * listeners call it again whenever sections or schemas change. Every action on an existing row
 * maps the focused view row handle to an index in records through GetDataSourceRowIndex. Copy,
 * delete and make-main only send an asynchronous TablesEditorService call and do not reload the
 * grid themselves. SchemesListGridTab hosts the control as a tab page and forwards its LoadData to
 * it.
 */
namespace Brarovo.UI
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;

    using Brarovo.Data;
    using Brarovo.Framework.Data;
    using Brarovo.Framework.UI.Common;
    using Brarovo.Common.Extensions;
    using Brarovo.UI.Common;
    using Brarovo.UI.Common.Controls.BrarovoGrid;
    using Brarovo.UI.Common.Helpers;
    using DevExpress.Utils.Menu;
    using Brarovo.Framework.Common;
    using Brarovo.Configuration.Properties;

    /// <summary>
    /// Grid to show scheme list
    /// </summary>
    public class SchemesListGrid : XtraUserControl
    {
        #region Inner classes

        /// <summary>
        /// Record to show in grid
        /// </summary>
        private class Record
        {
            #region Static

            /// <summary>
            /// Secitons
            /// </summary>
            private static List<RestaurantSection> sections = new List<RestaurantSection>();

            #endregion

            #region Constructors

            /// <summary>
            /// Static constructor
            /// </summary>
            static Record()
            {
                // Runs once per application domain, before the first Record is created or
                // PopulateSections is first called, so the shared sections list is filled before
                // any use.
                PopulateSections();
            }

            /// <summary>
            /// Populates sections
            /// </summary>
            public static void PopulateSections()
            {
                // Clearing first makes repeated calls replace the cached sections instead of
                // appending duplicates, because the list is static and shared by every Record.
                sections.Clear();
                sections.AddRange(EntityManager.INSTANCE.GetAllNotDeleted<RestaurantSection>());
                // Orders sections by NameLocal using string.Compare, which is culture-sensitive; a
                // null NameLocal sorts before any non-null name.
                sections.Sort(
                    (s1, s2) => string.Compare(s1.NameLocal, s2.NameLocal));
            }

            /// <summary>
            /// Fills all record fields
            /// </summary>
            /// <param name="schema">Section schema</param>
            public Record(RestaurantSectionSchema schema)
            {
                name = schema.NameLocal;
                dateModification = schema.ModificationDate.GetValueOrFakeDefault();
                modifier = schema.Modifier;
                this.schema = schema;
                // Builds the display size as width, then "x", then height; for example Width 12
                // and Height 8 give "12x8".
                size = schema.Width.ToString() + "x" + schema.Height.ToString();
                // Dereferences schema.Section, so a schema without a section would throw here;
                // LoadData skips those schemas before constructing a Record.
                containsSections = schema.Section.NameLocal;
                // True only when the section's current SectionSchema equals this schema, and false
                // when the section has none. The value is a snapshot taken at construction and
                // does not follow later changes until records are rebuilt.
                main = this.schema.Section.SectionSchema != null ? this.schema.Section.SectionSchema.Equals(this.schema) : false;
            }

            #endregion

            #region Props

            /// <summary>
            /// Name
            /// </summary>
            public string Name
            {
                get { return name; }
            }

            /// <summary>
            /// Consist of sections
            /// </summary>
            public string ContainsSections
            {
                get { return containsSections; }
            }

            /// <summary>
            /// Modification date
            /// </summary>
            public DateTime DateModification
            {
                get
                {
                    // A zero-tick date is DateTime's default value (01.01.0001). It is shown as
                    // the current time instead, and because this is evaluated on each read, the
                    // cell shows the time of reading.
                    if (dateModification.Ticks == 0)
                        return DateTime.Now;

                    return dateModification;
                }
            }

            /// <summary>
            /// Modifier
            /// </summary>
            public string Modifier
            {
                // Reads the user's NameLocal on every access instead of caching it, unlike the
                // other text columns, which are copied in the constructor.
                get { return modifier.NameLocal; }
            }

            /// <summary>
            /// Size
            /// </summary>
            public string Size
            {
                get { return size; }
            }

            /// <summary>
            /// Schema
            /// </summary>
            public RestaurantSectionSchema Schema
            {
                get { return schema; }
            }

            /// <summary>
            /// Main or not
            /// </summary>
            public bool Main
            {
                get { return main; }
                set { main = value; }
            }

            #endregion

            #region Fields

            /// <summary>
            /// Name
            /// </summary>
            private string name;

            /// <summary>
            /// Consist of sections
            /// </summary>
            private string containsSections;

            /// <summary>
            /// Size
            /// </summary>
            private string size;

            /// <summary>
            /// Modification date
            /// </summary>
            private DateTime dateModification;

            /// <summary>
            /// Modifier
            /// </summary>
            private User modifier;

            /// <summary>
            /// Section schema
            /// </summary>
            private RestaurantSectionSchema schema;

            /// <summary>
            /// Main or not
            /// </summary>
            private bool main;

            #endregion
        }

        #endregion

        #region Constructors and destructors

        /// <summary>
        /// Table consits of section controls
        /// </summary>
        public SchemesListGrid()
        {
            // The grid is bound to this one records instance. The list is only ever cleared and
            // refilled, never replaced, so the binding stays valid. Because List<T> raises no
            // change notifications, the view must be refreshed after every change.
            InitializeComponent();
            gridScemes.DataSource = records;

            // A section change can alter section names shown in rows, so the records are rebuilt
            // first and then the static section cache is re-read and re-sorted.
            this.SubscribeEntityListener<RestaurantSection>(
                (a, b) =>
                {
                    LoadData();
                    Record.PopulateSections();
                });
            // A schema change only needs the rows rebuilt; the section cache is left as it is.
            this.SubscribeEntityListener<RestaurantSectionSchema>(
                (a, b) =>
                {
                    LoadData();
                });

            gridScemes.UpdateSettings();

            // Each context menu item reuses the same action as its button, so both paths behave
            // the same way on the focused row.
            this.itemEdit.Click += (a, b) =>
            {
                ShowEntityEditor();
            };
            this.itemDelete.Click += (a, b) =>
            {
                this.DeleteCurrentSection();
            };
            this.itemCopy.Click += (a, b) =>
            {
                this.MakeCopy();
            };
            this.itemMakeMain.Click += (a, b) =>
            {
                this.MakeMain();
            };
            viewSchemes.IdColumns = new[] { new GridColumnSortInfo(columnName, DevExpress.Data.ColumnSortOrder.None) };
        }

        #endregion

        #region Methods

        /// <summary>
        /// Populate current items
        /// </summary>
        /// <returns>Controll is valid</returns>
        internal bool LoadData()
        {
            // The clear and refill are wrapped in Begin/EndDataUpdate so the view does not repaint
            // halfway through the rebuild. RefreshData is needed because the plain list does not
            // notify the grid.
            viewSchemes.BeginDataUpdate();
            this.records.Clear();
            foreach (var scheme in EntityManager.INSTANCE.GetAllNotDeleted<RestaurantSectionSchema>())
            {
                // Schemas whose Section is null are logged with their Id and left out, since the
                // Record constructor reads Section directly.
                if (scheme.Section == null)
                {
                    this.logWrapper.Log.WarnFormat(
                    "Property Section in schema object is NULL! schema.Id = {0}", scheme.Id);
                    continue;
                }
                this.records.Add(new Record(scheme));
            }
            viewSchemes.RefreshData();
            viewSchemes.EndDataUpdate();

            // Focus moves to the grid before the buttons are updated. The method returns true on
            // every path that completes, so tab hosts always see the load as valid.
            gridScemes.Focus();

            UpdateView();

            return true;
        }

        /// <summary>
        /// Update availability of item depending on column
        /// </summary>
        private void UpdateView()
        {
            // Edit, delete, copy and make-main are enabled only while at least one row is
            // selected; create stays enabled. Within this class the method runs only from
            // LoadData, so the states reflect the selection right after a reload.
            var hasSelection = viewSchemes.GetSelectedRows().Length > 0;
            buttonEdit.Enabled = hasSelection;
            buttonDelete.Enabled = hasSelection;
            buttonMakeCopy.Enabled = hasSelection;
            buttonMakeMain.Enabled = hasSelection;
        }

        /// <summary>
        /// Handling clicks on buttons
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Arguments</param>
        private void buttonCreate_Click(object sender, EventArgs e)
        {
            MakeNewEntity();
        }

        /// <summary>
        /// Handling clicks on buttons
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Arguments</param>
        private void buttonEdit_Click(object sender, EventArgs e)
        {
            ShowEntityEditor();
        }

        /// <summary>
        /// Handling clicks on buttons
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Arguments</param>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            DeleteCurrentSection();
        }

        /// <summary>
        /// Handling double clicks on grid rows
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Args</param>
        private void viewSchemes_DoubleClick(object sender, EventArgs e)
        {
            // Opens the editor only when the cursor, converted to grid coordinates, is over a row
            // cell, so double-clicks on headers or empty space do nothing.
            if (viewSchemes.CalcHitInfo(gridScemes.PointToClient(Cursor.Position)).InRowCell)
            {
                ShowEntityEditor();
            }
        }
        
        /// <summary>
        /// Handle click buttonCopy
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">arguments</param>
        private void buttonMakeCopy_Click(object sender, EventArgs e)
        {
            MakeCopy();
        }

        /// <summary>
        /// Create scheme copy and reload grid
        /// </summary>
        private void MakeCopy()
        {
            // Negative handles stand for no focused data row, for example an invalid handle or a
            // group row, so there is no record to copy.
            if (viewSchemes.FocusedRowHandle < 0)
                return;
            // The row handle follows the view's current sort order, while records keeps load
            // order; GetDataSourceRowIndex converts one to the other, so sorting by any column
            // still picks the right schema.
            var schema = records[viewSchemes.GetDataSourceRowIndex(viewSchemes.FocusedRowHandle)].Schema;

            // Asks the tables editor service for a copy of the schema by Id, passing an empty
            // string as the second argument. The call runs through an AsyncCallHelper owned by
            // this control, and its Guid? result is not used here.
            var @callback
                  = Data.ServiceClientFactory.TablesEditorService.CreateSchemaCopy(schema.Id, "");

            new AsyncCallHelper<Guid?>(this).Call(@callback);
        }

        /// <summary>
        /// Delete current section from grig
        /// </summary>
        private void DeleteCurrentSection()
        {
            if (viewSchemes.FocusedRowHandle < 0)
                return;

            // Any answer other than Yes, including closing the dialog, cancels the deletion before
            // anything is sent to the service.
            if (GuiUtil.ShowConfirmationDialog(this, Resources.SchemesListGridSchemeWillBeDeleted, Resources.SchemesListGridDeletion, Resources.SchemesListGridItemDelete) != DialogResult.Yes)
                return;
            // The record index is resolved only after the dialog closes, using the row that is
            // focused at that moment.
            var schema = records[viewSchemes.GetDataSourceRowIndex(viewSchemes.FocusedRowHandle)].Schema;

            var @callback
                  = Data.ServiceClientFactory.TablesEditorService.DeleteSchema(schema.Id);

            new AsyncCallHelper(this).Call(@callback);
        }

        /// <summary>
        /// Creates new schema and returns it. Returns null if user has cancelled the action
        /// </summary>
        public RestaurantSectionSchema MakeNewEntity()
        {
            // Cancelling the creation dialog returns null, and no editor tab is opened.
            var creator = new CreateNewSchema();
            if (creator.ShowDialog(this) != DialogResult.OK)
                return null;

            var editor = new SectionEditor();
            // The new schema is looked up by the Id the dialog reports, so the dialog must have
            // produced a schema known to EntityManager before it returns OK.
            editor.SetSchema(EntityManager.INSTANCE.Get<RestaurantSectionSchema>(creator.SchemaID));
            TabManager.INSTANCE.AddOrSelectPage(editor, string.Empty, SectionEditorTab.Id,
                                                editor.Closed);

            // If the editor cannot load the schema, its tab is closed again, but the method still
            // goes on to return the schema.
            if (!editor.LoadData())
                TabManager.INSTANCE.DeleteTab(SectionEditorTab.Id);

            // The schema is fetched again from EntityManager instead of reusing the instance given
            // to the editor.
            return EntityManager.INSTANCE.Get<RestaurantSectionSchema>(creator.SchemaID);
        }

        /// <summary>
        /// Open editor
        /// </summary>
        public void ShowEntityEditor()
        {
            // Both the view handle and the data source index must be non-negative; a negative
            // index would otherwise fail when indexing records.
            if (viewSchemes.FocusedRowHandle >= 0 &&
                viewSchemes.GetDataSourceRowIndex(viewSchemes.FocusedRowHandle) >= 0)
            {
                var editor = new SectionEditor();
                editor.SetSchema(records[viewSchemes.GetDataSourceRowIndex(viewSchemes.FocusedRowHandle)].Schema);
                TabManager.INSTANCE.AddOrSelectPage(editor, string.Empty, SectionEditorTab.Id,
                                                    editor.Closed);

                if (!editor.LoadData())
                    TabManager.INSTANCE.DeleteTab(SectionEditorTab.Id);
                // Selects the tab whose id is SectionEditorTab.Id followed by the schema Id,
                // computing the record index again from the focused row.
                TabManager.INSTANCE.SelectTabById(SectionEditorTab.Id + records[this.viewSchemes.GetDataSourceRowIndex(viewSchemes.FocusedRowHandle)].Schema.Id);
            }
        }

        /// <summary>
        /// Populate grid menu
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">args</param>
        private void viewSchemes_ShowGridMenu(object sender, GridMenuEventArgs e)
        {
            // The context menu is filled only when the click hits a row. It offers edit, copy,
            // make main and delete.
            if (e.HitInfo.InRow)
            {
                // The items are added in a fixed order (edit, copy, make main, delete), and only
                // when the click lands on a row.
                e.Menu.Items.Add(itemEdit);
                e.Menu.Items.Add(itemCopy);
                e.Menu.Items.Add(itemMakeMain);
                e.Menu.Items.Add(itemDelete);
            }
        }

        /// <summary>
        /// Show key pressed
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">args</param>
        private void viewSchemes_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter works like a double-click and opens the editor for the focused row.
            if (e.KeyCode == Keys.Return)
            {
                ShowEntityEditor();
            }
        }


        /// <summary>
        /// Handles click on MakeMain button
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">args</param>
        private void buttonMakeMain_Click(object sender, EventArgs e)
        {
            MakeMain();
        }

        /// <summary>
        /// Makes current schema the main schema of its section
        /// </summary>
        private void MakeMain()
        {
            // Returns without doing anything when no data row is focused, matching the guard in
            // MakeCopy and DeleteCurrentSection.
            if (viewSchemes.FocusedRowHandle < 0)
                return;

            var schema = records[viewSchemes.GetDataSourceRowIndex(viewSchemes.FocusedRowHandle)].Schema;
            var section = schema.Section;

            // Sends the owning section's Id together with this schema's Id. The Main flags in
            // records were computed when each Record was built, so the grid shows the new main
            // schema only after LoadData rebuilds the list.
            var @callback = Data.ServiceClientFactory.TablesEditorService.SetSectionSchema(section.Id, schema.Id);

            // Unlike copy and delete, this helper is created without the control as its owner.
            new AsyncCallHelper().Call(@callback);
        }

        /// <summary>
        /// Handler of row double click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="rowIndex"></param>
        private void gridScemes_RowDoubleClicked(object sender, int rowIndex)
        {
            // Raised by the BrarovoGrid row double-click event wired in InitializeComponent; it
            // opens the editor for the focused row, not for the rowIndex argument.
            ShowEntityEditor();
        }

        #endregion

        #region Fields

        /// <summary>
        /// IContainer
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// List of items
        /// </summary>
        private List<Record> records = new List<Record>();

        /// <summary>
        /// The menu items are created once and added to every context menu that is shown, so their
        /// Click handlers are attached only once, in the constructor.
        /// </summary>
        private readonly DXMenuItem itemEdit = new DXMenuItem(Resources.SchemesListGridItemEdit);

        private readonly DXMenuItem itemCopy = new DXMenuItem(Resources.SchemesListGridItemCopy);

        private readonly DXMenuItem itemMakeMain = new DXMenuItem(Resources.SchemesListGridItemMakeMain);

        private readonly DXMenuItem itemDelete = new DXMenuItem(Resources.SchemesListGridItemDelete);

        /// <summary>
        /// Logger for this class, used when a schema without a section is skipped.
        /// </summary>
        private readonly LogWrapper logWrapper = new LogWrapper(typeof(SchemesListGrid));

        #endregion

        #region Auto generated

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Only designer components are disposed here; the base class disposes the child
            // controls.
            if (disposing && components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(SchemesListGrid));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 =
                new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.viewSchemes = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.columnMain = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnConsistOfSections = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnModificationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnModifier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mainCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridScemes = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.buttonCreate = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.buttonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.buttonMakeCopy = new DevExpress.XtraEditors.SimpleButton();
            this.buttonMakeMain = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridScemes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSchemes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainCheck)).BeginInit();
            this.SuspendLayout();
            // 
            // gridScemes
            // 
            resources.ApplyResources(this.gridScemes, "gridScemes");
            this.gridScemes.ColumnsRemovingAvailable = true;
            // 
            // 
            // 
            this.gridScemes.EmbeddedNavigator.Name = "";
            this.gridScemes.MainView = this.viewSchemes;
            this.gridScemes.MenuItemsFactory = defaultMenuItemsFactory1;
            this.gridScemes.Name = "gridScemes";
            this.gridScemes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.mainCheck});
            this.gridScemes.RestoreLayout = true;
            this.gridScemes.ShowAddMenuItem = false;
            this.gridScemes.ShowClipboardMenu = false;
            this.gridScemes.ShowContextMenu = false;
            this.gridScemes.ShowDeleteMenuItem = false;
            this.gridScemes.ShowEditMenuItem = false;
            this.gridScemes.UseMultyColumnSortHelper = false;
            this.gridScemes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewSchemes});
            this.gridScemes.RowDoubleClicked += new Brarovo.UI.Common.Controls.BrarovoGrid.RowDoubleClicked(this.gridScemes_RowDoubleClicked);
            // 
            // viewSchemes
            // 
            this.viewSchemes.AllowCopy = true;
            this.viewSchemes.AllowCut = false;
            this.viewSchemes.AllowPaste = true;
            this.viewSchemes.Appearance.FocusedCell.BackColor = System.Drawing.Color.LightSteelBlue;
            this.viewSchemes.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.viewSchemes.Appearance.FocusedCell.Options.UseBackColor = true;
            this.viewSchemes.Appearance.FocusedCell.Options.UseForeColor = true;
            this.viewSchemes.Appearance.FocusedRow.BackColor = System.Drawing.Color.LightSteelBlue;
            this.viewSchemes.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.viewSchemes.Appearance.FocusedRow.Options.UseBackColor = true;
            this.viewSchemes.Appearance.FocusedRow.Options.UseForeColor = true;
            this.viewSchemes.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.LightSteelBlue;
            this.viewSchemes.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.viewSchemes.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.viewSchemes.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.viewSchemes.Appearance.HorzLine.BackColor = Color.FromArgb(245, 245, 245);
            this.viewSchemes.Appearance.HorzLine.ForeColor = Color.FromArgb(245, 245, 245);
            this.viewSchemes.Appearance.HorzLine.Options.UseBackColor = true;
            this.viewSchemes.Appearance.HorzLine.Options.UseForeColor = true;
            this.viewSchemes.Appearance.OddRow.BackColor = Color.FromArgb(245, 245, 245);
            this.viewSchemes.Appearance.OddRow.Options.UseBackColor = true;
            this.viewSchemes.Appearance.SelectedRow.BackColor = System.Drawing.Color.LightSteelBlue;
            this.viewSchemes.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.viewSchemes.Appearance.SelectedRow.Options.UseBackColor = true;
            this.viewSchemes.Appearance.SelectedRow.Options.UseForeColor = true;
            this.viewSchemes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnMain,
            this.columnConsistOfSections,
            this.columnSize,
            this.columnModificationDate,
            this.columnModifier,
            this.columnName});
            this.viewSchemes.GridControl = this.gridScemes;
            this.viewSchemes.Name = "viewSchemes";
            this.viewSchemes.OptionsCustomization.AllowColumnMoving = false;
            this.viewSchemes.OptionsCustomization.AllowFilter = false;
            this.viewSchemes.OptionsCustomization.AllowGroup = false;
            this.viewSchemes.OptionsFilter.AllowColumnMRUFilterList = false;
            this.viewSchemes.OptionsFilter.AllowFilterEditor = false;
            this.viewSchemes.OptionsFilter.AllowMRUFilterList = false;
            this.viewSchemes.OptionsMenu.EnableColumnMenu = false;
            this.viewSchemes.OptionsMenu.EnableFooterMenu = false;
            this.viewSchemes.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewSchemes.OptionsView.EnableAppearanceOddRow = true;
            this.viewSchemes.OptionsView.ShowGroupPanel = false;
            this.viewSchemes.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.columnName, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.columnConsistOfSections, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.viewSchemes.DoubleClick += new System.EventHandler(this.viewSchemes_DoubleClick);
            this.viewSchemes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.viewSchemes_KeyDown);
            this.viewSchemes.ShowGridMenu += new DevExpress.XtraGrid.Views.Grid.GridMenuEventHandler(this.viewSchemes_ShowGridMenu);
            // 
            // columnMain
            // 
            resources.ApplyResources(this.columnMain, "columnMain");
            this.columnMain.FieldName = "Main";
            this.columnMain.Name = "columnMain";
            this.columnMain.OptionsColumn.AllowEdit = false;
            this.columnMain.OptionsColumn.AllowMove = false;
            // 
            // columnConsistOfSections
            // 
            resources.ApplyResources(this.columnConsistOfSections, "columnConsistOfSections");
            this.columnConsistOfSections.FieldName = "ContainsSections";
            this.columnConsistOfSections.Name = "columnConsistOfSections";
            this.columnConsistOfSections.OptionsColumn.AllowEdit = false;
            this.columnConsistOfSections.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // columnSize
            // 
            resources.ApplyResources(this.columnSize, "columnSize");
            this.columnSize.FieldName = "Size";
            this.columnSize.Name = "columnSize";
            this.columnSize.OptionsColumn.AllowEdit = false;
            // 
            // columnModificationDate
            // 
            resources.ApplyResources(this.columnModificationDate, "columnModificationDate");
            this.columnModificationDate.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            this.columnModificationDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.columnModificationDate.FieldName = "DateModification";
            this.columnModificationDate.Name = "columnModificationDate";
            this.columnModificationDate.OptionsColumn.AllowEdit = false;
            // 
            // columnModifier
            // 
            resources.ApplyResources(this.columnModifier, "columnModifier");
            this.columnModifier.FieldName = "Modifier";
            this.columnModifier.Name = "columnModifier";
            this.columnModifier.OptionsColumn.AllowEdit = false;
            this.columnModifier.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // columnName
            // 
            resources.ApplyResources(this.columnName, "columnName");
            this.columnName.FieldName = "Name";
            this.columnName.Name = "columnName";
            this.columnName.OptionsColumn.AllowEdit = false;
            this.columnName.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // mainCheck
            // 
            resources.ApplyResources(this.mainCheck, "mainCheck");
            this.mainCheck.Name = "mainCheck";
            // 
            // buttonCreate
            // 
            resources.ApplyResources(this.buttonCreate, "buttonCreate");
            this.buttonCreate.Name = "buttonCreate";
            this.buttonCreate.Click += new System.EventHandler(this.buttonCreate_Click);
            // 
            // buttonEdit
            // 
            resources.ApplyResources(this.buttonEdit, "buttonEdit");
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonDelete
            // 
            resources.ApplyResources(this.buttonDelete, "buttonDelete");
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonMakeCopy
            // 
            resources.ApplyResources(this.buttonMakeCopy, "buttonMakeCopy");
            this.buttonMakeCopy.Name = "buttonMakeCopy";
            this.buttonMakeCopy.Click += new System.EventHandler(this.buttonMakeCopy_Click);
            // 
            // buttonMakeMain
            // 
            resources.ApplyResources(this.buttonMakeMain, "buttonMakeMain");
            this.buttonMakeMain.Name = "buttonMakeMain";
            this.buttonMakeMain.Click += new System.EventHandler(this.buttonMakeMain_Click);
            // 
            // SchemesListGrid
            // 
            this.Controls.Add(this.buttonMakeMain);
            this.Controls.Add(this.buttonMakeCopy);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.buttonCreate);
            this.Controls.Add(this.gridScemes);
            this.Name = "SchemesListGrid";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.gridScemes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSchemes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainCheck)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Controls

        /// <summary>
        /// View of schemes
        /// </summary>
        private BrarovoGridView viewSchemes;

        /// <summary>
        /// Column name
        /// </summary>
        private GridColumn columnName;

        /// <summary>
        /// Column consits of sections
        /// </summary>
        private GridColumn columnConsistOfSections;

        /// <summary>
        /// Size of scheme
        /// </summary>
        private GridColumn columnSize;

        /// <summary>
        /// Grid column modification date
        /// </summary>
        private GridColumn columnModificationDate;

        /// <summary>
        /// Column modifier
        /// </summary>
        private GridColumn columnModifier;

        /// <summary>
        /// Grid for to show schemes
        /// </summary>
        private BrarovoGrid gridScemes;

        /// <summary>
        /// Button to call for new section
        /// </summary>
        private SimpleButton buttonCreate;

        /// <summary>
        /// Button to call for edit current item
        /// </summary>
        private SimpleButton buttonEdit;

        /// <summary>
        /// Button to call for delete current item
        /// </summary>
        private SimpleButton buttonDelete;

        /// <summary>
        /// Button to call for make copy of current item
        /// </summary>
        private SimpleButton buttonMakeCopy;

        /// <summary>
        /// Main column
        /// </summary>
        private GridColumn columnMain;

        /// <summary>
        /// Main column edit
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit mainCheck;

        /// <summary>
        /// Button set shcema as main to corresponding section
        /// </summary>
        private SimpleButton buttonMakeMain;

        #endregion
    }

    /// <summary>
    /// Shema list tab
    /// </summary>
    public class SchemesListGridTab : BaseTabPage
    {
        /// <summary>
        /// Tab id for permission system
        /// </summary>
        private static readonly string id = "SchemesListGrid";

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="baseTabName">Базовое имя вкладки</param>
        public SchemesListGridTab(string baseTabName)
            : base(baseTabName)
        {
            tabHelpIndex = 702;
        }

        /// <summary>
        /// Create scheme list tab control
        /// </summary>
        /// <returns>Schmeess list</returns>
        public override UserControl CreateControl()
        {
            // Each call creates a new, empty grid; it gets rows only when LoadData is called on
            // it.
            return new SchemesListGrid();
        }

        /// <summary>
        /// Get name
        /// </summary>
        /// <returns>Name</returns>
        public override string GetTabPageName()
        {
            return tabBaseName;
        }

        /// <summary>
        /// Load data
        /// </summary>
        /// <param name="control">Host control</param>
        /// <returns>Valid or not</returns>
        public override bool LoadData(UserControl control)
        {
            // The control must be a SchemesListGrid, as created by CreateControl; any other
            // UserControl makes this cast throw InvalidCastException.
            return ((SchemesListGrid)control).LoadData();
        }

        /// <summary>
        /// Get tab id
        /// </summary>
        /// <returns>Id</returns>
        public override string GetTabPageId()
        {
            // Returns the same static id for every instance, so all schema list tabs share one
            // identifier for the permission system.
            return SchemesListGridTab.id;
        }
    }
}
