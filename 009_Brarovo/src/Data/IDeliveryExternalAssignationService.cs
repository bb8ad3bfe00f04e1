using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    public interface IDeliveryExternalAssignationService
    {
        Terminal AssignDeliveryToTerminal(object arg0);
        bool IsEnabled();
    }
}
