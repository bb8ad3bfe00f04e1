namespace SolneDor.Controls
{
    using System;
    using System.Windows;
    using SolneDor.Base;

    /// <summary>
    /// The client's message boxes and dialogs. Owner null means DefaultWindow.
    /// </summary>
    public static class VmsDialogs
    {
        public static Window DefaultWindow { get; set; }

        public static VmsDialogResult ShowQuestion(string message)
        {
            return ShowQuestion(DefaultWindow, message, string.Empty);
        }

        public static VmsDialogResult ShowQuestion(string message, string description)
        {
            return ShowQuestion(DefaultWindow, message, description);
        }

        public static VmsDialogResult ShowQuestion(Window owner, string message)
        {
            return ShowQuestion(owner, message, string.Empty);
        }

        public static VmsDialogResult ShowQuestion(Window owner, string message, string description)
        {
            MessageBoxResult result = Show(owner, message, description, MessageBoxButton.YesNo, MessageBoxImage.Question);
            return result == MessageBoxResult.Yes ? VmsDialogResult.Yes : VmsDialogResult.No;
        }

        /// <summary>
        /// The timeout (milliseconds) is not applied: the message box waits for the user.
        /// </summary>
        public static VmsDialogResult ShowQuestion(Window owner, string message, string description, bool defaultYes, int timeout)
        {
            return ShowQuestion(owner, message, description);
        }

        public static void ShowError(Window owner, string message)
        {
            Show(owner, message, string.Empty, MessageBoxButton.OK, MessageBoxImage.Error);
        }

        public static void ShowError(Window owner, string message, string description, Error error)
        {
            Show(owner, message, Join(description, error), MessageBoxButton.OK, MessageBoxImage.Error);
        }

        public static void ShowError(string message, string description, Error error)
        {
            ShowError(DefaultWindow, message, description, error);
        }

        public static void ShowWarning(string caption, string message, Window owner)
        {
            Show(owner, caption, message, MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        /// <summary>
        /// A warning the user can switch off: dontShowAgain is set when the user answers "No" to
        /// "show it again?" (the check-box text is asked as a question).
        /// </summary>
        public static void ShowWarning(string caption, string message, Window owner, string dontShowAgainText, ref bool dontShowAgain)
        {
            Show(owner, caption, message, MessageBoxButton.OK, MessageBoxImage.Warning);
            dontShowAgain = Show(owner, dontShowAgainText, string.Empty, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes;
        }

        public static void ShowInfo(string message, string description)
        {
            Show(DefaultWindow, message, description, MessageBoxButton.OK, MessageBoxImage.Information);
        }

        public static void ShowInfo(Window owner, string message, string description, string dontShowAgainText, ref bool dontShowAgain)
        {
            Show(owner, message, description, MessageBoxButton.OK, MessageBoxImage.Information);
            dontShowAgain = Show(owner, dontShowAgainText, string.Empty, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes;
        }

        public static bool? ShowDialog(Window dialog)
        {
            return ShowDialog(DefaultWindow, dialog);
        }

        public static bool? ShowDialog(Window owner, Window dialog)
        {
            if (owner != null && owner.IsLoaded && owner != dialog)
            {
                dialog.Owner = owner;
            }
            return dialog.ShowDialog();
        }

        private static string Join(string description, Error error)
        {
            if (error == null)
            {
                return description;
            }
            return string.IsNullOrEmpty(description) ? error.ToString() : description + Environment.NewLine + error;
        }

        private static MessageBoxResult Show(Window owner, string message, string description, MessageBoxButton buttons, MessageBoxImage image)
        {
            string text = string.IsNullOrEmpty(description) ? message : message + Environment.NewLine + Environment.NewLine + description;
            owner = owner ?? DefaultWindow;
            return owner != null && owner.IsLoaded
                ? MessageBox.Show(owner, text, string.Empty, buttons, image)
                : MessageBox.Show(text, string.Empty, buttons, image);
        }
    }
}
