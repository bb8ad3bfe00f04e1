/*
 * Edits an EGAIS product-query document. SetData takes the opened document and runs ModelToUi,
 * which copies its stored parameters into three search fields: producer, client registration id
 * and alcohol code. SetData also fills the shared records list that feeds the read-only result
 * grid. On save, ValidateControls requires an organisation and at least one filled search field.
 * UiToModel then sets API version V2 and replaces the document's parameters with those fields. The
 * three search fields are always recoloured together, according to whether any of them holds a
 * value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Buttons;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Controls.EGAIS;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Egais.Controls;
using Brarovo.UI.Properties;
using Brarovo.UI.Validation;

namespace Brarovo.UI.Egais.Queries
{
    /// <summary>
    /// Hands its own controls to EgaisQueryBaseForm through the overridden properties below and
    /// sends button clicks to the base form's save, refresh and send routines.
    /// </summary>
    public class EgaisQueryProductForm : EgaisQueryBaseForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl buttonsPanelControl;
        private DevExpress.XtraEditors.LabelControl labelDocNumber;
        private DevExpress.XtraEditors.LabelControl labelOrganisation;
        protected DevExpress.XtraEditors.TextEdit textEditEgaisDocNumber;
        private Brarovo.UI.Common.Controls.EGAIS.EgaisFsRarIdComboBox egaisFsRarIdComboBox;
        private Brarovo.UI.Egais.Controls.EgaisStatusLabel egaisStatusLabel;
        private DevExpress.XtraEditors.LabelControl labelProducer;
        private DevExpress.XtraEditors.LabelControl labelEgaisClientRegId;
        protected Brarovo.UI.Common.ExcelExportControl excelExportControl;
        private Brarovo.Framework.UI.Common.ActiveButton buttonSend;
        protected Brarovo.UI.Common.BrarovoDateEdit dateEditDate;
        private DevExpress.XtraEditors.LabelControl labelDate;
        private DevExpress.XtraEditors.TextEdit textEditEgaisClientRegId;
        protected Brarovo.UI.Common.BrarovoCompletion completionProducer;
        private DevExpress.XtraEditors.LabelControl labelEgaisAlcCode;
        private DevExpress.XtraEditors.TextEdit textEditEgaisAlcCode;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridControl;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridView;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnNum;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnFullName;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnAlcCode;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnCapacity;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnVol;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnProductInfo;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnPacked;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnAlcoholClass;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnProducer;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckPacked;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemEditCapacity;

        /// <summary>
        /// The grid is bound to this list in the constructor. Because the field is readonly,
        /// SetData refills the same list through Set, and the grid's data source never changes.
        /// </summary>
        private readonly List<EgaisQueryProductItem> records = new List<EgaisQueryProductItem>();

        public EgaisQueryProductForm()
        {
            InitializeComponent();
            // The hard filter hides suppliers with a blank taxpayer number. The producer parameter
            // is built from that number, so such a supplier would add nothing to the query.
            var supplierCompletionModel = BrarovoCompletionModels.INSTANCE.CreateSupplier();
            supplierCompletionModel.AddHardFilter(string.Empty, supplier => !supplier.TaxpayerIdNumber.IsNullOrWhiteSpace());
            completionProducer.Properties.DataModel = supplierCompletionModel;

            // Each control's default colour is recorded here, before the first colouring below
            // overwrites it.
            configUiExecutor.SaveDefaultBackColor(textEditEgaisDocNumber);
            configUiExecutor.SaveDefaultBackColor(egaisFsRarIdComboBox);
            configUiExecutor.SaveDefaultBackColor(completionProducer);
            configUiExecutor.SaveDefaultBackColor(textEditEgaisClientRegId);
            configUiExecutor.SaveDefaultBackColor(textEditEgaisAlcCode);

            // The document number starts marked as an error. The organisation and the three search
            // fields start as warnings; OnQueryParametersChanged later recolours the three search
            // fields.
            configUiExecutor.SetControlBackColor(textEditEgaisDocNumber, ValidationResultType.Error);
            configUiExecutor.SetControlBackColor(egaisFsRarIdComboBox, ValidationResultType.Warning);
            configUiExecutor.SetControlBackColor(completionProducer, ValidationResultType.Warning);
            configUiExecutor.SetControlBackColor(textEditEgaisClientRegId, ValidationResultType.Warning);
            configUiExecutor.SetControlBackColor(textEditEgaisAlcCode, ValidationResultType.Warning);

            gridControl.DataSource = records;
            excelExportControl.DataSource = gridControl;
            gridView.ApplyFocusedCellCustomColor();
        }

        /// <summary>
        /// The explicit cast throws if the opened document is of another type.
        /// </summary>
        private EgaisQueryProduct QueryProduct => (EgaisQueryProduct) openedDocument;

        public override string DocumentNumber
        {
            get { return textEditEgaisDocNumber.Text; }
            set { textEditEgaisDocNumber.Text = value; }
        }

        protected override DateTime DocumentDate
        {
            get { return dateEditDate.DateTime; }
            set { dateEditDate.EditValue = value; }
        }

        private User Producer
        {
            // The as cast gives null when the editor is empty or holds something other than a
            // User.
            get { return completionProducer.EditValue as User; }
            set { completionProducer.EditValue = value; }
        }

        private string ClientRegId
        {
            get { return textEditEgaisClientRegId.Text; }
            set { textEditEgaisClientRegId.Text = value; }
        }

        private string EgaisAlcCode
        {
            get { return textEditEgaisAlcCode.Text; }
            set { textEditEgaisAlcCode.Text = value; }
        }

        public override ButtonsPanelControl ButtonsPanelControl => buttonsPanelControl;

        protected override EgaisFsRarIdComboBox EgaisFsRarIdComboBox => egaisFsRarIdComboBox;

        protected override TextEdit TextEditDocumentNumber => textEditEgaisDocNumber;

        protected override ActiveButton ButtonSendToEgais => buttonSend;

        /// <summary>
        /// Calls the base first, then fills controls and grid inside one grid update.
        /// isDataUpdating stays raised for the whole fill and is cleared in finally. Always returns
        /// true.
        /// </summary>
        public override bool SetData(EgaisAbstractDocument document, bool notSavedDocument)
        {
            base.SetData(document, notSavedDocument);

            isDataUpdating = true;
            gridView.BeginUpdate();
            try
            {
                ModelToUi(notSavedDocument);

                // OfType keeps only EgaisQueryProductItem entries; any other item type in the
                // document is skipped.
                records.Set(QueryProduct.Items.OfType<EgaisQueryProductItem>());

                SetControlsReadOnlyByDocumentEditable(
                    textEditEgaisDocNumber,
                    egaisFsRarIdComboBox,
                    completionProducer,
                    textEditEgaisClientRegId,
                    textEditEgaisAlcCode
                );

                TrySetDocumentNumber(DocumentType.EGAIS_QUERY_PRODUCT);

                // Making the field read-only does not disable its editor buttons, including the
                // delete button handled in completionProducer_ButtonClick. So for a non-editable
                // status each button is also disabled here.
                if (!QueryProduct.Status.Editable)
                {
                    foreach (EditorButton b in completionProducer.Properties.Buttons)
                    {
                        b.Enabled = false;
                    }
                }

                buttonsPanelControl.ButtonRefresh.Enabled = !notSavedDocument;
                egaisStatusLabel.Document = QueryProduct;
            }
            finally
            {
                isDataUpdating = false;
                gridView.EndUpdate();
                // Runs in finally, so the button state is set even if filling throws. Example:
                // unchanged, ReadyToSend true and already saved gives enabled; any one condition
                // failing gives disabled.
                buttonSend.Enabled = !isChanged && QueryProduct.ReadyToSend && !notSavedDocument;
            }
            gridView.RefreshData();

            return true;
        }

        protected override bool OnBeforeSave()
        {
            // The && short-circuits: UiToModel runs only after validation passes, so a rejected
            // save leaves the document's parameters untouched.
            return ValidateControls() && UiToModel();
        }

        protected override void ModelToUi(bool notSavedDocument)
        {
            base.ModelToUi(notSavedDocument);

            // Each stored key is compared with the three parameter codes; keys matching none of
            // them are ignored.
            foreach (var parameter in QueryProduct.Parameters)
            {
                if (parameter.Key == EgaisQueryParameter.BY_INN.Code)
                {
                    // Loads all not-deleted users and takes the first supplier whose taxpayer
                    // number matches exactly. If none matches, Producer becomes null and the field
                    // is cleared.
                    Producer = EntityManager.INSTANCE.GetAllNotDeleted<User>().FirstOrDefault(user => user.Supplier && user.TaxpayerIdNumber == parameter.Value);
                }
                else if (parameter.Key == EgaisQueryParameter.BY_FSRAR_ID.Code)
                {
                    ClientRegId = parameter.Value;
                }
                else if (parameter.Key == EgaisQueryParameter.BY_CODE.Code)
                {
                    EgaisAlcCode = parameter.Value;
                }
            }
        }

        protected override bool UiToModel()
        {
            // The base result is ignored; this override always reports success.
            base.UiToModel();

            QueryProduct.VersionQuery = EgaisApiVersion.V2;

            // The parameters are replaced wholesale with only the filled fields. Example: a
            // producer with a taxpayer number, a blank client id and an alcohol code give two
            // entries, BY_INN and BY_CODE.
            QueryProduct.Parameters.Set(GetQueryParameters());

            return true;
        }

        /// <summary>
        /// The organisation is checked first; a failure focuses that combo box and opens its list.
        /// A missing search field then sends focus to the producer field, even though any of the
        /// three would satisfy the check.
        /// </summary>
        private bool ValidateControls()
        {
            if (FsRarId.IsNullOrWhiteSpace())
            {
                GuiUtil.ShowErrorMessage(this, Resources.EgaisQueryFormErrorMessageOrganizationIsEmpty);
                egaisFsRarIdComboBox.Focus();
                egaisFsRarIdComboBox.ShowPopup();
                return false;
            }

            if (!IsQueryParametersExists())
            {
                GuiUtil.ShowErrorMessage(this, Resources.EgaisQueryProductFormErrorMessageNoParameters);
                completionProducer.Focus();
                completionProducer.ShowPopup();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Null, empty and whitespace-only values are left out, so the result can be empty.
        /// </summary>
        private Dictionary<string, string> GetQueryParameters()
        {
            var queryParameters = new Dictionary<string, string>();
            if (Producer != null && !Producer.TaxpayerIdNumber.IsNullOrWhiteSpace())
            {
                queryParameters.Add(EgaisQueryParameter.BY_INN.Code, Producer.TaxpayerIdNumber);
            }

            if (!ClientRegId.IsNullOrWhiteSpace())
            {
                queryParameters.Add(EgaisQueryParameter.BY_FSRAR_ID.Code, ClientRegId);
            }

            if (!EgaisAlcCode.IsNullOrWhiteSpace())
            {
                queryParameters.Add(EgaisQueryParameter.BY_CODE.Code, EgaisAlcCode);
            }

            return queryParameters;
        }

        private bool IsQueryParametersExists()
        {
            // Uses the same three conditions as GetQueryParameters, so this is true exactly when
            // that dictionary would have at least one entry.
            return (Producer != null && !Producer.TaxpayerIdNumber.IsNullOrWhiteSpace()) || !ClientRegId.IsNullOrWhiteSpace() || !EgaisAlcCode.IsNullOrWhiteSpace();
        }

        private void textEditEgaisDocNumber_EditValueChanged(object sender, EventArgs e)
        {
            DocumentNumberChanged();
        }

        private void egaisFsRarIdComboBox_EditValueChanged(object sender, EventArgs e)
        {
            FsRarChanged();
        }

        /// <summary>
        /// Wired to EditValueChanged of all three search fields. All three get Success if any one
        /// is filled and Warning if none is. Then the form is marked as changed.
        /// </summary>
        private void OnQueryParametersChanged(object sender, EventArgs e)
        {
            var queryParametersValid = IsQueryParametersExists();
            var validResultType = queryParametersValid ? ValidationResultType.Success : ValidationResultType.Warning;

            configUiExecutor.SetControlBackColor(completionProducer, validResultType);
            configUiExecutor.SetControlBackColor(textEditEgaisClientRegId, validResultType);
            configUiExecutor.SetControlBackColor(textEditEgaisAlcCode, validResultType);

            UpdateChangedState(true);
        }

        private void buttonSend_Click(object sender, EventArgs e)
        {
            SendToEgaisClicked();
        }

        private void buttonsPanelControl_ClickRefresh(object sender, EventArgs e)
        {
            // Refresh goes ahead only when the base AllowRefresh check agrees.
            if (AllowRefresh())
            {
                RefreshDocument();
            }
        }

        private void buttonsPanelControl_ClickSave(object sender, EventArgs e)
        {
            // false keeps the form open after saving; the save-and-close handler below passes
            // true.
            SaveDocument(false);
        }

        private void buttonsPanelControl_ClickExitWithoutSave(object sender, EventArgs e)
        {
            // Closes without writing the controls back to the document.
            Close();
        }

        private void buttonsPanelControl_ClickSaveAndClose(object sender, EventArgs e)
        {
            SaveDocument(true);
        }

        private void completionProducer_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the predefined Delete button clears the producer; other buttons are left to the
            // editor's own behaviour.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                Producer = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer components before the base form disposes itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a three-row table. Number, date and organisation sit in columns 0–1; producer,
        /// client id and alcohol code in columns 2–3. The status label spans all three rows in
        /// column 4, with export and send in column 5. The grid below is read-only, with an
        /// always-visible find panel and an auto-filter row.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Brarovo.UI.Egais.Queries.EgaisQueryProductForm));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.completionProducer = new Brarovo.UI.Common.BrarovoCompletion();
            this.labelDate = new DevExpress.XtraEditors.LabelControl();
            this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
            this.egaisStatusLabel = new Brarovo.UI.Egais.Controls.EgaisStatusLabel();
            this.egaisFsRarIdComboBox = new Brarovo.UI.Common.Controls.EGAIS.EgaisFsRarIdComboBox();
            this.labelDocNumber = new DevExpress.XtraEditors.LabelControl();
            this.textEditEgaisDocNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelProducer = new DevExpress.XtraEditors.LabelControl();
            this.labelEgaisClientRegId = new DevExpress.XtraEditors.LabelControl();
            this.textEditEgaisClientRegId = new DevExpress.XtraEditors.TextEdit();
            this.buttonSend = new Brarovo.Framework.UI.Common.ActiveButton();
            this.dateEditDate = new Brarovo.UI.Common.BrarovoDateEdit();
            this.labelOrganisation = new DevExpress.XtraEditors.LabelControl();
            this.labelEgaisAlcCode = new DevExpress.XtraEditors.LabelControl();
            this.textEditEgaisAlcCode = new DevExpress.XtraEditors.TextEdit();
            this.buttonsPanelControl = new Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl();
            this.gridControl = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridView = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.columnNum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnFullName = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnAlcCode = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnCapacity = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryItemEditCapacity = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.columnVol = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnPacked = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryItemCheckPacked = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.columnAlcoholClass = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnProducer = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnProductInfo = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.completionProducer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEgaisDocNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEgaisClientRegId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEgaisAlcCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemEditCapacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckPacked)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.completionProducer, 3, 0);
            this.tableLayoutPanel.Controls.Add(this.labelDate, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.excelExportControl, 5, 0);
            this.tableLayoutPanel.Controls.Add(this.egaisStatusLabel, 4, 0);
            this.tableLayoutPanel.Controls.Add(this.egaisFsRarIdComboBox, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.labelDocNumber, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.textEditEgaisDocNumber, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.labelProducer, 2, 0);
            this.tableLayoutPanel.Controls.Add(this.labelEgaisClientRegId, 2, 1);
            this.tableLayoutPanel.Controls.Add(this.textEditEgaisClientRegId, 3, 1);
            this.tableLayoutPanel.Controls.Add(this.buttonSend, 5, 1);
            this.tableLayoutPanel.Controls.Add(this.dateEditDate, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.labelOrganisation, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.labelEgaisAlcCode, 2, 2);
            this.tableLayoutPanel.Controls.Add(this.textEditEgaisAlcCode, 3, 2);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // completionProducer
            // 
            resources.ApplyResources(this.completionProducer, "completionProducer");
            this.completionProducer.EnterMoveNextControl = true;
            this.completionProducer.Name = "completionProducer";
            this.completionProducer.Properties.AddIfNotExists = false;
            this.completionProducer.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.completionProducer.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("completionProducer.Properties.Appearance.BackColor")));
            this.completionProducer.Properties.Appearance.Options.UseBackColor = true;
            this.completionProducer.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("completionProducer.Properties.AppearanceReadOnly.BackColor")));
            this.completionProducer.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.completionProducer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionProducer.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionProducer.Properties.Buttons1"))), resources.GetString("completionProducer.Properties.Buttons2"), ((int)(resources.GetObject("completionProducer.Properties.Buttons3"))), ((bool)(resources.GetObject("completionProducer.Properties.Buttons4"))), ((bool)(resources.GetObject("completionProducer.Properties.Buttons5"))), ((bool)(resources.GetObject("completionProducer.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionProducer.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionProducer.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("completionProducer.Properties.Buttons9"), ((object)(resources.GetObject("completionProducer.Properties.Buttons10"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionProducer.Properties.Buttons11"))), ((bool)(resources.GetObject("completionProducer.Properties.Buttons12")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionProducer.Properties.Buttons13"))), resources.GetString("completionProducer.Properties.Buttons14"), ((int)(resources.GetObject("completionProducer.Properties.Buttons15"))), ((bool)(resources.GetObject("completionProducer.Properties.Buttons16"))), ((bool)(resources.GetObject("completionProducer.Properties.Buttons17"))), ((bool)(resources.GetObject("completionProducer.Properties.Buttons18"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionProducer.Properties.Buttons19"))), ((System.Drawing.Image)(resources.GetObject("completionProducer.Properties.Buttons20"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("completionProducer.Properties.Buttons21"), ((object)(resources.GetObject("completionProducer.Properties.Buttons22"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionProducer.Properties.Buttons23"))), ((bool)(resources.GetObject("completionProducer.Properties.Buttons24"))))});
            this.completionProducer.Properties.CurrentObject = null;
            this.completionProducer.Properties.DataModel = null;
            this.completionProducer.Properties.DropDownRows = 13;
            this.completionProducer.Properties.ExactNameDeletedITemsShow = true;
            this.completionProducer.Properties.FirstColumnWidth = 20;
            this.completionProducer.Properties.HotTrackItems = false;
            this.completionProducer.Properties.ImmediatePopup = true;
            this.completionProducer.Properties.NullText = resources.GetString("completionProducer.Properties.NullText");
            this.completionProducer.Properties.ShowAddButton = true;
            this.completionProducer.Properties.ShowEditButton = true;
            this.completionProducer.Properties.ShowFooter = false;
            this.completionProducer.Properties.ShowHeader = false;
            this.completionProducer.Properties.ShowPopupShadow = false;
            this.completionProducer.Properties.SortData = true;
            this.completionProducer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionProducer.Properties.ValidateOnEnterKey = true;
            this.completionProducer.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.completionProducer_ButtonClick);
            this.completionProducer.EditValueChanged += new System.EventHandler(this.OnQueryParametersChanged);
            // 
            // labelDate
            // 
            resources.ApplyResources(this.labelDate, "labelDate");
            this.labelDate.Name = "labelDate";
            // 
            // excelExportControl
            // 
            resources.ApplyResources(this.excelExportControl, "excelExportControl");
            this.excelExportControl.Name = "excelExportControl";
            // 
            // egaisStatusLabel
            // 
            this.egaisStatusLabel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("egaisStatusLabel.Appearance.BackColor")));
            this.egaisStatusLabel.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.egaisStatusLabel, "egaisStatusLabel");
            this.egaisStatusLabel.Document = null;
            this.egaisStatusLabel.Name = "egaisStatusLabel";
            this.tableLayoutPanel.SetRowSpan(this.egaisStatusLabel, 3);
            // 
            // egaisFsRarIdComboBox
            // 
            resources.ApplyResources(this.egaisFsRarIdComboBox, "egaisFsRarIdComboBox");
            this.egaisFsRarIdComboBox.Name = "egaisFsRarIdComboBox";
            this.egaisFsRarIdComboBox.EditValueChanged += new System.EventHandler(this.egaisFsRarIdComboBox_EditValueChanged);
            // 
            // labelDocNumber
            // 
            resources.ApplyResources(this.labelDocNumber, "labelDocNumber");
            this.labelDocNumber.Name = "labelDocNumber";
            // 
            // textEditEgaisDocNumber
            // 
            resources.ApplyResources(this.textEditEgaisDocNumber, "textEditEgaisDocNumber");
            this.textEditEgaisDocNumber.Name = "textEditEgaisDocNumber";
            this.textEditEgaisDocNumber.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditEgaisDocNumber.Properties.AppearanceReadOnly.BackColor")));
            this.textEditEgaisDocNumber.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEditEgaisDocNumber.Properties.MaxLength = 20;
            this.textEditEgaisDocNumber.EditValueChanged += new System.EventHandler(this.textEditEgaisDocNumber_EditValueChanged);
            // 
            // labelProducer
            // 
            resources.ApplyResources(this.labelProducer, "labelProducer");
            this.labelProducer.Name = "labelProducer";
            // 
            // labelEgaisClientRegId
            // 
            resources.ApplyResources(this.labelEgaisClientRegId, "labelEgaisClientRegId");
            this.labelEgaisClientRegId.Name = "labelEgaisClientRegId";
            // 
            // textEditEgaisClientRegId
            // 
            resources.ApplyResources(this.textEditEgaisClientRegId, "textEditEgaisClientRegId");
            this.textEditEgaisClientRegId.Name = "textEditEgaisClientRegId";
            this.textEditEgaisClientRegId.EditValueChanged += new System.EventHandler(this.OnQueryParametersChanged);
            // 
            // buttonSend
            // 
            resources.ApplyResources(this.buttonSend, "buttonSend");
            this.buttonSend.Name = "buttonSend";
            this.buttonSend.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // dateEditDate
            // 
            resources.ApplyResources(this.dateEditDate, "dateEditDate");
            this.dateEditDate.Name = "dateEditDate";
            this.dateEditDate.Properties.AllowEnterDateBeforeCurrentPeriod = true;
            this.dateEditDate.Properties.AllowNull = true;
            this.dateEditDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditDate.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("dateEditDate.Properties.Appearance.BackColor")));
            this.dateEditDate.Properties.Appearance.Options.UseBackColor = true;
            this.dateEditDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditDate.Properties.CurrentPeriodOnly = true;
            this.dateEditDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.dateEditDate.Properties.KeepTimeOnTodayButtonPressed = true;
            this.dateEditDate.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dateEditDate.Properties.Mask.MaskType")));
            this.dateEditDate.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dateEditDate.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dateEditDate.Properties.ReadOnly = true;
            this.dateEditDate.Properties.ShowClearButton = false;
            this.dateEditDate.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.dateEditDate.Properties.ShowPopupShadow = false;
            this.dateEditDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelOrganisation
            // 
            resources.ApplyResources(this.labelOrganisation, "labelOrganisation");
            this.labelOrganisation.Name = "labelOrganisation";
            // 
            // labelEgaisAlcCode
            // 
            resources.ApplyResources(this.labelEgaisAlcCode, "labelEgaisAlcCode");
            this.labelEgaisAlcCode.Name = "labelEgaisAlcCode";
            // 
            // textEditEgaisAlcCode
            // 
            resources.ApplyResources(this.textEditEgaisAlcCode, "textEditEgaisAlcCode");
            this.textEditEgaisAlcCode.Name = "textEditEgaisAlcCode";
            this.textEditEgaisAlcCode.EditValueChanged += new System.EventHandler(this.OnQueryParametersChanged);
            // 
            // buttonsPanelControl
            // 
            this.buttonsPanelControl.ButtonApply.Enabled = true;
            this.buttonsPanelControl.ButtonApply.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Apply;
            this.buttonsPanelControl.ButtonApply.Visible = false;
            this.buttonsPanelControl.ButtonCancel.Enabled = true;
            this.buttonsPanelControl.ButtonCancel.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Cancel;
            this.buttonsPanelControl.ButtonCancel.Visible = false;
            this.buttonsPanelControl.ButtonClose.Enabled = true;
            this.buttonsPanelControl.ButtonClose.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Close;
            this.buttonsPanelControl.ButtonClose.Visible = false;
            this.buttonsPanelControl.ButtonExitWithoutSave.Enabled = true;
            this.buttonsPanelControl.ButtonExitWithoutSave.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.ExitWithoutSave;
            this.buttonsPanelControl.ButtonExitWithoutSave.Visible = true;
            this.buttonsPanelControl.ButtonOk.Enabled = false;
            this.buttonsPanelControl.ButtonOk.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Ok;
            this.buttonsPanelControl.ButtonOk.Visible = false;
            this.buttonsPanelControl.ButtonRefresh.Enabled = true;
            this.buttonsPanelControl.ButtonRefresh.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Refresh;
            this.buttonsPanelControl.ButtonRefresh.Visible = true;
            this.buttonsPanelControl.ButtonSave.Enabled = false;
            this.buttonsPanelControl.ButtonSave.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Save;
            this.buttonsPanelControl.ButtonSave.Visible = true;
            this.buttonsPanelControl.ButtonSaveAndClose.Enabled = false;
            this.buttonsPanelControl.ButtonSaveAndClose.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.SaveAndClose;
            this.buttonsPanelControl.ButtonSaveAndClose.Visible = true;
            resources.ApplyResources(this.buttonsPanelControl, "buttonsPanelControl");
            this.buttonsPanelControl.Name = "buttonsPanelControl";
            this.buttonsPanelControl.ClickExitWithoutSave += new System.EventHandler(this.buttonsPanelControl_ClickExitWithoutSave);
            this.buttonsPanelControl.ClickRefresh += new System.EventHandler(this.buttonsPanelControl_ClickRefresh);
            this.buttonsPanelControl.ClickSave += new System.EventHandler(this.buttonsPanelControl_ClickSave);
            this.buttonsPanelControl.ClickSaveAndClose += new System.EventHandler(this.buttonsPanelControl_ClickSaveAndClose);
            // 
            // gridControl
            // 
            this.gridControl.ColumnsRemovingAvailable = true;
            this.gridControl.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.MainView = this.gridView;
            this.gridControl.MenuItemsFactory = defaultMenuItemsFactory1;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckPacked,
            this.repositoryItemEditCapacity});
            this.gridControl.RestoreLayout = true;
            this.gridControl.ShowAddMenuItem = false;
            this.gridControl.ShowClipboardMenu = true;
            this.gridControl.ShowContextMenu = true;
            this.gridControl.ShowDeleteMenuItem = false;
            this.gridControl.ShowEditMenuItem = false;
            this.gridControl.UseMultyColumnSortHelper = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.AllowCopy = true;
            this.gridView.AllowCut = false;
            this.gridView.AllowPaste = false;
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
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnNum,
            this.columnFullName,
            this.columnAlcCode,
            this.columnCapacity,
            this.columnVol,
            this.columnPacked,
            this.columnAlcoholClass,
            this.columnProducer,
            this.columnProductInfo});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.ReadOnly = true;
            this.gridView.OptionsFind.AlwaysVisible = true;
            this.gridView.OptionsFind.FindDelay = 500;
            this.gridView.OptionsFind.ShowCloseButton = false;
            this.gridView.OptionsFind.ShowFindButton = false;
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsMenu.EnableFooterMenu = false;
            this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // columnNum
            // 
            this.columnNum.AllowCopy = false;
            this.columnNum.AllowPaste = false;
            this.columnNum.BoundedDataId = null;
            resources.ApplyResources(this.columnNum, "columnNum");
            this.columnNum.FieldName = "Num";
            this.columnNum.Name = "columnNum";
            this.columnNum.OptionsColumn.AllowShowHide = false;
            this.columnNum.OptionsColumn.FixedWidth = true;
            this.columnNum.OptionsFilter.AllowFilter = false;
            // 
            // columnFullName
            // 
            this.columnFullName.AllowCopy = false;
            this.columnFullName.AllowPaste = false;
            this.columnFullName.BoundedDataId = null;
            resources.ApplyResources(this.columnFullName, "columnFullName");
            this.columnFullName.FieldName = "EgaisProductFullName";
            this.columnFullName.Name = "columnFullName";
            this.columnFullName.OptionsColumn.AllowShowHide = false;
            this.columnFullName.OptionsFilter.AllowFilter = false;
            this.columnFullName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnAlcCode
            // 
            this.columnAlcCode.AllowCopy = false;
            this.columnAlcCode.AllowPaste = false;
            this.columnAlcCode.BoundedDataId = null;
            resources.ApplyResources(this.columnAlcCode, "columnAlcCode");
            this.columnAlcCode.FieldName = "EgaisAlcCode";
            this.columnAlcCode.Name = "columnAlcCode";
            this.columnAlcCode.OptionsColumn.AllowShowHide = false;
            this.columnAlcCode.OptionsFilter.AllowFilter = false;
            this.columnAlcCode.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnCapacity
            // 
            this.columnCapacity.AllowCopy = false;
            this.columnCapacity.AllowPaste = false;
            this.columnCapacity.BoundedDataId = null;
            resources.ApplyResources(this.columnCapacity, "columnCapacity");
            this.columnCapacity.ColumnEdit = this.repositoryItemEditCapacity;
            this.columnCapacity.FieldName = "DisplayCapacity";
            this.columnCapacity.Name = "columnCapacity";
            this.columnCapacity.OptionsColumn.AllowShowHide = false;
            this.columnCapacity.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemEditCapacity
            // 
            resources.ApplyResources(this.repositoryItemEditCapacity, "repositoryItemEditCapacity");
            this.repositoryItemEditCapacity.Mask.EditMask = resources.GetString("repositoryItemEditCapacity.Mask.EditMask");
            this.repositoryItemEditCapacity.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemEditCapacity.Mask.MaskType")));
            this.repositoryItemEditCapacity.Name = "repositoryItemEditCapacity";
            // 
            // columnVol
            // 
            this.columnVol.AllowCopy = false;
            this.columnVol.AllowPaste = false;
            this.columnVol.BoundedDataId = null;
            resources.ApplyResources(this.columnVol, "columnVol");
            this.columnVol.FieldName = "AlcVolume";
            this.columnVol.Name = "columnVol";
            this.columnVol.OptionsColumn.AllowShowHide = false;
            this.columnVol.OptionsFilter.AllowFilter = false;
            // 
            // columnPacked
            // 
            this.columnPacked.BoundedDataId = null;
            resources.ApplyResources(this.columnPacked, "columnPacked");
            this.columnPacked.ColumnEdit = this.repositoryItemCheckPacked;
            this.columnPacked.FieldName = "Packed";
            this.columnPacked.Name = "columnPacked";
            // 
            // repositoryItemCheckPacked
            // 
            resources.ApplyResources(this.repositoryItemCheckPacked, "repositoryItemCheckPacked");
            this.repositoryItemCheckPacked.Name = "repositoryItemCheckPacked";
            // 
            // columnAlcoholClass
            // 
            this.columnAlcoholClass.BoundedDataId = null;
            resources.ApplyResources(this.columnAlcoholClass, "columnAlcoholClass");
            this.columnAlcoholClass.FieldName = "AlcoholClassText";
            this.columnAlcoholClass.Name = "columnAlcoholClass";
            // 
            // columnProducer
            // 
            this.columnProducer.BoundedDataId = null;
            resources.ApplyResources(this.columnProducer, "columnProducer");
            this.columnProducer.FieldName = "Producer";
            this.columnProducer.Name = "columnProducer";
            // 
            // columnProductInfo
            // 
            this.columnProductInfo.AllowPaste = false;
            this.columnProductInfo.BoundedDataId = "ProductInfo";
            resources.ApplyResources(this.columnProductInfo, "columnProductInfo");
            this.columnProductInfo.FieldName = "ProductInfo";
            this.columnProductInfo.Name = "columnProductInfo";
            // 
            // EgaisQueryProductForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.buttonsPanelControl);
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "EgaisQueryProductForm";
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.completionProducer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEgaisDocNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEgaisClientRegId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEgaisAlcCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemEditCapacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckPacked)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
