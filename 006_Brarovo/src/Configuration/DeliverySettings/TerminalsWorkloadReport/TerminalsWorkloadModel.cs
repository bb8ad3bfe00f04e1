/*
 * Holds the state of the terminal workload report page. It keeps the active terminals as
 * DeliveryTerminalModel rows, the selected row, the cooks shown in the grid, and the cooks removed
 * from it. The constructor builds the terminal rows, hooks cook list changes to a "Cooks"
 * notification, picks the selected row by id and then fills the cooks. The controller later fills
 * workloads into the rows and reads both cook collections when saving. Validation covers only the
 * Cooks property, by validating the cook rows themselves.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors.DXErrorProvider;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.EditRecords;
using Brarovo.UI.Validation;
using User = Brarovo.Data.User;

namespace Brarovo.Configuration.DeliverySettings.TerminalsWorkloadReport
{
    internal sealed class TerminalsWorkloadModel : EditRecord
    {
        private DeliveryTerminalModel selectedTerminalModel;
        /// <summary>
        /// Its items are filled with workload data by the controller after construction.
        /// </summary>
        private readonly BindingList<DeliveryTerminalModel> activeTerminals = new BindingList<DeliveryTerminalModel>();
        private readonly BindingList<CookModel> cooks = new BindingList<CookModel>();
        /// <summary>
        /// Cooks removed from the grid are kept here so that saving can still write their cleared
        /// work place.
        /// </summary>
        private readonly ICollection<CookModel> deletedCooks = new Collection<CookModel>();

        public TerminalsWorkloadModel(IEnumerable<DeliveryTerminal> terminals, DeliveryTerminal selectedTerminal, IEnumerable<User> cooks)
        {
            if (terminals == null) throw new ArgumentNullException("terminals");

            activeTerminals.AddRange(terminals.Select(t => new DeliveryTerminalModel
            {
                Id = t.Id,
                Name = t.Name,
                BaseDeliveryTerminal = t
            }));

            // Adds, removals and item changes in the grid's list are all reported as a change of
            // the Cooks property.
            this.cooks.ListChanged += (sender, args) => Changed("Cooks");

            // Single throws if the selected terminal's id is missing from the terminals or appears
            // more than once.
            selectedTerminalModel = selectedTerminal != null
                ? activeTerminals.Single(t => t.Id == selectedTerminal.Id)
                : null;

            this.cooks.Set(cooks.Select(c => new CookModel(c)));
        }

        public DeliveryTerminalModel SelectedTerminalModel
        {
            get { return selectedTerminalModel; }
            set
            {
                selectedTerminalModel = value;
                Changed("SelectedTerminalModel");
            }
        }

        /// <summary>
        /// Null when nothing is selected or when the selected terminal's workload has not been
        /// loaded.
        /// </summary>
        public DeliveryTerminalWorkload DeliveryTerminalWorkloadForSelectedTerminal => SelectedTerminalModel?.TerminalWorkload;

        public BindingList<DeliveryTerminalModel> ActiveTerminals
        {
            get { return activeTerminals; }
        }

        public BindingList<CookModel> Cooks
        {
            get { return cooks; }
        }

        public ICollection<CookModel> DeletedCooks
        {
            get { return deletedCooks; }
        }

        public override void GetPropertyError(string propertyName, ErrorInfo info)
        {
            if ("Cooks" == propertyName)
            {
                // The cook rows' combined validation result is copied only when it reports an
                // error.
                ErrorInfo cooksError = Cooks.ValidateRecords();
                if (cooksError.HasError())
                {
                    info.ErrorType = cooksError.ErrorType;
                    info.ErrorText = cooksError.ErrorText;
                }
            }
        }
    }
}
