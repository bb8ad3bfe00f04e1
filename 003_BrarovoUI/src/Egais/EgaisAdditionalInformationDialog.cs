/*
 * Shows a modal two-tab dialog with either organization details or transport details. Two static
 * entry points build the form, choose a tab, copy values from an info object into the editors and
 * show the form modally. For transport, the API version decides whether one car field is shown or
 * the transport type combo, registration number and ownership combo are shown instead. When the
 * dialog is opened as editable, Save writes the trimmed editor text back into the same info object
 * the caller passed in. Editor background colors and tooltips show whether each text fits its
 * length limit.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Egais.Controls;
using Brarovo.UI.Validation;

namespace Brarovo.UI.Egais
{
    public class EgaisAdditionalInformationDialog : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only by ShowTransportInfoDialog when it gets a non-null info, and SaveData writes
        /// into it. It stays null in the organization dialog, so SaveData does nothing there.
        /// </summary>
        private EgaisTransportInfo transportInfo;

        #region Components

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageOrganizationInfo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelOrganizationInfo;
        private DevExpress.XtraEditors.LabelControl labelShortName;
        private DevExpress.XtraEditors.LabelControl labelFullName;
        private DevExpress.XtraEditors.LabelControl labelIsRetail;
        private DevExpress.XtraEditors.LabelControl labelEgaisClientRegId;
        private DevExpress.XtraEditors.LabelControl labelInn;
        private DevExpress.XtraEditors.LabelControl labelKpp;
        private DevExpress.XtraEditors.LabelControl labelUnp;
        private DevExpress.XtraEditors.LabelControl labelRnn;
        private DevExpress.XtraEditors.LabelControl labelAddress;
        private DevExpress.XtraEditors.TextEdit textEditShortName;
        private DevExpress.XtraEditors.TextEdit textEditFullName;
        private DevExpress.XtraEditors.CheckEdit checkEditIsRetail;
        private DevExpress.XtraEditors.TextEdit textEditEgaisClientRegId;
        private DevExpress.XtraEditors.TextEdit textEditInn;
        private DevExpress.XtraEditors.TextEdit textEditKpp;
        private DevExpress.XtraEditors.TextEdit textEditUnp;
        private DevExpress.XtraEditors.TextEdit textEditRnn;
        private DevExpress.XtraEditors.MemoEdit memoEditAddress;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageTransportInfo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTransportInfo;
        private DevExpress.XtraEditors.LabelControl labelType;
        private DevExpress.XtraEditors.LabelControl labelCompany;
        private DevExpress.XtraEditors.LabelControl labelCar;
        private DevExpress.XtraEditors.LabelControl labelTrailer;
        private DevExpress.XtraEditors.LabelControl labelCustomer;
        private DevExpress.XtraEditors.LabelControl labelDriver;
        private DevExpress.XtraEditors.LabelControl labelLoadPoint;
        private DevExpress.XtraEditors.LabelControl labelUnloadPoint;
        private DevExpress.XtraEditors.LabelControl labelRedirect;
        private DevExpress.XtraEditors.LabelControl labelForwarder;
        private DevExpress.XtraEditors.TextEdit textEditCompany;
        private DevExpress.XtraEditors.TextEdit textEditCar;
        private DevExpress.XtraEditors.TextEdit textEditTrailer;
        private DevExpress.XtraEditors.TextEdit textEditCustomer;
        private DevExpress.XtraEditors.TextEdit textEditDriver;
        private DevExpress.XtraEditors.TextEdit textEditLoadPoint;
        private DevExpress.XtraEditors.TextEdit textEditUnloadPoint;
        private DevExpress.XtraEditors.TextEdit textEditRedirect;
        private DevExpress.XtraEditors.TextEdit textEditForwarder;
        private DevExpress.XtraEditors.SimpleButton buttonSave;
        private DevExpress.Utils.ToolTipController toolTipController;
        private DevExpress.XtraEditors.LabelControl labelChangeOwnership;
        private DevExpress.XtraEditors.TextEdit textEditTransportRegNumber;
        private DevExpress.XtraEditors.LabelControl labelTransportRegNumber;
        private DevExpress.XtraEditors.TextEdit textEditType;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTransportType;
        private DevExpress.XtraEditors.LabelControl labelTransport;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxChangeOwnership;

        #endregion

        /// <summary>
        /// Records the editors' starting background colors in the constructor, then recolors
        /// editors by validation result as their values change.
        /// </summary>
        private readonly EgaisConfigUiExecutor configUiExecutor = new EgaisConfigUiExecutor();
        /// <summary>
        /// Remains LatestVersion when the parameterless constructor is used, as it is for the
        /// organization dialog. The versioned constructor can still assign it because readonly
        /// fields may be set in constructors.
        /// </summary>
        private readonly EgaisApiVersion apiVersion = EgaisApiVersion.LatestVersion;

        private EgaisAdditionalInformationDialog()
        {
            InitializeComponent();
            // Runs right after InitializeComponent, so the colors saved are the designer's colors
            // and come before any validation recoloring. Organization editors are left out because
            // they are never validated.
            configUiExecutor.SaveDefaultBackColor(
                textEditType, textEditCompany, textEditCar, textEditTrailer, textEditCustomer,
                textEditDriver, textEditLoadPoint, textEditUnloadPoint, textEditRedirect, textEditForwarder,
                comboBoxChangeOwnership, textEditTransportRegNumber, comboBoxEditTransportType);
        }

        /// <summary>
        /// Chains to this() so every control exists before the version is stored.
        /// </summary>
        private EgaisAdditionalInformationDialog(EgaisApiVersion apiVersion)
            : this()
        {
            this.apiVersion = apiVersion;
        }
        
        /// <summary>
        /// Показать диалог с данными организации.
        /// </summary>
        /// <param name="owner">Родительская форма.</param>
        /// <param name="info">Данные для отображения.</param>
        /// <param name="title">Заголовок.</param>
        public static void ShowOrganizationInfoDialog(IWin32Window owner, EgaisOrganizationInfo info, string title)
        {
            // The using block disposes the form once ShowDialog returns, because a form shown
            // modally is not disposed when it closes.
            using (var form = new EgaisAdditionalInformationDialog())
            {
                form.xtraTabControl.SelectedTabPage = form.xtraTabPageOrganizationInfo;
                form.Text = title;
                // A null info leaves every editor empty, but the dialog is still shown.
                if (info != null)
                {
                    form.textEditShortName.EditValue = info.ShortName;
                    form.textEditFullName.EditValue = info.FullName;
                    form.checkEditIsRetail.Checked = info.IsRetail.GetValueOrFakeDefault();
                    form.textEditEgaisClientRegId.EditValue = info.ClientRegId;
                    form.textEditInn.EditValue = info.Inn;
                    form.textEditKpp.EditValue = info.Kpp;
                    form.textEditUnp.EditValue = info.Unp;
                    form.textEditRnn.EditValue = info.Rnn;
                    form.memoEditAddress.EditValue = info.Address;
                }
                form.ShowDialog(owner);
            }
        }

        /// <summary>
        /// Показать диалог с данными о транспорте.
        /// </summary>
        /// <param name="owner">Родительская форма.</param>
        /// <param name="info">Данные для отображения.</param>
        /// <param name="title">Заголовок.</param>
        /// <param name="editable">Признак редактируемости полей.</param>
        /// <param name="apiVersion">Версия клиента ЕГАИС.</param>        
        public static DialogResult ShowTransportInfoDialog(IWin32Window owner, EgaisTransportInfo info, EgaisApiVersion apiVersion, 
            string title, bool editable = false)
        {
            using (var form = new EgaisAdditionalInformationDialog(apiVersion))
            {
                form.xtraTabControl.SelectedTabPage = form.xtraTabPageTransportInfo;
                form.Text = title;
                // SetEditable runs before values are loaded. Without it, the designer's read-only
                // state and read-only background stay in place.
                if (editable)
                {
                    form.SetEditable(true);
                }

                if (info != null)
                {
                    form.transportInfo = info;
                    form.textEditType.EditValue = info.Type;
                    form.textEditCompany.EditValue = info.Company;
                    // API versions V1 to V3 use the single Car field and hide the ownership,
                    // registration number and transport type rows. Every other version hides Car
                    // and uses those three rows instead.
                    if (apiVersion == EgaisApiVersion.V1 || apiVersion == EgaisApiVersion.V2 || apiVersion == EgaisApiVersion.V3)
                    {
                        form.labelChangeOwnership.Visible = form.comboBoxChangeOwnership.Visible = 
                        form.labelTransportRegNumber.Visible = form.textEditTransportRegNumber.Visible =
                        form.labelTransport.Visible = form.comboBoxEditTransportType.Visible = false;
                        form.textEditCar.EditValue = info.Car;
                    }
                    else
                    {
                        form.labelCar.Visible = form.textEditCar.Visible = false;
                        form.textEditTransportRegNumber.EditValue = info.TransportRegNumber;
                        // Looks up the known transport type whose EgaisCode equals the stored
                        // code. The result is null when no entry matches.
                        var transportType = EgaisTransportType.VALUES.FirstOrDefault(v => v.EgaisCode.Equals(info.TransportType));
                        if (editable)
                        {
                            // In editable mode the list holds every known type. A stored code with
                            // no match leaves the combo empty, and SaveData will then write null.
                            form.comboBoxEditTransportType.Properties.Items.AddRange(EgaisTransportType.VALUES.ToArray());
                            form.comboBoxEditTransportType.EditValue = transportType;
                        }
                        else
                        {
                            // In read-only mode an unmatched code is shown as raw text, so the
                            // stored value is still visible.
                            form.comboBoxEditTransportType.EditValue = transportType ?? (object) info.TransportType;
                        }
                    }
                    // Clearing first keeps the list from holding duplicates. Ownership is filled
                    // for every version, even when its row is hidden. The selection is the entry
                    // whose code equals the stored ChangeOwnership, or null if none matches.
                    form.comboBoxChangeOwnership.Properties.Items.Clear();
                    form.comboBoxChangeOwnership.Properties.Items.AddRange(EgaisTransportOwnership.VALUES);
                    form.comboBoxChangeOwnership.EditValue = EgaisTransportOwnership.VALUES.FirstOrDefault(v => v.EgaisCode.Equals(form.transportInfo.ChangeOwnership));
                    form.textEditTrailer.EditValue = info.Trailer;
                    form.textEditCustomer.EditValue = info.Customer;
                    form.textEditDriver.EditValue = info.Driver;
                    form.textEditLoadPoint.EditValue = info.LoadPoint;
                    form.textEditUnloadPoint.EditValue = info.UnloadPoint;
                    form.textEditRedirect.EditValue = info.Redirect;
                    form.textEditForwarder.EditValue = info.Forwarder;
                }

                form.ShowDialog(owner);
                // Save carries DialogResult.OK and Close carries Cancel, and Close is also the
                // form's CancelButton. A caller can therefore tell from the result whether
                // SaveData ran.
                return form.DialogResult;
            }
        }

        /// <summary>
        /// Called from the Save click handler. It copies editor text back into transportInfo, so
        /// changes reach the caller through that same object.
        /// </summary>
        private void SaveData()
        {
            if (transportInfo == null)
            {
                return;
            }
            // Common fields are trimmed and stored as they are, so an empty editor yields an empty
            // string rather than null.
            transportInfo.Type = textEditType.Text.Trim();
            transportInfo.Company = textEditCompany.Text.Trim();
            transportInfo.Trailer = textEditTrailer.Text.Trim();
            transportInfo.Customer = textEditCustomer.Text.Trim();
            transportInfo.Driver = textEditDriver.Text.Trim();
            transportInfo.LoadPoint = textEditLoadPoint.Text.Trim();
            transportInfo.UnloadPoint = textEditUnloadPoint.Text.Trim();
            transportInfo.Redirect = textEditRedirect.Text.Trim();
            transportInfo.Forwarder = textEditForwarder.Text.Trim();
            // For V1 to V3 only Car is written. TransportType, TransportRegNumber and
            // ChangeOwnership keep whatever values they had on entry.
            if (apiVersion == EgaisApiVersion.V1 || apiVersion == EgaisApiVersion.V2 || apiVersion == EgaisApiVersion.V3)
            {
                transportInfo.Car = textEditCar.Text.Trim();
                return;
            }
            // A selected list item gives its EgaisCode. Otherwise the edit value is taken as a
            // string, which covers the raw code shown in read-only mode; an empty combo gives
            // null.
            var type = comboBoxEditTransportType.EditValue as EgaisTransportType;
            if (type != null)
            {
                transportInfo.TransportType = type.EgaisCode;
            }
            else
            {
                transportInfo.TransportType = comboBoxEditTransportType.EditValue as string;
            }

            var regNumber = textEditTransportRegNumber.Text.Trim();
            // A registration number that IsEmpty reports as empty after trimming is stored as
            // null, not as an empty string.
            transportInfo.TransportRegNumber = regNumber.IsEmpty() ? null : regNumber;

            // With no ownership selected, the previous ChangeOwnership value is kept unchanged.
            var ownership = comboBoxChangeOwnership.EditValue as EgaisTransportOwnership;
            if (ownership != null)
            {
                transportInfo.ChangeOwnership = ownership.EgaisCode;
            }
        }
        
        /// <summary>
        /// Shows and enables Save, and makes the transport editors writable or read-only. Turning
        /// UseBackColor off when editable drops the designer's read-only background, so the default
        /// look or a validation color can show.
        /// </summary>
        private void SetEditable(bool editable)
        {
            buttonSave.Enabled = buttonSave.Visible = editable;

            textEditType.Properties.ReadOnly = textEditCompany.Properties.ReadOnly = textEditCar.Properties.ReadOnly = 
            textEditTrailer.Properties.ReadOnly = textEditCustomer.Properties.ReadOnly = textEditDriver.Properties.ReadOnly = 
            textEditLoadPoint.Properties.ReadOnly = textEditUnloadPoint.Properties.ReadOnly = textEditRedirect.Properties.ReadOnly = 
            textEditForwarder.Properties.ReadOnly = comboBoxEditTransportType.Properties.ReadOnly = textEditTransportRegNumber.Properties.ReadOnly = 
            comboBoxChangeOwnership.Properties.ReadOnly = !editable;

            textEditType.Properties.Appearance.Options.UseBackColor = textEditCompany.Properties.Appearance.Options.UseBackColor = 
            textEditCar.Properties.Appearance.Options.UseBackColor = textEditTrailer.Properties.Appearance.Options.UseBackColor =
            textEditCustomer.Properties.Appearance.Options.UseBackColor = textEditDriver.Properties.Appearance.Options.UseBackColor =
            textEditLoadPoint.Properties.Appearance.Options.UseBackColor = textEditUnloadPoint.Properties.Appearance.Options.UseBackColor =
            textEditRedirect.Properties.Appearance.Options.UseBackColor = textEditForwarder.Properties.Appearance.Options.UseBackColor =
            comboBoxEditTransportType.Properties.Appearance.Options.UseBackColor =
            comboBoxChangeOwnership.Properties.Appearance.Options.UseBackColor = 
            textEditTransportRegNumber.Properties.Appearance.Options.UseBackColor = !editable;
        }
        
        /// <summary>
        /// Returns true when the editor may keep its text. The two combos always pass. Type and
        /// registration number pass up to ANY_STRING_50.MaxLength characters, and Company, Car,
        /// Trailer, Customer, Driver and Forwarder up to ANY_STRING_255.MaxLength. Load point,
        /// unload point and redirect pass up to ANY_STRING_2000.MaxLength. Any other editor, or a
        /// sender that is not a TextEdit, fails.
        /// </summary>
        private bool ValidateTextLength(object sender)
        {
            var textEdit = sender as TextEdit;
            if (textEdit == null)
            {
                return false;
            }
            // ComboBoxEdit derives from TextEdit, so the combos pass the cast above and are
            // accepted here without a length check.
            if (textEdit.In(comboBoxChangeOwnership, comboBoxEditTransportType))
            {
                return true;
            }
            // The untrimmed text length is checked, while SaveData trims. A value padded with
            // spaces can therefore be flagged even though it would fit once saved.
            if (textEdit.In(textEditType, textEditTransportRegNumber) && textEdit.Text.Length <= EgaisConstraints.ANY_STRING_50.MaxLength)
            {
                return true;
            }
            if (textEdit.In(textEditCompany, textEditCar, textEditTrailer, textEditCustomer, textEditDriver, textEditForwarder) &&
                textEdit.Text.Length <= EgaisConstraints.ANY_STRING_255.MaxLength)
            {
                return true;
            }
            if (textEdit.In(textEditLoadPoint, textEditUnloadPoint, textEditRedirect) &&
                textEdit.Text.Length <= EgaisConstraints.ANY_STRING_2000.MaxLength)
            {
                return true;
            }
            return false;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// For an editor whose text fits, the tooltip info is cleared so no tooltip appears. For a
        /// failing editor, whatever info the controller supplied is left in place.
        /// </summary>
        private void toolTipController_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            var control = e.SelectedControl;

            var isValid = ValidateTextLength(control);
            if (isValid)
            {
                e.Info = null;
            }
        }

        /// <summary>
        /// Shared EditValueChanged handler for the ten transport text editors from Type through
        /// Forwarder; the registration number editor is not wired to it. It also fires when the
        /// static method loads values, so overlong stored data is colored as an error as soon as
        /// the dialog opens.
        /// </summary>
        private void textEditType_EditValueChanged(object sender, EventArgs e)
        {
            if (!(sender is Control))
            {
                return;
            }
            var validationResult = ValidateTextLength(sender) ? ValidationResultType.Success : ValidationResultType.Error;
            configUiExecutor.SetControlBackColor(sender as Control, validationResult);
        }

        /// <summary>
        /// The components container owns the tooltip controller, so disposing it releases the
        /// controller along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the layout from resources. Transport editors start read-only, with the tooltip
        /// controller attached. Save is both the AcceptButton and the OK result, and Close is both
        /// the CancelButton and the Cancel result.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EgaisAdditionalInformationDialog));
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageOrganizationInfo = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanelOrganizationInfo = new System.Windows.Forms.TableLayoutPanel();
            this.labelShortName = new DevExpress.XtraEditors.LabelControl();
            this.labelFullName = new DevExpress.XtraEditors.LabelControl();
            this.labelIsRetail = new DevExpress.XtraEditors.LabelControl();
            this.labelEgaisClientRegId = new DevExpress.XtraEditors.LabelControl();
            this.labelInn = new DevExpress.XtraEditors.LabelControl();
            this.labelKpp = new DevExpress.XtraEditors.LabelControl();
            this.labelUnp = new DevExpress.XtraEditors.LabelControl();
            this.labelRnn = new DevExpress.XtraEditors.LabelControl();
            this.labelAddress = new DevExpress.XtraEditors.LabelControl();
            this.textEditShortName = new DevExpress.XtraEditors.TextEdit();
            this.textEditFullName = new DevExpress.XtraEditors.TextEdit();
            this.checkEditIsRetail = new DevExpress.XtraEditors.CheckEdit();
            this.textEditEgaisClientRegId = new DevExpress.XtraEditors.TextEdit();
            this.textEditInn = new DevExpress.XtraEditors.TextEdit();
            this.textEditKpp = new DevExpress.XtraEditors.TextEdit();
            this.textEditUnp = new DevExpress.XtraEditors.TextEdit();
            this.textEditRnn = new DevExpress.XtraEditors.TextEdit();
            this.memoEditAddress = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPageTransportInfo = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanelTransportInfo = new System.Windows.Forms.TableLayoutPanel();
            this.labelTransport = new DevExpress.XtraEditors.LabelControl();
            this.textEditTransportRegNumber = new DevExpress.XtraEditors.TextEdit();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.labelTransportRegNumber = new DevExpress.XtraEditors.LabelControl();
            this.labelType = new DevExpress.XtraEditors.LabelControl();
            this.labelCompany = new DevExpress.XtraEditors.LabelControl();
            this.labelCar = new DevExpress.XtraEditors.LabelControl();
            this.labelTrailer = new DevExpress.XtraEditors.LabelControl();
            this.labelCustomer = new DevExpress.XtraEditors.LabelControl();
            this.labelDriver = new DevExpress.XtraEditors.LabelControl();
            this.labelLoadPoint = new DevExpress.XtraEditors.LabelControl();
            this.labelUnloadPoint = new DevExpress.XtraEditors.LabelControl();
            this.labelRedirect = new DevExpress.XtraEditors.LabelControl();
            this.labelForwarder = new DevExpress.XtraEditors.LabelControl();
            this.textEditType = new DevExpress.XtraEditors.TextEdit();
            this.textEditCompany = new DevExpress.XtraEditors.TextEdit();
            this.textEditCar = new DevExpress.XtraEditors.TextEdit();
            this.textEditTrailer = new DevExpress.XtraEditors.TextEdit();
            this.textEditCustomer = new DevExpress.XtraEditors.TextEdit();
            this.textEditDriver = new DevExpress.XtraEditors.TextEdit();
            this.textEditLoadPoint = new DevExpress.XtraEditors.TextEdit();
            this.textEditUnloadPoint = new DevExpress.XtraEditors.TextEdit();
            this.textEditRedirect = new DevExpress.XtraEditors.TextEdit();
            this.textEditForwarder = new DevExpress.XtraEditors.TextEdit();
            this.labelChangeOwnership = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditTransportType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxChangeOwnership = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.xtraTabPageOrganizationInfo.SuspendLayout();
            this.tableLayoutPanelOrganizationInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShortName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFullName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsRetail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEgaisClientRegId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKpp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUnp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRnn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditAddress.Properties)).BeginInit();
            this.xtraTabPageTransportInfo.SuspendLayout();
            this.tableLayoutPanelTransportInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTransportRegNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTrailer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDriver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLoadPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUnloadPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRedirect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditForwarder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTransportType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxChangeOwnership.Properties)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraTabControl.Appearance.BackColor")));
            this.xtraTabControl.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.xtraTabControl, "xtraTabControl");
            this.tableLayoutPanel.SetColumnSpan(this.xtraTabControl, 2);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.xtraTabPageOrganizationInfo;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageOrganizationInfo,
            this.xtraTabPageTransportInfo});
            // 
            // xtraTabPageOrganizationInfo
            // 
            this.xtraTabPageOrganizationInfo.Appearance.PageClient.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraTabPageOrganizationInfo.Appearance.PageClient.BackColor")));
            this.xtraTabPageOrganizationInfo.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPageOrganizationInfo.Controls.Add(this.tableLayoutPanelOrganizationInfo);
            this.xtraTabPageOrganizationInfo.Name = "xtraTabPageOrganizationInfo";
            resources.ApplyResources(this.xtraTabPageOrganizationInfo, "xtraTabPageOrganizationInfo");
            // 
            // tableLayoutPanelOrganizationInfo
            // 
            resources.ApplyResources(this.tableLayoutPanelOrganizationInfo, "tableLayoutPanelOrganizationInfo");
            this.tableLayoutPanelOrganizationInfo.Controls.Add(this.labelShortName, 0, 0);
            this.tableLayoutPanelOrganizationInfo.Controls.Add(this.labelFullName, 0, 1);
            this.tableLayoutPanelOrganizationInfo.Controls.Add(this.labelIsRetail, 0, 2);
            this.tableLayoutPanelOrganizationInfo.Controls.Add(this.labelEgaisClientRegId, 0, 3);
            this.tableLayoutPanelOrganizationInfo.Controls.Add(this.labelInn, 0, 4);
            this.tableLayoutPanelOrganizationInfo.Controls.Add(this.labelKpp, 0, 5);
            this.tableLayoutPanelOrganizationInfo.Controls.Add(this.labelUnp, 0, 6);
            this.tableLayoutPanelOrganizationInfo.Controls.Add(this.labelRnn, 0, 7);
            this.tableLayoutPanelOrganizationInfo.Controls.Add(this.labelAddress, 0, 8);
            this.tableLayoutPanelOrganizationInfo.Controls.Add(this.textEditShortName, 1, 0);
            this.tableLayoutPanelOrganizationInfo.Controls.Add(this.textEditFullName, 1, 1);
            this.tableLayoutPanelOrganizationInfo.Controls.Add(this.checkEditIsRetail, 1, 2);
            this.tableLayoutPanelOrganizationInfo.Controls.Add(this.textEditEgaisClientRegId, 1, 3);
            this.tableLayoutPanelOrganizationInfo.Controls.Add(this.textEditInn, 1, 4);
            this.tableLayoutPanelOrganizationInfo.Controls.Add(this.textEditKpp, 1, 5);
            this.tableLayoutPanelOrganizationInfo.Controls.Add(this.textEditUnp, 1, 6);
            this.tableLayoutPanelOrganizationInfo.Controls.Add(this.textEditRnn, 1, 7);
            this.tableLayoutPanelOrganizationInfo.Controls.Add(this.memoEditAddress, 1, 8);
            this.tableLayoutPanelOrganizationInfo.Name = "tableLayoutPanelOrganizationInfo";
            // 
            // labelShortName
            // 
            resources.ApplyResources(this.labelShortName, "labelShortName");
            this.labelShortName.Name = "labelShortName";
            // 
            // labelFullName
            // 
            resources.ApplyResources(this.labelFullName, "labelFullName");
            this.labelFullName.Name = "labelFullName";
            // 
            // labelIsRetail
            // 
            resources.ApplyResources(this.labelIsRetail, "labelIsRetail");
            this.labelIsRetail.Name = "labelIsRetail";
            // 
            // labelEgaisClientRegId
            // 
            resources.ApplyResources(this.labelEgaisClientRegId, "labelEgaisClientRegId");
            this.labelEgaisClientRegId.Name = "labelEgaisClientRegId";
            // 
            // labelInn
            // 
            resources.ApplyResources(this.labelInn, "labelInn");
            this.labelInn.Name = "labelInn";
            // 
            // labelKpp
            // 
            resources.ApplyResources(this.labelKpp, "labelKpp");
            this.labelKpp.Name = "labelKpp";
            // 
            // labelUnp
            // 
            resources.ApplyResources(this.labelUnp, "labelUnp");
            this.labelUnp.Name = "labelUnp";
            // 
            // labelRnn
            // 
            resources.ApplyResources(this.labelRnn, "labelRnn");
            this.labelRnn.Name = "labelRnn";
            // 
            // labelAddress
            // 
            resources.ApplyResources(this.labelAddress, "labelAddress");
            this.labelAddress.Name = "labelAddress";
            // 
            // textEditShortName
            // 
            resources.ApplyResources(this.textEditShortName, "textEditShortName");
            this.textEditShortName.Name = "textEditShortName";
            this.textEditShortName.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditShortName.Properties.Appearance.BackColor")));
            this.textEditShortName.Properties.Appearance.Options.UseBackColor = true;
            this.textEditShortName.Properties.ReadOnly = true;
            // 
            // textEditFullName
            // 
            resources.ApplyResources(this.textEditFullName, "textEditFullName");
            this.textEditFullName.Name = "textEditFullName";
            this.textEditFullName.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditFullName.Properties.Appearance.BackColor")));
            this.textEditFullName.Properties.Appearance.Options.UseBackColor = true;
            this.textEditFullName.Properties.ReadOnly = true;
            // 
            // checkEditIsRetail
            // 
            resources.ApplyResources(this.checkEditIsRetail, "checkEditIsRetail");
            this.checkEditIsRetail.Name = "checkEditIsRetail";
            this.checkEditIsRetail.Properties.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("checkEditIsRetail.Properties.AppearanceDisabled.ForeColor")));
            this.checkEditIsRetail.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.checkEditIsRetail.Properties.Caption = resources.GetString("checkEditIsRetail.Properties.Caption");
            // 
            // textEditEgaisClientRegId
            // 
            resources.ApplyResources(this.textEditEgaisClientRegId, "textEditEgaisClientRegId");
            this.textEditEgaisClientRegId.Name = "textEditEgaisClientRegId";
            this.textEditEgaisClientRegId.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditEgaisClientRegId.Properties.Appearance.BackColor")));
            this.textEditEgaisClientRegId.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEgaisClientRegId.Properties.ReadOnly = true;
            // 
            // textEditInn
            // 
            resources.ApplyResources(this.textEditInn, "textEditInn");
            this.textEditInn.Name = "textEditInn";
            this.textEditInn.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditInn.Properties.Appearance.BackColor")));
            this.textEditInn.Properties.Appearance.Options.UseBackColor = true;
            this.textEditInn.Properties.ReadOnly = true;
            // 
            // textEditKpp
            // 
            resources.ApplyResources(this.textEditKpp, "textEditKpp");
            this.textEditKpp.Name = "textEditKpp";
            this.textEditKpp.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditKpp.Properties.Appearance.BackColor")));
            this.textEditKpp.Properties.Appearance.Options.UseBackColor = true;
            this.textEditKpp.Properties.ReadOnly = true;
            // 
            // textEditUnp
            // 
            resources.ApplyResources(this.textEditUnp, "textEditUnp");
            this.textEditUnp.Name = "textEditUnp";
            this.textEditUnp.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditUnp.Properties.Appearance.BackColor")));
            this.textEditUnp.Properties.Appearance.Options.UseBackColor = true;
            this.textEditUnp.Properties.ReadOnly = true;
            // 
            // textEditRnn
            // 
            resources.ApplyResources(this.textEditRnn, "textEditRnn");
            this.textEditRnn.Name = "textEditRnn";
            this.textEditRnn.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditRnn.Properties.Appearance.BackColor")));
            this.textEditRnn.Properties.Appearance.Options.UseBackColor = true;
            this.textEditRnn.Properties.ReadOnly = true;
            // 
            // memoEditAddress
            // 
            resources.ApplyResources(this.memoEditAddress, "memoEditAddress");
            this.memoEditAddress.Name = "memoEditAddress";
            this.memoEditAddress.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("memoEditAddress.Properties.Appearance.BackColor")));
            this.memoEditAddress.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditAddress.Properties.ReadOnly = true;
            // 
            // xtraTabPageTransportInfo
            // 
            this.xtraTabPageTransportInfo.Appearance.PageClient.BackColor = ((System.Drawing.Color)(resources.GetObject("xtraTabPageTransportInfo.Appearance.PageClient.BackColor")));
            this.xtraTabPageTransportInfo.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPageTransportInfo.Controls.Add(this.tableLayoutPanelTransportInfo);
            this.xtraTabPageTransportInfo.Name = "xtraTabPageTransportInfo";
            resources.ApplyResources(this.xtraTabPageTransportInfo, "xtraTabPageTransportInfo");
            // 
            // tableLayoutPanelTransportInfo
            // 
            resources.ApplyResources(this.tableLayoutPanelTransportInfo, "tableLayoutPanelTransportInfo");
            this.tableLayoutPanelTransportInfo.Controls.Add(this.labelTransport, 0, 4);
            this.tableLayoutPanelTransportInfo.Controls.Add(this.textEditTransportRegNumber, 1, 5);
            this.tableLayoutPanelTransportInfo.Controls.Add(this.labelTransportRegNumber, 0, 5);
            this.tableLayoutPanelTransportInfo.Controls.Add(this.labelType, 0, 1);
            this.tableLayoutPanelTransportInfo.Controls.Add(this.labelCompany, 0, 2);
            this.tableLayoutPanelTransportInfo.Controls.Add(this.labelCar, 0, 3);
            this.tableLayoutPanelTransportInfo.Controls.Add(this.labelTrailer, 0, 6);
            this.tableLayoutPanelTransportInfo.Controls.Add(this.labelCustomer, 0, 7);
            this.tableLayoutPanelTransportInfo.Controls.Add(this.labelDriver, 0, 8);
            this.tableLayoutPanelTransportInfo.Controls.Add(this.labelLoadPoint, 0, 9);
            this.tableLayoutPanelTransportInfo.Controls.Add(this.labelUnloadPoint, 0, 10);
            this.tableLayoutPanelTransportInfo.Controls.Add(this.labelRedirect, 0, 11);
            this.tableLayoutPanelTransportInfo.Controls.Add(this.labelForwarder, 0, 12);
            this.tableLayoutPanelTransportInfo.Controls.Add(this.textEditType, 1, 1);
            this.tableLayoutPanelTransportInfo.Controls.Add(this.textEditCompany, 1, 2);
            this.tableLayoutPanelTransportInfo.Controls.Add(this.textEditCar, 1, 3);
            this.tableLayoutPanelTransportInfo.Controls.Add(this.textEditTrailer, 1, 6);
            this.tableLayoutPanelTransportInfo.Controls.Add(this.textEditCustomer, 1, 7);
            this.tableLayoutPanelTransportInfo.Controls.Add(this.textEditDriver, 1, 8);
            this.tableLayoutPanelTransportInfo.Controls.Add(this.textEditLoadPoint, 1, 9);
            this.tableLayoutPanelTransportInfo.Controls.Add(this.textEditUnloadPoint, 1, 10);
            this.tableLayoutPanelTransportInfo.Controls.Add(this.textEditRedirect, 1, 11);
            this.tableLayoutPanelTransportInfo.Controls.Add(this.textEditForwarder, 1, 12);
            this.tableLayoutPanelTransportInfo.Controls.Add(this.labelChangeOwnership, 0, 0);
            this.tableLayoutPanelTransportInfo.Controls.Add(this.comboBoxEditTransportType, 1, 4);
            this.tableLayoutPanelTransportInfo.Controls.Add(this.comboBoxChangeOwnership, 1, 0);
            this.tableLayoutPanelTransportInfo.Name = "tableLayoutPanelTransportInfo";
            // 
            // labelTransport
            // 
            resources.ApplyResources(this.labelTransport, "labelTransport");
            this.labelTransport.Name = "labelTransport";
            // 
            // textEditTransportRegNumber
            // 
            resources.ApplyResources(this.textEditTransportRegNumber, "textEditTransportRegNumber");
            this.textEditTransportRegNumber.Name = "textEditTransportRegNumber";
            this.textEditTransportRegNumber.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditTransportRegNumber.Properties.Appearance.BackColor")));
            this.textEditTransportRegNumber.Properties.Appearance.Options.UseBackColor = true;
            this.textEditTransportRegNumber.Properties.AutoHeight = ((bool)(resources.GetObject("textEditTransportRegNumber.Properties.AutoHeight")));
            this.textEditTransportRegNumber.Properties.ReadOnly = true;
            this.textEditTransportRegNumber.ToolTipController = this.toolTipController;
            // 
            // toolTipController
            // 
            this.toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController_GetActiveObjectInfo);
            // 
            // labelTransportRegNumber
            // 
            resources.ApplyResources(this.labelTransportRegNumber, "labelTransportRegNumber");
            this.labelTransportRegNumber.Name = "labelTransportRegNumber";
            // 
            // labelType
            // 
            resources.ApplyResources(this.labelType, "labelType");
            this.labelType.Name = "labelType";
            // 
            // labelCompany
            // 
            resources.ApplyResources(this.labelCompany, "labelCompany");
            this.labelCompany.Name = "labelCompany";
            // 
            // labelCar
            // 
            resources.ApplyResources(this.labelCar, "labelCar");
            this.labelCar.Name = "labelCar";
            // 
            // labelTrailer
            // 
            resources.ApplyResources(this.labelTrailer, "labelTrailer");
            this.labelTrailer.Name = "labelTrailer";
            // 
            // labelCustomer
            // 
            resources.ApplyResources(this.labelCustomer, "labelCustomer");
            this.labelCustomer.Name = "labelCustomer";
            // 
            // labelDriver
            // 
            resources.ApplyResources(this.labelDriver, "labelDriver");
            this.labelDriver.Name = "labelDriver";
            // 
            // labelLoadPoint
            // 
            resources.ApplyResources(this.labelLoadPoint, "labelLoadPoint");
            this.labelLoadPoint.Name = "labelLoadPoint";
            // 
            // labelUnloadPoint
            // 
            resources.ApplyResources(this.labelUnloadPoint, "labelUnloadPoint");
            this.labelUnloadPoint.Name = "labelUnloadPoint";
            // 
            // labelRedirect
            // 
            resources.ApplyResources(this.labelRedirect, "labelRedirect");
            this.labelRedirect.Name = "labelRedirect";
            // 
            // labelForwarder
            // 
            resources.ApplyResources(this.labelForwarder, "labelForwarder");
            this.labelForwarder.Name = "labelForwarder";
            // 
            // textEditType
            // 
            resources.ApplyResources(this.textEditType, "textEditType");
            this.textEditType.Name = "textEditType";
            this.textEditType.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditType.Properties.Appearance.BackColor")));
            this.textEditType.Properties.Appearance.Options.UseBackColor = true;
            this.textEditType.Properties.ReadOnly = true;
            this.textEditType.ToolTipController = this.toolTipController;
            this.textEditType.EditValueChanged += new System.EventHandler(this.textEditType_EditValueChanged);
            // 
            // textEditCompany
            // 
            resources.ApplyResources(this.textEditCompany, "textEditCompany");
            this.textEditCompany.Name = "textEditCompany";
            this.textEditCompany.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditCompany.Properties.Appearance.BackColor")));
            this.textEditCompany.Properties.Appearance.Options.UseBackColor = true;
            this.textEditCompany.Properties.ReadOnly = true;
            this.textEditCompany.ToolTipController = this.toolTipController;
            this.textEditCompany.EditValueChanged += new System.EventHandler(this.textEditType_EditValueChanged);
            // 
            // textEditCar
            // 
            resources.ApplyResources(this.textEditCar, "textEditCar");
            this.textEditCar.Name = "textEditCar";
            this.textEditCar.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditCar.Properties.Appearance.BackColor")));
            this.textEditCar.Properties.Appearance.Options.UseBackColor = true;
            this.textEditCar.Properties.ReadOnly = true;
            this.textEditCar.ToolTipController = this.toolTipController;
            this.textEditCar.EditValueChanged += new System.EventHandler(this.textEditType_EditValueChanged);
            // 
            // textEditTrailer
            // 
            resources.ApplyResources(this.textEditTrailer, "textEditTrailer");
            this.textEditTrailer.Name = "textEditTrailer";
            this.textEditTrailer.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditTrailer.Properties.Appearance.BackColor")));
            this.textEditTrailer.Properties.Appearance.Options.UseBackColor = true;
            this.textEditTrailer.Properties.ReadOnly = true;
            this.textEditTrailer.ToolTipController = this.toolTipController;
            this.textEditTrailer.EditValueChanged += new System.EventHandler(this.textEditType_EditValueChanged);
            // 
            // textEditCustomer
            // 
            resources.ApplyResources(this.textEditCustomer, "textEditCustomer");
            this.textEditCustomer.Name = "textEditCustomer";
            this.textEditCustomer.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditCustomer.Properties.Appearance.BackColor")));
            this.textEditCustomer.Properties.Appearance.Options.UseBackColor = true;
            this.textEditCustomer.Properties.ReadOnly = true;
            this.textEditCustomer.ToolTipController = this.toolTipController;
            this.textEditCustomer.EditValueChanged += new System.EventHandler(this.textEditType_EditValueChanged);
            // 
            // textEditDriver
            // 
            resources.ApplyResources(this.textEditDriver, "textEditDriver");
            this.textEditDriver.Name = "textEditDriver";
            this.textEditDriver.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditDriver.Properties.Appearance.BackColor")));
            this.textEditDriver.Properties.Appearance.Options.UseBackColor = true;
            this.textEditDriver.Properties.ReadOnly = true;
            this.textEditDriver.ToolTipController = this.toolTipController;
            this.textEditDriver.EditValueChanged += new System.EventHandler(this.textEditType_EditValueChanged);
            // 
            // textEditLoadPoint
            // 
            resources.ApplyResources(this.textEditLoadPoint, "textEditLoadPoint");
            this.textEditLoadPoint.Name = "textEditLoadPoint";
            this.textEditLoadPoint.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditLoadPoint.Properties.Appearance.BackColor")));
            this.textEditLoadPoint.Properties.Appearance.Options.UseBackColor = true;
            this.textEditLoadPoint.Properties.ReadOnly = true;
            this.textEditLoadPoint.ToolTipController = this.toolTipController;
            this.textEditLoadPoint.EditValueChanged += new System.EventHandler(this.textEditType_EditValueChanged);
            // 
            // textEditUnloadPoint
            // 
            resources.ApplyResources(this.textEditUnloadPoint, "textEditUnloadPoint");
            this.textEditUnloadPoint.Name = "textEditUnloadPoint";
            this.textEditUnloadPoint.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditUnloadPoint.Properties.Appearance.BackColor")));
            this.textEditUnloadPoint.Properties.Appearance.Options.UseBackColor = true;
            this.textEditUnloadPoint.Properties.ReadOnly = true;
            this.textEditUnloadPoint.ToolTipController = this.toolTipController;
            this.textEditUnloadPoint.EditValueChanged += new System.EventHandler(this.textEditType_EditValueChanged);
            // 
            // textEditRedirect
            // 
            resources.ApplyResources(this.textEditRedirect, "textEditRedirect");
            this.textEditRedirect.Name = "textEditRedirect";
            this.textEditRedirect.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditRedirect.Properties.Appearance.BackColor")));
            this.textEditRedirect.Properties.Appearance.Options.UseBackColor = true;
            this.textEditRedirect.Properties.ReadOnly = true;
            this.textEditRedirect.ToolTipController = this.toolTipController;
            this.textEditRedirect.EditValueChanged += new System.EventHandler(this.textEditType_EditValueChanged);
            // 
            // textEditForwarder
            // 
            resources.ApplyResources(this.textEditForwarder, "textEditForwarder");
            this.textEditForwarder.Name = "textEditForwarder";
            this.textEditForwarder.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditForwarder.Properties.Appearance.BackColor")));
            this.textEditForwarder.Properties.Appearance.Options.UseBackColor = true;
            this.textEditForwarder.Properties.ReadOnly = true;
            this.textEditForwarder.ToolTipController = this.toolTipController;
            this.textEditForwarder.EditValueChanged += new System.EventHandler(this.textEditType_EditValueChanged);
            // 
            // labelChangeOwnership
            // 
            resources.ApplyResources(this.labelChangeOwnership, "labelChangeOwnership");
            this.labelChangeOwnership.Name = "labelChangeOwnership";
            // 
            // comboBoxEditTransportType
            // 
            resources.ApplyResources(this.comboBoxEditTransportType, "comboBoxEditTransportType");
            this.comboBoxEditTransportType.Name = "comboBoxEditTransportType";
            this.comboBoxEditTransportType.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("comboBoxEditTransportType.Properties.Appearance.BackColor")));
            this.comboBoxEditTransportType.Properties.Appearance.Options.UseBackColor = true;
            this.comboBoxEditTransportType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditTransportType.Properties.Buttons"))))});
            this.comboBoxEditTransportType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // comboBoxChangeOwnership
            // 
            resources.ApplyResources(this.comboBoxChangeOwnership, "comboBoxChangeOwnership");
            this.comboBoxChangeOwnership.Name = "comboBoxChangeOwnership";
            this.comboBoxChangeOwnership.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("comboBoxChangeOwnership.Properties.Appearance.BackColor")));
            this.comboBoxChangeOwnership.Properties.Appearance.Options.UseBackColor = true;
            this.comboBoxChangeOwnership.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxChangeOwnership.Properties.AutoHeight")));
            this.comboBoxChangeOwnership.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxChangeOwnership.Properties.Buttons"))))});
            this.comboBoxChangeOwnership.Properties.ReadOnly = true;
            this.comboBoxChangeOwnership.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxChangeOwnership.ToolTipController = this.toolTipController;
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.xtraTabControl, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.buttonClose, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.buttonSave, 0, 1);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // buttonClose
            // 
            resources.ApplyResources(this.buttonClose, "buttonClose");
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Name = "buttonClose";
            // 
            // buttonSave
            // 
            resources.ApplyResources(this.buttonSave, "buttonSave");
            this.buttonSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // EgaisAdditionalInformationDialog
            // 
            this.AcceptButton = this.buttonSave;
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("EgaisAdditionalInformationDialog.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.Controls.Add(this.tableLayoutPanel);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EgaisAdditionalInformationDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.xtraTabPageOrganizationInfo.ResumeLayout(false);
            this.tableLayoutPanelOrganizationInfo.ResumeLayout(false);
            this.tableLayoutPanelOrganizationInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShortName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFullName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsRetail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEgaisClientRegId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKpp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUnp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRnn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditAddress.Properties)).EndInit();
            this.xtraTabPageTransportInfo.ResumeLayout(false);
            this.tableLayoutPanelTransportInfo.ResumeLayout(false);
            this.tableLayoutPanelTransportInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTransportRegNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTrailer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDriver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLoadPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUnloadPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRedirect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditForwarder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTransportType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxChangeOwnership.Properties)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
