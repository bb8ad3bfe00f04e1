/*
 * A dialog form edits one report parameter: its name, label, data type, page and persistence flag,
 * plus the settings specific to its type, which live in one of seven editor controls stacked in
 * the same layout cell with only one visible at a time. The constructor creates all editors up
 * front, aligns label columns, fills the fields from the given parameter or from defaults, then
 * clears the dirty flag. Any edit marks the form dirty and enables Save. Save validates the input,
 * builds a fresh parameter of the selected type and hands the previous and new parameters plus the
 * chosen page to the caller's callback. Closing with unsaved edits asks the user first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common.Helpers;

using Brarovo.Configuration.Properties;

namespace Brarovo.Configuration.FrontReports
{
    public sealed class ReportParameterForm : XtraForm
    {
        /// <summary>
        /// Name must start with a letter or underscore, followed by letters, digits or underscores:
        /// "_from1" passes, while "1from" and "from-to" fail.
        /// </summary>
        private static readonly Regex NameRegex = new Regex(@"^[_a-zA-Z][_a-zA-Z\d]*$", RegexOptions.Compiled);

        /// <summary>
        /// Row of mainLayoutPanel that holds every type editor, between the common properties in
        /// row 0 and the buttons in row 2.
        /// </summary>
        private const int DataEditorControlLayoutRow = 1;
        /// <summary>
        /// Every editor gets the same tab index, since only one is visible at a time.
        /// </summary>
        private const int EditorTabIndex = 1;

        /// <summary>
        /// Each instance pairs the text shown in the type combo box (via ToString) with a factory
        /// for a new parameter of the matching class. The seven instances are fixed singletons, so
        /// reference equality is enough for them to serve as dictionary keys.
        /// </summary>
        private sealed class DataType
        {
            private readonly String name;
            private readonly Func<ReportParameter> factory;

            internal static readonly DataType Boolean = new DataType(Resources.FrontReportParameterType_Boolean, delegate { return new BooleanReportParameter(); });

            internal static readonly DataType Enum = new DataType(Resources.FrontReportParameterType_Enum, delegate { return new CustomEnumReportParameter(); });

            internal static readonly DataType
                DateTimePeriod = new DataType(Resources.FrontReportParameterType_DateTimePeriod, delegate { return new DateTimePeriodReportParameter(); });

            internal static readonly DataType String = new DataType(Resources.FrontReportParameterType_String, delegate { return new StringReportParameter(); });

            internal static readonly DataType Number = new DataType(Resources.FrontReportParameterType_Number, delegate { return new NumberReportParameter(); });

            internal static readonly DataType TerminalScope = new DataType(Resources.FrontReportParameterType_TerminalScope, delegate { return new TerminalsScopeReportParameter(); });

            internal static readonly DataType Counteragents = new DataType(Resources.FrontReportParameterType_Counteragents, delegate { return new CounteragentsReportParameter(); });


            /// <summary>
            /// Lookup is by exact runtime class, so GetFor throws KeyNotFoundException for any
            /// parameter class not listed here, including subclasses of listed ones.
            /// </summary>
            private static readonly Dictionary<Type, DataType> ParameterTypeToDataType = new Dictionary<Type, DataType>(7) {
                { typeof(DateTimePeriodReportParameter), DateTimePeriod },
                { typeof(BooleanReportParameter), Boolean },
                { typeof(CustomEnumReportParameter), Enum },
                { typeof(NumberReportParameter), Number },
                { typeof(StringReportParameter), String },
                { typeof(TerminalsScopeReportParameter), TerminalScope },
                { typeof(CounteragentsReportParameter), Counteragents },
            };


            /// <summary>
            /// The order here is the order of items in the data type combo box.
            /// </summary>
            internal static IEnumerable<DataType> GetValues()
            {
                yield return Boolean;
                yield return Enum;
                yield return DateTimePeriod;
                yield return String;
                yield return Number;
                yield return TerminalScope;
                yield return Counteragents;
            }

            internal static DataType GetFor(ReportParameter parameter)
            {
                if (parameter == null)
                    throw new ArgumentNullException("parameter");

                return ParameterTypeToDataType[parameter.GetType()];
            }

            /// <summary>
            /// A new parameter opens as Boolean.
            /// </summary>
            internal static DataType DefaultDataType { get { return Boolean; } }


            private DataType(String name, Func<ReportParameter> factory)
            {
                this.name = name;
                this.factory = factory;
            }


            public override String ToString()
            {
                return name;
            }


            /// <summary>
            /// Each call returns a new object, so Save never hands the callback the same instance
            /// it passed as the previous parameter.
            /// </summary>
            internal ReportParameter CreateParameter()
            {
                return factory();
            }
        }


        /// <summary>
        /// Passed as the first callback argument on each save and then replaced by the newly built
        /// parameter; stays null until the first save when the form was opened for a new parameter.
        /// </summary>
        private ReportParameter lastSavedParameter;
        /// <summary>
        /// The caller's set itself is kept, so later changes the caller makes to it are seen by
        /// Save.
        /// </summary>
        private readonly HashSet<String> reservedParameterNames;
        private readonly Action<ReportParameter, ReportParameter, ReportParametersPage> saveCallback;
        /// <summary>
        /// True after any edit since the last successful save or since the constructor finished; it
        /// drives the Save button and both close prompts.
        /// </summary>
        private bool dirty;
        /// <summary>
        /// One editor per data type, created once; switching types only hides editors, so each
        /// keeps what was entered while another type was shown.
        /// </summary>
        private readonly Dictionary<DataType, ReportParameterEditor> dataTypeToEditor;
        private ReportParameterEditor currentEditor;

        private IContainer components;
        private TableLayoutPanel mainLayoutPanel;
        private TableLayoutPanel propertiesLayoutPanel;
        private TableLayoutPanel tableLayoutPanel3;
        private SimpleButton buttonSave;
        private SimpleButton buttonClose;
        private SimpleButton buttonSaveAndClose;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private BrarovoTextEdit textEditName;
        private BrarovoTextEdit textEditLabel;
        private ComboBoxEdit cbDataType;
        private ComboBoxEdit cbPage;
        private CheckEdit checkEditPersistent;


        public ReportParameterForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A non-null parameter requires a page, and any given page must already be in
        /// existingPages.
        /// </summary>
        internal ReportParameterForm(ReportParameter parameter, ReportParametersPage page, List<ReportParametersPage> existingPages, HashSet<String> reservedParameterNames,
            Action<ReportParameter, ReportParameter, ReportParametersPage> saveCallback) : this()
        {
            Verify.ArgumentNotNull(existingPages, "existingPages");
            Verify.ArgumentNotNull(reservedParameterNames, "reservedParameterNames");
            Verify.ArgumentNotNull(saveCallback, "saveCallback");
            if (parameter != null && page == null)
                throw new ArgumentNullException("page", "page cannot be nul with not null parameter");
            if (page != null && !existingPages.Contains(page))
                throw new ArgumentOutOfRangeException("page", "page not exists in existing pages list");

            // Инициализация управляющих элементов.
            cbDataType.Properties.Items.AddRange(DataType.GetValues().ToList());
            // Shared setup for every editor: hidden, wired to Changed so its own edits mark the
            // form dirty, and placed in the same layout cell.
            Func<ReportParameterEditor, ReportParameterEditor> appendEditorHandler = delegate(ReportParameterEditor editor) {
                editor.Visible = false;
                editor.SetPropertyChangedCallback(Changed);
                mainLayoutPanel.Controls.Add(editor, 0, DataEditorControlLayoutRow);
                // поскольку конструктор редактора задает свой дефолтный размер, нужно его переопределить
                editor.Dock = DockStyle.Top;
                editor.Margin = new Padding(6, 0, 6, 6);
                editor.TabIndex = EditorTabIndex;
                return editor;
            };
            dataTypeToEditor = new Dictionary<DataType, ReportParameterEditor>(7) {
                { DataType.Boolean, appendEditorHandler(new BooleanReportParameterEditor()) },
                { DataType.Enum, appendEditorHandler(new CustomEnumReportParameterEditor()) },
                { DataType.DateTimePeriod, appendEditorHandler(new DateTimePeriodReportParameterEditor()) },
                { DataType.String, appendEditorHandler(new StringReportParameterEditor()) },
                { DataType.Number, appendEditorHandler(new NumberReportParameterEditor()) },
                { DataType.TerminalScope, appendEditorHandler(new TerminalsScopeReportParameterEditor()) },
                { DataType.Counteragents, appendEditorHandler(new CounteragentsReportParameterEditor()) },
            };

            // Подгонка левых колонок таблиц на всех закладках под одну ширину.
            var allPanels = dataTypeToEditor.Values.Select(editor => editor.PropertiesPanel).ContinueWith(propertiesLayoutPanel).ToList();
            // With first columns of, say, 90, 120 and 105 pixels, all are fixed at an absolute
            // 120, so labels line up when the type changes.
            int maxLabelColumnWidth = allPanels.Select(panel => panel.GetColumnWidths()[0]).Max();
            foreach (var columnStyle in allPanels.Select(panel => panel.ColumnStyles[0])) {
                columnStyle.SizeType = SizeType.Absolute;
                columnStyle.Width = maxLabelColumnWidth;
            }

            // Первоначальное заполнение полей формы.
            lastSavedParameter = parameter;
            this.reservedParameterNames = reservedParameterNames;
            this.saveCallback = saveCallback;
            // Selecting the item may raise DataTypeChanged; the explicit SetCurrentEditor call
            // ensures currentEditor is set before SetData below.
            DataType dataType = parameter == null ? DataType.DefaultDataType : DataType.GetFor(parameter);
            cbDataType.SelectedItem = dataType;
            SetCurrentEditor(dataType);
            if (parameter != null) {
                textEditName.Text = parameter.Name ?? String.Empty;
                textEditLabel.Text = parameter.Label ?? String.Empty;
                checkEditPersistent.Checked = parameter.Persistent;
                // Runs after SetCurrentEditor, so the data goes into the editor matching the
                // parameter's class.
                currentEditor.SetData(parameter);
            }
            // With no page, the combo holds only one new default page and existingPages are not
            // offered; that new object is what Save passes to the callback.
            if (page == null) {
                var pageItem = new ReportParametersPage { Name = Resources.FrontReportDefaultParametersPageName };
                cbPage.Properties.Items.Add(pageItem);
                cbPage.SelectedItem = pageItem;
            } else {
                cbPage.Properties.Items.AddRange(existingPages);
                cbPage.SelectedItem = page;
            }

            // Undoes any dirty marking raised by the change events while the fields were filled.
            SetDirtyFlag(false);
        }

        private void PropertyChanged(object sender, EventArgs e)
        {
            Changed();
        }

        /// <summary>
        /// Only the editor made current here is validated and read on save; data left in the hidden
        /// editors is ignored.
        /// </summary>
        private void DataTypeChanged(object sender, EventArgs e)
        {
            Changed();
            SetCurrentEditor((DataType)cbDataType.SelectedItem);
        }

        private void ButtonSave_Click(object sender, EventArgs e)
        {
            if (Save())
                SetDirtyFlag(false);
        }

        /// <summary>
        /// Without unsaved edits, or when the user answers Yes, the form closes; setting OK also
        /// makes the FormClosing handler skip its own prompt.
        /// </summary>
        private void ButtonClose_Click(object sender, EventArgs e)
        {
            if (dirty && GuiUtil.ContinueWithUnsavedData(this) != DialogResult.Yes)
                return;
            DialogResult = DialogResult.OK;
        }

        private void ButtonSaveAndClose_Click(object sender, EventArgs e)
        {
            if (!Save())
                return;
            SetDirtyFlag(false);
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Yes saves and keeps the form open if validation fails, No closes discarding edits, and
        /// Cancel keeps it open.
        /// </summary>
        private void ReportParameterForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Форму закрыли, когда не было попытки закрытия через кнопку Cancel, и при этом были несохраненные данные.
            if (!dirty || e.CloseReason != CloseReason.UserClosing || DialogResult == DialogResult.OK)
                return;

            // Если форма свёрнута, то при запросе Да-Нет-Отмена возникает исключение, т.к. развернуть свёрнутую форму нельзя.
            if (WindowState == FormWindowState.Minimized)
                WindowState = FormWindowState.Normal;

            DialogResult dr = GuiUtil.SaveDataQuestion(this);
            if (dr == DialogResult.Yes) {
                if (!Save())
                    e.Cancel = true;
            } else if (dr == DialogResult.Cancel) {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Checks run in order: non-empty trimmed name, not reserved, matching NameRegex, non-empty
        /// trimmed label, then the editor's own validation; the first failure shows a message and
        /// stops. A name typed as "  total " is checked and saved as "total".
        /// </summary>
        private bool Save()
        {
            string name = textEditName.Text.Trim();
            if (name.IsNullOrEmpty()) {
                GuiUtil.ShowErrorMessage(this, Resources.FrontReportParameterEmptyNameErrorMessage);
                textEditName.Focus();
                return false;
            }
            if (reservedParameterNames.Contains(name)) {
                GuiUtil.ShowErrorMessage(this, Resources.FrontReportParameterDuplicateNameErrorMessage);
                textEditName.Focus();
                return false;
            }
            if (!NameRegex.IsMatch(name)) {
                GuiUtil.ShowErrorMessage(this, Resources.FrontReportParameterNameFormatErrorMessage);
                textEditName.Focus();
                return false;
            }
            string label = textEditLabel.Text.Trim();
            if (label.IsNullOrEmpty()) {
                GuiUtil.ShowErrorMessage(this, Resources.FrontReportParameterEmptyLabelErrorMessage);
                textEditLabel.Focus();
                return false;
            }

            if (!currentEditor.ValidateData())
                return false;

            // A new object is built on every save rather than changing the previous one, so the
            // callback can compare the old and new parameters.
            ReportParameter newParameter = ((DataType)cbDataType.SelectedItem).CreateParameter();
            newParameter.Name = name;
            newParameter.Label = label;
            newParameter.Persistent = checkEditPersistent.Checked;
            currentEditor.Fill(newParameter);
            saveCallback(lastSavedParameter, newParameter, (ReportParametersPage)cbPage.SelectedItem);
            // The next save reports this parameter as the one being replaced.
            lastSavedParameter = newParameter;
            return true;
        }

        /// <summary>
        /// Hides every other editor before showing the chosen one, so exactly one editor is visible
        /// afterwards.
        /// </summary>
        private void SetCurrentEditor(DataType currentDataType)
        {
            ReportParameterEditor newEditor = dataTypeToEditor[currentDataType];
            dataTypeToEditor.Values.Where(editor => editor != newEditor).ForEach(editor => editor.Visible = false);
            newEditor.Visible = true;
            currentEditor = newEditor;
        }

        private void Changed()
        {
            SetDirtyFlag(true);
        }

        /// <summary>
        /// The Save button is enabled only while there are unsaved edits.
        /// </summary>
        private void SetDirtyFlag(bool isDirty)
        {
            dirty = isDirty;
            buttonSave.Enabled = dirty;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes and texts come from the form's resource file; the event wiring here is what routes
        /// edits in the name, label, page and persistence fields to PropertyChanged and type
        /// changes to DataTypeChanged.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(ReportParameterForm));
            mainLayoutPanel = new TableLayoutPanel();
            tableLayoutPanel3 = new TableLayoutPanel();
            buttonSave = new SimpleButton();
            buttonClose = new SimpleButton();
            buttonSaveAndClose = new SimpleButton();
            propertiesLayoutPanel = new TableLayoutPanel();
            textEditName = new BrarovoTextEdit();
            labelControl1 = new LabelControl();
            labelControl2 = new LabelControl();
            labelControl3 = new LabelControl();
            labelControl4 = new LabelControl();
            textEditLabel = new BrarovoTextEdit();
            cbDataType = new ComboBoxEdit();
            cbPage = new ComboBoxEdit();
            checkEditPersistent = new CheckEdit();
            mainLayoutPanel.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            propertiesLayoutPanel.SuspendLayout();
            ((ISupportInitialize)textEditName.Properties).BeginInit();
            ((ISupportInitialize)textEditLabel.Properties).BeginInit();
            ((ISupportInitialize)cbDataType.Properties).BeginInit();
            ((ISupportInitialize)cbPage.Properties).BeginInit();
            ((ISupportInitialize)checkEditPersistent.Properties).BeginInit();
            SuspendLayout();
            // 
            // mainLayoutPanel
            // 
            resources.ApplyResources(mainLayoutPanel, "mainLayoutPanel");
            mainLayoutPanel.Controls.Add(tableLayoutPanel3, 0, 2);
            mainLayoutPanel.Controls.Add(propertiesLayoutPanel, 0, 0);
            mainLayoutPanel.Name = "mainLayoutPanel";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(tableLayoutPanel3, "tableLayoutPanel3");
            tableLayoutPanel3.Controls.Add(buttonSave, 1, 0);
            tableLayoutPanel3.Controls.Add(buttonClose, 2, 0);
            tableLayoutPanel3.Controls.Add(buttonSaveAndClose, 3, 0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // buttonSave
            // 
            resources.ApplyResources(buttonSave, "buttonSave");
            buttonSave.Name = "buttonSave";
            buttonSave.Click += ButtonSave_Click;
            // 
            // buttonClose
            // 
            resources.ApplyResources(buttonClose, "buttonClose");
            buttonClose.Name = "buttonClose";
            buttonClose.Click += ButtonClose_Click;
            // 
            // buttonSaveAndClose
            // 
            resources.ApplyResources(buttonSaveAndClose, "buttonSaveAndClose");
            buttonSaveAndClose.Name = "buttonSaveAndClose";
            buttonSaveAndClose.Click += ButtonSaveAndClose_Click;
            // 
            // propertiesLayoutPanel
            // 
            resources.ApplyResources(propertiesLayoutPanel, "propertiesLayoutPanel");
            propertiesLayoutPanel.Controls.Add(textEditName, 1, 0);
            propertiesLayoutPanel.Controls.Add(labelControl1, 0, 0);
            propertiesLayoutPanel.Controls.Add(labelControl2, 0, 1);
            propertiesLayoutPanel.Controls.Add(labelControl3, 0, 2);
            propertiesLayoutPanel.Controls.Add(labelControl4, 0, 3);
            propertiesLayoutPanel.Controls.Add(textEditLabel, 1, 2);
            propertiesLayoutPanel.Controls.Add(cbDataType, 1, 1);
            propertiesLayoutPanel.Controls.Add(cbPage, 1, 3);
            propertiesLayoutPanel.Controls.Add(checkEditPersistent, 1, 4);
            propertiesLayoutPanel.Name = "propertiesLayoutPanel";
            // 
            // textEditName
            // 
            resources.ApplyResources(textEditName, "textEditName");
            textEditName.Name = "textEditName";
            textEditName.Properties.Appearance.BackColor = (Color)resources.GetObject("textEditName.Properties.Appearance.BackColor");
            textEditName.Properties.Appearance.Options.UseBackColor = true;
            textEditName.Properties.MaxLength = 255;
            textEditName.TextChanged += PropertyChanged;
            // 
            // labelControl1
            // 
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            // 
            // labelControl2
            // 
            resources.ApplyResources(labelControl2, "labelControl2");
            labelControl2.Name = "labelControl2";
            // 
            // labelControl3
            // 
            resources.ApplyResources(labelControl3, "labelControl3");
            labelControl3.Name = "labelControl3";
            // 
            // labelControl4
            // 
            resources.ApplyResources(labelControl4, "labelControl4");
            labelControl4.Name = "labelControl4";
            // 
            // textEditLabel
            // 
            resources.ApplyResources(textEditLabel, "textEditLabel");
            textEditLabel.Name = "textEditLabel";
            textEditLabel.Properties.Appearance.BackColor = (Color)resources.GetObject("textEditLabel.Properties.Appearance.BackColor");
            textEditLabel.Properties.Appearance.Options.UseBackColor = true;
            textEditLabel.Properties.MaxLength = 255;
            textEditLabel.TextChanged += PropertyChanged;
            // 
            // cbDataType
            // 
            resources.ApplyResources(cbDataType, "cbDataType");
            cbDataType.Name = "cbDataType";
            cbDataType.Properties.Buttons.AddRange(new[] {
                new EditorButton((ButtonPredefines)resources.GetObject("cbDataType.Properties.Buttons"))
            });
            cbDataType.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            cbDataType.SelectedValueChanged += DataTypeChanged;
            // 
            // cbPage
            // 
            resources.ApplyResources(cbPage, "cbPage");
            cbPage.Name = "cbPage";
            cbPage.Properties.Buttons.AddRange(new[] {
                new EditorButton((ButtonPredefines)resources.GetObject("cbPage.Properties.Buttons"))
            });
            cbPage.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            cbPage.SelectedValueChanged += PropertyChanged;
            // 
            // checkEditPersistent
            // 
            resources.ApplyResources(checkEditPersistent, "checkEditPersistent");
            checkEditPersistent.Name = "checkEditPersistent";
            checkEditPersistent.Properties.Caption = resources.GetString("checkEditPersistent.Properties.Caption");
            checkEditPersistent.CheckedChanged += PropertyChanged;
            // 
            // ReportParameterForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(mainLayoutPanel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ReportParameterForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            FormClosing += ReportParameterForm_FormClosing;
            mainLayoutPanel.ResumeLayout(false);
            mainLayoutPanel.PerformLayout();
            tableLayoutPanel3.ResumeLayout(false);
            propertiesLayoutPanel.ResumeLayout(false);
            propertiesLayoutPanel.PerformLayout();
            ((ISupportInitialize)textEditName.Properties).EndInit();
            ((ISupportInitialize)textEditLabel.Properties).EndInit();
            ((ISupportInitialize)cbDataType.Properties).EndInit();
            ((ISupportInitialize)cbPage.Properties).EndInit();
            ((ISupportInitialize)checkEditPersistent.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
