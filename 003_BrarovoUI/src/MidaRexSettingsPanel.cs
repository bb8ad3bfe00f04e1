/*
 * Backs a settings panel that edits one configuration record tied to an external-API payment type.
 * The first tab holds a main server address, a cheque flag and a replacement discount card type.
 * The second tab holds, for each venue, a login, a password, a POS server address and which
 * marketing campaigns apply. SetData loads the record or builds a new one and deep-clones its
 * per-venue map into departmentSpecificLocal; SetActualDepartments then picks the venue the second
 * tab edits, and the edit handlers write straight into that venue's entry. ValidateSettings checks
 * every selected venue, and SaveData copies the map back and sends the record through the settings
 * service, while both buttons reach the remote configuration service through HandleMidaRexRequest.
 */
#region using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.ServiceModel;
using System.ServiceModel.Security;
using System.Text;
using System.Windows.Forms;
using Quarimex.BackOffice.Contracts;
using Quarimex.BackOffice.Contracts.Data;
using log4net;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.Framework.Src.WcfCommon;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;
using Brarovo.Framework.Common.XmlSerialization;
using Brarovo.Framework.UI.Common;
using Brarovo.Framework.Common;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using ItemCheckEventArgs = DevExpress.XtraEditors.Controls.ItemCheckEventArgs;
using ItemCheckEventHandler = DevExpress.XtraEditors.Controls.ItemCheckEventHandler;

#endregion

namespace Brarovo.UI
{

    /// <summary>
    /// SetData must run before SetActualDepartments, because the latter reads
    /// departmentSpecificLocal, which only SetData creates; the constructor calls SetData(null) so
    /// a fresh panel already has a new record to edit.
    /// </summary>
    public class MidaRexSettingsPanel : XtraUserControl
    {
        #region Static fields
        private static readonly ILog Log = LogManager.GetLogger(typeof(MidaRexSettingsPanel));
        #endregion

        #region Constants
        /// <summary>
        /// DNS identity passed to ServiceCaller with every remote call, together with the host
        /// taken from the main server address.
        /// </summary>
        private const string EndpointDnsIdentity = "loyalty.example";
        /// <summary>
        /// Shown in the POS address box when the venue has no stored address; it reaches the venue
        /// settings only if the text changes later, because loading runs with
        /// skipParamsChangedEvent set.
        /// </summary>
        private const string DefaultPosServerAddress = "http://localhost:7001";

        /// <summary>
        /// GetEndpointConfigName picks the secured endpoint configuration only for an https scheme
        /// and the unsecured one otherwise.
        /// </summary>
        private const string SecuredEndpointName = @"IConfigurationServiceSecured";
        private const string UnsecuredEndpointName = @"IConfigurationServiceUnsecured";
        #endregion

        #region Private fields

        /// <summary> Список заведений для повторной отправки адреса основного сервера. Если была ошибка авторизации при вызове checkMainServer. </summary>
        private readonly List<DepartmentEntity> actualDepartments = new List<DepartmentEntity>();

        /// <summary> Текущие настройки (загруженные из БД или новые). </summary>
        private MidaRexSettings settings;

        /// <summary> Локальный словарь с настройками по заведениям. </summary>
        private Dictionary<DepartmentEntity, MidaRexDepartmentSettings> departmentSpecificLocal;

        /// <summary> Обрабатывать ли события изменения параметров. </summary>
        private bool skipParamsChangedEvent;

        /// <summary> Типа платежа. </summary>
        private ExternalApiPaymentType relatedPaymentType;

        #endregion

        #region Designer fields

        /// <summary>
        /// The three per-venue text edits share one TextChanged handler, and the checklist and both
        /// buttons get their handlers in InitializeComponent.
        /// </summary>
        private IContainer components;
        private XtraTabControl tabMidaRexSettings;
        private XtraTabPage tabMainSettings;
        private LayoutControl layoutControlMainSettings;
        private CheckEdit chkFiscalType;
        private BrarovoCompletion rcReplaceDiscount;
        private BrarovoTextEdit txtMainServerAddress;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem4;
        private XtraTabPage tabDepartmentSpecificSettings;
        private EmptySpaceItem emptySpaceItem4;
        private LayoutControl layoutControlSpecific;
        private Button btnCheckServer;
        private BrarovoTextEdit txtPosServerAddress;
        private BrarovoTextEdit txtPassword;
        private BrarovoTextEdit txtLogin;
        private LayoutControlGroup layoutControlGroupSpecific;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem16;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem14;
        private Button btnGetMarketingCampaigns;
        private CheckedListBoxControl checkedListMarketingCampaigns;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem6;

        #endregion

        #region MidaRexSettingsPanel()
        public MidaRexSettingsPanel()
        {
            InitializeComponent();

            // прочие проверки нужно делать после этого, так как они проверяют что
            // сейчас реальное время исполнения
            if (VsHelper.IsDesigntime)
            {
                return;
            }

            // Fills the discount picker's choices before SetData assigns its EditValue, so the
            // preset value can be found among them.
            rcReplaceDiscount.Properties.DataModel = BrarovoCompletionModels.INSTANCE.GetCardDiscountWithBonusDiscounts(false);

            // Starts on a new, unsaved record; passing a real payment type later loads the stored
            // one instead.
            SetData(null);
        }
        #endregion

        #region ISettingPanelsControl members

