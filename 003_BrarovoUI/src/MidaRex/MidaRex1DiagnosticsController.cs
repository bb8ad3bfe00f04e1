/*
 * Builds a diagnostics snapshot for the current department from the saved settings.
 * PerformRefreshStatus finds this node's department entry and derives the connection and license
 * flags locally. It asks the remote configuration service through BraratroBizCaller whether any
 * marketing program is set up, and pings the cash-server and call-center POS addresses through
 * MidaRex1PosCaller.
 */
using System;
using System.Linq;

using Quarimex.BackOffice.Contracts.Data;
using Brarovo.Common.Licensing;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;

namespace Brarovo.UI.MidaRex
{
    public class MidaRex1DiagnosticsController
    {
        private readonly MidaRex1SettingsModel settings;

        public MidaRex1DiagnosticsController(MidaRex1SettingsModel settings)
        {
            this.settings = settings;
        }

        public MidaRex1Status PerformRefreshStatus()
        {
            var departmentEntity = ServerInstance.INSTANCE.CurrentNode.RmsDepartment;
            // Single throws when the settings hold no entry, or more than one, for the current
            // node's department.
            var currentDepartmentSettings = settings.DepartmentSpecific.Single(ds => Equals(ds.Department, departmentEntity));

            var callCenterPosAddress = MidaRex1PosCaller.GetPosServerAddressFromSettings(settings.PosServerLocationCallCenter,
                settings.PosServerAddressCallCenter, settings.PosServerPortCallCenter);

            // ConnectedToBraratroBiz is only a local check that a password is saved, not a network
            // test. The license flag is true when either module is present. The call-center ping
            // result is passed on as null when the address is blank or the POS does not answer.
            return new MidaRex1Status
            {
                ConnectedToBraratroBiz = !string.IsNullOrWhiteSpace(currentDepartmentSettings.Password),
                CrmId = currentDepartmentSettings.CrmId,
                MidaRexLicenseAvailable = LicenseServiceInstance.Instance.IsModulePresent(21011219) ||
                                            LicenseServiceInstance.Instance.IsModulePresent(21011218),
                ProgramsSetUp = CheckHasSetUpProgram(settings),
                CashServerPosModel = GetCashServerPosModel(currentDepartmentSettings),
                CallCenterPosModel = new PosStateModel(MidaRex1PosCaller.PingPos(callCenterPosAddress), settings.MainServerAddress)
            };
        }

        private PosStateModel GetCashServerPosModel(MidaRex1DepartmentSpecificModel currentDepartmentSettings)
        {
            // A POS on the main cash register is not pinged and yields an empty PosStateModel;
            // this check also keeps that location away from GetPosServerAddressFromSettings, which
            // throws for anything but SERVER or MANUAL.
            if (currentDepartmentSettings.PosServerLocation == MidaRex1PosServerLocation.MAIN_CASH_REGISTER)
            {
                return new PosStateModel();
            }

            var posServerAddress = MidaRex1PosCaller.GetPosServerAddressFromSettings(
                currentDepartmentSettings.PosServerLocation,
                currentDepartmentSettings.PosServerAddress,
                currentDepartmentSettings.PosServerPort);
            return new PosStateModel(MidaRex1PosCaller.PingPos(posServerAddress), settings.MainServerAddress);
        }

        private static bool CheckHasSetUpProgram(MidaRex1SettingsModel settings)
        {
            try
            {
                // Every department's CrmId goes into one request, so a single call covers all
                // configured departments.
                var departmentIds = settings.DepartmentSpecific.Select(depSpec => new OrganizationRequestInfo(depSpec.CrmId)).ToArray();
                var request = new MidaRex1CredentialsRequest(departmentIds, BackOfficeContractsVersion.INTEGRATION_ACTIONS);

                var response = BraratroBizCaller.HandleMidaRexRequest(
                    service => service.GetMarketingCampaigns(request),
                    new Uri(settings.MainServerAddress));

                if (response.NotFoundCrmIds.Any())
                {
                    var notFoundCrmIdsPresentation = response.NotFoundCrmIds.JoinWithComma();
                    GuiUtil.ShowWarningMessage(Framework.Common.MainFormInstance.MainForm,
                        String.Format(Resources.QuarimexMarketingCampaignsNotFoundCrmIds, notFoundCrmIdsPresentation, "braratro.cards"));
                }

                // True when any campaign in any returned entry contains a discount or payment
                // action; for example, one department whose campaigns lack both gives false.
                return
                    response.MarketingCampaigns.Any(o => o.Value.Any(mc => mc.ContainsDiscountAction || mc.ContainsPaymentAction));
            }
            catch (Exception ex)
            {
                // Any failure ends here and reports programs as not set up, including one that
                // HandleMidaRexRequest already showed in a dialog and rethrew.
                Log.Error("Checking set up programs failed with exception.", ex);
                return false;
            }
        }

        private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(typeof(MidaRex1DiagnosticsController));
    }
}
