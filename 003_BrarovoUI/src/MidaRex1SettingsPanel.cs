/*
 * Lets the user pick, for one payment type, which marketing campaigns apply. SetData copies that
 * payment type's campaigns from the shared settings into a local list and fills the checked list
 * from it. Each checkbox click writes back to that local list, and the button replaces the list
 * with campaigns fetched from the main server. ValidateSettings checks the local list for
 * conflicts, and SaveData writes it into the settings and saves them. SetData has to run first,
 * because it records the payment type that ValidateSettings leaves out when it compares with the
 * others.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Quarimex.BackOffice.Contracts.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.XmlSerialization;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Repository;
using Brarovo.UI.MidaRex;

namespace Brarovo.UI
{
    /// <summary>
    /// Панель настроек braratro.card 5.1
    /// </summary>
    public partial class MidaRex1SettingsPanel : XtraUserControl
    {
        /// <summary>
        /// Supplies the departments chosen outside this panel. It is null until SetData runs, and
        /// the button handler checks for that before using it.
        /// </summary>
        private Func<IEnumerable<Department>> selectedDepartmetsAccessor;
        /// <summary>
        /// The checked list shows each item's value through ToString, so this wrapper makes every
        /// row display the campaign's DisplayName.
        /// </summary>
        private sealed class MidaRex1MarketingCampaignWrapper
        {
            private readonly MidaRex1MarketingCampaign campaign;

            public MidaRex1MarketingCampaignWrapper(MidaRex1MarketingCampaign campaign)
            {
                this.campaign = campaign;
            }

            public override string ToString()
            {
                return campaign.DisplayName;
            }
        }

        /// <summary>
        /// Working copy that the panel edits. Its order must match the checked list's item indices,
        /// because ItemCheck finds the campaign by position.
        /// </summary>
        private ICollection<MidaRex1MarketingCampaign> marketingCampaignsLocal = new List<MidaRex1MarketingCampaign>();
        /// <summary>
        /// Null when the repository returns no singleton, or in the designer. Each public method
        /// and the button handler then skip all work that needs settings.
        /// </summary>
        private readonly MidaRex1Settings settings;
        private MidaRex1PaymentType currentPaymentType;

        public MidaRex1SettingsPanel()
        {
            InitializeComponent();
            // In the designer the constructor stops here, so settings stays null.
            if (VsHelper.IsDesigntime)
            {
                return;
            }

            settings = MidaRex1SettingsRepository.Instance.TryGetSingleton;
        }

        public void SetData(MidaRex1PaymentType paymentType, Func<IEnumerable<Department>> accessor)
        {
            selectedDepartmetsAccessor = accessor;
            currentPaymentType = paymentType;
            if (settings != null)
            {
                // The deep clone keeps checkbox edits away from the shared settings until
                // SaveData. If settings is null, the previous local list is kept, which is empty
                // at first.
                marketingCampaignsLocal = Serializer.DeepClone<ICollection<MidaRex1MarketingCampaign>>(settings.ApplicableMarketingCampaigns(paymentType));
            }
            UpdateMarketingCampaignsUi();
        }

        public List<DepartmentEntity> ValidateSettings(out string errors)
        {
            var errorsSb = new StringBuilder();
            if (settings != null)
            {
                // Every non-deleted payment type except the one being edited, so the panel's own
                // campaigns are not reported as conflicts with themselves.
                var otherPaymentTypes = EntityManager.INSTANCE.GetAllNotDeleted<MidaRex1PaymentType>().Except(currentPaymentType.AsSequence());
                foreach (var paymentType in otherPaymentTypes)
                {
                    var otherApplicableCampaigns = settings.ApplicableMarketingCampaigns(paymentType).Where(mc => mc.IsApplicable);
                    // One error line is added per conflicting campaign for each payment type. For
                    // example, if campaign 7 is checked here and is applicable for two other
                    // payment types, two lines are added.
                    var mcCrosses = marketingCampaignsLocal.Where(local => local.IsApplicable && otherApplicableCampaigns.Select(other => other.Id).Contains(local.Id)).ToList();
                    if (mcCrosses.Any())
                    {
                        foreach (var cross in mcCrosses)
                        {
                            errorsSb.AppendLine(string.Format(Properties.Resources.QuarimexSettingsMarketingCampaignIsApplicableForAnotherPaymentType, cross.Name, paymentType.NameLocal));
                        }
                    }
                }

                // A certificate campaign may not be applicable together with a non-certificate
                // one. The message names only the first campaign of each kind.
                var applicableCampains = marketingCampaignsLocal.Where(i => i.IsApplicable).ToList();
                if (applicableCampains.Any(c => c.IsCertificate))
                {
                    if (applicableCampains.Any(c => !c.IsCertificate))
                    {
                        errorsSb.AppendLine(string.Format(Properties.Resources.CertificateCampaignCanNotWorkWithPaymentCampaignFormat, 
                             applicableCampains.First(c => c.IsCertificate).DisplayName, 
                             applicableCampains.First(c => !c.IsCertificate).DisplayName));
                    }
                }
            }

            errors = errorsSb.ToString();
            // An empty errors string means no conflicts were found. The returned list is empty.
            return new List<DepartmentEntity>();
        }

        /// <summary>
        /// Сохранить настройки для платежного типа
        /// </summary>
        public string SaveData(MidaRex1PaymentType paymentType)
        {
            if (paymentType == null)
            {
                throw new ArgumentNullException("paymentType");
            }

            if (settings != null)
            {
                // Replaces this payment type's entry in the settings with the current local list,
                // then saves the whole settings object.
                settings.MarketingCampaigns[paymentType.Id] = marketingCampaignsLocal;
                MidaRex1SettingsRepository.Instance.Save(settings, null);
            }

            return string.Empty;
        }

        private void btnGetMarketingCampaigns_Click(object sender, EventArgs e)
        {
            if (settings == null)
            {
                GuiUtil.ShowErrorMessage(MainFormInstance.MainForm, string.Format(Properties.Resources.MidaRex1SettingsNotAvailableBeforeReplication, "braratroCard", "braratroChain"));
                return;
            }
            
            if (settings.MainServerAddress.IsNullOrWhiteSpace())
            {
                GuiUtil.ShowErrorMessage(MainFormInstance.MainForm, string.Format(Properties.Resources.CanNotGetMarketingCampaignsMainAddressMustBeNotEmpty, "braratroCard"));
                return;
            }

            DepartmentEntity[] departments;
            // In RMS mode only the company's own department is queried. Otherwise the selected
            // departments without a CrmId are filtered out.
            if (CompanySetup.IsRMS)
            {
                departments = CompanySetup.INSTANCE.Department.AsSequence().ToArray();
            }
            else
            {
                var selected = selectedDepartmetsAccessor;
                if (selected == null)
                {
                    GuiUtil.ShowInfoMessage(MainFormInstance.MainForm, Properties.Resources.SelectedDepartmetsAccessorIsNull);
                    return;
                }
                departments = selected().OfType<DepartmentEntity>().Where(dep => !string.IsNullOrEmpty(dep.CrmId)).ToArray();
            }

            if (departments.IsEmpty())
            {
                GuiUtil.ShowErrorMessage(MainFormInstance.MainForm, Properties.Resources.QuarimexSettingsNotExistAvailableDepartmentsToGetMarketingCampaigns);
                return;
            }

            // Only the RMS branch can reach this point with an empty CrmId, since the other branch
            // has already filtered those departments out.
            var emtpyCrmIdDeps = departments.Where(dep => dep.CrmId.IsNullOrEmpty()).ToArray();
            if (emtpyCrmIdDeps.Any())
            {
                var message = string.Format(Properties.Resources.QuarimexSettingsCrmIdNotDefinedForDepartment, emtpyCrmIdDeps.Select(dep => dep.NameLocal).JoinWithComma());
                GuiUtil.ShowErrorMessage(MainFormInstance.MainForm, message);
                return;
            }

            // Sends one organization entry per department CrmId.
            var request = new MidaRex1CredentialsRequest(departments.Select(dep => new OrganizationRequestInfo(dep.CrmId)).ToArray(), BackOfficeContractsVersion.Version9);

            MarketingCampaignsResponse response;
            try
            {
                var address = new Uri(settings.MainServerAddress);
                // A malformed address fails in the Uri constructor before any request is made. Any
                // other failure is caught by the general handler below.
                response = BraratroBizCaller.HandleMidaRexRequest(service => service.GetMarketingCampaigns(request), address);
            }
            catch (UriFormatException)
            {
                GuiUtil.ShowErrorMessage(MainFormInstance.MainForm, Properties.Resources.BadServerAddress);
                return;
            }
            catch (Exception)
            {
                // HandleMidaRexRequest has already shown the failed request.
                return;
            }

            // Flattens the campaigns returned for every organization, keeps one per Id, and drops
            // those without a payment action. A campaign stays checked only if a local campaign
            // with the same Id was applicable. For example, if local Id 5 is checked and Id 5
            // comes back under two organizations, it appears once and checked.
            var responseCampaigns = response.MarketingCampaigns
                .SelectMany(i => i.Value)
                .Distinct(mc => mc.Id)
                .Where(mc => mc.ContainsPaymentAction)
                .Select(mc => new MidaRex1MarketingCampaign(mc.Id, mc.Name, mc.ProgramName, marketingCampaignsLocal.Any(cmc => cmc.Id == mc.Id && cmc.IsApplicable)
                    ,mc.ProgramType == Quarimex.BackOffice.Contracts.Data.Response.ProgramType.Certificates))
                .ToList();

            // Campaigns that are missing from the response are dropped from the local list, along
            // with their check state.
            marketingCampaignsLocal = responseCampaigns;
            UpdateMarketingCampaignsUi();

            var messageText = response.NotFoundCrmIds.Any()
                ? Properties.Resources.QuarimexMarketingCampaignsSuccessfullyUpdatedFormat + "\n" + string.Format(Properties.Resources.QuarimexMarketingCampaignsNotFoundCrmIds, response.NotFoundCrmIds.JoinWithComma(), "braratro.cards")
                : Properties.Resources.QuarimexMarketingCampaignsSuccessfullyUpdatedFormat;

            GuiUtil.ShowInfoMessage(MainFormInstance.MainForm, messageText);
        }

        private void UpdateMarketingCampaignsUi()
        {
            // Clearing and re-adding all items keeps item indices equal to positions in
            // marketingCampaignsLocal. BeginUpdate and EndUpdate batch the redraw.
            checkedListMarketingCampaigns.Items.BeginUpdate();
            checkedListMarketingCampaigns.Items.Clear();
            checkedListMarketingCampaigns.Items.AddRange(
                marketingCampaignsLocal.Select(mc => new CheckedListBoxItem(new MidaRex1MarketingCampaignWrapper(mc))
                {
                    CheckState = mc.IsApplicable ? CheckState.Checked : CheckState.Unchecked
                })
                .ToArray());
            checkedListMarketingCampaigns.Items.EndUpdate();
        }

        private void checkedListMarketingCampaigns_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            // e.State is the state the item is being set to. The flag is written to the campaign
            // at the same position in the local list.
            marketingCampaignsLocal.ElementAt(e.Index).IsApplicable = (e.State == CheckState.Checked);
        }
    }
}
