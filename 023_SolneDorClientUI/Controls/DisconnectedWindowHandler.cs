namespace SolneDor.Controls
{
    using System;
    using SolneDor.BusinessLogic;

    /// <summary>
    /// Tells the user when an installation's connection is lost.
    /// </summary>
    public class DisconnectedWindowHandler
    {
        public void Init()
        {
            InstallationManager.GetInstance().ConnectionStateChanged += OnConnectionStateChanged;
        }

        private void OnConnectionStateChanged(Guid installationID, ConnectionState state)
        {
            if (state == ConnectionState.Disconnected)
            {
                DelegateUtils.Invoke(new Action(() => VmsDialogs.ShowWarning(installationID + ": connection lost", string.Empty, null)));
            }
        }
    }
}
