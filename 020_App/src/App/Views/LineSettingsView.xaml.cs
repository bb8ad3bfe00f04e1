/*
 * Code-behind for a WPF view that edits SIP line settings and hands them to a view model for
 * registration. Save pushes the text boxes' current values into their bindings and stops if the
 * server name, user name or password binding reports validation errors. It then copies the audio
 * device, transport and NAT choices into the shared config object and runs the register command.
 * Back runs the unregister command, clears the view model's plugin and SIP references and swaps
 * the main content template to the settings page. The NAT radio and loaded handlers keep the
 * radios and the STUN panel in step with the config, and a converter shows elements only for an
 * offering call.
 */
#region

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Ozeki.Network;
using Ozeki.Media;

#endregion
namespace App.Views
{
    /// <summary>
    /// Interaction logic for SipSettingsView.xaml
    /// </summary>
    public sealed partial class SipSettingsView
    {
        /// <summary>
        /// Initializes a new instance of the SipSettingsView class.
        /// </summary>
        public SipSettingsView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Readiness callback, subscribed during save. It marshals onto the view's dispatcher
        /// before touching the radio button, since WPF controls may only be changed from their
        /// owning thread. When autodetectNAT is false the radios are left as they are.
        /// </summary>
        private void OnPluginReadines(bool autodetectNAT,int NAT_traversalMethodChoice, string stunServerNAT)
     
