/*
 * Edits the telephony part of a CafeSetup. The SIP side covers the VoIP application, server
 * address and port, transport, local port range, NAT traversal, registration expiry, keep-alive
 * and country code, and the TAPI side covers line filtering by regex or by an explicit list of
 * lines. UpdateUiByModel fills the controls and the selector item lists. ValidateUi checks the
 * input, and UpdateModelByUi writes it back; it indexes the same VALUES lists by SelectedIndex, so
 * the item order in the controls must match those lists. Every user edit, including edits to the
 * observableLines binding list, ends in ControlValueChanged, which raises Changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors.DXErrorProvider;
using Brarovo.Data;
using Brarovo.Framework.Attributes.JetBrains;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using CollectionBase = System.Collections.CollectionBase;
using HelpHelper = Brarovo.Framework.HelpHelper;

namespace Brarovo.Configuration
{
	/// <summary>
	/// Вкладка настроек ip-телефонии
	/// </summary>
	public partial class PbxSettingsTab : DevExpress.XtraEditors.XtraUserControl, ISettingsTab {
		/// <summary>
		/// Имена строк для передачи и вывода во фронт должны быть уникальными
		/// </summary>
		private readonly BindingList<ObservableLineModel> observableLines = new BindingList<ObservableLineModel>();

		/// <summary>
		/// Builds the designer controls, then fills the product name into resource captions that
		/// carry a format placeholder. It also subscribes to the line list so that adding, removing
		/// or editing a grid row raises Changed.
		/// </summary>
		public PbxSettingsTab() {
			InitializeComponent();
			groupBoxTapi.Text = string.Format(groupBoxTapi.Text, "braratroFront");
			gridColumnNameInBraratroFront.Caption = string.Format(gridColumnNameInBraratroFront.Caption, "braratroFront");

			observableLines.ListChanged += ObservableLines_ListChanged;
		}

		#region ISettingsTab implementation

		/// <summary>
		/// Tab title, read from the project resources.
		/// </summary>
		public string Caption { get { return Properties.Resources.PbxSettingsTabCaption; } }

		/// <summary>
		/// Raised only through ControlValueChanged, always with this tab as sender.
		/// </summary>
		public event EventHandler Changed;

		public System.Windows.Forms.Control Control { get { return this; } }

		/// <summary>
		/// Item lists are cleared and refilled on every call, so repeated calls never accumulate
		/// duplicates. Each selection is the model value's position in its VALUES list, and a value
		/// not found there gives -1, which leaves the selector empty. Assigning values here fires
		/// the controls' change handlers, so Changed is raised while loading.
		/// </summary>
		public void UpdateUiByModel([NotNull] CafeSetup cafeSetup, [NotNull] Department department) {
			// от какого приложения настройки
			comboVoipSdk.Properties.Items.BeginUpdate();
			((CollectionBase)comboVoipSdk.Properties.Items).Clear();
			comboVoipSdk.Properties.Items.AddRange(VoipApplication.VALUES.ToList());
			comboVoipSdk.Properties.Items.EndUpdate();
			// SelectedIndex is set after EndUpdate so the index refers to the freshly filled
			// items.
			comboVoipSdk.SelectedIndex = VoipApplication.VALUES.IndexOf(cafeSetup.PbxSettings.VoipApplication);

			// протокол
			comboTransportProtocol.Properties.Items.BeginUpdate();
			((CollectionBase) comboTransportProtocol.Properties.Items).Clear();
			comboTransportProtocol.Properties.Items.AddRange(TransportProtocol.VALUES.ToList());
			comboTransportProtocol.Properties.Items.EndUpdate();
			comboTransportProtocol.SelectedIndex = TransportProtocol.VALUES.IndexOf(cafeSetup.PbxSettings.TransportProtocol);

			// Адрес и порт SIP-сервера
			textEditPbxServerAddress.Text = cafeSetup.PbxSettings.ServerAddress;
			// The port is assigned as a number through EditValue rather than as text.
			textEditPbxServerPort.EditValue = cafeSetup.PbxSettings.ServerPort;

			// Диапазон используемых портов
			chkPbxUseSpecifiedPortRange.Checked = cafeSetup.PbxSettings.UseSpecifiedRangeOfLocalPorts;
			// MinPort and MaxPort are nullable, so a null value shows as an empty field.
			textEditPbxMinPort.Text = cafeSetup.PbxSettings.MinPort.ToString();
			textEditPbxMaxPort.Text = cafeSetup.PbxSettings.MaxPort.ToString();
			// Set here as well as in the checkbox handler, because the handler does not fire when
			// Checked keeps its previous value.
			textEditPbxMinPort.Enabled = textEditPbxMaxPort.Enabled = chkPbxUseSpecifiedPortRange.Checked;

			// Методы обхода NAT
			radioGroupNatTraversalMethods.Properties.Items.BeginUpdate();
			((CollectionBase) radioGroupNatTraversalMethods.Properties.Items).Clear();
			// Each radio item keeps the method object as its value and its ToString as the
			// caption.
			radioGroupNatTraversalMethods.Properties.Items.AddRange(
				NatTraversalMethod.VALUES.Select(method => new DevExpress.XtraEditors.Controls.RadioGroupItem(method, method.ToString())).ToArray());
			radioGroupNatTraversalMethods.Properties.Items.EndUpdate();
			radioGroupNatTraversalMethods.SelectedIndex = NatTraversalMethod.VALUES.IndexOf(cafeSetup.PbxSettings.NatTraversalMethod);
			textEditPbxNatTraversalServerAddress.Text = cafeSetup.PbxSettings.NatTraversalServerAddress;

			// Срок годности и интервал
			textEditPbxExpirationTime.EditValue = cafeSetup.PbxSettings.ExpirationTime;

			// Методы обхода "потеривания" NAT
			radioGroupKeepAliveModes.Properties.Items.BeginUpdate();
			((CollectionBase) radioGroupKeepAliveModes.Properties.Items).Clear();
			radioGroupKeepAliveModes.Properties.Items.AddRange(
				KeepAliveMode.VALUES.Select(method => new DevExpress.XtraEditors.Controls.RadioGroupItem(method, method.ToString())).ToArray());
			radioGroupKeepAliveModes.Properties.Items.EndUpdate();
			radioGroupKeepAliveModes.SelectedIndex = KeepAliveMode.VALUES.IndexOf(cafeSetup.PbxSettings.KeepAliveMode);
			spinEditPbxKeepAliveInterval.Value = cafeSetup.PbxSettings.KeepAliveInterval;

			// Код страны
			chkPbxUseCountryCodeSettingCompany.Checked = cafeSetup.PbxSettings.CountryCodeReplacement.IsEmpty();
			chkPbxUseOtherCountryCode.Checked = !chkPbxUseCountryCodeSettingCompany.Checked;
			// Must follow the two checkboxes, because their change handler clears this field; in
			// the reverse order, a loaded code would be wiped.
			textEditPbxCountryCodeReplacement.EditValue = cafeSetup.PbxSettings.CountryCodeReplacement;

			// Настройки TAPI
			checkEditTapiEnabled.Checked = cafeSetup.TapiSettings.Enabled;
			// Setting one filter radio fires its handler, which sets the other to the inverse, so
			// the next line only confirms the pair.
			checkEditRegex.Checked = cafeSetup.TapiSettings.FilterType == TapiLinesFilterType.REGEX;
			checkEditHardcode.Checked = cafeSetup.TapiSettings.FilterType == TapiLinesFilterType.HARDCODE;
			textEditRegex.Text = cafeSetup.TapiSettings.LinesFilterRegex;
			// When the stored lines are null, the existing grid rows are kept rather than cleared.
			// Each Add raises ListChanged and therefore Changed.
			if (cafeSetup.TapiSettings.ObservableLines != null) {
				observableLines.Clear();
				cafeSetup.TapiSettings.ObservableLines.ForEach(
					p => observableLines.Add(new ObservableLineModel(p.Key, p.Value)));
			}
			brarovoGridObservableLines.DataSource = observableLines;
			textEditPhoneFormat.Text = cafeSetup.TapiSettings.PhoneFormat;
			groupBoxTapiLines.Enabled = checkEditTapiEnabled.Checked;

			// Applies the enabled rules for the grid and regex field after both filter checkboxes
			// and the TAPI flag are known.
			SetAvailabilityOfControls();
		}

		/// <summary>
		/// Runs the checks in a fixed order, and the first failure switches to this tab, focuses
		/// the offending field, shows a message and returns false, so later checks are skipped. The
		/// only check that does not stop validation is the warning about a changed VoIP
		/// application.
		/// </summary>
		public bool ValidateUi([NotNull] Action activateTab) {
			// Проверка элементов на валидность ввода
			if (textEditPbxServerPort.Text.IsEmpty()) {
				// An empty port is rejected here, so that int.Parse in UpdateModelByUi receives
				// text. The number passed to the message is only a format argument.
				activateTab();
				textEditPbxServerPort.Focus();
				GuiUtil.ShowInfoMessage(this,
					string.Format(Properties.Resources.PbxServerPortShouldNotBeEmptyFormat, 5060),
					GuiCommon.Properties.Resources.ErrorMessageCaption);
				return false;
			}

			// Проверка изменилось ли приложение, от котрого получены настройки
			VoipApplication applicationSetting = CafeSetup.INSTANCE.PbxSettings.VoipApplication;
			// Compares against the global CafeSetup.INSTANCE, because this method receives no
			// model. With no selection (-1), the comparison is skipped.
			if (comboVoipSdk.SelectedIndex != -1 && applicationSetting != VoipApplication.VALUES[comboVoipSdk.SelectedIndex]) {
				GuiUtil.ShowInfoMessage(this,
				                        string.Format(Properties.Resources.PbxSettingsChangeWarning,
				                                      "braratroOffice", "braratroFront"),
				                        GuiCommon.Properties.Resources.WarningMessageCaption);
			}

			// Проверка настроек STUN-сервера
			if (NatTraversalMethod.VALUES[radioGroupNatTraversalMethods.SelectedIndex].In(NatTraversalMethod.STUN,
			                                                                              NatTraversalMethod.TURN) && textEditPbxNatTraversalServerAddress.Text.Trim().IsEmpty()) {
				// Reached only for STUN or TURN with a blank or whitespace-only server address;
				// other methods need no address.
				activateTab();
				textEditPbxNatTraversalServerAddress.Focus();
				GuiUtil.ShowInfoMessage(this,
				                        Properties.Resources.PbxNatTraversalServerAddressShouldNotBeEmpty,
				                        GuiCommon.Properties.Resources.ErrorMessageCaption);
				return false;
			}

			// Проверка выбранных пользователем портов
			if (chkPbxUseSpecifiedPortRange.Checked && textEditPbxMinPort.Text.IsEmpty()) {
				// Empty bounds matter only while the custom port range is enabled; when it is
				// disabled, the fields are not checked.
				activateTab();
				textEditPbxMinPort.Focus();
				GuiUtil.ShowInfoMessage(this,
					string.Format(Properties.Resources.PbxMinPortShouldNotBeEmptyFormat, 5700),
					GuiCommon.Properties.Resources.ErrorMessageCaption);
				return false;
			}
			if (chkPbxUseSpecifiedPortRange.Checked && textEditPbxMaxPort.Text.IsEmpty()) {
				activateTab();
				textEditPbxMaxPort.Focus();
				GuiUtil.ShowInfoMessage(this,
					string.Format(Properties.Resources.PbxMaxPortShouldNotBeEmptyFormat, 5750),
					GuiCommon.Properties.Resources.ErrorMessageCaption);
				return false;
			}
			// Both fields are non-empty here, because the checks above return otherwise. For
			// example, min 5750 and max 5700 fail, while equal bounds pass.
			if (chkPbxUseSpecifiedPortRange.Checked) {
				var minPort = int.Parse(textEditPbxMinPort.Text);
				var maxPort = int.Parse(textEditPbxMaxPort.Text);
				if (maxPort < minPort) {
					activateTab();
					textEditPbxMinPort.Focus();
					GuiUtil.ShowInfoMessage(this,
						string.Format(Properties.Resources.PbxMinPortShouldNotBeGreaterThanMaxPortFormat,
							5700, 5750),
						GuiCommon.Properties.Resources.ErrorMessageCaption);
					return false;
				}
			}

			// Проверка кода страны
			if (chkPbxUseOtherCountryCode.Checked && textEditPbxCountryCodeReplacement.Text.IsEmpty()) {
				// Only the custom country-code option needs text; the company option stores an
				// empty code.
				activateTab();
				textEditPbxCountryCodeReplacement.Focus();
				GuiUtil.ShowInfoMessage(this,
				                        string.Format(Properties.Resources.PbxCountryCodeReplacementShouldNotBeEmpty),
				                        GuiCommon.Properties.Resources.ErrorMessageCaption);
				return false;
			}

			#region Валидация настроек TAPI
			
			// TAPI fields are checked only while TAPI is enabled, so a disabled TAPI section may
			// hold any text.
			if (checkEditTapiEnabled.Checked) {
				const RegexOptions options = RegexOptions.Compiled;
				var timeout = TimeSpan.FromSeconds(1);
				if (checkEditRegex.Checked) {
					if (textEditRegex.Text.IsEmpty()) {
						activateTab();
						textEditRegex.Focus();
						GuiUtil.ShowInfoMessage(this, string.Format(Properties.Resources.TapiRegexShouldNotBeEmpty),
						                        GuiCommon.Properties.Resources.ErrorMessageCaption);
						return false;
					}
					// The pattern is built only to test it, since construction throws for invalid
					// syntax and that exception leads to the error message. The compiled option
					// and the one-second match timeout do not affect this check.
					try {
						var regex = new Regex(textEditRegex.Text, options, timeout);
					} catch {
						activateTab();
						textEditRegex.Focus();
						GuiUtil.ShowInfoMessage(this,
						                        Properties.Resources.InvalidTapiRegex,
						                        GuiCommon.Properties.Resources.ErrorMessageCaption);
						return false;
					}
				}

				if (checkEditHardcode.Checked) {
					// Hardcode mode needs at least one line.
					if (observableLines.IsEmpty()) {
						activateTab();
						GuiUtil.ShowInfoMessage(this,
						                        string.Format(Properties.Resources.ObservableLinesShouldNotBeEmpty),
						                        GuiCommon.Properties.Resources.ErrorMessageCaption);
						return false;
					}
					// Each line reports its own property errors, and only the first error of the
					// first faulty line is shown.
					foreach (var line in observableLines) {
						IDictionary<System.Reflection.PropertyInfo, ErrorInfo> lineValidatingResult = line.GetAllPropertyErrors();
						if (lineValidatingResult.Any()) {
							activateTab();
							GuiUtil.ShowInfoMessage(this,
							                        string.Format(lineValidatingResult.First().Value.ErrorText),
							                        GuiCommon.Properties.Resources.ErrorMessageCaption);
							return false;
						}
					}
					// Groups names after trimming and ignoring case. For example, "Line1" and "
					// line1 " form one group, so two rows give a count of 1, not 2, and are
					// rejected.
					var uniqueNamesCount = observableLines.GroupBy(l => l.LineName.Trim(),
					                                               StringComparer.InvariantCultureIgnoreCase).ToList().Count;
					if (uniqueNamesCount != observableLines.Count) {
						activateTab();
						GuiUtil.ShowInfoMessage(this,
						                        Properties.Resources.NameOfLinesMustBeUnique,
						                        GuiCommon.Properties.Resources.ErrorMessageCaption);
						return false;
					}
				}
			}

			#endregion

			// Все проверки  прошли успешно
			return true;
		}

		/// <summary>
		/// Relies on UpdateUiByModel having filled the selectors and on ValidateUi having passed; a
		/// selector left at -1 would index outside VALUES.
		/// </summary>
		public void UpdateModelByUi([NotNull] CafeSetup cafeSetup, [NotNull] CorporatedHierarchy corporatedHierarchy) {
			// от какого приложения настройки
			cafeSetup.PbxSettings.VoipApplication = VoipApplication.VALUES[comboVoipSdk.SelectedIndex];
			// Адрес и порт SIP-сервера
			cafeSetup.PbxSettings.ServerAddress = textEditPbxServerAddress.Text.Trim();
			// ServerPort is checked for emptiness in ValidateUi; ExpirationTime below has no such
			// check, so an empty expiration field keeps the stored value.
			cafeSetup.PbxSettings.ServerPort = int.Parse(textEditPbxServerPort.Text.Trim());
			// Протокол
			cafeSetup.PbxSettings.TransportProtocol = TransportProtocol.VALUES[comboTransportProtocol.SelectedIndex];

			// Диапазон используемых портов
			cafeSetup.PbxSettings.UseSpecifiedRangeOfLocalPorts = chkPbxUseSpecifiedPortRange.Checked;
			// An empty field stores null. A filled field is stored even when the range is
			// disabled, so its text survives for the next load.
			cafeSetup.PbxSettings.MinPort = !textEditPbxMinPort.Text.IsNullOrEmpty() ? Int32.Parse(textEditPbxMinPort.Text) : default(int?);
			cafeSetup.PbxSettings.MaxPort = !textEditPbxMaxPort.Text.IsNullOrEmpty() ? Int32.Parse(textEditPbxMaxPort.Text) : default(int?);

			// Методы обхода NAT
			cafeSetup.PbxSettings.NatTraversalMethod = NatTraversalMethod.VALUES[radioGroupNatTraversalMethods.SelectedIndex];
			cafeSetup.PbxSettings.NatTraversalServerAddress = textEditPbxNatTraversalServerAddress.Text.Trim();

			// Срок годности и интервал
			int expirationTime;
			if (int.TryParse(textEditPbxExpirationTime.Text.Trim(), out expirationTime)) {
				cafeSetup.PbxSettings.ExpirationTime = expirationTime;
			}

			// Методы обхода "потеривания" NAT
			cafeSetup.PbxSettings.KeepAliveMode = KeepAliveMode.VALUES[radioGroupKeepAliveModes.SelectedIndex];
			// The spin editor is configured for integers, so the cast drops no fraction.
			cafeSetup.PbxSettings.KeepAliveInterval = (int)spinEditPbxKeepAliveInterval.Value;

			// Код страны
			cafeSetup.PbxSettings.CountryCodeReplacement = textEditPbxCountryCodeReplacement.Text.Trim();

			// Настройки TAPI
			if (!cafeSetup.TapiSettings.Enabled && checkEditTapiEnabled.Checked) {
				// Shown only when TAPI goes from off to on; it must run before the next line
				// overwrites the stored flag it compares against.
				GuiUtil.ShowInfoMessage(this,
				                        string.Format(Properties.Resources.EnableTAPIDisableSIPInFrontInfo, "braratroFront"));
			}
			cafeSetup.TapiSettings.Enabled = checkEditTapiEnabled.Checked;
			// Any state other than hardcode is stored as REGEX.
			cafeSetup.TapiSettings.FilterType = checkEditHardcode.Checked ? TapiLinesFilterType.HARDCODE : TapiLinesFilterType.REGEX;
			// Stored as typed, without trimming, and kept even in hardcode mode.
			cafeSetup.TapiSettings.LinesFilterRegex = textEditRegex.Text;
			// ValidateUi rejects names that differ only by case or surrounding spaces, but it runs
			// this check only in hardcode mode, so lines with equal trimmed names keep the first one.
			cafeSetup.TapiSettings.ObservableLines = observableLines.GroupBy(l => l.LineName.Trim())
			                                                        .ToDictionary(g => g.Key,
			                                                                      g => g.First().DisplayValue.Trim());
			cafeSetup.TapiSettings.PhoneFormat = textEditPhoneFormat.Text.Trim();
		}

		/// <summary>
		/// Nothing to persist here; the work is done in UpdateModelByUi.
		/// </summary>
		public bool Save() { return true; }

		#endregion

		/// <summary>
		/// The grid and its buttons work only in hardcode mode with TAPI on, and the regex field
		/// works only in regex mode with TAPI on.
		/// </summary>
		private void SetAvailabilityOfControls() {
			simpleButtonAddLine.Enabled = simpleButtonDeleteLine.Enabled = brarovoGridObservableLines.Enabled = checkEditHardcode.Checked && checkEditTapiEnabled.Checked;
			textEditRegex.Enabled = checkEditRegex.Checked && checkEditTapiEnabled.Checked;
		}

		private void ControlValueChanged(object sender, EventArgs e) {
			if (Changed != null) {
				Changed(this, EventArgs.Empty);
			}
		}
		
		#region UI events handlers

		/// <summary>
		/// Keeps the port bounds editable only while the custom range is chosen.
		/// </summary>
		private void chkPbxUseSpecifiedPortRange_EditValueChanged(object sender, EventArgs e) {
			textEditPbxMinPort.Enabled = textEditPbxMaxPort.Enabled = chkPbxUseSpecifiedPortRange.Checked;
			ControlValueChanged(sender, e);
		}

		/// <summary>
		/// The two country-code radios share RadioGroupIndex 1, so switching in either direction
		/// fires this handler and clears the code.
		/// </summary>
		private void chkPbxUseCountryCodeSettingCompany_EditValueChanged(object sender, EventArgs e) {
			textEditPbxCountryCodeReplacement.Enabled = !chkPbxUseCountryCodeSettingCompany.Checked;
			textEditPbxCountryCodeReplacement.Text = "";
			ControlValueChanged(sender, e);
		}
		
		/// <summary>
		/// Keeps the two filter radios exclusive. Setting the other box fires its handler, which
		/// sets this one to its current value, so no further event follows.
		/// </summary>
		private void checkEditRegex_CheckedChanged(object sender, EventArgs e) {
			checkEditHardcode.Checked = !checkEditRegex.Checked;
			ControlValueChanged(sender, e);
			SetAvailabilityOfControls();
		}

		private void checkEditHardcode_CheckedChanged(object sender, EventArgs e) {
			checkEditRegex.Checked = !checkEditHardcode.Checked;
			ControlValueChanged(sender, e);
			SetAvailabilityOfControls();
		}

		private void checkEditTAPIEnabled_CheckedChanged(object sender, EventArgs e) {
			groupBoxTapiLines.Enabled = checkEditTapiEnabled.Checked;
			ControlValueChanged(sender, e);
			SetAvailabilityOfControls();
		}

		/// <summary>
		/// Adds a blank line for the user to fill in; Changed comes from ListChanged, not from
		/// here.
		/// </summary>
		private void simpleButtonAddLine_Click(object sender, EventArgs e) {
			observableLines.Add(new ObservableLineModel());
		}

		private void simpleButtonDeleteLine_Click(object sender, EventArgs e) {
			// With no focused row, for example in an empty grid, nothing is removed.
			var observableLineModel = gridViewObservableLines.GetFocusedRow<ObservableLineModel>();
			if (observableLineModel != null) {
				observableLines.Remove(observableLineModel);
			}
		}

		private void ObservableLines_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs listChangedEventArgs) {
			ControlValueChanged(sender, listChangedEventArgs);
		}

		/// <summary>
		/// The info and help labels are shown only for PJSIP; with no selection, their visibility
		/// stays as it was.
		/// </summary>
		private void comboVoipSdk_EditValueChanged(object sender, EventArgs e) {
			if (comboVoipSdk.SelectedIndex != -1) {
				VoipApplication app = VoipApplication.VALUES[comboVoipSdk.SelectedIndex];
				labelVoipInfo.Visible = labelVoipHelp.Visible = app == VoipApplication.PJSIP;
			}
			ControlValueChanged(sender, e);
		}

		private void labelVoipInfo_HyperlinkClick(object sender, DevExpress.Utils.HyperlinkClickEventArgs e) {
			// Opens the link target embedded in the label's HTML text.
			SafeBrowserOpener.SafeOpen(e.Link);
		}
		
		private void labelVoipHelp_HyperlinkClick(object sender, DevExpress.Utils.HyperlinkClickEventArgs e) {
			HelpHelper.ShowHelp(525);
		}

		#endregion
	}
}
