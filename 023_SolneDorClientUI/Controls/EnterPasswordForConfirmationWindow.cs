namespace SolneDor.Controls
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using SolneDor.BusinessLogic;

    /// <summary>
    /// Asks for the password of the user logged into the installation before the client closes. OK
    /// closes with true when the password is right.
    /// </summary>
    public class EnterPasswordForConfirmationWindow : Window
    {
        public EnterPasswordForConfirmationWindow(Guid installationID)
        {
            Title = InstallationManager.GetLongInstallationName(installationID);
            SizeToContent = SizeToContent.WidthAndHeight;
            var password = new PasswordBox { MinWidth = 200 };
            var ok = new Button { Content = "OK", IsDefault = true };
            ok.Click += (s, e) =>
            {
                InstallationFacade installation = InstallationManager.GetInstance().GetInstallation(installationID);
                DialogResult = installation != null && installation.AuthAgent.IsCurrentUserPassword(password.Password);
            };
            var cancel = new Button { Content = "Cancel", IsCancel = true };
            var panel = new StackPanel { Orientation = Orientation.Horizontal };
            panel.Children.Add(password);
            panel.Children.Add(ok);
            panel.Children.Add(cancel);
            Content = panel;
        }
    }
}
