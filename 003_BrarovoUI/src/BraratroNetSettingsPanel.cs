/*
 * Edits the settings for one non-cash payment type and per-department connection data, then saves
 * them through a remote service. SetData loads the settings for a type, or a deep clone of the
 * common settings if the type has none, and fills the common controls.
 * UpdateSpecificDepartmentData fills the department controls from departmentSpecificLocal, a
 * working copy that ParamsChanged updates as the user types. SaveData copies the controls and that
 * working copy back into the settings object before sending it. CurrentViewMode shows one of two
 * layouts: common settings or department settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Disposables;
using System.Text;
using Brarovo.Data;
using Brarovo.Framework.Attributes.JetBrains;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.XmlSerialization;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Properties;
using braratroNet.Service.Contracts.Front;
using braratroNet.Service.Contracts.Front.Data;
using Brarovo.Framework.Src.WcfCommon;
using IBraratroNetService = braratroNet.Service.Contracts.Front.IBraratroNetService;

namespace Brarovo.UI
{
    public partial class BraratroNetSettingsPanel : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Режим отображения элементов управления.
        /// </summary>
        [PublicAPI]
        public enum ViewMode
        {
            /// <summary>
            /// Общие настройки.
            /// </summary>
            CommonSettings,
            /// <summary>
            /// Специфические для филиала настройки.
            /// </summary>
            SpecificSettings,
        }

        /// <summary>
        /// Holds the departments last passed to UpdateSpecificDepartmentData; ParamsChanged,
        /// ValidateSettings and the department controls all act on this set.
        /// </summary>
        [CanBeNull] private readonly List<DepartmentEntity> actualDepartments = new List<DepartmentEntity>();
        /// <summary>
        /// The object SaveData sends; it is either the stored settings for the payment type or a
        /// clone of the common settings.
        /// </summary>
        private BraratroNetSettings settings;
        private PaymentType[] paymentTypes;
        private ViewMode currentViewMode;
        /// <summary>
        /// True while UpdateSpecificDepartmentData writes into the controls, so that their
        /// TextChanged and CheckedChanged events do not copy half-loaded values into a department's
        /// settings.
        /// </summary>
        private bool skipParamsChangedEvent;
        /// <summary>
        /// Working copy of the per-department settings; edits land here and reach
        /// settings.DepartmentSpecific only in SaveData.
        /// </summary>
        private Dictionary<DepartmentEntity, BraratroNetDepartmentSettings> departmentSpecificLocal;

        public BraratroNetSettingsPanel()
        {
            InitializeComponent();

            // In the designer the constructor stops here, so SetData's entity loading never runs.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                return;
            }

            SetData(null);
        }

        /// <summary>
        /// Возвращает и задаёт текущий режим отображения.
        /// </summary>
        public ViewMode CurrentViewMode
        {
            get
            {
                return currentViewMode;
            }
            set
            {
                // Exactly one of the two layouts is visible, depending on the mode.
                layoutControlSpecific.Visible = value == ViewMode.SpecificSettings;
                layoutControlMain.Visible = value == ViewMode.CommonSettings;
                currentViewMode = value;
            }
        }

        /// <summary>
        /// Задает настройки для платежного типа и открывает соответствующие им элементы управления.
        /// </summary>
        /// <param name="paymentType">Платежный тип.</param>
        public void SetData(NonCashPaymentType paymentType)
        {
            var allBraratroNetSettings = EntityManager.INSTANCE.GetAllNotDeleted<BraratroNetSettings>();
            // SingleOrDefault and the Single below throw if more than one row matches; Single also
            // throws when no common settings exist.
            settings = allBraratroNetSettings.SingleOrDefault(s => s.RelatedType != null && s.RelatedType.Equals(paymentType));
            if (settings == null)
            {
                var commonSettings = allBraratroNetSettings.Single(s => s.RelatedType == null);
                settings = commonSettings.DeepClone();
                SetRelatedType(paymentType);
            }

            // Cloned so that edits made before SaveData do not change the loaded settings'
            // dictionary.
            departmentSpecificLocal = settings.DepartmentSpecific.DeepClone();

            paymentTypes = EntityManager.INSTANCE.GetAllNotDeleted<PaymentType>(type => type.IsApplicablePaymentType)
                                        .OrderBy(t => t.NameLocal)
                                        .ToArray();
            if (settings.RelatedType != null)
            {
                // Removes the related type itself from the list, unless it is already among the
                // applicable types. Example: if related is Card and applicable is {Cash}, Card is
                // dropped; if applicable is {Card}, Card stays so its check can be shown.
                paymentTypes = paymentTypes.Where(type => !type.Equals(settings.RelatedType) || settings.ApplicablePaymentTypes.Contains(type)).ToArray();
            }

            checkedListPaymentTypes.Items.Clear();
            // Items are added in the same order as paymentTypes, so a list index equals a
            // paymentTypes index; SetItemChecked here and SaveData's CheckedIndices both rely on
            // this.
            checkedListPaymentTypes.Items.AddRange(paymentTypes.Select(t => new DevExpress.XtraEditors.Controls.CheckedListBoxItem(t)).ToArray());

            textBraratroNetServerAddr.Text = settings.BraratroNetServiceAddress;
            chkCombineWithOtherBonuses.Checked = settings.CombineWithOtherBonuses;
            foreach (var paymentTypeEntity in settings.ApplicablePaymentTypes)
            {
                var idx = paymentTypes.IndexOf(paymentTypeEntity);
                if (idx >= 0)
                {
                    checkedListPaymentTypes.SetItemChecked(idx, true);
                }
            }
            if (paymentType == null)
            {
                // With no payment type, the checks just set from the settings are overwritten:
                // every fiscal type is checked and every other type is unchecked.
                CheckFiscalPaymentTypes();    
            }
            
            UpdateControlsState();
        }

        /// <summary>
        /// Отображает настройки для филиала.
        /// </summary>
        /// <param name="departments">Филиалы для которых нужно отобразить настройки.</param>
        /// <param name="areOnlyDepartmentsSelected">Признак изменения списка филиалов.</param>
        public void UpdateSpecificDepartmentData([CanBeNull] ICollection<DepartmentEntity> departments, bool areOnlyDepartmentsSelected)
        {
            // Откладываем вызов ParamsChanged, чтобы не устанавливать настройки для филиала со старыми настройками в новый.
            using (Disposable.Create(() =>
            {
                // Runs on both the early return and the normal exit, so the flag is always reset.
                skipParamsChangedEvent = false;
            }))
            {
                skipParamsChangedEvent = true;
                // All department controls are cleared and disabled first; they stay that way if
                // the early return below is taken.
                textPassword.Enabled = chkEditUsePos.Enabled = textPOSServerAddress.Enabled = btnCheckServer.Enabled = textBraratroNetId.Enabled = false;
                textPassword.Text = textPOSServerAddress.Text = textBraratroNetId.Text = string.Empty;

                actualDepartments.Set(departments);
                // Department fields are only editable for a single department, and only when
                // areOnlyDepartmentsSelected is true.
                if (actualDepartments.Count != 1 || !areOnlyDepartmentsSelected)
                {
                    return;
                }

                var department = actualDepartments.Single();
                // A department with no entry gets one built from the current settings; the local
                // name shadows the field.
                var settings = departmentSpecificLocal
                    .GetOrAdd(department, _ => new BraratroNetDepartmentSettings(this.settings));

                textBraratroNetId.Text = settings.BraratroNetId;
                textPassword.Text = settings.Password;
                // Setting Checked raises CheckedChanged, which calls UpdateControlsState, but its
                // ParamsChanged call is skipped because the flag is still set.
                chkEditUsePos.Checked = settings.ShouldUsePos;
                textPOSServerAddress.Text = settings.BraratroNetPosServerAddress;

                textPOSServerAddress.Enabled = btnCheckServer.Enabled = chkEditUsePos.Enabled = textPassword.Enabled = textBraratroNetId.Enabled = true;
            }

            // Not reached on the early return, so in that case textPOSServerAddress stays disabled
            // whatever chkEditUsePos shows.
            UpdateControlsState();
        }

        /// <summary>
        /// Проверить введённые настройки на корректность.
        /// </summary>
        /// <param name="errors">Список ошибок.</param>
        /// <returns>Список торговых точек, на которые не распространяются глобальные настройки, но содержащих неполные данные.</returns>
        [NotNull]
        public List<DepartmentEntity> ValidateSettings(out string errors)
        {
            var errorStringBuilder = new StringBuilder();
            var departmentsWithErrors = new List<DepartmentEntity>();
            foreach (var department in actualDepartments)
            {
                // A department missing from the working copy is added here with empty settings,
                // which then fails the id check below.
                var specific = departmentSpecificLocal.GetOrAdd(department, entity => new BraratroNetDepartmentSettings());
                if (string.IsNullOrWhiteSpace(specific.BraratroNetId))
                {
                    errorStringBuilder.AppendLine(string.Format(Resources.BraratroNetSettingsIdNotDefinedForDepartment, department.NameLocal));
                    departmentsWithErrors.Add(department);
                }
            }

            // Reads the text box, not settings, because SaveData copies the address in only later.
            if (string.IsNullOrWhiteSpace(textBraratroNetServerAddr.Text))
            {
                errorStringBuilder.AppendLine(Resources.BraratroNetSettingsServiceAddressNotDefined);
            }

            errors = errorStringBuilder.ToString();
            return departmentsWithErrors;
        }

        /// <summary>
        /// Сохраняет введённые данные.
        /// </summary>
        [NotNull]
        public string SaveData(NonCashPaymentType paymentType)
        {
            SetRelatedType(paymentType);
            settings.CombineWithOtherBonuses = chkCombineWithOtherBonuses.Checked;
            settings.BraratroNetServiceAddress = textBraratroNetServerAddr.Text;

            settings.DepartmentSpecific.Clear();
            // Replaces the department map entirely with the working copy, so removed entries are
            // dropped too.
            settings.DepartmentSpecific.AddRange(departmentSpecificLocal);

            settings.ApplicablePaymentTypes.Clear();
            // Maps checked list indices back to entities through paymentTypes, which is valid only
            // while the list was built from that array.
            foreach (int i in checkedListPaymentTypes.CheckedIndices)
            {
                settings.ApplicablePaymentTypes.Add(paymentTypes[i]);
            }

            // Returns the error text when the call reports failure and an empty string on success.
            var result = new AsyncCallHelper(this).Call(ServiceClientFactory.BraratroNetService.UpdateOrCreateBraratroNetSettings(new ByValue<BraratroNetSettings>(settings)));
            if (!result)
            {
                return Resources.BraratroNetSettingsErrorSavingSettings;
            }

            return string.Empty;
        }

        private void CheckFiscalPaymentTypes()
        {
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in checkedListPaymentTypes.Items)
            {
                var paymentType = (PaymentType)item.Value;
                item.CheckState = paymentType.IsFiscalType() ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked;
            }
        }

        private void SetRelatedType(NonCashPaymentType paymentType)
        {
            // A null type keeps the current relation, and the same type keeps the Id, so SaveData
            // updates the existing record.
            if (paymentType == null || Equals(settings.RelatedType, paymentType))
            {
                return;
            }

            settings.RelatedType = paymentType;
            settings.Id = GuidGenerator.Next(); // Сохраняем новый объект, неполная копия под разные платежные типы не используется.
        }

        private void UpdateControlsState()
        {
            // The POS address can be edited only while the use-POS box is checked.
            textPOSServerAddress.Enabled = chkEditUsePos.Checked;
        }

        // ReSharper disable InconsistentNaming
        private void chkEditUsePos_CheckedChanged(object sender, EventArgs e)
        // ReSharper restore InconsistentNaming
        {
            UpdateControlsState();
            // Passes a check-box change into the department settings, as the text boxes do through
            // TextChanged.
            ParamsChanged(sender, e);
        }

        // ReSharper disable InconsistentNaming
        private void btnCheckServer_Click(object sender, EventArgs e)
        {
            Uri serverUri;
            try
            {
                // Only the Host of the address typed in the common settings box is used for the
                // check below; a string that cannot be parsed as a URI shows an error and stops.
                serverUri = new Uri(textBraratroNetServerAddr.Text);
            }
            catch (UriFormatException)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Resources.BadServerAddress, Resources.ErrorMessageCaption);
                return;
            }

            try
            {
                // Calls GetFrontSettings with the id and password currently typed, not the saved
                // ones; a security exception means the credentials were rejected, and any other
                // exception is reported as a connection failure.
                ServiceCaller.Call<IBraratroNetService, FrontSettings>(
                    service => service.GetFrontSettings(textBraratroNetId.Text),  serverUri.Host, "braratro.net", textBraratroNetId.Text, textPassword.Text);
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format(Resources.CheckServerSuccessfulFormat, serverUri), Resources.CheckServerTitle);
            }
            catch (System.ServiceModel.Security.MessageSecurityException)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Resources.WrongLoginOrPassword, Resources.ErrorMessageCaption);
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Resources.CannotConnectToIikonet, Resources.ErrorMessageCaption);
            }
        }
        // ReSharper restore InconsistentNaming

        private void ParamsChanged(object sender, EventArgs e)
        {
            // Set while UpdateSpecificDepartmentData fills the controls; see that method.
            if (skipParamsChangedEvent)
            {
                return;
            }

            // Writes all four control values to every current department; a department without an
            // entry gets a new default one first, unlike UpdateSpecificDepartmentData, which seeds
            // it from the current settings.
            foreach (var settings in actualDepartments.Select(department => departmentSpecificLocal.GetOrAdd(department, entity => new BraratroNetDepartmentSettings())))
            {
                settings.ShouldUsePos = chkEditUsePos.Checked;
                settings.BraratroNetPosServerAddress = textPOSServerAddress.Text;
                settings.BraratroNetId = textBraratroNetId.Text;
                settings.Password = textPassword.Text;
            }
        }
    }
}
