using System.ComponentModel;
using System.Windows;
using MvvmLight4PhoneTest.ViewModel;

namespace App.Views {
    public sealed partial class MainWindow {
        private sealed partial class ClosingHandlerCache {
            /// <summary>
            /// Leaves the lines before the window goes: the SIP account is unregistered and the open
            /// TAPI lines are closed.
            /// </summary>
            internal void OnClosing(object sender, CancelEventArgs e) {
                MainViewModel viewModel = (sender as Window)?.DataContext as MainViewModel;
                if (viewModel == null) {
                    return;
                }
                viewModel.SIPViewModelInstance?.CommandUnregister.Execute(null);
                viewModel.AtapiViewModelInstance?.Shutdown();
            }
        }
    }
}
