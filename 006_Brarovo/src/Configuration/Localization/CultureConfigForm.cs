/*
 * Lets the user pick the application's UI language from a drop-down and apply it by restarting the
 * application. OnLoad fills the combo with the available cultures, selects the current one and
 * remembers its index. The selection handler compares the new selection with that index to switch
 * the Apply button between its changed and unchanged states. Apply attaches AfterAppRestarted only
 * for the length of the restart call, and that callback writes the chosen culture name to the
 * shared config.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Brarovo.Common;
using Brarovo.Framework.Common.Office.Config;
using Brarovo.Framework.Localization;
using Brarovo.Framework.UI.Common;
using Brarovo.GuiCommon;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Managers;
using Brarovo.Configuration.Properties;

namespace Brarovo.Configuration.Localization {
	public class CultureConfigForm: XtraForm {
		/// <summary>
		/// Index selected when the form loaded; moving the combo back to this index marks Apply as
		/// unchanged again.
		/// </summary>
		private int cultureSelectIndex;
		private ComboBoxEdit comboAppLanguage;
		private ActiveButton buttonApply;
		private SimpleButton buttonCancel;

		public CultureConfigForm() {
			InitializeComponent();
		}

		private void LoadData() {
			// Cultures whose key ends with the given suffix are left out of the list.
			var items = LocalizationHelper.GetCultures()
				.Where(p => !p.Key.EndsWith("iikoptrl"))
				.Select(m => new UICultureConfigItem { CultureName = m.Value.CultureInfo.Name, CultureTitle = m.Value.SpeechName })
				.ToList();
			// Null when the current culture is not among the listed items, which leaves the combo
			// with no selection.
			var itemWithSelection = items.FirstOrDefault(item => item.CultureName == Localizer.Culture.Name);
			comboAppLanguage.Properties.Items.AddRange(items);
			comboAppLanguage.EditValue = itemWithSelection;

			cultureSelectIndex = comboAppLanguage.SelectedIndex;

			buttonApply.NoChanged();
		}

		private void ApplyChanges() {
			// The handler is attached just before Restart and detached afterwards, whether or not
			// Restart threw, so the config is written only during this restart.
			AppManager.Instance.AfterAppRestarted += AfterAppRestarted;
			try {
				AppManager.Instance.Restart(Brarovo.GuiCommon.Properties.Resources.LocalizationProviderNeedsRestartApp, null, false);
			} catch {
				GuiUtil.ShowErrorMessage(this, Resources.CultureConfigFormChangingLanguageErrorMessage); 
			}
			buttonApply.Changed();
			AppManager.Instance.AfterAppRestarted -= AfterAppRestarted;
		}

		private bool AfterAppRestarted() {
			var currentCulture = (UICultureConfigItem)comboAppLanguage.EditValue;
			CommonConfig.Instance.UiCultureName = currentCulture.CultureName;
			// The culture is re-applied only when saving the config succeeded.
			if(CommonConfig.Instance.Save()) {
				LocalizationHelper.AssignConfigBasedCulture();
			}
			return true;
		}

		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);
			LoadData();
		}

		private void buttonApply_Click(object sender, EventArgs e) {
			ApplyChanges();
		}

		private void comboAppLanguage_SelectedIndexChanged(object sender, EventArgs e) {
			if(comboAppLanguage.SelectedIndex == cultureSelectIndex) {
				buttonApply.NoChanged();
				return;
			}
			buttonApply.Changed();
		}

		private void InitializeComponent() {
			var resources = new ComponentResourceManager(typeof(CultureConfigForm));
			var subscribedControlWrap = new ActiveButton.SubscribedControlWrap();
			comboAppLanguage = new ComboBoxEdit();
			buttonApply = new ActiveButton();
			buttonCancel = new SimpleButton();
			((ISupportInitialize)comboAppLanguage.Properties).BeginInit();
			SuspendLayout();

			resources.ApplyResources(comboAppLanguage, "comboAppLanguage");
			comboAppLanguage.Name = "comboAppLanguage";
			comboAppLanguage.Properties.Buttons.AddRange(new[] {
				new EditorButton((ButtonPredefines)resources.GetObject("comboAppLanguage.Properties.Buttons"))
			});
			comboAppLanguage.Properties.DropDownRows = 25;
			comboAppLanguage.Properties.PopupSizeable = true;
			comboAppLanguage.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
			comboAppLanguage.SelectedIndexChanged += comboAppLanguage_SelectedIndexChanged;

			resources.ApplyResources(buttonApply, "buttonApply");
			buttonApply.Name = "buttonApply";
			subscribedControlWrap.SubscribedControl = comboAppLanguage;
			buttonApply.SubscribedControls = new[] { subscribedControlWrap };
			buttonApply.Type = ActiveButtonType.ApplyButton;
			buttonApply.Click += buttonApply_Click;

			buttonCancel.DialogResult = DialogResult.Cancel;
			resources.ApplyResources(buttonCancel, "buttonCancel");
			buttonCancel.Name = "buttonCancel";

			AcceptButton = buttonApply;
			CancelButton = buttonCancel;
			resources.ApplyResources(this, "$this");
			Controls.Add(buttonCancel);
			Controls.Add(comboAppLanguage);
			Controls.Add(buttonApply);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "CultureConfigForm";
			ShowIcon = false;
			ShowInTaskbar = false;
			((ISupportInitialize)comboAppLanguage.Properties).EndInit();
			ResumeLayout(false);
		}
	}
}