        /// <summary>
        /// Replaces settings and departmentSpecificLocal wholesale, so per-venue edits not yet
        /// saved are dropped; the second tab is not refreshed here, which is left to
        /// SetActualDepartments.
        /// </summary>
        public void SetData(ExternalApiPaymentType paymentType)
        {
            // Типа платежа
            relatedPaymentType = paymentType;

            // A null type gives a new record with a default main address; otherwise Single needs
            // exactly one stored record whose RelatedType equals the type, and throws on zero or
            // several.
            if (relatedPaymentType == null)
                settings = new MidaRexSettings() { MainServerAddress = @"https://main.loyalty.example" };
            else
                settings = EntityManager.INSTANCE.GetAll<MidaRexSettings>().Single(s => s.RelatedType.Equals(relatedPaymentType));

            // локальная копия настроек DepartmentSpecific
            // через сериализацию, так как `MidaRexDepartmentSettings` хранится
            // как хардлинк на объект, не на id записи в БД
            departmentSpecificLocal = Serializer.DeepClone(settings.DepartmentSpecific);

            txtMainServerAddress.Text = settings.MainServerAddress;

            // A new record presets the picker to a predefined card type and leaves the cheque box
            // as it is.
            if (relatedPaymentType == null)
                rcReplaceDiscount.EditValue = EntityManager.INSTANCE.Get<DiscountCardType>(PredefinedGuids.DISCOUNT_CARD_TYPE_BRARATRO_CARD5.Id);

            else
            {
                // Чек
                chkFiscalType.Checked = relatedPaymentType.PrintCheque;

                // A stored record shows the ReplaceDiscount of its discount-side payment type,
                // which this cast expects to be a NonCashPaymentType.
                rcReplaceDiscount.EditValue = ((NonCashPaymentType)settings.RelatedTypeForDiscount).ReplaceDiscount;
            }
        }

        /// <summary>
        /// Stores the venue selection and loads the second tab only when that tab can be used.
        /// </summary>
        public void SetActualDepartments(ICollection<DepartmentEntity> departments, bool areOnlyDepartmentsSelected)
        {
            actualDepartments.Set(departments);

            // Доступны настройки для отдельного заведения, только если выбрано одно заведение и выделены именно заведения, а не вышестоящие иерархии.
            bool departmentSpecificSettingsIsAvailable = actualDepartments.Count == 1 && areOnlyDepartmentsSelected;
            tabDepartmentSpecificSettings.PageEnabled = departmentSpecificSettingsIsAvailable;

            string departmentNames;
            // Example: one venue selected as a venue puts its local name into the tab title; a
            // hierarchy node or two venues give the empty-selection text and a disabled tab.
            if (!departmentSpecificSettingsIsAvailable)
                departmentNames = Resources.DepartmentSpecificSettingsEmpty;
            else if (departments.Count == 1)
                departmentNames = departments.First().NameLocal;
            else
                departmentNames = string.Format(Resources.DepartmentSpecificSettingsSeveralDepartments, departments.Count);

            tabDepartmentSpecificSettings.Text = string.Format(Resources.TabDepartmentSpecificSettingsTitle, departmentNames);

            //загружаем апдейты для выбранного корпорированного заведения
            if (departmentSpecificSettingsIsAvailable)
            {
                DepartmentEntity department = actualDepartments.Single();
                // Setting the text boxes fires TextChanged, so the flag keeps the handlers from
                // writing back while loading; the Disposable clears it even if loading throws.
                using(Disposable.Create(() => skipParamsChangedEvent = false))
                {
                    skipParamsChangedEvent = true;
                    // A venue with no entry yet gets an empty settings object added to the local
                    // map, so GetActualSettings can index it directly afterwards.
                    MidaRexDepartmentSettings actualSettings = departmentSpecificLocal.GetOrAdd(department, __ => new MidaRexDepartmentSettings());
                    txtLogin.Text = actualSettings.Login;
                    txtPassword.Text = actualSettings.Password;
                    txtPosServerAddress.Text = actualSettings.PosServerAddress ?? DefaultPosServerAddress;
                    UpdateMarketingCampaignsUi(actualSettings);
                }
            }
        }

