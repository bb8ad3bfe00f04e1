using System;
using Brarovo.BackApi.Core.BackgroundTask;
using Brarovo.Data;

namespace Brarovo.UI.BrdCustomers
{
    /// <summary>
    /// Saving a delivery street. Like the cities (CitiesRepository.Save), streets are kept by the
    /// server and edited in their own tab: the client has no service call that saves one.
    /// </summary>
    public static class StreetExtensions
    {
        public static bool Save(this Street street, IBackgroundTaskContext context)
        {
            throw new NotSupportedException();
        }
    }
}
