using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Markup;
using MvvmLight4PhoneTest.ViewModel;
using StackPanel = System.Windows.Controls.StackPanel;
using UserControl = System.Windows.Controls.UserControl;

namespace App.Views {
    public sealed class DialerView : UserControl, IComponentConnector, IStyleConnector {
        internal DialerView Root;

        internal Grid MainGrid;

        internal Grid ContentGrid;

        internal RowDefinition HeaderRow;

        internal Border ItemBorder;

        internal DockPanel HeaderPanel;

        internal TextBox NumberBox;

        internal DockPanel ActionPanel;

        internal DockPanel DetailPanel;

        internal DockPanel PopupPanel;

        internal Grid ToggleGrid;

        internal Grid FooterGrid;

        private bool _contentLoaded;

        public DialerView() {
            InitializeComponent();
        }

        private void OnInfoButtonClick(object sender, RoutedEventArgs e) {
            Window window = Window.GetWindow(this);

            if (window != null) {
                var pages = ControlLocator.FindControl<ContentControl>(window, "ContentControlPages");

                if (pages != null) {
                    var template = (DataTemplate) window.TryFindResource("InfoPage");
                    pages.ContentTemplate = template;

                    if (pages.DataContext != null) {
                        if (pages.DataContext is SipPageViewModel viewModel) {
                            if (viewModel.LinePluginInterface is ATAPIViewModel) {
                                viewModel.PageTitle = "ATAPI phone test tool";
                            } else if (viewModel.LinePluginInterface is SIPViewModel) {
                                viewModel.PageTitle = "SIP phone test tool";
                            }

                            var _ = viewModel.LinePluginInterface;
                        }
                    }
                }
            }
        }

        private void OnTestButtonClick(object sender, RoutedEventArgs e) {
            Window window = Window.GetWindow(this);

            if (window != null) {
                var pages = ControlLocator.FindControl<ContentControl>(window, "ContentControlPages");

                if (pages != null) {
                    var template = (DataTemplate) window.TryFindResource("TestPage");
                    pages.ContentTemplate = template;

                    if (pages.DataContext != null) {
                        if (pages.DataContext is SipPageViewModel viewModel) {
                            if (viewModel.LinePluginInterface is ATAPIViewModel) {
                                viewModel.PageTitle = "Choose points for AT-API sockeks";
                            } else if (viewModel.LinePluginInterface is SIPViewModel) {
                                viewModel.PageTitle = "Set Dial parameters";
                            }

                            viewModel.hx();
                            viewModel.hy();
                            viewModel.EvaluateTesting.Execute(null);
                        }
                    }
                }
            }
        }

        private void OnHeaderPanelLoaded(object sender, RoutedEventArgs e) {
        }

        private void OnPanelClick(object sender, RoutedEventArgs e) {
        }

        private void OnButtonPreviewMouseDown(object sender, MouseButtonEventArgs e) {
            if (e.ClickCount >= 2) {
                e.Handled = true;
            }
        }

        private void OnDropCallClick(object sender, RoutedEventArgs e) {
        }

        private void OnCopyEventsClick(object sender, RoutedEventArgs e) {
            if (sender is not Button button) {
                return;
            }

            CallItem callItem = button.DataContext as CallItem;

            StringBuilder stringBuilder = new StringBuilder();

            foreach (string s in callItem.HappenedEvents) {
                stringBuilder.AppendLine(s);
            }

            Clipboard.SetText(stringBuilder.ToString());

            StackPanel stackPanel = ControlLocator.FindParent<StackPanel>(button);

            if (stackPanel == null) {
                return;
            }

            var listBox = ControlLocator.FindControl<ListView>(stackPanel, "LvHappenedEvents");
            listBox.SelectionMode = SelectionMode.Multiple;
            listBox.SelectAll();

            Border border = ControlLocator.FindParent<Border>(button);

            if (border == null) {
                return;
            }

            var grid = ControlLocator.FindParent<Grid>(border);

            if (grid != null) {
                if (ControlLocator.FindControl<ToggleButton>(grid, "toggleButtonAtSpeedDialListOpen") is { } toggleButton) {
                    toggleButton.IsChecked = false;
                }
            } else if (border.Parent is Popup popup) {
                Grid popupGrid = ControlLocator.FindParent<Grid>(popup);

                if (popupGrid != null) {
                    if (ControlLocator.FindControl<ToggleButton>(popupGrid, "toggleButtonAtSpeedDialListOpen") is { } popupToggleButton) {
                        popupToggleButton.IsChecked = false;
                    }
                }
            }
        }

