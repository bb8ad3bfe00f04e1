/*
 * Window code-behind that holds the app's settings screen, log view and statistics labels, and
 * bridges them to a `Program` instance and its `user.config` JSON tree. On load it may wipe app
 * data after a version change, adapts the grid for non-debug builds, reads connection preferences
 * through `Tools.GetPrefs` and then creates `program`. Text boxes are filled from preferences and
 * config by `UpdateUserData`, and each `TextChanged` handler writes the edited value straight
 * back, either to a preference or into `program.user.config`. Config is written to disk only by
 * `SaveConfig`, on closing or on save-and-restart. Methods that use `Dispatcher` can be called by
 * code running on other threads.
 */
using System;
using System.ComponentModel;
using System.Windows;
using SimpleJSON;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Collections.Generic;

namespace AI_Phone
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Null until `MainWindow_Loaded` ends, so handlers that can fire earlier, such as XAML-set
        /// checkboxes or text, check it before use.
        /// </summary>
        public Program program;

        #region Data

        /// <summary>
        /// Starts true, so the assistant description and intro handlers ignore text changes until
        /// `UpdateUserData` has filled those fields once and cleared the flag.
        /// </summary>
        public bool skipTextChange = true;
        /// <summary>
        /// In-memory copies of four preferences, read on load and rewritten by their `TextChanged`
        /// handlers on every keystroke.
        /// </summary>
        public string UserSettingsURL = "";
        public string UserKey = "";
        public string AuthorizationUsername = "";
        public string AuthorizationPassword = "";

        /// <summary>
        /// Entry i owns the three controls in grid row i and matches `mailingList` entry i in the
        /// config; add, edit and delete all rely on this index alignment.
        /// </summary>
        public List<NumberMailElement> numberMailElements = new List<NumberMailElement>();

        #endregion

        #region UI

        public MainWindow()
        {
            InitializeComponent();
        }

        private void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // `UserInterface` gets this window before `ClearAppData`, which logs and refreshes
            // statistics through it.
            UserInterface.Init(this);

            ClearAppData();

            UpdateDebugUI();

            UserSettingsURL = Tools.GetPrefs("UserSettingsURL", "");
            UserKey = Tools.GetPrefs("UserKey", "");
            AuthorizationUsername = Tools.GetPrefs("AuthorizationUsername", "");
            AuthorizationPassword = Tools.GetPrefs("AuthorizationPassword", "");

            // Created last, after preferences are loaded; until this line the config handlers skip
            // their work because `program` is null.
            program = new Program();
            program.Init();
        }

        /// <summary>
        /// On a version mismatch (including the first run, when the stored version is empty),
        /// deletes every file in the app data folder except those named "guid" with any extension,
        /// then stores the new version. `AppStartCount` is incremented only inside this branch, so
        /// it counts version changes rather than every launch.
        /// </summary>
        public void ClearAppData()
        {
            string savedVersion = Tools.GetPrefs("AppVersion", "");
            string currentVersion = GetType().Assembly.GetName().Version.ToString();
            if (savedVersion != currentVersion)
            {
                UserInterface.Log("Clearing AppData, new App-Version: " + currentVersion);

                // `GetFiles` with no pattern lists only the folder's top-level files; subfolders
                // and their contents are left in place.
                string[] paths = System.IO.Directory.GetFiles(Tools.applicationDataPath);

                for (int i = 0; i < paths.Length; ++i)
                {
                    string fileName = System.IO.Path.GetFileNameWithoutExtension(paths[i]);
                    // Compared without the extension, so both "guid" and e.g. "guid.txt" survive
                    // the wipe.
                    if (fileName == "guid")
                    {
                        continue;
                    }
                    else
                    {
                        System.IO.File.Delete(paths[i]);
                    }
                }

                Tools.SavePrefs("AppVersion", currentVersion);

                Tools.AddStatisticCount("AppStartCount");

                // Refreshes the other four counters on screen after the wipe; `AppStartCount` is
                // not among them here.
                UserInterface.UpdateStatistics("IncomingCallsCount");
                UserInterface.UpdateStatistics("AttendedTransferReachCount");
                UserInterface.UpdateStatistics("AttendedTransferFailedCount");
                UserInterface.UpdateStatistics("AttendedTransferCount");
            }
        }

        /// <summary>
        /// Shows the source selector only in debug builds. Otherwise its two rows are removed and
        /// the remaining elements move up, so this must run once per window: each non-debug call
        /// removes two more rows.
        /// </summary>
        public void UpdateDebugUI()
        {
            SourceTitle.Visibility = Tools.debugBuild ? Visibility.Visible : Visibility.Hidden;
            SourceSelection.Visibility = Tools.debugBuild ? Visibility.Visible : Visibility.Hidden;

            if (!Tools.debugBuild)
            {
                // After RemoveAt(0) the remaining rows shift down by one, so the second
                // RemoveAt(0) works on the shortened collection.
                TabUserGrid.RowDefinitions.RemoveAt(0);
                TabUserGrid.RowDefinitions.RemoveAt(0);
            }

            // Debug layout keeps rows 2, 3, 4; non-debug uses 0, 1, 2, matching the two removed
            // rows.
            Grid.SetRow(TransferTypeTitle, Tools.debugBuild ? 2 : 0);
            Grid.SetRow(TransferTypeSelection, Tools.debugBuild ? 3 : 1);
            Grid.SetRow(URlSettings, Tools.debugBuild ? 4 : 2);
        }

        private void MainWindow_Closing(object sender, CancelEventArgs e)
        {
            // Persists the in-memory config; assumes `MainWindow_Loaded` has already set
            // `program`.
            program.user.SaveConfig();
        }

        /// <summary>
        /// Runs synchronously on the UI thread; an id not listed below is ignored without error.
        /// </summary>
        public void UpdateStatistics(string id, int count)
        {
            Dispatcher.Invoke(() =>
            {
                if (id == "AppStartCount")
                {
                    AppStartCountLabel.Content = count;
                }
                else if (id == "IncomingCallsCount")
                {
                    IncomingCallsCountLabel.Content = count;
                }
                else if (id == "AttendedTransferReachCount")
                {
                    AttendedTransferReachCountLabel.Content = count;
                }
                else if (id == "AttendedTransferFailedCount")
                {
                    AttendedTransferFailedCountLabel.Content = count;
                }
                else if (id == "AttendedTransferCount")
                {
                    AttendedTransferCountLabel.Content = count;
                }
            });
        }

        /// <summary>
        /// Rebuilds the mailing tab: removes the current controls and list, then adds one row per
        /// `mailingList` entry. If `mailing` or `mailingList` is missing, the tab stays empty. Row
        /// definitions already in the grid are kept and reused.
        /// </summary>
        public void UpdateEmailAssignmentContent()
        {
            for (int i = 0; i < numberMailElements.Count; i++)
            {
                EmailAssignmentContent.Children.Remove(numberMailElements[i].numberTextBox);
                EmailAssignmentContent.Children.Remove(numberMailElements[i].emailTextBox);
                EmailAssignmentContent.Children.Remove(numberMailElements[i].removeButton);
            }
            numberMailElements.Clear();

            if (program.user.config["mailing"] == null || program.user.config["mailing"]["mailingList"] == null) return;
            for (int i = 0; i < program.user.config["mailing"]["mailingList"].Count; i++)
            {
                // Each row has number box (width 80, column 0), email box (450, column 1) and a
                // "-" button (28, column 2).
                TextBox numberInputfield = AddTextBox(80, i, 0, program.user.config["mailing"]["mailingList"][i]["number"].Value);
                TextBox emailInputfield = AddTextBox(450, i, 1, program.user.config["mailing"]["mailingList"][i]["email"].Value);
                Button removeButton = AddButton(28, i, 2, "-");

                NumberMailElement mailElement = new NumberMailElement(numberInputfield, emailInputfield, removeButton, this);

                // Handlers are attached after the boxes already hold their text, so building a row
                // does not write back into the config.
                numberInputfield.TextChanged += mailElement.NumberTextBoxChanged;
                emailInputfield.TextChanged += mailElement.EmailTextBoxChanged;
                removeButton.Click += mailElement.OnDelete;

                numberMailElements.Add(mailElement);
            }
        }

        /// <summary>
        /// Adds at most one `RowDefinition`, and only when `row` is beyond the current count, so
        /// callers must pass rows in order (row equal to count or less). Row definitions are only
        /// ever added here, never removed.
        /// </summary>
        public TextBox AddTextBox(int width, int row, int column, string text)
        {
            if(row >= EmailAssignmentContent.RowDefinitions.Count)
            {
                RowDefinition rowDefinition = new RowDefinition();
                EmailAssignmentContent.RowDefinitions.Add(rowDefinition);
            }

            TextBox textBox = new TextBox();
            textBox.Text = text;
            textBox.Width = width;
            textBox.TextWrapping = TextWrapping.Wrap;
            textBox.HorizontalAlignment = HorizontalAlignment.Left;
            textBox.VerticalAlignment = VerticalAlignment.Center;
            textBox.FontSize = 14;
            textBox.Margin = new Thickness(5, 5, 0, 5);
            EmailAssignmentContent.Children.Add(textBox);
            Grid.SetRow(textBox, row);
            Grid.SetColumn(textBox, column);

            return textBox;
        }

        /// <summary>
        /// Same row rule as `AddTextBox`; the bottom padding of 4 raises the button's text inside
        /// it.
        /// </summary>
        public Button AddButton(int width, int row, int column, string text)
        {
            if(row >= EmailAssignmentContent.RowDefinitions.Count)
            {
                RowDefinition rowDefinition = new RowDefinition();
                EmailAssignmentContent.RowDefinitions.Add(rowDefinition);
            }

            Button button = new Button();
            button.Content = text;
            button.Width = width;
            button.HorizontalAlignment = HorizontalAlignment.Left;
            button.VerticalAlignment = VerticalAlignment.Center;
            button.FontSize = 14;
            button.Margin = new Thickness(5, 5, 0, 5);
            button.Padding = new Thickness(0, 0, 0, 4);
            EmailAssignmentContent.Children.Add(button);
            Grid.SetRow(button, row);
            Grid.SetColumn(button, column);

            return button;
        }

        /// <summary>
        /// Each assignment fires that box's `TextChanged` handler, which writes the same value back
        /// to the preference or config; only the two assistant fields are held back by
        /// `skipTextChange`. `ChatModel` is the only config key checked for absence here.
        /// </summary>
        public void UpdateUserData(User user)
        {
            // Datensätze laden
            UserSettingsURLInputfield.Text = Tools.GetPrefs("UserSettingsURL", "");
            UserSettingsUserKeyInputfield.Text = Tools.GetPrefs("UserKey", "");
            AuthorizationUsernameInputfield.Text = Tools.GetPrefs("AuthorizationUsername", "");
            AuthorizationPasswordInputfield.Text = Tools.GetPrefs("AuthorizationPassword", "");
            SIPUsernameInputfield.Text = user.config["SIP-Benutzername"].Value;
            SIPRegisternameInputfield.Text = user.config["SIP-Registername"].Value;
            SIPPasswordInputfield.Text = user.config["SIP-Passwort"].Value;
            SIPServerInputfield.Text = user.config["SIP-Server"].Value;
            PhoneNumberInputfield.Text = user.config["SIP-Number"].Value;
            PhoneDisplayname.Text = user.config["Displayname"].Value;
            OpenAIKeyInputfield.Text = user.config["OpenAI-ApiKey"].Value;
            ChatModelInputfield.Text = user.config["ChatModel"] != null ? user.config["ChatModel"].Value : "";
            AssistantDescriptionInputfield.Text = user.config["Assistant-Description"].Value;
            AssistantIntroInputfield.Text = user.config["Assistant-Intro"].Value;
            MailingHostInputfield.Text = user.GetMailingData("host");
            MailingUsernameInputfield.Text = user.GetMailingData("username");
            MailingPasswordInputfield.Text = user.GetMailingData("password");
            MailingPortInputfield.Text = user.GetMailingData("port");
            MailingFromInputfield.Text = user.GetMailingData("from");

            VersionLabel.Content = GetType().Assembly.GetName().Version.ToString();

            // From here on, edits to the assistant description and intro reach the config.
            skipTextChange = false;

            // Mail-Assignment-Tab dynamically
            UpdateEmailAssignmentContent();
        }

        /// <summary>
        /// Asynchronous: returns before the text is set. The resulting text change stores the id as
        /// a preference through `AssistantIdInputfield_TextChanged`.
        /// </summary>
        public void UpdateAssistantId(string id)
        {
            Dispatcher.BeginInvoke(new Action(() => AssistantIdInputfield.Text = id));
        }

        /// <summary>
        /// `Collapsed` removes the tab from layout; the null check covers calls made before the tab
        /// element exists.
        /// </summary>
        public void ShowHideAssistantSettings(bool enable)
        {
            Dispatcher.BeginInvoke(new Action(() =>
            {
                if (TabAssistant != null)
                {
                    TabAssistant.Visibility = enable ? Visibility.Visible : Visibility.Collapsed;
                }
            }));
        }

        /// <summary>
        /// Setting a checkbox to true raises its `Checked` event if the value changes. That runs
        /// the handlers below, which store the config source or transfer type and, for LOCAL and
        /// URL, reload the config.
        /// </summary>
        public void UpdateActiveMenus()
        {
            if (UserInterface.UseLocalConfig())
            {
                UpdateUI_SettingsLOCAL();
                CheckboxLOCAL.IsChecked = true;
                CheckboxURL.IsChecked = false;
            }
            else
            {
                UpdateUI_SettingsURL();
                CheckboxLOCAL.IsChecked = false;
                CheckboxURL.IsChecked = true;
            }

            // Defaults to attended transfer; any stored value other than "AttendedTransfer" shows
            // blind transfer as selected.
            string transferType = Tools.GetPrefs("TransferType", "AttendedTransfer");
            if (transferType == "AttendedTransfer")
            {
                CheckboxAttendedTransfer.IsChecked = true;
                CheckboxBlindTransfer.IsChecked = false;
            }
            else
            {
                CheckboxAttendedTransfer.IsChecked = false;
                CheckboxBlindTransfer.IsChecked = true;
            }
        }

        /// <summary>
        /// Event-handler overload so XAML can bind the parameterless version.
        /// </summary>
        protected void SaveSettingsAndRestart(object sender, EventArgs e)
        {
            SaveSettingsAndRestart();
        }

        /// <summary>
        /// Saves config, then `Application.Restart` starts a new instance and `Exit(0)` ends this
        /// one, so nothing after it runs. `Invoke` keeps the save on the UI thread even when called
        /// from elsewhere.
        /// </summary>
        public void SaveSettingsAndRestart()
        {
            Dispatcher.Invoke(() =>
            {
                program.user.SaveConfig();

                System.Windows.Forms.Application.Restart();
                System.Environment.Exit(0);
            });
        }

        /// <summary>
        /// Asynchronous; the tab changes after the caller has moved on.
        /// </summary>
        public void SelectMenuTab(int index)
        {
            Dispatcher.BeginInvoke(new Action(() => MenuTabs.SelectedIndex = index));
        }

        /// <summary>
        /// Each call adds two inlines, a bold time and the text, so the cap of 100 inlines holds
        /// about 50 entries.
        /// </summary>
        public void Log(string time, string text)
        {
            Dispatcher.Invoke(() =>
            {
                infoLabel.Inlines.Add(new Bold(new Run(time + ": ")));
                infoLabel.Inlines.Add(new Run(text + "\n"));

                int maxCount = 100;
                if (infoLabel.Inlines.Count > maxCount)
                {
                    // Example: 102 inlines gives `overloadCount` 2, removing the oldest entry's
                    // time and text together.
                    int overloadCount = (int)infoLabel.Inlines.Count - maxCount;
                    while (overloadCount > 0)
                    {
                        infoLabel.Inlines.Remove(infoLabel.Inlines.FirstInline);
                        overloadCount--;
                    }
                }

                // Keeps the newest entry in view after trimming.
                infoScrollRect.ScrollToBottom();
            });
        }

        public void LogState(string text, bool isReceivingData)
        {
            Dispatcher.Invoke(() =>
            {
                // Replaces the whole state line on each call instead of appending.
                stateLabel.Text = "State: " + text + ", Receiving audio data: " + isReceivingData;
            });
        }

        #endregion

        #region CONFIG

        /// <summary>
        /// Switches the panels, stores "LOCAL" as the config source, then reloads the config and
        /// refills every field. The null check covers this event firing before `MainWindow_Loaded`
        /// has created `program`.
        /// </summary>
        private void CheckboxLOCAL_Checked(object sender, RoutedEventArgs e)
        {
            UpdateUI_SettingsLOCAL();
            UserInterface.SaveConfigSource("LOCAL");
            if (program != null && program.user != null)
            {
                program.user.LoadConfig();
                UpdateUserData(program.user);
            }
        }

        /// <summary>
        /// Each element is null-checked because `Checked` can fire while XAML is still being parsed
        /// and later-named fields are not yet set.
        /// </summary>
        private void UpdateUI_SettingsLOCAL()
        {
            if (URlSettings != null)
            {
                URlSettings.Visibility = Visibility.Collapsed;
            }
            if (LocalSettings != null)
            {
                LocalSettings.Visibility = Visibility.Visible;
            }
            if (MailSettings != null)
            {
                MailSettings.Visibility = Visibility.Visible;
            }
            if (TabMailing != null)
            {
                TabMailing.Visibility = Visibility.Visible;
            }
            if (TabAI != null)
            {
                TabAI.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Like the LOCAL handler, but after reloading it does not call `UpdateUserData`, so the
        /// input fields keep their previous text.
        /// </summary>
        private void CheckboxURL_Checked(object sender, RoutedEventArgs e)
        {
            UpdateUI_SettingsURL();
            UserInterface.SaveConfigSource("URL");
            if (program != null && program.user != null)
            {
                program.user.LoadConfig();
            }
        }

        /// <summary>
        /// Settings panels are collapsed, while the mailing and AI tabs are only hidden and so
        /// still take up their space in the tab strip.
        /// </summary>
        private void UpdateUI_SettingsURL()
        {
            if (URlSettings != null)
            {
                URlSettings.Visibility = Visibility.Visible;
            }
            if (LocalSettings != null)
            {
                LocalSettings.Visibility = Visibility.Collapsed;
            }
            if (MailSettings != null)
            {
                MailSettings.Visibility = Visibility.Collapsed;
            }
            if (TabMailing != null)
            {
                TabMailing.Visibility = Visibility.Hidden;
            }
            if (TabAI != null)
            {
                TabAI.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// The stored value is read back by `UpdateActiveMenus` at the next display of the menus.
        /// </summary>
        private void CheckboxAttendedTransfer_Checked(object sender, RoutedEventArgs e)
        {
            Tools.SavePrefs("TransferType", "AttendedTransfer");
        }

        private void CheckboxBlindTransfer_Checked(object sender, RoutedEventArgs e)
        {
            Tools.SavePrefs("TransferType", "BlindTransfer");
        }

        /// <summary>
        /// Saved on every keystroke and needs no `program`, unlike the config fields; also fires
        /// when `UpdateUserData` fills the box, rewriting the same value.
        /// </summary>
        private void UserSettingsURLInputfield_TextChanged(object sender, TextChangedEventArgs e)
        {
            UserSettingsURL = UserSettingsURLInputfield.Text;
            Tools.SavePrefs("UserSettingsURL", UserSettingsURL);
        }

        private void UserSettingsUserKeyInputfield_TextChanged(object sender, TextChangedEventArgs e)
        {
            UserKey = UserSettingsUserKeyInputfield.Text;
            Tools.SavePrefs("UserKey", UserKey);
        }

        private void AuthorizationUsernameInputfield_TextChanged(object sender, TextChangedEventArgs e)
        {
            AuthorizationUsername = AuthorizationUsernameInputfield.Text;
            Tools.SavePrefs("AuthorizationUsername", AuthorizationUsername);
        }

        private void AuthorizationPasswordInputfield_TextChanged(object sender, TextChangedEventArgs e)
        {
            AuthorizationPassword = AuthorizationPasswordInputfield.Text;
            Tools.SavePrefs("AuthorizationPassword", AuthorizationPassword);
        }

        /// <summary>
        /// Appends a blank row at index `numberMailElements.Count`, then adds a blank entry to
        /// `mailingList` at index `count`. Because `count` is one past the last entry, the two
        /// writes create a new entry at the end and keep the list index-aligned. If `mailingList`
        /// is missing, the row appears without any config entry.
        /// </summary>
        private void AddNumberMailElementButton_Click(object sender, RoutedEventArgs e)
        {
            TextBox numberInputfield = AddTextBox(80, numberMailElements.Count, 0, "");
            TextBox emailInputfield = AddTextBox(450, numberMailElements.Count, 1, "");
            Button removeButton = AddButton(28, numberMailElements.Count, 2, "-");

            NumberMailElement mailElement = new NumberMailElement(numberInputfield, emailInputfield, removeButton, this);

            numberInputfield.TextChanged += mailElement.NumberTextBoxChanged;
            emailInputfield.TextChanged += mailElement.EmailTextBoxChanged;
            removeButton.Click += mailElement.OnDelete;

            numberMailElements.Add(mailElement);

            // User Account aktualisieren
            if (program != null && program.user != null && program.user.config != null)
            {
                if (program.user.config["mailing"] == null || program.user.config["mailing"]["mailingList"] == null) return;
                int count = program.user.config["mailing"]["mailingList"].Count;
                program.user.config["mailing"]["mailingList"][count]["number"] = "";
                program.user.config["mailing"]["mailingList"][count]["email"] = "";
            }
        }

        /// <summary>
        /// The element's position in `numberMailElements` is also its index in `mailingList`. An
        /// edit is dropped if the element is no longer in the list or the config list is shorter
        /// than that index.
        /// </summary>
        public void NumberTextBoxChanged(NumberMailElement numberMailElement)
        {
            if (program != null && program.user != null && program.user.config != null)
            {
                if (program.user.config["mailing"] == null || program.user.config["mailing"]["mailingList"] == null) return;
                int index = numberMailElements.IndexOf(numberMailElement);
                if (index < 0) return;
                if (index >= program.user.config["mailing"]["mailingList"].Count) return;
                program.user.config["mailing"]["mailingList"][index]["number"] = numberMailElement.numberTextBox.Text;
            }
        }

        /// <summary>
        /// Same index rules as `NumberTextBoxChanged`, writing the email field instead.
        /// </summary>
        public void EmailTextBoxChanged(NumberMailElement numberMailElement)
        {
            if (program != null && program.user != null && program.user.config != null)
            {
                if (program.user.config["mailing"] == null || program.user.config["mailing"]["mailingList"] == null) return;
                int index = numberMailElements.IndexOf(numberMailElement);
                if (index < 0) return;
                if (index >= program.user.config["mailing"]["mailingList"].Count) return;
                program.user.config["mailing"]["mailingList"][index]["email"] = numberMailElement.emailTextBox.Text;
            }
        }

        /// <summary>
        /// Index is read before the element is removed, since `IndexOf` would return -1 afterwards.
        /// The remaining rows are then renumbered, and the `mailingList` entry at the same index is
        /// removed to keep both lists aligned.
        /// </summary>
        public void DeleteNumberMailElementButton_Click(NumberMailElement numberMailElement)
        {
            int index = numberMailElements.IndexOf(numberMailElement);

            EmailAssignmentContent.Children.Remove(numberMailElement.numberTextBox);
            EmailAssignmentContent.Children.Remove(numberMailElement.emailTextBox);
            EmailAssignmentContent.Children.Remove(numberMailElement.removeButton);

            if (numberMailElements.Contains(numberMailElement))
            {
                numberMailElements.Remove(numberMailElement);
            }

            // Example: rows 0, 1, 2 with row 1 deleted; the former row 2 moves to row 1, leaving
            // the last grid row empty.
            for (int i = 0; i < numberMailElements.Count; i++)
            {
                Grid.SetRow(numberMailElements[i].numberTextBox, i);
                Grid.SetRow(numberMailElements[i].emailTextBox, i);
                Grid.SetRow(numberMailElements[i].removeButton, i);
            }

            // User Account aktualisieren
            if (program != null && program.user != null && program.user.config != null)
            {
                if (program.user.config["mailing"] == null || program.user.config["mailing"]["mailingList"] == null) return;
                if (index < 0) return;
                if (index >= program.user.config["mailing"]["mailingList"].Count) return;
                program.user.config["mailing"]["mailingList"].Remove(index);
            }
        }

        /// <summary>
        /// Ignored while `skipTextChange` is set, i.e. during the first fill from config.
        /// </summary>
        protected void AssistantDescriptionChanged(object sender, EventArgs e)
        {
            if (skipTextChange) return;
            if (program != null && program.user != null && program.user.config != null)
            {
                program.user.config["Assistant-Description"] = AssistantDescriptionInputfield.Text;
            }
        }

        protected void AssistantIntroChanged(object sender, EventArgs e)
        {
            if (skipTextChange) return;
            if (program != null && program.user != null && program.user.config != null)
            {
                program.user.config["Assistant-Intro"] = AssistantIntroInputfield.Text;
            }
        }

        /// <summary>
        /// SIP and phone values are changed only in memory; they reach disk through `SaveConfig` on
        /// close or save-and-restart.
        /// </summary>
        private void SIPUsernameInputfield_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (program != null && program.user != null && program.user.config != null)
            {
                program.user.config["SIP-Benutzername"] = SIPUsernameInputfield.Text;
            }
        }

        private void SIPRegisternameInputfield_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (program != null && program.user != null && program.user.config != null)
            {
                program.user.config["SIP-Registername"] = SIPRegisternameInputfield.Text;
            }
        }

        private void SIPPasswordInputfield_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (program != null && program.user != null && program.user.config != null)
            {
                program.user.config["SIP-Passwort"] = SIPPasswordInputfield.Text;
            }
        }

        private void SIPServerInputfield_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (program != null && program.user != null && program.user.config != null)
            {
                program.user.config["SIP-Server"] = SIPServerInputfield.Text;
            }
        }

        private void PhoneNumberInputfield_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (program != null && program.user != null && program.user.config != null)
            {
                program.user.config["SIP-Number"] = PhoneNumberInputfield.Text;
            }
        }

        private void PhoneDisplayname_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (program != null && program.user != null && program.user.config != null)
            {
                program.user.config["Displayname"] = PhoneDisplayname.Text;
            }
        }

        private void OpenAIKeyInputfield_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (program != null && program.user != null && program.user.config != null)
            {
                program.user.config["OpenAI-ApiKey"] = OpenAIKeyInputfield.Text;
            }
        }

        private void ChatModelInputfield_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (program != null && program.user != null && program.user.config != null)
            {
                program.user.config["ChatModel"] = ChatModelInputfield.Text;
            }
        }

        /// <summary>
        /// Mailing values go into the `mailing` sub-object of the config rather than its top level.
        /// </summary>
        private void MailingHostInputfield_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (program != null && program.user != null && program.user.config != null)
            {
                program.user.config["mailing"]["host"] = MailingHostInputfield.Text;
            }
        }

        private void MailingUsernameInputfield_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (program != null && program.user != null && program.user.config != null)
            {
                program.user.config["mailing"]["username"] = MailingUsernameInputfield.Text;
            }
        }

        private void MailingPasswordInputfield_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (program != null && program.user != null && program.user.config != null)
            {
                program.user.config["mailing"]["password"] = MailingPasswordInputfield.Text;
            }
        }

        private void MailingPortInputfield_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (program != null && program.user != null && program.user.config != null)
            {
                program.user.config["mailing"]["port"] = MailingPortInputfield.Text;
            }
        }

        private void MailingFromInputfield_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (program != null && program.user != null && program.user.config != null)
            {
                program.user.config["mailing"]["from"] = MailingFromInputfield.Text;
            }
        }

        /// <summary>
        /// Stored as a preference, not in the config; also runs when `UpdateAssistantId` sets the
        /// text.
        /// </summary>
        private void AssistantIdInputfield_TextChanged(object sender, TextChangedEventArgs e)
        {
            Tools.SavePrefs("AssistantId", AssistantIdInputfield.Text);
        }

        #endregion
    }
}
