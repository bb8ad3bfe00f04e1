/*
 * Builds, refreshes and saves the terminal workload report model. CreateTerminalsWorkloadModel
 * reads the active terminals and the non-system users who have a cook work place, selects the
 * first terminal and loads the workloads through UpdateModel. UpdateModel refreshes the exchange
 * states, then asks the workload service synchronously for each supporting terminal. The grid
 * helpers add blank cook rows and move removed cooks into DeletedCooks with their work place
 * cleared. SaveData validates, merges kept and deleted cooks, copies work places onto the users
 * and sends them in one update call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.Plugin.Delivery.DeliveryTerminals;
using Brarovo.UI.Validation;
using User = Brarovo.Data.User;

namespace Brarovo.Configuration.DeliverySettings.TerminalsWorkloadReport
{
    /// <summary>
    /// Предоставляет функциональность для вью модели моделируемой страницы персонала.
    /// </summary>
    internal sealed class TerminalsWorkloadReportController
    {
        private readonly DeliveryTerminalRepository deliveryTerminalRepository;
        private readonly DeliveryExchangeStateRepository deliveryExchangeStateRepository;

        public TerminalsWorkloadReportController(DeliveryTerminalRepository deliveryTerminalRepository,
            DeliveryExchangeStateRepository deliveryExchangeStateRepository)
        {
            if (deliveryTerminalRepository == null) throw new ArgumentNullException("deliveryTerminalRepository");
            if (deliveryExchangeStateRepository == null) throw new ArgumentNullException("deliveryExchangeStateRepository");

            this.deliveryTerminalRepository = deliveryTerminalRepository;
            this.deliveryExchangeStateRepository = deliveryExchangeStateRepository;
        }

        public TerminalsWorkloadModel CreateTerminalsWorkloadModel()
        {
            // Materialized so that the list is enumerated once and reused for the selected
            // terminal.
            List<DeliveryTerminal> deliveryTerminals = deliveryTerminalRepository.GetActiveTerminals().ToList();
            IEnumerable<User> cooks = EntityManager.INSTANCE.GetAllNotDeleted<User>()
                .Where(u => !u.System && u.CookWorkPlace != null);
            TerminalsWorkloadModel model = new TerminalsWorkloadModel(deliveryTerminals,
                deliveryTerminals.FirstOrDefault(), cooks);
            UpdateModel(model);
            
            return model;
        }

        public void UpdateModel(TerminalsWorkloadModel model)
        {
            if (model == null) throw new ArgumentNullException("model");

            if (model.SelectedTerminalModel == null)
                return;

            // Exchange states are refreshed first so that the last exchange dates read below are
            // current.
            deliveryExchangeStateRepository.Update(false);

            // Every active terminal is refreshed, not only the selected one.
            model.ActiveTerminals.ForEach(UpdateTerminalModel);
        }

        private void UpdateTerminalModel(DeliveryTerminalModel deliveryTerminalModel)
        {
            if (deliveryTerminalModel == null) throw new ArgumentNullException("deliveryTerminalModel");

            // Unsupported terminals keep a null workload, and their name error reports the missing
            // protocol instead.
            if (!deliveryTerminalModel.BaseDeliveryTerminal.IsProtocolSupported(DeliveryPluginProtocol.DELAY_PREDICTION))
                return;

            deliveryTerminalModel.TerminalWorkload = GetSyncDeliveryTerminalWorkloadResult(deliveryTerminalModel);

            // The update time is taken from the exchange state only when a workload came back.
            // Otherwise it is cleared, so the row reads as obsolete.
            if (deliveryTerminalModel.TerminalWorkload != null)
            {
                var syncStatus = deliveryExchangeStateRepository.GetDeliveryTerminalExchangeState(
                    deliveryTerminalModel.BaseDeliveryTerminal);

                deliveryTerminalModel.LastUpdateTime = syncStatus.LastExchangeDate;
            }
            else
                deliveryTerminalModel.LastUpdateTime = null;
        }

        private DeliveryTerminalWorkload GetSyncDeliveryTerminalWorkloadResult(DeliveryTerminalModel terminal)
        {
            if (terminal == null) throw new ArgumentNullException("terminal");

            // The terminal is looked up by id in the repository, and the call blocks until the
            // service answers.
            return ServiceClientFactory.DeliveryTerminalWorkloadService.GetDeliveryTerminalWorkload(
                    deliveryTerminalRepository.Data[terminal.Id])
                .CallSync();
        }

        public void AddEmptyRowInUsersGridView(TerminalsWorkloadModel model)
        {
            var record = new CookModel();
            model.Cooks.Add(record);
        }

        public void DeleteRowFromUsersGridView(TerminalsWorkloadModel model, CookModel cookModel)
        {
            model.Cooks.Remove(cookModel);
            // Only rows with a user are tracked, once per user id. A blank row added in the grid
            // simply disappears.
            if (cookModel.User != null && model.DeletedCooks.All(c => ((Entity) c.User).Id != ((Entity) cookModel.User).Id))
            {
                // The cleared work place is what saving later writes for this user.
                cookModel.CookWorkPlace = null;
                model.DeletedCooks.Add(cookModel);
            }
        }

        /// <summary>
        /// Сохраняет пользователей определенных сопоставлениями.
        /// </summary>
        public bool SaveData(TerminalsWorkloadModel model)
        {
            if (!model.ValidateDataWithProcessing())
                return false;

            var changedCooks = model.Cooks.ToList();
            // A deleted cook whose user is still in the grid is skipped. For example, a user
            // removed and then re-added is saved once, with the grid row's work place.
            changedCooks.AddRange(model.DeletedCooks.Where(deletedCook => changedCooks.All(cook => ((Entity) cook.User).Id != ((Entity) deletedCook.User).Id)));
            // The edited work place is copied onto the user entity before it is wrapped for the
            // update call.
            changedCooks.ForEach(c => c.User.CookWorkPlace = c.CookWorkPlace);
            var records = changedCooks.Select(u => new ByValue<User>(u.User)).ToList();
            // Blocks until the users are saved. True is returned only after validation passed and
            // this call completed.
            ServiceClientFactory.UsersService.UpdateUsers(records).CallSync();
            return true;
        }
    }
}
