using System;
using System.Windows.Forms;
using Brarovo.Data;

namespace Brarovo.Framework.Common
{
    /// <summary>
    /// Keeps the last answer of a server method. UpdateNow asks the server at once (the forced
    /// call); after the first update a timer on the UI thread asks again every RenewInterval
    /// milliseconds (the cached call) while ShouldRenewData holds. Updated is raised with every
    /// answer.
    /// </summary>
    public abstract class CacheForServiceMethod<T> where T : class
    {
        private Timer renewTimer;

        public event CacheDataUpdated<T> Updated;

        /// <summary>The last answer, or null before the first update.</summary>
        public T Data { get; private set; }

        protected abstract IServiceMethodCall<T> GetServiceMethodCall(bool forced);

        protected virtual bool ShouldRenewData
        {
            get { return true; }
        }

        /// <summary>Milliseconds between two renewals.</summary>
        protected virtual int RenewInterval
        {
            get { return 60000; }
        }

        public void UpdateNow()
        {
            UpdateNow(null);
        }

        /// <summary>Asks the server now; onUpdated runs after the subscribers.</summary>
        public void UpdateNow(Action onUpdated)
        {
            Apply(GetServiceMethodCall(true).CallSync());
            if (onUpdated != null)
                onUpdated();
            StartRenewal();
        }

        private void Apply(T data)
        {
            Data = data;
            if (data != null && Updated != null)
                Updated(data);
        }

        private void StartRenewal()
        {
            if (renewTimer != null)
                return;
            renewTimer = new Timer { Interval = Math.Max(1, RenewInterval) };
            renewTimer.Tick += (sender, args) =>
            {
                renewTimer.Interval = Math.Max(1, RenewInterval);
                if (ShouldRenewData)
                    Apply(GetServiceMethodCall(false).CallSync());
            };
            renewTimer.Start();
        }
    }
}
