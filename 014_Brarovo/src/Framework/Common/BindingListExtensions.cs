using System;
using System.ComponentModel;

namespace Brarovo.Framework.Common
{
    /// <summary>
    /// Bulk changes of a binding list.
    /// </summary>
    public static class BindingListExtensions
    {
        /// <summary>
        /// Stops the list from announcing each change until the returned object is disposed; then
        /// the list announces one reset, so a bound grid redraws once.
        /// </summary>
        public static IDisposable GetBulkWrapper<T>(this BindingList<T> list)
        {
            var raised = list.RaiseListChangedEvents;
            list.RaiseListChangedEvents = false;
            return new BulkWrapper(() =>
            {
                list.RaiseListChangedEvents = raised;
                list.ResetBindings();
            });
        }

        private sealed class BulkWrapper : IDisposable
        {
            private Action end;

            public BulkWrapper(Action end)
            {
                this.end = end;
            }

            public void Dispose()
            {
                var action = end;
                end = null;
                action?.Invoke();
            }
        }
    }
}
