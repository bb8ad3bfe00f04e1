using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("AutoAssignDeliveryTerminalSettings")]
    public class AutoAssignDeliveryTerminalSettings : PersistedEntity
    {
        private bool autoAssignExternalDeliveries;

        private ActionOnValidationRejection actionOnValidationRejection;

        // Защищенный конструктор только для ORM.
        protected AutoAssignDeliveryTerminalSettings()
        {
        }

        public AutoAssignDeliveryTerminalSettings(Guid id)
            : base(id)
        {
        }

        public ActionOnValidationRejection ActionOnValidationRejection
        {
            get { return actionOnValidationRejection; }
            set { actionOnValidationRejection = value; }
        }

        public bool AutoAssignExternalDeliveries
        {
            get { return autoAssignExternalDeliveries; }
            set { autoAssignExternalDeliveries = value; }
        }
    }
}
