/*
 * Edits the loyalty-integration settings through a model. CreateModel reads the settings singleton
 * and converts it. SaveData copies the model back onto that singleton and stores it through the
 * injected repository. ConnectToBraratroBiz validates the model and may ask how to reconnect. It
 * then requests credentials from the server for the chain's departments, writes the returned
 * passwords into the model's department entries and saves. UpdateDiscountMarketingCampaigns merges
 * the server's campaign list into the model's discount mappings. The remaining methods open
 * discount-type dialogs or trigger a POS sync.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using log4net;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Attributes.JetBrains;
using Quarimex.BackOffice.Contracts;
using Quarimex.BackOffice.Contracts.Data;
using Quarimex.BackOffice.Contracts.Data.Response;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controllers;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Repository;
using Brarovo.UI.Properties;
using Brarovo.UI.Validation;
using Department = Brarovo.Data.DepartmentEntity;

namespace Brarovo.UI.MidaRex
{
    public sealed class MidaRex1SettingsController : CachedEntityEditController<MidaRex1Settings, MidaRex1SettingsModel>
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(MidaRex1SettingsController));
        /// <summary>
        /// Discount type given to every mapping created for a newly found campaign in
        /// UpdateDiscountMarketingCampaigns.
        /// </summary>
        private readonly DiscountCardType defaultDiscountType;
        private readonly CachedEntityRepository<MidaRex1Settings> repository;
        /// <summary>
        /// Tab opened when the server reports that no organization exists for the request.
        /// </summary>
        private readonly BackApi.Core.ITabPage braratroBizConnectionTab;

        public MidaRex1SettingsController(CachedEntityRepository<MidaRex1Settings> repository,
            BackApi.Core.ITabPage braratroBizConnectionTab)
        {
            // Single throws unless exactly one DiscountCardType has IsDefaultMidaRex1 set, so
            // constructing the controller fails when none or several are flagged.
            defaultDiscountType
                = EntityManager.INSTANCE.GetAll<DiscountCardType>().Single(d => d.IsDefaultMidaRex1);
            this.repository = repository;
            this.braratroBizConnectionTab = braratroBizConnectionTab;
        }

        public MidaRex1SettingsModel CreateModel()
        {
            var settings = MidaRex1SettingsRepository.Instance.Singleton;
            return MidaRex1SettingsConverter.CreateModel(settings);
        }

        /// <summary>
        /// Writes the model's values into the current singleton settings entity and returns that
        /// same entity, which SaveData then passes to the repository.
        /// </summary>
        private MidaRex1Settings CreateOrUpdateEntity(MidaRex1SettingsModel record)
        {
            MidaRex1Settings settings = MidaRex1SettingsRepository.Instance.Singleton;
            return record.UpdateEntity(settings);
        }

        protected override SaveDataResult SaveData(MidaRex1SettingsModel record)
        {
            return repository.Save(CreateOrUpdateEntity(record), null);
        }

        public void ConnectToBraratroBiz(MidaRex1SettingsModel model)
        {
            // When validation reports false, nothing is sent or saved.
            if (!model.ValidateDataWithProcessing())
            {
                return;
            }

            // Stays None when no card setup exists yet, so the flag passed below is false and
            // every eligible department is requested.
            DialogResult sendReconnectDialogResult = DialogResult.None;
            if (model.BraratroCardWasConfigured)
            {
                string message = string.Format(Resources.MidaRexRepeatedConnectionDialog, "braratro.cards");
                if (CompanySetup.IsChain)
                {
                    message = message + Environment.NewLine +
                              string.Format(Resources.MidaRexRepeatedConnectionChainWarning,
                                  "braratroChain", "braratroCard",
                                  "braratroOffice");
                }

                // Three outcomes: Yes requests all departments, OK (given custom text through the
                // dictionary) requests only departments without a password, and Cancel aborts.
                sendReconnectDialogResult = GuiUtil.ShowMessageBox(MainFormInstance.MainForm, message,
                    string.Format(Resources.MidaRexRepeatedConnectionCaption, "braratro.cards"),
                    new[] {DialogResult.Yes, DialogResult.OK, DialogResult.Cancel},
                    MessageBoxIcon.Question, DialogResult.OK, DialogResult.Cancel,
                    new Dictionary<DialogResult, string>
                    {
                        {DialogResult.OK, Resources.OnlyForUnauthorizedOrganizations}
                    });
                if (sendReconnectDialogResult == DialogResult.Cancel)
                {
                    return;
                }
            }

            // Example: choosing OK passes true, so a department that already holds a password is
            // left out of the request.
            ConnectToBraratroBizInternal(model, sendReconnectDialogResult == DialogResult.OK);
        }

        private void ConnectToBraratroBizInternal(MidaRex1SettingsModel model, Boolean skipConnectedDepartments)
        {
            Uri serverAddress;
            try
            {
                serverAddress = new Uri(model.MainServerAddress);
            }
            catch (UriFormatException)
            {
                GuiUtil.ShowErrorMessage(MainFormInstance.MainForm, Resources.BadServerAddress);
                return;
            }

            // Only departments that have a CRM id and are not deleted take part in the request.
            Department[] rmsOrChainDepartments =
                MultiDepartments.Instance.ChainOrRmsDepartments.Where(dep =>
                        !string.IsNullOrEmpty(dep.CrmId) && !dep.Deleted).ToArray();

            // Each department is turned into its department-specific model so the password filter
            // can run, and only its CrmId is sent, together with the current time in UTC ticks.
            var request = new MidaRex1CredentialsRequest(
                rmsOrChainDepartments.Select(model.GetDepartmentSpecific)
                    .Where(depSpec => FilterConnectedDepartments(depSpec, skipConnectedDepartments))
                    .Select(dep => new OrganizationRequestInfo(dep.CrmId))
                    .ToArray(), DateTimeOffset.Now.UtcTicks, BackOfficeContractsVersion.Latest);

            MidaRex1GeneratedCredentials credentials;
            StringBuilder errorPasswordSb;
            try
            {
                // Any exception from this call or from the message handling below is caught and
                // ends the method without saving.
                credentials = BraratroBizCaller.HandleMidaRexRequest(service => service.Reconnect(request), serverAddress);
                if (credentials.Error.HasValue)
                {
                    // A missing organization opens the connection tab; any other error shows the
                    // server's message. Neither path saves.
                    if (credentials.Error == MidaRex1GeneratedCredentials.ErrorCode.NoOrganizationExists)
                    {
                        GuiUtil.ShowErrorMessage(MainFormInstance.MainForm,
                            string.Format(Resources.CannotConnectToQuarimexServerNoOrganizationExists,
                                "braratro.cards"));
                        TabManager.INSTANCE.AddOrSelectPage(braratroBizConnectionTab);
                        return;
                    }
                    GuiUtil.ShowErrorMessage(MainFormInstance.MainForm,
                        string.Format(Resources.CannotConnectToQuarimexServer, "braratroCard") +
                        Environment.NewLine + credentials.ErrorMessage);
                    return;
                }
                string successMessage = string.Format(Resources.CheckServerSuccessfulFormat, serverAddress);
                // A null or empty warning list shows only the success message.
                if (credentials.Warnings != null && credentials.Warnings.Any())
                {
                    var warningMessage = string.Format(Resources.CheckServerWarningsFormat,
                        string.Join(Environment.NewLine, credentials.Warnings.Select(w => w.Message)));
                    GuiUtil.ShowInfoMessage(MainFormInstance.MainForm, successMessage + "\n" + warningMessage);
                }
                else
                {
                    GuiUtil.ShowInfoMessage(MainFormInstance.MainForm, successMessage);
                }
            }
            catch (Exception)
            {
                return;
            }

            // Passwords are applied only after the server call succeeded without an error code.
            errorPasswordSb = new StringBuilder();

            foreach (var credential in credentials.RestaurantCredentials)
            {
                try
                {
                    // An InvalidOperationException from the lookup is recorded for this
                    // credential, so one unmatched CRM id does not stop the other passwords from
                    // being applied.
                    var depSpec = model.GetDepartmentSpecificByCrmId(credential.CrmId);
                    depSpec.Password = credential.Password;
                    depSpec.WhenPasswordGenerated = credential.WhenPasswordGenerated;
                }
                catch (InvalidOperationException ex)
                {
                    var message =
                        String.Format(Resources.MidaRex1ErrorWhileUpdatingPasswordForDepartment,
                            credential.CrmId,
                            "braratroCard");
                    errorPasswordSb.AppendLine(message);

                    Log.Error(message, ex);
                }
            }

            // All lookup failures are shown together in one message after the loop.
            if (errorPasswordSb.Length > 0)
            {
                GuiUtil.ShowErrorMessage(MainFormInstance.MainForm, errorPasswordSb.ToString());
            }

            // Saving runs even when some passwords could not be applied; the save result is not
            // checked here.
            SaveData(model);
            return;
        }

        /// <summary>
        /// With skipConnectedDepartments false every department passes. With true, only those whose
        /// Password is null or empty pass. For example, a department with password "x" is filtered
        /// out.
        /// </summary>
        private static bool FilterConnectedDepartments(MidaRex1DepartmentSpecificModel departmentSpecific, bool skipConnectedDepartments)
        {
            return !skipConnectedDepartments || departmentSpecific.Password.IsNullOrEmpty();
        }

        public void UpdateDiscountMarketingCampaigns(MidaRex1SettingsModel model)
        {
            if (!model.ValidateDataWithProcessing())
            {
                return;
            }

            // The try block starts after this line, so a UriFormatException from a malformed
            // address reaches the caller.
            Uri serverAddress = new Uri(model.MainServerAddress);

            MarketingCampaignsResponse response;
            List<MidaRex1MarketingCampaign> campaigns;
            try
            {
                // Unlike the connect flow, deleted departments are not excluded here; every
                // department with a CRM id is sent, and no timestamp is passed.
                var departmentSpecifics = MultiDepartments.Instance.ChainOrRmsDepartments.Where(dep => !string.IsNullOrEmpty(dep.CrmId))
                    .Select(depSpec => new OrganizationRequestInfo(depSpec.CrmId)).ToArray();
                var request = new MidaRex1CredentialsRequest(departmentSpecifics, BackOfficeContractsVersion.Latest);
                response = BraratroBizCaller.HandleMidaRexRequest(service => service.GetMarketingCampaigns(request), serverAddress);
            }
            catch (Exception)
            {
                return;
            }

            // Campaigns from all organizations are flattened and reduced to one per Id. The last
            // argument marks whether the campaign's program type is BraratroCard.
            campaigns = response.MarketingCampaigns.SelectMany(i => i.Value).Distinct(m => m.Id)
                .Select(mc => new MidaRex1MarketingCampaign(
                    mc.Id,
                    mc.Name,
                    mc.ProgramName,
                    false,
                    mc.ProgramType == ProgramType.BraratroCard))
                .ToList();

            // All additions, removals and renames below happen inside the wrapper's using scope.
            using (model.DiscountsMapping.GetBulkWrapper())
            {
                // Full outer join keyed by campaign Id. For example, with server ids {1,2} and
                // local ids {2,3}: 1 is added with the default discount type, 2 is renamed, and 3
                // is removed unless replication is configured.
                campaigns.FullOuterJoin(model.DiscountsMapping, m => m.Id, m => m.MarketingCampaign.Id)
                    .ForEach(pair =>
                    {
                        //Обновляем значения поля campaign в существующих моделях
                        if (pair.First.HasValue && pair.Second.HasValue)
                        {
                            // The mapped discount type of an existing entry is kept; only the
                            // campaign's display fields are refreshed.
                            DiscountMappingModel additionModel = pair.Second.Value;
                            additionModel.MarketingCampaign.Name = pair.First.Value.Name;
                            additionModel.MarketingCampaign.ProgramName = pair.First.Value.ProgramName;
                        }
                        else if (pair.First.HasValue)  //Добавляем модели для новых campaign'ов
                        {
                            MidaRex1MarketingCampaign campaign = pair.First.Value;
                            model.DiscountsMapping.Add(new DiscountMappingModel(campaign, defaultDiscountType));
                        }
                        else if (pair.Second.HasValue && !CompanySetup.IsReplicationConfigured)
                        //Удаляем удаленные в braratroAdmin/braratroRMS2 campaign'ы
                        //Если сеть синхронизирована, то не удаляем campaign'ы так как сопоставленные им
                        //карты могут быть привязаны к которым еще не получили актуальные данные об объединении
                        {
                            model.DiscountsMapping.Remove(pair.Second.Value);

                            //Не обновляем типы тут, т.к. тип будет обновлен при открутке всей формы нажатием
                            //Ок. Обновление же типов вручную могло привести к бесконечному циклу обновления
                            //карт лояльности, т.к. обновление типа триггерит обновление курсора на карте,
                            //а он в свою очередь пересчитывает тип. Если бы типы обновлялись в этом месте,
                            //то перепривязанный тип сразу бы пересчитался обратно, триггер бы опять сработал,
                            //тип вновь перепривязался, обновление карты и т.д.
                        }
                    });
            }

            // CRM ids the server could not find are appended to the success message instead of
            // being reported as an error.
            var message = response.NotFoundCrmIds.Any()
                ? Resources.QuarimexMarketingCampaignsSuccessfullyUpdatedFormat + "\n" +
                  string.Format(Resources.QuarimexMarketingCampaignsNotFoundCrmIds,
                      response.NotFoundCrmIds.JoinWithComma(), "braratro.cards")
                : Resources.QuarimexMarketingCampaignsSuccessfullyUpdatedFormat;
            GuiUtil.ShowInfoMessage(MainFormInstance.MainForm, message);
        }

        /// <summary>
        /// Returns the created discount type when the dialog closes with OK, and null on any other
        /// result. An OK with no type throws.
        /// </summary>
        public DiscountCardType CreateNewBraratroCardDiscount()
        {
            var model = new DiscountEditModel();
            using (var discountEditForm = new DiscountEditForm(model))
            {
                if (discountEditForm.ShowDialog(MainFormInstance.MainForm) == DialogResult.OK)
                {
                    var result = model.DiscountType;
                    if (result == null)
                        throw new InvalidOperationException("New discount type must be not null, because dialog return OK.");

                    return result;
                }
            }
            //Диалог применения отменен
            return null;
        }

        /// <summary>
        /// The dialog edits the given type through its model; nothing is returned, and the result
        /// is only checked for null.
        /// </summary>
        public void EditBraratroCardDiscount(DiscountCardType braratroCardType)
        {
            if (braratroCardType == null) throw new ArgumentNullException("braratroCardType");
            var model = new DiscountEditModel(braratroCardType);
            using (var discountEditForm = new DiscountEditForm(model))
            {
                if (discountEditForm.ShowDialog(MainFormInstance.MainForm) == DialogResult.OK)
                {
                    var result = model.DiscountType;
                    if (result == null)
                        throw new InvalidOperationException("Discount type must be not null, because dialog return OK.");
                }
            }
        }

        /// <summary>
        /// Builds the POS address from the chosen location or the manual address and port, then
        /// returns whatever ForceSync reports.
        /// </summary>
        public bool ForcePosSync(MidaRex1PosServerLocation posLocation, string manualAddress, string manualPort)
        {
            var posAddress = MidaRex1PosCaller.GetPosServerAddressFromSettings(posLocation, manualAddress, manualPort);
            return MidaRex1PosCaller.ForceSync(posAddress);
        }
    }
}
