/*
 * Edits a structured address in ten text fields, plus a one-line plain address, inside a
 * DevExpress form. The caller fills the dialog with SetData, shows it, and reads the trimmed parts
 * and the plain text back with GetData after DialogResult.OK. Each edit of an address part bolds
 * the refresh button on the plain-address editor and reruns SetError. Pressing that button
 * rebuilds the plain text through FillPlainAddress and sets the button back to regular. When the
 * IT_EINVOICE regional feature is allowed, the constructor adds length limits and masks, and
 * SetError and ValidateData enforce required fields. Otherwise both checks do nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using Brarovo.Common.Licensing;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common.Controls.Buttons;
using Brarovo.UI.Common.Helpers;
using Brarovo.Configuration.Properties;
using Brarovo.Framework.Common;

namespace Brarovo.Configuration {
	/// <summary>
	/// Диалог редактирования адреса
	/// </summary>
	public class AddressEditDialog : XtraForm {
        /// <summary>
        /// These masks apply only in e-invoice mode. Each accepts one or more ASCII letters or
        /// digits, and the exact lengths come from MaxLength and the validation checks.
        /// </summary>
        public const string ItalyIndexRegexPattern = "[a-zA-Z0-9]+";
        public const string ItalyCountryCodeRegexPattern = "[a-zA-Z0-9]+";
        public const string ItalyRegionCodeRegexPattern = "[a-zA-Z0-9]+";

        /// <summary>
        /// This field is static, so all instances share it and each constructor overwrites it.
        /// Every handler and check reads it to choose between the e-invoice rules and free input.
        /// </summary>
        private static bool isEInvoice;

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel;
        private LabelControl lblStreet;
        private LabelControl lblZipCode;
        private ButtonEdit buttonEditPlainAddress;
        private LabelControl lblPlainAddress;
        private ButtonsPanelControl buttonsPanelControl;
        private LabelControl lblHouse;
        private LabelControl lblBuilding;
        private LabelControl lblFlat;
        private BrarovoTextEdit txtHouse;
        private BrarovoTextEdit txtBuilding;
        private BrarovoTextEdit txtOffice;
        private LabelControl lblCountry;
        private LabelControl lblRegion;
        private LabelControl lblCity;
        private LabelControl lblDistrict;
        private LabelControl lblCommunity;
        private BrarovoTextEdit txtStreet;
        private BrarovoTextEdit txtCommunity;
        private BrarovoTextEdit txtCity;
        private BrarovoTextEdit txtDistrict;
        private BrarovoTextEdit txtRegion;
        private BrarovoTextEdit txtCountry;
        private BrarovoTextEdit txtZipCode;
        private DXErrorProvider infoProvider;
        /// <summary>
        /// Holds the font currently assigned to the refresh button, so SetRefreshButtonFontStyle
        /// can dispose it once it has been replaced.
        /// </summary>
        private Font refreshButtonFont;

		public AddressEditDialog() {
			InitializeComponent();
	        // The feature check must follow InitializeComponent, because the limits below change
	        // controls that it creates.
	        isEInvoice = RegionalFeatureIdExtensions.IsFeatureAllowed(RegionalFeatureId.IT_EINVOICE);
	        if (isEInvoice) {
	            txtCity.MaxLength = 60;
	            // The zip code is limited to 5 characters, the same exact length that ValidateData
	            // and SetError require.
	            txtZipCode.MaxLength = 5;
	            txtZipCode.Properties.Mask.MaskType = MaskType.RegEx;
	            txtZipCode.Properties.Mask.EditMask = ItalyIndexRegexPattern;
	            txtHouse.MaxLength = 8;
                txtStreet.MaxLength = 60;
                // Region and country get two-character limits, matching their length checks.
                txtRegion.MaxLength = 2;
                txtRegion.Properties.Mask.MaskType = MaskType.RegEx;
                txtRegion.Properties.Mask.EditMask = ItalyRegionCodeRegexPattern;
                txtCountry.MaxLength = 2;
                txtCountry.Properties.Mask.MaskType = MaskType.RegEx;
                txtCountry.Properties.Mask.EditMask = ItalyCountryCodeRegexPattern;
	            // In this mode the plain address cannot be typed; only FillPlainAddress writes it.
	            buttonEditPlainAddress.ReadOnly = true;
	        }
		}

		/// <summary> Установка данных для отображения </summary>
		public void SetData(LegalAddress detailedAddress, string plainAddress) {
			// With a null detailed address, the fields keep their current content and only the
			// plain address is replaced.
			if (detailedAddress != null) {
				txtZipCode.Text = detailedAddress.ZipCode;
				txtCountry.Text = detailedAddress.Country;
				txtRegion.Text = detailedAddress.Region;
				txtDistrict.Text = detailedAddress.District;
				txtCity.Text = detailedAddress.City;
				txtCommunity.Text = detailedAddress.Community;
				txtStreet.Text = detailedAddress.Street;
				txtHouse.Text = detailedAddress.House;
				txtBuilding.Text = detailedAddress.Building;
				txtOffice.Text = detailedAddress.Office;
			}
			buttonEditPlainAddress.Text = plainAddress;
			// The Text assignments above can raise OnAddressPartEditValueChanged, which bolds the
			// button. Setting it back to regular marks the loaded plain address as matching the
			// fields.
			SetRefreshButtonRegular();
            // Error icons are refreshed once for the loaded values, even when no field changed.
            SetError();
		}

		/// <summary> Получение введенных пользователем данных </summary>
		public Tuple<LegalAddress, string> GetData() {
			// Each address part is trimmed, but the plain address is returned exactly as it stands
			// in the editor.
			return new Tuple<LegalAddress, string>(
					new LegalAddress(txtZipCode.Text.Trim(),
									 txtCountry.Text.Trim(),
									 txtRegion.Text.Trim(),
									 txtDistrict.Text.Trim(),
									 txtCity.Text.Trim(),
									 txtCommunity.Text.Trim(),
									 txtStreet.Text.Trim(),
									 txtHouse.Text.Trim(),
									 txtBuilding.Text.Trim(),
                                     txtOffice.Text.Trim()),
					 buttonEditPlainAddress.Text);
		}

		private void SetRefreshButtonBold() {
			SetRefreshButtonFontStyle(FontStyle.Bold);
		}
		private void SetRefreshButtonRegular() {
			SetRefreshButtonFontStyle(FontStyle.Regular);
		}
		private void SetRefreshButtonFontStyle(FontStyle fontStyle) {
			// Takes the first button of the editor, the one added in InitializeComponent.
			var refreshButton = buttonEditPlainAddress.Properties.Buttons[0];
			var previousFont = refreshButtonFont;
			// Creates a new Font from the current one with only the style changed. The old font is
			// disposed only after the button points to the new one.
			refreshButtonFont = new Font(refreshButton.Appearance.Font, fontStyle);
			refreshButton.Appearance.Font = refreshButtonFont;
			refreshButton.Appearance.Options.UseFont = true;
			if (previousFont != null) {
				previousFont.Dispose();
			}
		}

        private void buttonsPanelControl_ClickSaveAndClose(object sender, EventArgs e) {
            // In e-invoice mode the plain address is regenerated before validation, so the saved
            // text matches the fields even if refresh was never pressed.
            if (isEInvoice) {
                FillPlainAddress();
            }
            // The dialog closes with OK only when validation passes; otherwise it stays open after
            // the error message.
            if (ValidateData()) {
                DialogResult = DialogResult.OK;
            }
        }

        private void buttonsPanelControl_ClickCancel(object sender, EventArgs e) {
			DialogResult = DialogResult.Cancel;
		}

		private void buttonEditPlainAddress_ButtonClick(object sender, ButtonPressedEventArgs e) {
			FillPlainAddress();
		}

		/// <summary>
		/// Shared handler for all ten address editors, wired in InitializeComponent.
		/// </summary>
		private void OnAddressPartEditValueChanged(object sender, EventArgs e) {
			SetRefreshButtonBold();
            SetError();
		}

        /// <summary>
        /// The checks run in a fixed order and stop at the first failure, showing one message:
        /// city, zip, zip length 5, street, country, country length 2, region required for IT,
        /// region length 2 if given. Example: the country "it " trims and upper-cases to "IT", so
        /// an empty region fails.
        /// </summary>
        private bool ValidateData() {
            if (!isEInvoice) {
                return true;
            }
            if (string.IsNullOrWhiteSpace(txtCity.Text)) {
                GuiUtil.ShowErrorMessage(this, Resources.CityNameIsEmpty);
                return false;
            }
            if (string.IsNullOrWhiteSpace(txtZipCode.Text)) {
                GuiUtil.ShowErrorMessage(this, Resources.IndexIsEmpty);
                return false;
            }
            if (txtZipCode.Text.Trim().Length != 5) {
                GuiUtil.ShowErrorMessage(this, Resources.IndexHasErrorFormat);
                return false;
            }
            if (string.IsNullOrWhiteSpace(txtStreet.Text)) {
                GuiUtil.ShowErrorMessage(this, Resources.StreetNameIsEmpty);
                return false;
            }
            if (string.IsNullOrWhiteSpace(txtCountry.Text)) {
                GuiUtil.ShowErrorMessage(this, Resources.CountyNameIsEmpty);
                return false;
            }
            if (txtCountry.Text.Trim().Length != 2) {
                GuiUtil.ShowErrorMessage(this, Resources.CountyHasHasErrorFormat);
                return false;
            }
            if (!string.IsNullOrWhiteSpace(txtCountry.Text) && txtCountry.Text.Trim().ToUpper() == "IT") {
                if (string.IsNullOrWhiteSpace(txtRegion.Text)) {
                    GuiUtil.ShowErrorMessage(this, Resources.RegionNameIsEmpty);
                    return false;
                }
            }
            if (!string.IsNullOrWhiteSpace(txtRegion.Text) && txtRegion.Text.Trim().Length != 2) {
                GuiUtil.ShowErrorMessage(this, Resources.RegionHasErrorFormat);
                return false;
            }
            return true;
        }

		/// <summary>
		/// Builds the text as the zip code and a space, then the non-empty parts joined by
		/// JoinWithComma. Example: zip 00184, country IT, region RM, city Roma, street Via
		/// Nazionale, house 5 and office 3 give "00184 " followed by IT, RM, Roma, Via Nazionale
		/// and 5-3 joined.
		/// </summary>
		private void FillPlainAddress() {
            var plainAddElements = new StringBuilder();
		    // The zip code is appended untrimmed, unlike the other parts.
		    if (!string.IsNullOrEmpty(txtZipCode.Text)) {
		        plainAddElements.Append(txtZipCode.Text);
                plainAddElements.Append(" ");
            }

            var expandingAddress = new[]{
                                             txtCountry.Text.Trim(),
                                             txtRegion.Text.Trim(),
                                             txtDistrict.Text.Trim(),
										  	 txtCity.Text.Trim() != txtRegion.Text.Trim() ? txtCity.Text.Trim() : null,
                                             txtCommunity.Text.Trim(),
											 txtStreet.Text.Trim(),
											 string.Join("-", new[] {txtHouse.Text.Trim(), txtBuilding.Text.Trim(), txtOffice.Text.Trim()}.Where(s => !string.IsNullOrEmpty(s)))
										}.Where(s => !string.IsNullOrEmpty(s));

		    buttonEditPlainAddress.Text = plainAddElements.Append(expandingAddress.JoinWithComma()).ToString();
            // The button returns to regular to show that the text now matches the fields.
            SetRefreshButtonRegular();
		}

        /// <summary>
        /// Uses the same rules as ValidateData, but marks every failing field at once with a
        /// critical icon instead of stopping at the first. Clearing first removes icons from fields
        /// that have since been corrected.
        /// </summary>
        private void SetError() {
            if (!isEInvoice) {
                return;
            }
            infoProvider.ClearErrors();
            if (string.IsNullOrWhiteSpace(txtCity.Text)) {
                infoProvider.SetError(txtCity, Resources.CityNameIsEmpty);
                infoProvider.SetErrorType(txtCity, ErrorType.Critical);
            }
            if (string.IsNullOrWhiteSpace(txtZipCode.Text)) {
                infoProvider.SetError(txtZipCode, Resources.IndexIsEmpty);
                infoProvider.SetErrorType(txtZipCode, ErrorType.Critical);
            } else if (txtZipCode.Text.Trim().Length != 5) {
                infoProvider.SetError(txtZipCode, Resources.IndexHasErrorFormat);
                infoProvider.SetErrorType(txtZipCode, ErrorType.Critical);
            }
            if (string.IsNullOrWhiteSpace(txtStreet.Text)) {
                infoProvider.SetError(txtStreet, Resources.StreetNameIsEmpty);
                infoProvider.SetErrorType(txtStreet, ErrorType.Critical);
            }
            if (string.IsNullOrWhiteSpace(txtCountry.Text)) {
                infoProvider.SetError(txtCountry, Resources.CountyNameIsEmpty);
                infoProvider.SetErrorType(txtCountry, ErrorType.Critical);
            } else if (txtCountry.Text.Trim().Length != 2) {
                infoProvider.SetError(txtCountry, Resources.CountyHasHasErrorFormat);
                infoProvider.SetErrorType(txtCountry, ErrorType.Critical);
            }
            if (!string.IsNullOrWhiteSpace(txtCountry.Text) && txtCountry.Text.Trim().ToUpper() == "IT") {
                if (string.IsNullOrWhiteSpace(txtRegion.Text)) {
                    infoProvider.SetError(txtRegion, Resources.RegionNameIsEmpty);
                    infoProvider.SetErrorType(txtRegion, ErrorType.Critical);
                }
            }
            if (!string.IsNullOrWhiteSpace(txtRegion.Text) && txtRegion.Text.Trim().Length != 2) {
                infoProvider.SetError(txtRegion, Resources.RegionHasErrorFormat);
                infoProvider.SetErrorType(txtRegion, ErrorType.Critical);
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the fields in column 1, rows 0–9, with labels in column 0, and the
        /// plain-address editor in row 11 spanning both columns. Of the panel buttons only Cancel
        /// and SaveAndClose are visible.
        /// </summary>
        private void InitializeComponent() {
            var resources = new ComponentResourceManager(typeof(AddressEditDialog));
            var serializableAppearanceObject1 = new SerializableAppearanceObject();
            tableLayoutPanel = new TableLayoutPanel();
            txtStreet = new BrarovoTextEdit();
            txtCommunity = new BrarovoTextEdit();
            txtCity = new BrarovoTextEdit();
            txtDistrict = new BrarovoTextEdit();
            txtRegion = new BrarovoTextEdit();
            txtCountry = new BrarovoTextEdit();
            txtZipCode = new BrarovoTextEdit();
            lblStreet = new LabelControl();
            lblZipCode = new LabelControl();
            buttonEditPlainAddress = new ButtonEdit();
            lblPlainAddress = new LabelControl();
            lblHouse = new LabelControl();
            lblBuilding = new LabelControl();
            lblFlat = new LabelControl();
            txtHouse = new BrarovoTextEdit();
            txtBuilding = new BrarovoTextEdit();
            txtOffice = new BrarovoTextEdit();
            lblCountry = new LabelControl();
            lblRegion = new LabelControl();
            lblCity = new LabelControl();
            lblDistrict = new LabelControl();
            lblCommunity = new LabelControl();
            buttonsPanelControl = new ButtonsPanelControl();
            infoProvider = new DXErrorProvider();
            tableLayoutPanel.SuspendLayout();
            ((ISupportInitialize)txtStreet.Properties).BeginInit();
            ((ISupportInitialize)txtCommunity.Properties).BeginInit();
            ((ISupportInitialize)txtCity.Properties).BeginInit();
            ((ISupportInitialize)txtDistrict.Properties).BeginInit();
            ((ISupportInitialize)txtRegion.Properties).BeginInit();
            ((ISupportInitialize)txtCountry.Properties).BeginInit();
            ((ISupportInitialize)txtZipCode.Properties).BeginInit();
            ((ISupportInitialize)buttonEditPlainAddress.Properties).BeginInit();
            ((ISupportInitialize)txtHouse.Properties).BeginInit();
            ((ISupportInitialize)txtBuilding.Properties).BeginInit();
            ((ISupportInitialize)txtOffice.Properties).BeginInit();
            ((ISupportInitialize)infoProvider).BeginInit();
            SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(tableLayoutPanel, "tableLayoutPanel");
            tableLayoutPanel.Controls.Add(txtStreet, 1, 6);
            tableLayoutPanel.Controls.Add(txtCommunity, 1, 5);
            tableLayoutPanel.Controls.Add(txtCity, 1, 4);
            tableLayoutPanel.Controls.Add(txtDistrict, 1, 3);
            tableLayoutPanel.Controls.Add(txtRegion, 1, 2);
            tableLayoutPanel.Controls.Add(txtCountry, 1, 1);
            tableLayoutPanel.Controls.Add(txtZipCode, 1, 0);
            tableLayoutPanel.Controls.Add(lblStreet, 0, 6);
            tableLayoutPanel.Controls.Add(lblZipCode, 0, 0);
            tableLayoutPanel.Controls.Add(buttonEditPlainAddress, 0, 11);
            tableLayoutPanel.Controls.Add(lblPlainAddress, 0, 10);
            tableLayoutPanel.Controls.Add(lblHouse, 0, 7);
            tableLayoutPanel.Controls.Add(lblBuilding, 0, 8);
            tableLayoutPanel.Controls.Add(lblFlat, 0, 9);
            tableLayoutPanel.Controls.Add(txtHouse, 1, 7);
            tableLayoutPanel.Controls.Add(txtBuilding, 1, 8);
            tableLayoutPanel.Controls.Add(txtOffice, 1, 9);
            tableLayoutPanel.Controls.Add(lblCountry, 0, 1);
            tableLayoutPanel.Controls.Add(lblRegion, 0, 2);
            tableLayoutPanel.Controls.Add(lblCity, 0, 4);
            tableLayoutPanel.Controls.Add(lblDistrict, 0, 3);
            tableLayoutPanel.Controls.Add(lblCommunity, 0, 5);
            tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // txtStreet
            // 
            txtStreet.DisableValidationOnLostFocus = false;
            resources.ApplyResources(txtStreet, "txtStreet");
            txtStreet.Name = "txtStreet";
            txtStreet.EditValueChanged += OnAddressPartEditValueChanged;
            // 
            // txtCommunity
            // 
            txtCommunity.DisableValidationOnLostFocus = false;
            resources.ApplyResources(txtCommunity, "txtCommunity");
            txtCommunity.Name = "txtCommunity";
            txtCommunity.EditValueChanged += OnAddressPartEditValueChanged;
            // 
            // txtCity
            // 
            txtCity.DisableValidationOnLostFocus = false;
            resources.ApplyResources(txtCity, "txtCity");
            txtCity.Name = "txtCity";
            txtCity.EditValueChanged += OnAddressPartEditValueChanged;
            // 
            // txtDistrict
            // 
            txtDistrict.DisableValidationOnLostFocus = false;
            resources.ApplyResources(txtDistrict, "txtDistrict");
            txtDistrict.Name = "txtDistrict";
            txtDistrict.EditValueChanged += OnAddressPartEditValueChanged;
            // 
            // txtRegion
            // 
            txtRegion.DisableValidationOnLostFocus = false;
            resources.ApplyResources(txtRegion, "txtRegion");
            txtRegion.Name = "txtRegion";
            txtRegion.EditValueChanged += OnAddressPartEditValueChanged;
            // 
            // txtCountry
            // 
            txtCountry.DisableValidationOnLostFocus = false;
            resources.ApplyResources(txtCountry, "txtCountry");
            txtCountry.Name = "txtCountry";
            txtCountry.EditValueChanged += OnAddressPartEditValueChanged;
            // 
            // txtZipCode
            // 
            txtZipCode.DisableValidationOnLostFocus = false;
            resources.ApplyResources(txtZipCode, "txtZipCode");
            txtZipCode.Name = "txtZipCode";
            txtZipCode.EditValueChanged += OnAddressPartEditValueChanged;
            // 
            // lblStreet
            // 
            resources.ApplyResources(lblStreet, "lblStreet");
            lblStreet.Name = "lblStreet";
            // 
            // lblZipCode
            // 
            resources.ApplyResources(lblZipCode, "lblZipCode");
            lblZipCode.Name = "lblZipCode";
            // 
            // buttonEditPlainAddress
            // 
            tableLayoutPanel.SetColumnSpan(buttonEditPlainAddress, 2);
            resources.ApplyResources(buttonEditPlainAddress, "buttonEditPlainAddress");
            buttonEditPlainAddress.Name = "buttonEditPlainAddress";
            resources.ApplyResources(serializableAppearanceObject1, "serializableAppearanceObject1");
            serializableAppearanceObject1.Options.UseForeColor = true;
            buttonEditPlainAddress.Properties.Buttons.AddRange(new[] {
                new EditorButton(
                    (ButtonPredefines)resources.GetObject("buttonEditPlainAddress.Properties.Buttons"),
                    resources.GetString("buttonEditPlainAddress.Properties.Buttons1"),
                    (int)resources.GetObject("buttonEditPlainAddress.Properties.Buttons2"),
                    (bool)resources.GetObject("buttonEditPlainAddress.Properties.Buttons3"),
                    (bool)resources.GetObject("buttonEditPlainAddress.Properties.Buttons4"),
                    (bool)resources.GetObject("buttonEditPlainAddress.Properties.Buttons5"),
                    (ImageLocation)resources.GetObject("buttonEditPlainAddress.Properties.Buttons6"),
                    (Image)resources.GetObject("buttonEditPlainAddress.Properties.Buttons7"),
                    new KeyShortcut(Keys.None),
                    serializableAppearanceObject1,
                    resources.GetString("buttonEditPlainAddress.Properties.Buttons8"),
                    resources.GetObject("buttonEditPlainAddress.Properties.Buttons9"),
                    (SuperToolTip)resources.GetObject("buttonEditPlainAddress.Properties.Buttons10"),
                    (bool)resources.GetObject("buttonEditPlainAddress.Properties.Buttons11"))
            });
            buttonEditPlainAddress.ButtonClick += buttonEditPlainAddress_ButtonClick;
            // 
            // lblPlainAddress
            // 
            resources.ApplyResources(lblPlainAddress, "lblPlainAddress");
            lblPlainAddress.Name = "lblPlainAddress";
            // 
            // lblHouse
            // 
            resources.ApplyResources(lblHouse, "lblHouse");
            lblHouse.Name = "lblHouse";
            // 
            // lblBuilding
            // 
            resources.ApplyResources(lblBuilding, "lblBuilding");
            lblBuilding.Name = "lblBuilding";
            // 
            // lblFlat
            // 
            resources.ApplyResources(lblFlat, "lblFlat");
            lblFlat.Name = "lblFlat";
            // 
            // txtHouse
            // 
            txtHouse.DisableValidationOnLostFocus = false;
            resources.ApplyResources(txtHouse, "txtHouse");
            txtHouse.Name = "txtHouse";
            txtHouse.EditValueChanged += OnAddressPartEditValueChanged;
            // 
            // txtBuilding
            // 
            txtBuilding.DisableValidationOnLostFocus = false;
            resources.ApplyResources(txtBuilding, "txtBuilding");
            txtBuilding.Name = "txtBuilding";
            txtBuilding.EditValueChanged += OnAddressPartEditValueChanged;
            // 
            // txtOffice
            // 
            txtOffice.DisableValidationOnLostFocus = false;
            resources.ApplyResources(txtOffice, "txtOffice");
            txtOffice.Name = "txtOffice";
            txtOffice.EditValueChanged += OnAddressPartEditValueChanged;
            // 
            // lblCountry
            // 
            resources.ApplyResources(lblCountry, "lblCountry");
            lblCountry.Name = "lblCountry";
            // 
            // lblRegion
            // 
            resources.ApplyResources(lblRegion, "lblRegion");
            lblRegion.Name = "lblRegion";
            // 
            // lblCity
            // 
            resources.ApplyResources(lblCity, "lblCity");
            lblCity.Name = "lblCity";
            // 
            // lblDistrict
            // 
            resources.ApplyResources(lblDistrict, "lblDistrict");
            lblDistrict.Name = "lblDistrict";
            // 
            // lblCommunity
            // 
            resources.ApplyResources(lblCommunity, "lblCommunity");
            lblCommunity.Name = "lblCommunity";
            // 
            // buttonsPanelControl
            // 
            buttonsPanelControl.ButtonApply.Enabled = true;
            buttonsPanelControl.ButtonApply.Type = ButtonsPanelControl.ButtonType.Apply;
            buttonsPanelControl.ButtonApply.Visible = false;
            buttonsPanelControl.ButtonCancel.Enabled = true;
            buttonsPanelControl.ButtonCancel.Type = ButtonsPanelControl.ButtonType.Cancel;
            buttonsPanelControl.ButtonCancel.Visible = true;
            buttonsPanelControl.ButtonClose.Enabled = true;
            buttonsPanelControl.ButtonClose.Type = ButtonsPanelControl.ButtonType.Close;
            buttonsPanelControl.ButtonClose.Visible = false;
            buttonsPanelControl.ButtonExitWithoutSave.Enabled = true;
            buttonsPanelControl.ButtonExitWithoutSave.Type = ButtonsPanelControl.ButtonType.ExitWithoutSave;
            buttonsPanelControl.ButtonExitWithoutSave.Visible = false;
            buttonsPanelControl.ButtonOk.Enabled = true;
            buttonsPanelControl.ButtonOk.Type = ButtonsPanelControl.ButtonType.Ok;
            buttonsPanelControl.ButtonOk.Visible = false;
            buttonsPanelControl.ButtonRefresh.Enabled = true;
            buttonsPanelControl.ButtonRefresh.Type = ButtonsPanelControl.ButtonType.Refresh;
            buttonsPanelControl.ButtonRefresh.Visible = false;
            buttonsPanelControl.ButtonSave.Enabled = true;
            buttonsPanelControl.ButtonSave.Type = ButtonsPanelControl.ButtonType.Save;
            buttonsPanelControl.ButtonSave.Visible = false;
            buttonsPanelControl.ButtonSaveAndClose.Enabled = true;
            buttonsPanelControl.ButtonSaveAndClose.Type = ButtonsPanelControl.ButtonType.SaveAndClose;
            buttonsPanelControl.ButtonSaveAndClose.Visible = true;
            resources.ApplyResources(buttonsPanelControl, "buttonsPanelControl");
            buttonsPanelControl.Name = "buttonsPanelControl";
            buttonsPanelControl.ClickCancel += buttonsPanelControl_ClickCancel;
            buttonsPanelControl.ClickSaveAndClose += buttonsPanelControl_ClickSaveAndClose;
            // 
            // infoProvider
            // 
            infoProvider.ContainerControl = this;
            // 
            // AddressEditDialog
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel);
            Controls.Add(buttonsPanelControl);
            MaximizeBox = false;
            Name = "AddressEditDialog";
            ShowIcon = false;
            tableLayoutPanel.ResumeLayout(false);
            tableLayoutPanel.PerformLayout();
            ((ISupportInitialize)txtStreet.Properties).EndInit();
            ((ISupportInitialize)txtCommunity.Properties).EndInit();
            ((ISupportInitialize)txtCity.Properties).EndInit();
            ((ISupportInitialize)txtDistrict.Properties).EndInit();
            ((ISupportInitialize)txtRegion.Properties).EndInit();
            ((ISupportInitialize)txtCountry.Properties).EndInit();
            ((ISupportInitialize)txtZipCode.Properties).EndInit();
            ((ISupportInitialize)buttonEditPlainAddress.Properties).EndInit();
            ((ISupportInitialize)txtHouse.Properties).EndInit();
            ((ISupportInitialize)txtBuilding.Properties).EndInit();
            ((ISupportInitialize)txtOffice.Properties).EndInit();
            ((ISupportInitialize)infoProvider).EndInit();
            ResumeLayout(false);
        }
	}
}