        {
            this.Dispatcher.Invoke(() => {
                if (autodetectNAT)
                {
                    NatAutoRadio.IsChecked = true;
                }
            });
        }
        #region ButtonClicks
        /// <summary>
        /// Back navigation. The unregister command must run before SIPViewModelInstance is nulled
        /// below, or the call would have no instance to use. If the window, the anchor or a
        /// SipPageViewModel in this view's DataContext is missing, nothing happens.
        /// </summary>
        private void BackSettingsButton_Click(object sender, RoutedEventArgs e)
        {
            var w = Window.GetWindow(this);
            if (w != null)
            {
                ContentControl anchor = ControlLocator.FindChild<ContentControl>(w, "MainContentControl");
                if (anchor != null)
                {
                    SipPageViewModel ctx = this.DataContext as SipPageViewModel;
                    if (ctx != null)
                    {
                        ctx.SIPViewModelInstance.CommandUnregister.Execute(null);
                        ctx.PageTitle = "Settings";
                        ctx.LinePluginInterface = null;
                        ctx.SIPViewModelInstance = null;
                        // TryFindResource returns null when no resource has this key, and that
                        // null is then assigned as the template.
                        var fromViewSettings = (DataTemplate)TryFindResource("fromViewSettings");
                        anchor.ContentTemplate = fromViewSettings;
                    }
                }
            }
        }
        /// <summary>
        /// Each UpdateSource call pushes the text box's current text into its bound source and runs
        /// that binding's validation. This way the error checks below see results for the values on
        /// screen.
        /// </summary>
        private void SaveSettingsButton_Click(object sender, RoutedEventArgs e)
        {
            BindingExpression ServerNameExpression = ServerNameTextBox.GetBindingExpression(TextBox.TextProperty);
            if (ServerNameExpression != null)
            {
                ServerNameExpression.UpdateSource();
            }
            BindingExpression UserNameExpression = UserNameTextBox.GetBindingExpression(TextBox.TextProperty);
            if (UserNameExpression != null)
            {
                UserNameExpression.UpdateSource();
            }
            BindingExpression PasswordExpression = PasswordTextBox.GetBindingExpression(TextBox.TextProperty);
            if (PasswordExpression != null)
            {
                PasswordExpression.UpdateSource();
            }
            LocalPortTextBox.GetBindingExpression(TextBox.TextProperty)?.UpdateSource();
            ProxyPortTextBox.GetBindingExpression(TextBox.TextProperty)?.UpdateSource();
            RegistrarPortTextBox.GetBindingExpression(TextBox.TextProperty)?.UpdateSource();
            ProxyAddressTextBox.GetBindingExpression(TextBox.TextProperty)?.UpdateSource();
            DomainTextBox.GetBindingExpression(TextBox.TextProperty)?.UpdateSource();
            // Only these three bindings can block saving; validation errors on the port, proxy or
            // domain bindings do not stop registration.
            if (ServerNameExpression.ValidationErrors != null && ServerNameExpression.ValidationErrors.Count != 0) return;
            if (UserNameExpression.ValidationErrors != null && UserNameExpression.ValidationErrors.Count != 0) return;
            if (PasswordExpression.ValidationErrors != null && PasswordExpression.ValidationErrors.Count != 0) return;

            var w = Window.GetWindow(this);
            if (w != null)
            {
                // Unlike the back handler, this takes the view model from the main content
                // control's DataContext rather than from this view's own.
                ContentControl anchor = ControlLocator.FindChild<ContentControl>(w, "MainContentControl");
                if (anchor != null && anchor.DataContext != null)
                {
                    SipPageViewModel ctx = anchor.DataContext as SipPageViewModel;
                    {
                        // The config object is passed to CanExecute; when it returns false nothing
                        // below is copied and no registration starts.
                        if (ctx != null && ctx.SIPViewModelInstance.CommandRegister.CanExecute(ctx.SIPViewModelInstance.SIPConfigInstance))
                        {
                            // Removing before adding leaves a single subscription of this handler
                            // from this view, however many times save is pressed.
                            ctx.SIPViewModelInstance.OnPluginReadinesEventChanged -= OnPluginReadines;
                            ctx.SIPViewModelInstance.OnPluginReadinesEventChanged += OnPluginReadines;

                            // Both the device object and its index are stored. The as-cast yields
                            // null when nothing is selected, and SelectedIndex is then -1.
                            ctx.SIPViewModelInstance.SIPConfigInstance.ChoosenSpeaker = SpeakerComboBox.SelectedItem as AudioDeviceInfo;
                            ctx.SIPViewModelInstance.SIPConfigInstance.DefaultSpeakerIndex = SpeakerComboBox.SelectedIndex;
                            ctx.SIPViewModelInstance.SIPConfigInstance.ChoosenMicrophone = MicrophoneComboBox.SelectedItem as AudioDeviceInfo;
                            ctx.SIPViewModelInstance.SIPConfigInstance.DefaultMicrophoneIndex = MicrophoneComboBox.SelectedIndex;
                            var TransportTypeString = TransportComboBox.SelectedItem as string;
                            SetTransportTypeOfSIPUserAccountClass(ref ctx, TransportTypeString);

                            // The radios are tested in order STUN, TURN, None, Auto, so the first
                            // checked one wins. If none is checked the method falls back to NONE,
                            // and AutodetectNAT is true only for the Auto radio.
                            if ( NatStunRadio.IsChecked == true )
                            {
                                ctx.SIPViewModelInstance.SIPConfigInstance.NAT_traversalMethodChoice = NatTraversalMethod.STUN;
                                ctx.SIPViewModelInstance.SIPConfigInstance.AutodetectNAT = false;
                            }
                            else if ( NatTurnRadio.IsChecked == true )
                            {
                                ctx.SIPViewModelInstance.SIPConfigInstance.NAT_traversalMethodChoice = NatTraversalMethod.TURN;
                                ctx.SIPViewModelInstance.SIPConfigInstance.AutodetectNAT = false;
                            }
                            else if ( NatNoneRadio.IsChecked == true )
                            {
                                ctx.SIPViewModelInstance.SIPConfigInstance.NAT_traversalMethodChoice = NatTraversalMethod.NONE;
                                ctx.SIPViewModelInstance.SIPConfigInstance.AutodetectNAT = false;
                            }
                            else if ( NatAutoRadio.IsChecked == true )
                            {
                                ctx.SIPViewModelInstance.SIPConfigInstance.NAT_traversalMethodChoice = NatTraversalMethod.AUTO_DETECT;
                                ctx.SIPViewModelInstance.SIPConfigInstance.AutodetectNAT = true;
                            }
                            else
                            {
                                ctx.SIPViewModelInstance.SIPConfigInstance.NAT_traversalMethodChoice = NatTraversalMethod.NONE;
                                ctx.SIPViewModelInstance.SIPConfigInstance.AutodetectNAT = false;
                            }

                            // StunPanel is disabled while the None radio is checked, so in that
                            // case the STUN server text is not copied and the config keeps its
                            // previous value.
                            if ( StunPanel.IsEnabled )
                                ctx.SIPViewModelInstance.SIPConfigInstance.StunServerNAT = StunServerTextBox.Text;
                            // Registration receives the same config instance that was just filled
                            // in above.
                            ctx.SIPViewModelInstance.CommandRegister.Execute(ctx.SIPViewModelInstance.SIPConfigInstance);
                        }
                    }
                }
                
            }
            
        }

        /// <summary>
        /// Maps the combo box text to a transport, ignoring case through ToUpper: "tls" becomes
        /// "TLS" and selects TLS. A null or empty string, or any unrecognised text such as "SIP",
        /// falls back to UDP.
        /// </summary>
        private static void SetTransportTypeOfSIPUserAccountClass(ref SipPageViewModel ctx, string userTransportType)
        {
            if (string.IsNullOrEmpty(userTransportType))
            {
                ctx.SIPViewModelInstance.SIPConfigInstance.TransportTypeChoice = TransportType.UDP;
            }
            else
            {
                switch (userTransportType.ToUpper())
                {
                    case "TCP":
                        ctx.SIPViewModelInstance.SIPConfigInstance.TransportTypeChoice = TransportType.TCP;
                        break;
                    case "TLS":
                        ctx.SIPViewModelInstance.SIPConfigInstance.TransportTypeChoice = TransportType.TLS;
                        break;
                    case "UDP":
                        ctx.SIPViewModelInstance.SIPConfigInstance.TransportTypeChoice = TransportType.UDP;
                        break;
                    case "SCTP":
                        ctx.SIPViewModelInstance.SIPConfigInstance.TransportTypeChoice = TransportType.SCTP;
                        break;
                    default:
                        ctx.SIPViewModelInstance.SIPConfigInstance.TransportTypeChoice = TransportType.UDP;
                        break;
                }
            }
        }
        #endregion