        /// <summary>
        /// Returns each venue that has at least one problem, listed once, and sets errors to one
        /// line per problem. An empty list and empty text mean everything passed, though a blank
        /// main address adds a line without adding a venue.
        /// </summary>
        public IList<DepartmentEntity> ValidateSettings(out string errors)
        {
            var errorsBuilder = new StringBuilder();
            if(string.IsNullOrWhiteSpace(txtMainServerAddress.Text))
            {
                errorsBuilder.AppendLine(Resources.QuarimexSettingsMainServerAddressNotDefined);
            }
            // Other live records whose payment type is neither deleted nor this panel's type; a
            // campaign checked here may not also be checked for the same venue in any of them.
            var allSettingsForOtherPaymentTypes = EntityManager.INSTANCE.GetAllNotDeleted<MidaRexSettings>().Where(s => !s.RelatedType.Deleted && !Equals(s.RelatedType, relatedPaymentType)).ToList();
            var errorDepartment = new HashSet<DepartmentEntity>();
            foreach(var department in actualDepartments)
            {
                // Проверяем на наличие настроек
                var departmentSpecific = departmentSpecificLocal.GetOrAdd(department, entity => new MidaRexDepartmentSettings());

                // Проверяем корректность логина и пароля для заведения
                if(string.IsNullOrWhiteSpace(departmentSpecific.Login) || string.IsNullOrWhiteSpace(departmentSpecific.Password))
                {
                    errorsBuilder.AppendLine(string.Format(Resources.QuarimexSettingsLoginOrPasswordNotDefinedForDepartment, department.NameLocal));
                    errorDepartment.Add(department);
                }

                // Проверяем корректность адреса локального сервера для заведения
                if(string.IsNullOrWhiteSpace(departmentSpecific.PosServerAddress))
                {
                    errorsBuilder.AppendLine(string.Format(Resources.QuarimexSettingsPosServerAddressNotDefinedForDepartment, department.NameLocal));
                    errorDepartment.Add(department);
                }

                // Проверяем наличие активных маркетинговых кампаний для заведения
                if(!departmentSpecific.MarketingCampaigns.Any(mc => mc.IsApplicable))
                {
                    errorsBuilder.AppendLine(string.Format(Resources.QuarimexSettingsMarketingCampaignsNotDefinedForDepartment, department.NameLocal));
                    errorDepartment.Add(department);
                }

                // проверяем активные маркетинговые кампании для данного заведения на предмет того,
                // не присутствуют ли в других типах оплат какие-либо из этих кампаний
                foreach(var settings in allSettingsForOtherPaymentTypes)
                {
                    // GetOrDefault gives null when the other record has no entry for this venue,
                    // which skips the overlap check for that record.
                    var otherPaymentDepartmentSpecific = settings.DepartmentSpecific.GetOrDefault(department);
                    if(otherPaymentDepartmentSpecific != null)
                    {
                        var ourCampaigns = departmentSpecific.MarketingCampaigns.Where(mc => mc.IsApplicable).ToList();
                        var otherCampaigns = otherPaymentDepartmentSpecific.MarketingCampaigns.Where(mc => mc.IsApplicable).ToList();
                        // Intersect relies on the equality of MidaRexMarketingCampaign; each
                        // shared campaign adds its own error line, but the venue is listed only
                        // once because errorDepartment is a set.
                        var intercept = ourCampaigns.Intersect(otherCampaigns).ToList();
                        if(intercept.Count > 0)
                        {
                            foreach(var campaign in intercept)
                                errorsBuilder.AppendLine(
                                    string.Format(Resources.QuarimexSettingsMarketingCampaignIsApplicableForAnotherPaymentType,
                                        campaign.Name, department.NameLocal, settings.RelatedType.NameLocal));

                            errorDepartment.Add(department);
                        }
                    }
                }
            }

            errors = errorsBuilder.ToString();
            return errorDepartment.ToList();
        }

        /// <summary>
        /// Copies first-tab choices onto the pair of types: the main type takes the cheque flag and
        /// is plain payment, while the discount type never prints a cheque, is always processed as
        /// a discount, and carries the picked card type or null.
        /// </summary>
        public void GetPaymentType(ExternalApiPaymentType paymentType, ExternalApiPaymentType paymentTypeForDiscount)
        {
            paymentType.PrintCheque = chkFiscalType.Checked;
            // по умолчанию все обычная оплата
            paymentType.ProccessAsDiscount = false;
            paymentType.ReplaceDiscount = null;

            //Группа скидок
            paymentTypeForDiscount.PrintCheque = false;
            paymentTypeForDiscount.ProccessAsDiscount = true;
            paymentTypeForDiscount.ReplaceDiscount = rcReplaceDiscount.EditValue as DiscountCardType;
        }

        /// <summary>
        /// Both types are required. SetRelatedTypes runs first, so a changed type gets a new Id
        /// before the record is sent, and the result of the service call is returned.
        /// </summary>
        public bool SaveData(ExternalApiPaymentType paymentType, ExternalApiPaymentType paymentTypeForDiscount)
        {
            if (paymentType == null)
            {
                throw new ArgumentNullException("paymentType");
            }
            if (paymentTypeForDiscount == null)
            {
                throw new ArgumentNullException("paymentTypeForDiscount");
            }

            SetRelatedTypes(paymentType, paymentTypeForDiscount);
            // update settings
            settings.MainServerAddress = txtMainServerAddress.Text;
            // The edited clone is copied into the record only here, so the loaded record stays
            // unchanged until saving.
            settings.DepartmentSpecific.Set(departmentSpecificLocal);

            var service = new AsyncCallHelper(this);
            // set the settings
            return service.Call(ServiceClientFactory.MidaRexSettingsService.UpdateOrCreateMidaRexSettings(new ByValue<MidaRexSettings>(settings)));
        }

