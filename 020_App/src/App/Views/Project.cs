using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Threading;
using CommonServiceLocator;
using MvvmLight4PhoneTest.ViewModel;

namespace App.Views {
    /// <summary>
    /// This converter is one-way and only for display. Binding back to the source throws.
    /// </summary>
    [ValueConversion(typeof(CallState2), typeof(string))]
    public sealed class ToStringConverter : IValueConverter {
        public ToStringConverter() {
        }
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            try {
                // A null value maps to a fixed table string instead of an empty cell.
                if (value == null) {
                    return StringTable.Get(1092095525);
                }
                return value.ToString();
            } catch {
                return StringTable.Get(1092095534);
            }
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            throw new NotSupportedException();
        }
    }
    public sealed partial class LinePluginPage : UserControl {
        public LinePluginPage() {
            InitializeComponent();
        }
        private void OnAtapiSelected(object sender, RoutedEventArgs e) {
            Window window = Window.GetWindow(this);
            if (window != null) {
                // The page host is found by name in the owning window. If the page is not in a
                // window or the host is missing, the handler does nothing.
                ContentControl host = ControlFinder.FindChild<ContentControl>(window, StringTable.Get(1092095730));
                if (host != null) {
                    DataTemplate template = (DataTemplate)window.TryFindResource(StringTable.Get(1092093686));
                    host.ContentTemplate = template;
                    if (host.DataContext != null) {
                        MainViewModel viewModel = host.DataContext as MainViewModel;
                        if (viewModel != null) {
                            viewModel.PageTitle = StringTable.Get(1092093648);
                            if (viewModel.AtapiViewModelInstance == null) {
                                viewModel.AtapiViewModelInstance = new ATAPIViewModel();
                                // The plugin interface is set only when the ATAPI model is first
                                // created. Selecting again keeps the previous model and interface.
                                viewModel.LinePluginInterface = viewModel.AtapiViewModelInstance;
                                viewModel.AttachPlugin(viewModel.AtapiViewModelInstance);
                            }
                        }
                    }
                }
            }
        }
        private void OnSipSelected(object sender, RoutedEventArgs e) {
            new SIPViewModel();
            Window window = Window.GetWindow(this);
            if (window != null) {
                ContentControl host = ControlFinder.FindChild<ContentControl>(window, StringTable.Get(1092095730));
                if (host != null) {
                    DataTemplate template = (DataTemplate)window.TryFindResource(StringTable.Get(1092093611));
                    host.ContentTemplate = template;
                    if (host.DataContext != null) {
                        MainViewModel viewModel = host.DataContext as MainViewModel;
                        if (viewModel != null) {
                            viewModel.PageTitle = StringTable.Get(1092093571);
                            if (viewModel.SIPViewModelInstance == null) {
                                viewModel.SIPViewModelInstance = new SIPViewModel();
                                viewModel.LinePluginInterface = viewModel.SIPViewModelInstance;
                                viewModel.AttachPlugin(viewModel.SIPViewModelInstance);
                            }
                        }
                    }
                }
            }
        }
        private async void OnContinueClick(object sender, RoutedEventArgs e) {
            // The handler hops to a pool thread only to post ApplySelection back onto the UI
            // dispatcher. ApplySelection reads toggles and swaps templates, so it must run on the
            // UI thread. It also runs after the current input event has finished.
            await Task.Factory.StartNew(new Action(DispatchApplySelection));
        }
        private void ApplySelection() {
            MainViewModel viewModel;
            string selection;
            Window window = Window.GetWindow(this);
            if (window != null) {
                ContentControl host = ControlFinder.FindChild<ContentControl>(window, StringTable.Get(1092095730));
                if (host != null) {
                    DataTemplate template = null;
                    string title = null;
                    selection = null;
                    // The toggles are checked in a fixed order: ATAPI first, then Both, then SIP.
                    // If none is checked, the method returns and leaves the current template and
                    // title as they are.
                    if (AtapiToggle.IsChecked == true) {
                        template = (DataTemplate)window.TryFindResource(StringTable.Get(1092093686));
                        title = StringTable.Get(1092093648);
                        selection = StringTable.Get(1092093595);
                    } else {
                        if (BothToggle.IsChecked == true) {
                            template = (DataTemplate)window.TryFindResource(StringTable.Get(1092093799));
                            title = StringTable.Get(1092093648);
                            selection = StringTable.Get(1092093822);
                        } else {
                            if (SipToggle.IsChecked == true) {
                                template = (DataTemplate)window.TryFindResource(StringTable.Get(1092093611));
                                title = StringTable.Get(1092093571);
                                selection = StringTable.Get(1092093771);
                            } else {
                                return;
                            }
                        }
                    }
                    host.ContentTemplate = template;
                    if (host.DataContext != null) {
                        viewModel = host.DataContext as MainViewModel;
                        if (viewModel != null) {
                            viewModel.PageTitle = title;
                            // Choosing ATAPI on its own tears down an existing SIP model: it
                            // unregisters only if the command allows it, then drops the model. If
                            // an ATAPI model already exists, nothing is created or attached again.
                            if (selection == StringTable.Get(1092093595)) {
                                if (viewModel.AtapiViewModelInstance == null) {
                                    if (viewModel.SIPViewModelInstance != null) {
                                        _ = viewModel.SIPViewModelInstance.PluginReady;
                                        _ = viewModel.SIPViewModelInstance.PluginRegistrationStatus;
                                        if (viewModel.SIPViewModelInstance.CommandUnregister.CanExecute(null)) {
                                            viewModel.SIPViewModelInstance.CommandUnregister.Execute(null);
                                        }
                                        viewModel.SIPViewModelInstance = null;
                                    }
                                    viewModel.AtapiViewModelInstance = new ATAPIViewModel();
                                    // The help text depends on detection. A null list and an empty
                                    // list both count as no TAPI lines found.
                                    if (viewModel.AtapiViewModelInstance.DetectedTAPILinesObjects == null || viewModel.AtapiViewModelInstance.DetectedTAPILinesObjects.Count == 0) {
                                        viewModel.AtapiViewModelInstance.PluginHelpInfo = StringTable.Get(1092093781);
                                    } else {
                                        viewModel.AtapiViewModelInstance.PluginHelpInfo = StringTable.Get(1092093700);
                                    }
                                    viewModel.AttachPlugin(viewModel.AtapiViewModelInstance);
                                    return;
                                }
                            } else if (selection == StringTable.Get(1092093822)) {
                                // Both keeps any existing SIP model and only adds an ATAPI model
                                // if there is none yet.
                                if (viewModel.AtapiViewModelInstance == null) {
                                    viewModel.AtapiViewModelInstance = new ATAPIViewModel();
                                    viewModel.AttachPlugin(viewModel.AtapiViewModelInstance);
                                    return;
                                }
                            } else if (selection == StringTable.Get(1092093771) && viewModel.SIPViewModelInstance == null) {
                                if (viewModel.AtapiViewModelInstance != null) {
                                    _ = viewModel.AtapiViewModelInstance.PluginReady;
                                    _ = viewModel.AtapiViewModelInstance.PluginRegistrationStatus;
                                    viewModel.AtapiViewModelInstance.Shutdown();
                                    viewModel.AtapiViewModelInstance = null;
                                }
                                viewModel.SIPViewModelInstance = new SIPViewModel();
                                viewModel.AttachPlugin(viewModel.SIPViewModelInstance);
                            }
                        }
                    }
                }
            }
        }
        private static SIPViewModel CreateSipViewModel() {
            return new SIPViewModel();
        }
        /// <summary>
        /// Unchecking the other toggles raises their Unchecked handlers, which disable Continue and
        /// collapse the options. That is why Continue is enabled and the panel shown only after the
        /// others are cleared.
        /// </summary>
        private void OnAtapiChecked(object sender, RoutedEventArgs e) {
            ToggleButton bothToggle = BothToggle;
            ToggleButton sipToggle = SipToggle;
            bool? notChecked = false;
            sipToggle.IsChecked = notChecked;
            bothToggle.IsChecked = notChecked;
            ContinueButton.IsEnabled = true;
            StatusText.Text = StringTable.Get(1092093893) + Environment.NewLine + Environment.NewLine + StringTable.Get(1092093887);
            OptionsPanel.Visibility = Visibility.Visible;
        }
        /// <summary>
        /// This runs both when the user unchecks the toggle and when another toggle's Checked
        /// handler clears it.
        /// </summary>
        private void OnAtapiUnchecked(object sender, RoutedEventArgs e) {
            ContinueButton.IsEnabled = false;
            StatusText.Text = string.Empty;
            OptionsPanel.Visibility = Visibility.Collapsed;
        }
        /// <summary>
        /// Same order as the ATAPI handler. The sibling toggles are cleared first, so their
        /// Unchecked handlers cannot undo the enabled state.
        /// </summary>
        private void OnBothChecked(object sender, RoutedEventArgs e) {
            ToggleButton sipToggle = SipToggle;
            ToggleButton atapiToggle = AtapiToggle;
            bool? notChecked = false;
            atapiToggle.IsChecked = notChecked;
            sipToggle.IsChecked = notChecked;
            ContinueButton.IsEnabled = true;
            StatusText.Text = StringTable.Get(1092093000);
            OptionsPanel.Visibility = Visibility.Visible;
        }
        private void OnBothUnchecked(object sender, RoutedEventArgs e) {
            ContinueButton.IsEnabled = false;
            StatusText.Text = string.Empty;
            OptionsPanel.Visibility = Visibility.Collapsed;
        }
        /// <summary>
        /// Same order as the ATAPI handler. The sibling toggles are cleared first, so their
        /// Unchecked handlers cannot undo the enabled state.
        /// </summary>
        private void OnSipChecked(object sender, RoutedEventArgs e) {
            ToggleButton bothToggle = BothToggle;
            ToggleButton atapiToggle = AtapiToggle;
            bool? notChecked = false;
            atapiToggle.IsChecked = notChecked;
            bothToggle.IsChecked = notChecked;
            ContinueButton.IsEnabled = true;
            StatusText.Text = StringTable.Get(1092093166) + Environment.NewLine + Environment.NewLine + StringTable.Get(1092093289);
            OptionsPanel.Visibility = Visibility.Visible;
        }
        private void OnSipUnchecked(object sender, RoutedEventArgs e) {
            ContinueButton.IsEnabled = false;
            StatusText.Text = string.Empty;
            OptionsPanel.Visibility = Visibility.Collapsed;
        }
        /// <summary>
        /// Clearing all three toggles fires their Unchecked handlers, so the status text is emptied
        /// and the options are collapsed before the page switches back.
        /// </summary>
        private void OnBackClick(object sender, RoutedEventArgs e) {
            ContinueButton.IsEnabled = false;
            ToggleButton bothToggle = BothToggle;
            ToggleButton sipToggle = SipToggle;
            ToggleButton atapiToggle = AtapiToggle;
            ContentControl host;
            Window window;
            MainViewModel viewModel;
            bool? state;
            bool? notChecked = false;
            atapiToggle.IsChecked = notChecked;
            sipToggle.IsChecked = state = notChecked;
            bothToggle.IsChecked = state;
            window = Window.GetWindow(this);
            if (window != null) {
                host = ControlFinder.FindChild<ContentControl>(window, StringTable.Get(1092095730));
                if (host != null) {
                    DataTemplate template = (DataTemplate)window.TryFindResource(StringTable.Get(1092095650));
                    host.ContentTemplate = template;
                    if (host.DataContext != null) {
                        viewModel = host.DataContext as MainViewModel;
                        if (viewModel != null) {
                            viewModel.PageTitle = StringTable.Get(1092095151);
                        }
                    }
                }
            }
        }
        private void OnLoaded(object sender, RoutedEventArgs e) {
        }
        private void OnContinuePreviewMouseDown(object sender, MouseButtonEventArgs e) {
            // PreviewMouseDown fires before Click, so the details panel replaces the options panel
            // before the selection is applied.
            OptionsPanel.Visibility = Visibility.Collapsed;
            DetailsPanel.Visibility = Visibility.Visible;
            // From the third rapid click on, the press is marked handled, so Click and another
            // ApplySelection do not fire for it. Single and double clicks still reach Click.
            if (e.ClickCount > 2) {
                e.Handled = true;
            }
        }
        private void DispatchApplySelection() {
            // BeginInvoke queues the work without waiting, so the pool task finishes as soon as
            // the call is posted, not when the selection has been applied.
            Application.Current.Dispatcher.BeginInvoke(new Action(RunApplySelection), new object[0]);
        }
        private void RunApplySelection() {
            ApplySelection();
        }
    }
    public sealed partial class MainWindow : Window {
        public MainWindow() {
            InitializeComponent();
            // The closing delegate is built once and cached in a static field, so every MainWindow
            // subscribes the same handler instance.
            Closing += MainWindow.ClosingHandlerCache.ClosingHandler ?? (MainWindow.ClosingHandlerCache.ClosingHandler = new CancelEventHandler(MainWindow.ClosingHandlerCache.Instance.OnClosing));
        }
        private void OnWelcomeClick(object sender, RoutedEventArgs e) {
            ContentControl host = ControlFinder.FindChild<ContentControl>(this, StringTable.Get(1092095730));
            if (host != null) {
                // WelcomePhase is true only while the welcome page is shown; the setup click sets
                // it back to false.
                MainViewModel viewModel = this.DataContext as MainViewModel;
                if (viewModel != null) {
                    // The title is set only when the DataContext is a MainViewModel, but the
                    // template is swapped either way.
                    viewModel.PageTitle = StringTable.Get(1092095686);
                    viewModel.WelcomePhase = true;
                }
                DataTemplate template = (DataTemplate)this.TryFindResource(StringTable.Get(1092095650));
                host.ContentTemplate = template;
            }
        }
        private void OnSetupClick(object sender, RoutedEventArgs e) {
            ContentControl host = ControlFinder.FindChild<ContentControl>(this, StringTable.Get(1092095730));
            if (host != null) {
                MainViewModel viewModel = this.DataContext as MainViewModel;
                if (viewModel != null) {
                    viewModel.PageTitle = StringTable.Get(1092095619);
                    viewModel.WelcomePhase = false;
                }
                DataTemplate template = (DataTemplate)this.TryFindResource(StringTable.Get(1092095639));
                host.ContentTemplate = template;
            }
        }
        private void OnWindowClosed(object sender, EventArgs e) {
            // Exit ends the whole process, including any open details windows and running
            // background work, as soon as the main window closes.
            Environment.Exit(0);
        }
        private void OnDetailsClick(object sender, RoutedEventArgs e) {
            // The details window shows whatever DataContext the clicked button has. Show does not
            // block, so several details windows can be open at once.
            DetailsWindow detailsWindow = new DetailsWindow {
                DataContext = (sender as Button).DataContext
            };
            detailsWindow.Show();
            detailsWindow.Activate();
        }
        [Serializable]
        private sealed partial class ClosingHandlerCache {
            public static CancelEventHandler ClosingHandler;
            public static readonly MainWindow.ClosingHandlerCache Instance = new MainWindow.ClosingHandlerCache();
            public ClosingHandlerCache() {
            }
        }
    }
    public sealed partial class HelpPage : UserControl {
        public HelpPage() {
            InitializeComponent();
        }
        private void OnBackClick(object sender, RoutedEventArgs e) {
            Window window = Window.GetWindow(this);
            if (window != null) {
                ContentControl host = ControlFinder.FindChild<ContentControl>(window, StringTable.Get(1092095730));
                if (host != null) {
                    // This reads the page's own DataContext, not the host's. If it is not a
                    // MainViewModel, only the template changes.
                    MainViewModel viewModel = this.DataContext as MainViewModel;
                    if (viewModel != null) {
                        viewModel.PageTitle = StringTable.Get(1092095619);
                    }
                    DataTemplate template = (DataTemplate)window.TryFindResource(StringTable.Get(1092095639));
                    host.ContentTemplate = template;
                }
            }
        }
        private void OnHyperlinkClick(object sender, RoutedEventArgs e) {
        }
        private void OnHyperlinkPreviewMouseDown(object sender, MouseButtonEventArgs e) {
            try {
                // Double clicks are marked handled, but the link is still opened on every press,
                // including the first.
                if (e.ClickCount >= 2) {
                    e.Handled = true;
                }
                // Any failure is swallowed and the click does nothing. This includes a source that
                // is not a Run, a context without a MainViewModel, or a link the shell cannot
                // start.
                System.Diagnostics.Process.Start(((e.Source as Run).DataContext as MainViewModel).DownloadLink);
            } catch {
            }
        }
    }
    public sealed partial class PlaceholderPage : UserControl {
        public PlaceholderPage() {
            InitializeComponent();
        }
    }
}