        /// <summary>
        /// Only reacts when the nearest parent Grid is named MainContentGrid. It shows the
        /// secondary menu stack and hides the primary one; Hidden still reserves the primary
        /// stack's layout space. The unchecked handler below reverses this.
        /// </summary>
        private void Toggle_Button_Checked(object sender, RoutedEventArgs e)
        {
            var toggleParent = ControlLocator.FindParent<Grid>(sender as ToggleButton);
            if (toggleParent.Name == "MainContentGrid")
            {
                var MenuBtnStack = ControlLocator.FindChild<StackPanel>(toggleParent, "MenuButtonsPrimary");
                var MenuBtnStackSecondary = ControlLocator.FindChild<StackPanel>(toggleParent, "MenuButtonsSecondary");
                MenuBtnStackSecondary.Visibility = Visibility.Visible;
                MenuBtnStack.Visibility = Visibility.Hidden;
            }
        }

        private void Toggle_Button_Unchecked(object sender, RoutedEventArgs e)
        {
            var toggleParent = ControlLocator.FindParent<Grid>(sender as ToggleButton);
            if (toggleParent.Name == "MainContentGrid")
            {
                var MenuBtnStack = ControlLocator.FindChild<StackPanel>(toggleParent, "MenuButtonsPrimary");
                var MenuBtnStackSecondary = ControlLocator.FindChild<StackPanel>(toggleParent, "MenuButtonsSecondary");
                MenuBtnStackSecondary.Visibility = Visibility.Hidden;
                MenuBtnStack.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Selecting None disables the STUN panel and dims it to 0.7 opacity. Choosing another
        /// radio in the group unchecks None, and the handler below restores the panel.
        /// </summary>
        private void NatNone_Checked(object sender, RoutedEventArgs e)
        {
            StunPanel.IsEnabled = false;
            StunPanel.Opacity = 0.7;
        }

        private void NatNone_Unchecked(object sender, RoutedEventArgs e)
        {
            StunPanel.IsEnabled = true;
            StunPanel.Opacity = 1;
        }

        /// <summary>
        /// If any NAT radio is already checked, the current on-screen choice is kept rather than
        /// being overwritten from the config. Otherwise the radio matching the stored method is
        /// checked.
        /// </summary>
        private void StackPanelNAT_Loaded(object sender, RoutedEventArgs e)
        {
            var ctx = this.DataContext as SipPageViewModel;
            if (NatAutoRadio.IsChecked == true) return;
            if (NatStunRadio.IsChecked == true) return;
            if (NatTurnRadio.IsChecked == true) return;
            if (NatNoneRadio.IsChecked == true) return;


            switch (ctx.SIPViewModelInstance.SIPConfigInstance.NAT_traversalMethodChoice)
            {
                case NatTraversalMethod.AUTO_DETECT:
                    NatAutoRadio.IsChecked = true;
                    break;
                // The panel is disabled and dimmed here directly so it matches the state
                // NatNone_Checked produces. A stored method outside these four cases leaves every
                // radio unchecked.
                case NatTraversalMethod.NONE:
                    NatNoneRadio.IsChecked = true;
                    StunPanel.IsEnabled = false;
                    StunPanel.Opacity = 0.7;
                    break;
                case NatTraversalMethod.STUN:
                    NatStunRadio.IsChecked = true;
                    break;
                case NatTraversalMethod.TURN:
                    NatTurnRadio.IsChecked = true;
                    break;
            }
        }
    }

    /// <summary>
    /// Shows an element only while the bound call state is Offering. A null value, or a value that
    /// cannot be cast to CallState2 (caught below), gives Hidden, as does every other state.
    /// </summary>
    [ValueConversion(typeof(CallState2), typeof(Visibility))]
    internal sealed class VisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture )
        {
            try
            {

                if ( value == null ) return Visibility.Hidden;
                var call = ( CallState2 )value;
                return call == CallState2.Offering ? Visibility.Visible : Visibility.Hidden;
            }
            catch
            {
                return Visibility.Hidden;
            }
        }

        /// <summary>
        /// The conversion works in one direction only; writing back throws NotSupportedException,
        /// so bindings using this converter must not update their source.
        /// </summary>
        public object ConvertBack( object value, Type targetType, object parameter,System.Globalization.CultureInfo culture )
        {

            throw new NotSupportedException();
        }
    }
}