        private void OnShowCallLogClick(object sender, RoutedEventArgs e) {
            CallLogWindow callLogWindow = new CallLogWindow {
                DataContext = (sender as Button)!.DataContext
            };

            callLogWindow.Show();
            callLogWindow.Activate();

            Button button = sender as Button;

            if (button == null) {
                return;
            }

            Border border = ControlLocator.FindParent<Border>(button);

            if (border == null) {
                return;
            }

            Grid grid = ControlLocator.FindParent<Grid>(border);

            if (grid != null) {
                if (ControlLocator.FindControl<ToggleButton>(grid, "toggleButtonAtSpeedDialListOpen") is { } toggleButton) {
                    toggleButton.IsChecked = false;
                }
            } else if (border.Parent is Popup popup) {
                Grid popupGrid = ControlLocator.FindParent<Grid>(popup);

                if (popupGrid != null) {
                    if (ControlLocator.FindControl<ToggleButton>(popupGrid, "toggleButtonAtSpeedDialListOpen") is { } popupToggleButton) {
                        popupToggleButton.IsChecked = false;
                    }
                }
            }
        }

        private void OnLoaded(object sender, RoutedEventArgs e) {
            if (DataContext is SipPageViewModel dataContext) {
                dataContext.btnDropVisible = Visibility.Collapsed;
            }
        }

        private void OnTransferClick(object sender, RoutedEventArgs e) {
            var dataContext = DataContext as SipPageViewModel;
            string dialNumber = dataContext.DialNumber;

            var popup = LogicalTreeHelper.GetParent(
                            ControlLocator.FindParent<Border>(
                                ControlLocator.FindParent<StackPanel>(sender as Button))) as Popup;

            var panel = ControlLocator.FindParent<DockPanel>(popup);

            var grid = ControlLocator.FindParent<Grid>(panel);

            if (ControlLocator.FindControl<ToggleButton>(panel, "toggleButtonAtSpeedDialListOpen") is { } toggleButton) {
                if (toggleButton.IsChecked != null) {
                    toggleButton.IsChecked = false;
                }
            }

            var s = grid.Tag as string;

            if (string.IsNullOrEmpty(dialNumber)) {
                return;
            }

            dataContext.LinePluginInterface.TransferCall(s, dialNumber);
        }

        /// <summary>
        ///     InitializeComponent
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()

        {
            if (_contentLoaded) {
                return;
            }

            _contentLoaded = true;

            var resourceLocater = new Uri("/InfoPage.xaml", UriKind.Relative);
            Application.LoadComponent(this, resourceLocater);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        internal Delegate CreateHandlerDelegate(Type delegateType, string handler) {
            return Delegate.CreateDelegate(delegateType, this, handler);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        void IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId) {
                case 1:
                    Root        =  (DialerView) target;
                    Root.Loaded += OnLoaded;

                    break;

                case 3:
                    MainGrid = (Grid) target;

                    break;

                case 4:
                    ContentGrid = (Grid) target;

                    break;

                case 5:
                    HeaderRow = (RowDefinition) target;

                    break;

                case 6:
                    ItemBorder = (Border) target;

                    break;

                case 7:
                    HeaderPanel        =  (DockPanel) target;
                    HeaderPanel.Loaded += OnHeaderPanelLoaded;

                    break;

                case 8:
                    NumberBox = (TextBox) target;

                    break;

                case 9:
                    ((Button) target).PreviewMouseDown += OnButtonPreviewMouseDown;

                    break;

                case 10:
                    ((Button) target).PreviewMouseDown += OnButtonPreviewMouseDown;

                    break;

                case 11:
                    ActionPanel = (DockPanel) target;

                    break;

                case 12:
                    DetailPanel = (DockPanel) target;

                    break;

                case 13:
                    PopupPanel = (DockPanel) target;

                    break;

                case 14:
                    ToggleGrid = (Grid) target;

                    break;

                case 15:
                    FooterGrid = (Grid) target;

                    break;

                case 16:
                    ((Button) target).Click += OnInfoButtonClick;

                    break;

                case 17:
                    ((Button) target).Click += OnTestButtonClick;

                    break;

                default:
                    _contentLoaded = true;

                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        void IStyleConnector.Connect(int connectionId, object target) {
            if (connectionId == 2) {
                ((Button) target).Click += OnTransferClick;
            }
        }
    }
}
