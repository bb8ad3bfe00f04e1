/*
 * Completion model for printers. The list holds every PrinterDevice plus each CashRegister that
 * has neither a combined nor a receipt printer, optionally led by a null entry. Listeners on both
 * types set a dirty flag, and the next update-finished notification rebuilds the list with the
 * constructor's settings and assigns it to Data. Deleted devices are marked in their text and
 * through a soft filter. Dispose removes the listeners.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Brarovo.Common.Ui.Logic;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common.Controls.Completion;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// модель автокомплита для принтеров
    /// </summary>
    public sealed class PrinterDeviceCompletionModel : SimpleCompletionDataModel
    {
        private readonly bool canBeNull;
        private readonly EntityEventListener updateListener;
        private readonly EntitiesUpdateFinished instanceOnUpdateFinished;
        private bool dataChanged = true;
        private readonly Guid? excludedDeviceId;

        public PrinterDeviceCompletionModel() : this(false, null)
        {
        }

        /// <summary>
        /// The first list is built by a static call, since instance members cannot be used in the
        /// base initializer. The same arguments are stored for later rebuilds.
        /// </summary>
        public PrinterDeviceCompletionModel(bool canBeNull, Guid? excludedDeviceId) : base(GetPrintersList(canBeNull, excludedDeviceId), PrinterStringHandler)
        {
            this.canBeNull = canBeNull;
            this.excludedDeviceId = excludedDeviceId;
            
            updateListener = OnEntityUpdated;
            instanceOnUpdateFinished = OnEntitiesUpdateFinished;
            EntityManager.INSTANCE.AddListener(typeof(PrinterDevice), updateListener);
            EntityManager.INSTANCE.AddListener(typeof(CashRegister), updateListener);
            UpdateManager.INSTANCE.UpdateFinished += instanceOnUpdateFinished;

            AddSoftFilter(true, "", arg => !((PersistedEntity)arg).Deleted);
        }

        /// <summary>
        /// Only marks the list dirty; the rebuild waits for OnEntitiesUpdateFinished.
        /// </summary>
        private void OnEntityUpdated(IEntity entity, EntityEventType eventType)
        {
            dataChanged = true;
        }

        private void OnEntitiesUpdateFinished()
        {
            if (!dataChanged)
            {
                return;
            }

            dataChanged = false;
            Data = GetPrintersList(canBeNull, excludedDeviceId);
        }

        private static IList GetPrintersList(bool canBeNull, Guid? excludedDeviceId)
        {
            var result = new List<AgentDevice>();
            // PrinterStringHandler shows this null entry with the not-set text.
            if (canBeNull)
            {
                result.Add(null);
            }

            result.AddRange(EntityManager.INSTANCE.GetAll<PrinterDevice>());
            result.AddRange(EntityManager.INSTANCE.GetAll<CashRegister>(cr => cr.CombinedPrinter == null && cr.ReceiptPrinter == null));
            return result;
        }

        private static string PrinterStringHandler(object arg)
        {
            var device = (AgentDevice)arg;
            // For example, a deleted device shows its NameLocal followed by the deleted comment,
            // while null shows the not-set text.
            return device != null ? device.NameLocal + (device.Deleted ? Resources.PrinterDeviceCompletionModelDeletedComment : "") : Resources.PrinterDeviceCompletionModelNotSetted;
        }

        public override void Dispose()
        {
            // Removes the same listener instances the constructor registered for both types.
            EntityManager.INSTANCE.RemoveListener(typeof(PrinterDevice), updateListener);
            EntityManager.INSTANCE.RemoveListener(typeof(CashRegister), updateListener);
            UpdateManager.INSTANCE.UpdateFinished -= instanceOnUpdateFinished;
        }
    }
}
