/*
 * Lets a control route its OnSizeChanged through this helper: on one specific platform the base
 * handler is posted to the control's message queue instead of running inline, and elsewhere it
 * runs at once.
 */
using System.Windows.Forms;
using System;
using JetBrains.Annotations;
using log4net;
using Brarovo.Framework.Common;

namespace Brarovo.UI.Common
{
    public class ControlAsyncResizeAssistant
    {
        private const int MaxErrorsCountToLog = 3;

        readonly Control targetControl;

        private int errorsCount;

        public ControlAsyncResizeAssistant(Control targetControl)
        {
            this.targetControl = targetControl;
        }

        public void OnSizeChanged([NotNull] Action baseOnSizeChanged)
        {
            if (IsProblemPlatform() && targetControl.IsHandleCreated && !targetControl.IsDisposed)
            {
                try
                {
                    targetControl.BeginInvoke(new MethodInvoker(() =>
                    {
                        // The control may be disposed between posting and running, so the check is
                        // repeated.
                        if (!targetControl.IsDisposed)
                        {
                            baseOnSizeChanged();
                        }
                    }));
                }
                catch (InvalidOperationException ex)
                {
                    // Only the first three failures are logged; the count keeps rising so later
                    // ones stay silent, and in every failure the base handler is skipped.
                    if (errorsCount < MaxErrorsCountToLog)
                    {                    
                        var log = LogFactory.Instance.GetLogger(GetType());
                        log.Error("Failed to call OnSizeChanged asynchronously", ex);
                    }
                    errorsCount++;
                }
            }
            else
            {
                baseOnSizeChanged();
            }
        }

        private bool IsProblemPlatform()
        {
            // True only for a 32-bit process on a 64-bit Windows NT system reporting version 5.2.
            return !Environment.Is64BitProcess 
                && Environment.Is64BitOperatingSystem 
                && Environment.OSVersion.Platform == PlatformID.Win32NT 
                && Environment.OSVersion.Version.Major == 5 
                && Environment.OSVersion.Version.Minor == 2;
        }
    }
}