        /// <summary>
        /// Устанавливает связанные типы платежей в настройках.
        /// </summary>
        /// <param name="paymentType">Тип платежа.</param>
        /// <param name="paymentTypeForDiscount">Тип платежа для скидки.</param>
        private void SetRelatedTypes(ExternalApiPaymentType paymentType, ExternalApiPaymentType paymentTypeForDiscount)
        {
            // если все то же самое остаемся, чтобы не делать надуманных изменений в бд
            if (Equals(settings.RelatedType, paymentType))
            {
                return;
            }

            // The discount type is stored only together with a change of the main type; with the
            // main type unchanged, the early return above leaves both as they were.
            settings.RelatedType = paymentType;
            settings.RelatedTypeForDiscount = paymentTypeForDiscount;
            // после создания она не сохранена, если кому-то 
            // интересно - изменили связанный тип
            settings.Id = GuidGenerator.Next();
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Single throws unless exactly one venue is selected; the indexer finds an entry because
        /// SetActualDepartments added one for that venue, and the second tab is enabled only in
        /// that case.
        /// </summary>
        private MidaRexDepartmentSettings GetActualSettings()
        {
            DepartmentEntity department = actualDepartments.Single();
            return departmentSpecificLocal[department];
        }

        #region Внешние обращения к MidaRex

        /// <summary>
        /// Checks that the main address parses as a URI and that the venue has a login and password
        /// before calling; each failure shows a message and stops.
        /// </summary>
        private void btnCheckServer_Click(object sender, EventArgs e)
        {
            Uri mainServerUri;
            try
            {
                mainServerUri = new Uri(txtMainServerAddress.Text);
            }
            catch (UriFormatException)
            {
                GuiUtil.ShowErrorMessage(MainFormInstance.MainForm, Resources.BadServerAddress);
                return;
            }

            MidaRexDepartmentSettings actualSettings = GetActualSettings();
            if (string.IsNullOrWhiteSpace(actualSettings.Login) || string.IsNullOrWhiteSpace(actualSettings.Password))
            {
                DepartmentEntity department = actualDepartments.Single();
                GuiUtil.ShowErrorMessage(MainFormInstance.MainForm, string.Format(Resources.QuarimexSettingsLoginOrPasswordNotDefinedForDepartment, department.NameLocal));
                return;
            }
            var restaurateurData = new RestaurateurLoginInfo
            {
                Login = actualSettings.Login,
                Password = actualSettings.Password
            };
            // HandleMidaRexRequest has already logged and shown any error before rethrowing, so
            // the catch only keeps the exception inside the click handler; the success message
            // appears only after the call returned.
            try
            {
                HandleMidaRexRequest(s => s.CheckSettings(restaurateurData), mainServerUri);
                GuiUtil.ShowInfoMessage(MainFormInstance.MainForm, string.Format(Resources.CheckServerSuccessfulFormat, mainServerUri));
            }
            catch (Exception)
            {
                //Ничего не делаем, т.к. подобные ошибки уже обработаны.
            }
        }

        /// <summary>
        /// Запрашивает список маркетинговых кампаний и выводит их на грид, добавив к ранее выбранным.
        /// </summary>
        private void btnGetMarketingCampaigns_Click(object sender, EventArgs e)
        {
            Uri mainServerUri;
            try
            {
                mainServerUri = new Uri(txtMainServerAddress.Text);
            }
            catch (UriFormatException)
            {
                GuiUtil.ShowErrorMessage(MainFormInstance.MainForm, Resources.BadServerAddress);
                return;
            }

            MidaRexDepartmentSettings actualSettings = GetActualSettings();
            if (string.IsNullOrWhiteSpace(actualSettings.Login) || string.IsNullOrWhiteSpace(actualSettings.Password))
            {
                DepartmentEntity department = actualDepartments.Single();
                GuiUtil.ShowErrorMessage(MainFormInstance.MainForm, string.Format(Resources.QuarimexSettingsLoginOrPasswordNotDefinedForDepartment, department.NameLocal));
                return;
            }
            var restaurateurData = new RestaurateurLoginInfo
                                  {
                                      Login = actualSettings.Login,
                                      Password = actualSettings.Password
                                  };
            MarketingCampaign[] campaigns;
            try
            {
                // The same checks as the server check run first; on a failed call nothing in the
                // venue settings changes.
                campaigns = HandleMidaRexRequest(s => s.GetMarketingCampaigns(restaurateurData), mainServerUri);
            }
            catch (Exception)
            {
                // Ничего не делаем, т.к. подобные ошибки уже обработаны в функции HandleMidaRexRequest.
                return;
            }

            // сохраняем примененность маркетинговых кампаний среди тех, что уже были выгружены
            var existingCampaigns = actualSettings.MarketingCampaigns.ToList();

            // вставляем те кампании, которые пришли
            actualSettings.MarketingCampaigns.Set(campaigns.Select(mc => new MidaRexMarketingCampaign(mc.Id, mc.Name, existingCampaigns.Any(cmc => cmc.Id == mc.Id && cmc.IsApplicable))));

            // The list was rebuilt above, keeping the checked state by Id: with stored A checked
            // and B, and a reply of A and C, the venue now holds A checked and C unchecked, and B
            // is gone.
            UpdateMarketingCampaignsUi(actualSettings);
            GuiUtil.ShowInfoMessage(MainFormInstance.MainForm, string.Format(Resources.QuarimexMarketingCampaignsSuccessfullyUpdatedFormat, actualSettings.Login));
        }

        /// <summary>
        /// Rebuilds the checklist in MarketingCampaigns order, which the ItemCheck handler relies
        /// on when it maps an item index back with ElementAt; BeginUpdate and EndUpdate batch the
        /// redraw.
        /// </summary>
        private void UpdateMarketingCampaignsUi(MidaRexDepartmentSettings actualSettings)
        {
            if (actualSettings == null) throw new ArgumentNullException("actualSettings");

            checkedListMarketingCampaigns.Items.BeginUpdate();
            checkedListMarketingCampaigns.Items.Clear();
            checkedListMarketingCampaigns.Items.AddRange(
                actualSettings.MarketingCampaigns.Select(
                    mc =>
                    new CheckedListBoxItem(new MidaRexMarketingCampaignWrapper(mc)) { CheckState = mc.IsApplicable ? CheckState.Checked : CheckState.Unchecked }).ToArray());
             
            checkedListMarketingCampaigns.Items.EndUpdate();
        }

        /// <summary>
        /// Example: a URI with the https scheme selects the secured endpoint; http or any other
        /// scheme selects the unsecured one.
        /// </summary>
        private static string GetEndpointConfigName(Uri mainServerUri)
        {
            return mainServerUri.Scheme == "https" ? SecuredEndpointName : UnsecuredEndpointName;
        }

        /// <summary>
        /// Runs one service call against the host of mainServerUri, with the endpoint chosen by
        /// scheme. Every failure is logged, shown to the user and rethrown unchanged, so callers
        /// only need to stop.
        /// </summary>
        private static TResult HandleMidaRexRequest<TResult>(Func<IConfigurationService, TResult> serviceCall, Uri mainServerUri)
        {
            if (mainServerUri == null) throw new ArgumentNullException("mainServerUri");
            try
            {
                var endpointConfigName = GetEndpointConfigName(mainServerUri);
                return ServiceCaller.Call(serviceCall, mainServerUri.Host, EndpointDnsIdentity, endpointConfigName: endpointConfigName);
            }
            catch (MessageSecurityException ex)
            {
                Log.Error("MessageSecurityException while calling to midaRex", ex);
                // Only a security exception whose inner message equals this exact text gets the
                // CheckTime resource message; any other gets the general connection message.
                if (ex.InnerException != null && ex.InnerException.Message == "An error occurred when verifying security for the message.")
                    GuiUtil.ShowErrorMessage(MainFormInstance.MainForm, string.Format(Resources.CannotConnectToQuarimexServerCheckTime, "braratroCard"));
                else
                    GuiUtil.ShowErrorMessage(MainFormInstance.MainForm, string.Format(Resources.CannotConnectToQuarimexServer, "braratroCard"));
                throw;
            }
            catch (FaultException ex)
            {
                // This branch and the general one show the same text and differ only in the logged
                // message.
                Log.Error("FaultException while calling to midaRex", ex);
                GuiUtil.ShowErrorMessage(MainFormInstance.MainForm, string.Format(Resources.CannotConnectToQuarimexServer, "braratroCard"));
                throw;
            }
            catch (Exception ex)
            {
                Log.Error("Exception while calling to midaRex", ex);
                GuiUtil.ShowErrorMessage(MainFormInstance.MainForm, string.Format(Resources.CannotConnectToQuarimexServer, "braratroCard"));
                throw;
            }
        }

        /// <summary>
        /// Wraps a call with no result as one returning Unit, so it shares the generic error
        /// handling.
        /// </summary>
        private static void HandleMidaRexRequest(Action<IConfigurationService> serviceCall, Uri mainServerUri)
        {
            if (mainServerUri == null) throw new ArgumentNullException("mainServerUri");
            HandleMidaRexRequest<Unit>(service =>
            {
                serviceCall(service);
                return Unit.Default;
            }, mainServerUri);
        }

        #endregion

        #region Обработчики специальных настроек компаний

        /// <summary>
        /// Each change to any of the three boxes writes all three values into the selected venue's
        /// entry.
        /// </summary>
        private void OnDepartmentSpecificParamsChanged(object sender, EventArgs e)
        {
            if (skipParamsChangedEvent)
                return;

            var actualSettings = GetActualSettings();
            actualSettings.Login = txtLogin.Text;
            actualSettings.Password = txtPassword.Text;
            actualSettings.PosServerAddress = txtPosServerAddress.Text;
        }

        /// <summary>
        /// e.Index is the checklist position, and it matches the MarketingCampaigns order because
        /// UpdateMarketingCampaignsUi builds the items from that sequence.
        /// </summary>
        private void checkedListMarketingCampaigns_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (skipParamsChangedEvent)
                return;

            var actualSettings = GetActualSettings();
            actualSettings.MarketingCampaigns.ElementAt(e.Index).IsApplicable = e.State == CheckState.Checked;
        }

        #endregion

        /// <summary>
        /// Gives the checklist its display text through ToString, which returns the campaign name;
        /// the checked state lives in the campaign object and not in the wrapper.
        /// </summary>
        private sealed class MidaRexMarketingCampaignWrapper
        {
            private readonly MidaRexMarketingCampaign campaign;

            public MidaRexMarketingCampaignWrapper(MidaRexMarketingCampaign campaign)
            {
                this.campaign = campaign;
            }

            public override string ToString()
            {
                return campaign.Name;
            }
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Designer components are disposed only on explicit disposal, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds both tabs. The second starts disabled until SetActualDepartments enables it. The
        /// three text edits are wired to OnDepartmentSpecificParamsChanged, the checklist to its
        /// ItemCheck handler and the two buttons to their click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(MidaRexSettingsPanel));
            var serializableAppearanceObject1 = new SerializableAppearanceObject();
            tabMidaRexSettings = new XtraTabControl();
            tabMainSettings = new XtraTabPage();
            layoutControlMainSettings = new LayoutControl();
            chkFiscalType = new CheckEdit();
            rcReplaceDiscount = new BrarovoCompletion();
            txtMainServerAddress = new BrarovoTextEdit();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem5 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            emptySpaceItem4 = new EmptySpaceItem();
            tabDepartmentSpecificSettings = new XtraTabPage();
            layoutControlSpecific = new LayoutControl();
            btnGetMarketingCampaigns = new Button();
            checkedListMarketingCampaigns = new CheckedListBoxControl();
            btnCheckServer = new Button();
            txtPosServerAddress = new BrarovoTextEdit();
            txtPassword = new BrarovoTextEdit();
            txtLogin = new BrarovoTextEdit();
            layoutControlGroupSpecific = new LayoutControlGroup();
            layoutControlItem7 = new LayoutControlItem();
            layoutControlItem9 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            layoutControlItem14 = new LayoutControlItem();
            layoutControlItem16 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem6 = new LayoutControlItem();
            ((ISupportInitialize)tabMidaRexSettings).BeginInit();
            tabMidaRexSettings.SuspendLayout();
            tabMainSettings.SuspendLayout();
            ((ISupportInitialize)layoutControlMainSettings).BeginInit();
            layoutControlMainSettings.SuspendLayout();
            ((ISupportInitialize)chkFiscalType.Properties).BeginInit();
            ((ISupportInitialize)rcReplaceDiscount.Properties).BeginInit();
            ((ISupportInitialize)txtMainServerAddress.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem5).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)emptySpaceItem4).BeginInit();
            tabDepartmentSpecificSettings.SuspendLayout();
            ((ISupportInitialize)layoutControlSpecific).BeginInit();
            layoutControlSpecific.SuspendLayout();
            ((ISupportInitialize)checkedListMarketingCampaigns).BeginInit();
            ((ISupportInitialize)txtPosServerAddress.Properties).BeginInit();
            ((ISupportInitialize)txtPassword.Properties).BeginInit();
            ((ISupportInitialize)txtLogin.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroupSpecific).BeginInit();
            ((ISupportInitialize)layoutControlItem7).BeginInit();
            ((ISupportInitialize)layoutControlItem9).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem14).BeginInit();
            ((ISupportInitialize)layoutControlItem16).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)layoutControlItem6).BeginInit();
            SuspendLayout();
            // 
            // tabMidaRexSettings
            // 
            resources.ApplyResources(tabMidaRexSettings, "tabMidaRexSettings");
            tabMidaRexSettings.Name = "tabMidaRexSettings";
            tabMidaRexSettings.SelectedTabPage = tabMainSettings;
            tabMidaRexSettings.TabPages.AddRange(new XtraTabPage[] { tabMainSettings, tabDepartmentSpecificSettings });
            // 
            // tabMainSettings
            // 
            tabMainSettings.Controls.Add(layoutControlMainSettings);
            tabMainSettings.Name = "tabMainSettings";
            resources.ApplyResources(tabMainSettings, "tabMainSettings");
            // 
            // layoutControlMainSettings
            // 
            layoutControlMainSettings.Controls.Add(chkFiscalType);
            layoutControlMainSettings.Controls.Add(rcReplaceDiscount);
            layoutControlMainSettings.Controls.Add(txtMainServerAddress);
            resources.ApplyResources(layoutControlMainSettings, "layoutControlMainSettings");
            layoutControlMainSettings.Name = "layoutControlMainSettings";
            layoutControlMainSettings.Root = layoutControlGroup1;
            // 
            // chkFiscalType
            // 
            resources.ApplyResources(chkFiscalType, "chkFiscalType");
            chkFiscalType.Name = "chkFiscalType";
            chkFiscalType.Properties.Caption = resources.GetString("chkFiscalType.Properties.Caption");
            chkFiscalType.StyleController = layoutControlMainSettings;
            // 
            // rcReplaceDiscount
            // 
            resources.ApplyResources(rcReplaceDiscount, "rcReplaceDiscount");
            rcReplaceDiscount.EnterMoveNextControl = true;
            rcReplaceDiscount.Name = "rcReplaceDiscount";
            rcReplaceDiscount.Properties.AddIfNotExists = false;
            rcReplaceDiscount.Properties.AllowNullInput = DefaultBoolean.True;
            rcReplaceDiscount.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("rcReplaceDiscount.Properties.Buttons")),
                new EditorButton((ButtonPredefines)resources.GetObject("rcReplaceDiscount.Properties.Buttons1"),
                    resources.GetString("rcReplaceDiscount.Properties.Buttons2"),
                    (int)resources.GetObject("rcReplaceDiscount.Properties.Buttons3"),
                    (bool)resources.GetObject("rcReplaceDiscount.Properties.Buttons4"),
                    (bool)resources.GetObject("rcReplaceDiscount.Properties.Buttons5"),
                    (bool)resources.GetObject("rcReplaceDiscount.Properties.Buttons6"),
                    (ImageLocation)resources.GetObject("rcReplaceDiscount.Properties.Buttons7"),
                    (Image)resources.GetObject("rcReplaceDiscount.Properties.Buttons8"),
                    new KeyShortcut(Keys.None),
                    serializableAppearanceObject1,
                    resources.GetString("rcReplaceDiscount.Properties.Buttons9"),
                    resources.GetObject("rcReplaceDiscount.Properties.Buttons10"),
                    (SuperToolTip)resources.GetObject("rcReplaceDiscount.Properties.Buttons11"),
                    (bool)resources.GetObject("rcReplaceDiscount.Properties.Buttons12"))});
            rcReplaceDiscount.Properties.CurrentObject = null;
            rcReplaceDiscount.Properties.DataModel = null;
            rcReplaceDiscount.Properties.DropDownRows = 13;
            rcReplaceDiscount.Properties.ExactNameDeletedITemsShow = true;
            rcReplaceDiscount.Properties.FirstColumnWidth = 20;
            rcReplaceDiscount.Properties.HotTrackItems = false;
            rcReplaceDiscount.Properties.ImmediatePopup = true;
            rcReplaceDiscount.Properties.NullText = resources.GetString("rcReplaceDiscount.Properties.NullText");
            rcReplaceDiscount.Properties.ShowAddButton = true;
            rcReplaceDiscount.Properties.ShowEditButton = true;
            rcReplaceDiscount.Properties.ShowFooter = false;
            rcReplaceDiscount.Properties.ShowHeader = false;
            rcReplaceDiscount.Properties.ShowPopupShadow = false;
            rcReplaceDiscount.Properties.SortData = true;
            rcReplaceDiscount.Properties.TextEditStyle = TextEditStyles.Standard;
            rcReplaceDiscount.Properties.ValidateOnEnterKey = true;
            rcReplaceDiscount.StyleController = layoutControlMainSettings;
            // 
            // txtMainServerAddress
            // 
            resources.ApplyResources(txtMainServerAddress, "txtMainServerAddress");
            txtMainServerAddress.Name = "txtMainServerAddress";
            txtMainServerAddress.Properties.AllowNullInput = DefaultBoolean.False;
            txtMainServerAddress.Properties.Appearance.BackColor = (Color)resources.GetObject("txtMainServerAddress.Properties.Appearance.BackColor");
            txtMainServerAddress.Properties.Appearance.Options.UseBackColor = true;
            txtMainServerAddress.StyleController = layoutControlMainSettings;
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(layoutControlGroup1, "layoutControlGroup1");
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem5, layoutControlItem2, layoutControlItem4, emptySpaceItem4 });
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroupSpecific";
            layoutControlGroup1.Size = new Size(617, 183);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = txtMainServerAddress;
            resources.ApplyResources(layoutControlItem5, "layoutControlItem5");
            layoutControlItem5.Location = new Point(0, 0);
            layoutControlItem5.Name = "layoutControlItem3";
            layoutControlItem5.Size = new Size(597, 24);
            layoutControlItem5.TextSize = new Size(128, 13);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = chkFiscalType;
            resources.ApplyResources(layoutControlItem2, "layoutControlItem2");
            layoutControlItem2.Location = new Point(0, 24);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(240, 24);
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextToControlDistance = 0;
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = rcReplaceDiscount;
            resources.ApplyResources(layoutControlItem4, "layoutControlItem4");
            layoutControlItem4.Location = new Point(240, 24);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(357, 24);
            layoutControlItem4.TextSize = new Size(128, 13);
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.AllowHotTrack = false;
            resources.ApplyResources(emptySpaceItem4, "emptySpaceItem4");
            emptySpaceItem4.Location = new Point(0, 48);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new Size(597, 115);
            emptySpaceItem4.TextSize = new Size(0, 0);
            // 
            // tabDepartmentSpecificSettings
            // 
            tabDepartmentSpecificSettings.Controls.Add(layoutControlSpecific);
            tabDepartmentSpecificSettings.Name = "tabDepartmentSpecificSettings";
            tabDepartmentSpecificSettings.PageEnabled = false;
            resources.ApplyResources(tabDepartmentSpecificSettings, "tabDepartmentSpecificSettings");
            // 
            // layoutControlSpecific
            // 
            layoutControlSpecific.Controls.Add(btnGetMarketingCampaigns);
            layoutControlSpecific.Controls.Add(checkedListMarketingCampaigns);
            layoutControlSpecific.Controls.Add(btnCheckServer);
            layoutControlSpecific.Controls.Add(txtPosServerAddress);
            layoutControlSpecific.Controls.Add(txtPassword);
            layoutControlSpecific.Controls.Add(txtLogin);
            resources.ApplyResources(layoutControlSpecific, "layoutControlSpecific");
            layoutControlSpecific.Name = "layoutControlSpecific";
            layoutControlSpecific.Root = layoutControlGroupSpecific;
            // 
            // btnGetMarketingCampaigns
            // 
            resources.ApplyResources(btnGetMarketingCampaigns, "btnGetMarketingCampaigns");
            btnGetMarketingCampaigns.Name = "btnGetMarketingCampaigns";
            btnGetMarketingCampaigns.UseVisualStyleBackColor = true;
            btnGetMarketingCampaigns.Click += new EventHandler(btnGetMarketingCampaigns_Click);
            // 
            // checkedListMarketingCampaigns
            // 
            checkedListMarketingCampaigns.CheckOnClick = true;
            resources.ApplyResources(checkedListMarketingCampaigns, "checkedListMarketingCampaigns");
            checkedListMarketingCampaigns.Name = "checkedListMarketingCampaigns";
            checkedListMarketingCampaigns.StyleController = layoutControlSpecific;
            checkedListMarketingCampaigns.ItemCheck += new ItemCheckEventHandler(checkedListMarketingCampaigns_ItemCheck);
            // 
            // btnCheckServer
            // 
            resources.ApplyResources(btnCheckServer, "btnCheckServer");
            btnCheckServer.Name = "btnCheckServer";
            btnCheckServer.UseVisualStyleBackColor = true;
            btnCheckServer.Click += new EventHandler(btnCheckServer_Click);
            // 
            // txtPosServerAddress
            // 
            resources.ApplyResources(txtPosServerAddress, "txtPosServerAddress");
            txtPosServerAddress.Name = "txtPosServerAddress";
            txtPosServerAddress.Properties.AllowNullInput = DefaultBoolean.False;
            txtPosServerAddress.Properties.Appearance.BackColor = (Color)resources.GetObject("txtPosServerAddress.Properties.Appearance.BackColor");
            txtPosServerAddress.Properties.Appearance.Options.UseBackColor = true;
            txtPosServerAddress.StyleController = layoutControlSpecific;
            txtPosServerAddress.TextChanged += new EventHandler(OnDepartmentSpecificParamsChanged);
            // 
            // txtPassword
            // 
            resources.ApplyResources(txtPassword, "txtPassword");
            txtPassword.Name = "txtPassword";
            txtPassword.Properties.AllowNullInput = DefaultBoolean.True;
            txtPassword.Properties.Appearance.BackColor = (Color)resources.GetObject("txtPassword.Properties.Appearance.BackColor");
            txtPassword.Properties.Appearance.Options.UseBackColor = true;
            txtPassword.Properties.PasswordChar = '*';
            txtPassword.StyleController = layoutControlSpecific;
            txtPassword.TextChanged += new EventHandler(OnDepartmentSpecificParamsChanged);
            // 
            // txtLogin
            // 
            resources.ApplyResources(txtLogin, "txtLogin");
            txtLogin.Name = "txtLogin";
            txtLogin.Properties.AllowNullInput = DefaultBoolean.True;
            txtLogin.Properties.Appearance.BackColor = (Color)resources.GetObject("txtLogin.Properties.Appearance.BackColor");
            txtLogin.Properties.Appearance.Options.UseBackColor = true;
            txtLogin.StyleController = layoutControlSpecific;
            txtLogin.TextChanged += new EventHandler(OnDepartmentSpecificParamsChanged);
            // 
            // layoutControlGroupSpecific
            // 
            resources.ApplyResources(layoutControlGroupSpecific, "layoutControlGroupSpecific");
            layoutControlGroupSpecific.Items.AddRange(new BaseLayoutItem[] { layoutControlItem7, layoutControlItem9, emptySpaceItem1, layoutControlItem14, layoutControlItem16, layoutControlItem3, layoutControlItem6 });
            layoutControlGroupSpecific.Location = new Point(0, 0);
            layoutControlGroupSpecific.Name = "layoutControlGroupSpecific";
            layoutControlGroupSpecific.Size = new Size(617, 183);
            layoutControlGroupSpecific.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = txtLogin;
            resources.ApplyResources(layoutControlItem7, "layoutControlItem7");
            layoutControlItem7.Location = new Point(0, 24);
            layoutControlItem7.Name = "layoutControlItemBraratroNetId";
            layoutControlItem7.Size = new Size(329, 24);
            layoutControlItem7.TextSize = new Size(103, 13);
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = txtPassword;
            layoutControlItem9.CustomizationFormText = Resources.BraratroCardSettingsPasswordLabel;
            layoutControlItem9.Location = new Point(0, 48);
            layoutControlItem9.Name = "layoutControlItem4";
            layoutControlItem9.Size = new Size(329, 24);
            layoutControlItem9.Text = Resources.BraratroCardSettingsPasswordLabel;
            layoutControlItem9.TextSize = new Size(103, 13);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            resources.ApplyResources(emptySpaceItem1, "emptySpaceItem1");
            emptySpaceItem1.Location = new Point(0, 107);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(329, 56);
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControlItem14
            // 
            layoutControlItem14.Control = txtPosServerAddress;
            resources.ApplyResources(layoutControlItem14, "layoutControlItem14");
            layoutControlItem14.Location = new Point(0, 0);
            layoutControlItem14.Name = "layoutControlItem4";
            layoutControlItem14.Size = new Size(329, 24);
            layoutControlItem14.Text = Resources.SettingsPOSServerAddrLabel;
            layoutControlItem14.TextSize = new Size(103, 13);
            // 
            // layoutControlItem16
            // 
            layoutControlItem16.Control = btnCheckServer;
            resources.ApplyResources(layoutControlItem16, "layoutControlItem16");
            layoutControlItem16.Location = new Point(0, 72);
            layoutControlItem16.Name = "layoutControlItem6";
            layoutControlItem16.Size = new Size(329, 35);
            layoutControlItem16.TextSize = new Size(0, 0);
            layoutControlItem16.TextToControlDistance = 0;
            layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = checkedListMarketingCampaigns;
            resources.ApplyResources(layoutControlItem3, "layoutControlItem3");
            layoutControlItem3.Location = new Point(329, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(268, 129);
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextToControlDistance = 0;
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = btnGetMarketingCampaigns;
            resources.ApplyResources(layoutControlItem6, "layoutControlItem6");
            layoutControlItem6.Location = new Point(329, 129);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new Size(268, 34);
            layoutControlItem6.TextSize = new Size(0, 0);
            layoutControlItem6.TextToControlDistance = 0;
            layoutControlItem6.TextVisible = false;
            // 
            // MidaRexSettingsPanel
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tabMidaRexSettings);
            Name = "MidaRexSettingsPanel";
            ((ISupportInitialize)tabMidaRexSettings).EndInit();
            tabMidaRexSettings.ResumeLayout(false);
            tabMainSettings.ResumeLayout(false);
            ((ISupportInitialize)layoutControlMainSettings).EndInit();
            layoutControlMainSettings.ResumeLayout(false);
            ((ISupportInitialize)chkFiscalType.Properties).EndInit();
            ((ISupportInitialize)rcReplaceDiscount.Properties).EndInit();
            ((ISupportInitialize)txtMainServerAddress.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem5).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)emptySpaceItem4).EndInit();
            tabDepartmentSpecificSettings.ResumeLayout(false);
            ((ISupportInitialize)layoutControlSpecific).EndInit();
            layoutControlSpecific.ResumeLayout(false);
            ((ISupportInitialize)checkedListMarketingCampaigns).EndInit();
            ((ISupportInitialize)txtPosServerAddress.Properties).EndInit();
            ((ISupportInitialize)txtPassword.Properties).EndInit();
            ((ISupportInitialize)txtLogin.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroupSpecific).EndInit();
            ((ISupportInitialize)layoutControlItem7).EndInit();
            ((ISupportInitialize)layoutControlItem9).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)layoutControlItem14).EndInit();
            ((ISupportInitialize)layoutControlItem16).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)layoutControlItem6).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
