/*
 * Backs the login window: it holds the list of configured installations, tracks the selected one
 * and runs a login against it on a background task. Entries are built from the stored
 * configuration, and value-change listeners on each entry's host, user, password and save flags
 * keep the "save" and auto-logon options consistent and recompute IsLoginEnabled. A login copies
 * the selected entry into a ClientLoginInfo and runs InstallationManager.Init on the thread pool.
 * The result is marshalled back to the dispatcher. On success it writes the entry back into the
 * configuration, checks server clock and version, and then reports through LoginFinished. Callers
 * set the ChangePassword, GetProfile, BeforeLogin and LoginFinished hooks before a login starts.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using SolneDor.Base;
using SolneDor.Base.Configuration;
using SolneDor.Base.Protocol;
using SolneDor.Base.UserTracking;
using SolneDor.BusinessLogic;
using SolneDor.BusinessLogic.Analysis.Events;
using SolneDor.BusinessLogic.HeavyweightEntities;
using SolneDor.Controls;
using SolneDor.TextResources;

namespace SolneDor.ClientUI
{
  /// <summary>
  /// Derives from DependencyObject so its state can be bound as dependency properties, and also
  /// raises INotifyPropertyChanged for the plain CLR property IsPreferredCoreIDEnabled.
  /// </summary>
  public class LoginWindowViewmodel : DependencyObject, INotifyPropertyChanged
  {
    /// <summary>
    /// Created in the constructor around Login and exposed as ConnectToServerCommand;
    /// OnSelectedEntryChanged raises its CanExecuteChanged whenever the selection moves.
    /// </summary>
    private RelayCommand _loginCommandProperty;
    /// <summary>
    /// Stores the login comments used before; it reads and writes the list through lambdas over the
    /// configuration, so the history persists with the rest of the settings.
    /// </summary>
    private History _autoCompleteHistory;
    /// <summary>
    /// Becomes true the first time the user toggles SaveUsername, and nothing in this class resets
    /// it; once set, editing the username no longer clears SaveUsername or AutoLogon.
    /// </summary>
    private bool _saveUserNameChanged = false;
    /// <summary>
    /// Same role as the username flag, for SavePassword; it stops password edits from clearing
    /// SavePassword and AutoLogon.
    /// </summary>
    private bool _savePasswordChanged = false;
    private static readonly ILogger Log = LoggerFactory.GetLogger(typeof (LoginWindowViewmodel));
    public event PropertyChangedEventHandler PropertyChanged;

    public ICommand ConnectToServerCommand
    {
      get { return _loginCommandProperty; }
    }

    /// <summary>
    /// Reads and writes the configuration directly and raises no change notification, so bindings
    /// will not see changes made elsewhere.
    /// </summary>
    public bool UseSameCredentialsForAllInstallations
    {
      get { return ConfigurationManager.Conf.UseSameCredentialsForAllInstallations; }
      set { ConfigurationManager.Conf.UseSameCredentialsForAllInstallations = value; }
    }

    /// <summary>
    /// Mirrors CanExecuteLogin; it starts false and is recomputed by OnPropertyChanged(object,
    /// EventArgs) whenever the selection or a watched entry value changes.
    /// </summary>
    public static readonly DependencyProperty IsLoginEnabledProperty = DependencyProperty.Register("IsLoginEnabled", typeof (bool), typeof (LoginWindowViewmodel), new UIPropertyMetadata(false));

    public bool IsLoginEnabled
    {
      get { return (bool) GetValue(IsLoginEnabledProperty); }
      set { SetValue(IsLoginEnabledProperty, value); }
    }

    public static readonly DependencyProperty AutoCompleteListProperty = DependencyProperty.Register("AutoCompleteList", typeof (ObservableCollection<string>), typeof (LoginWindowViewmodel));

    /// <summary>
    /// The change callback recomputes IsLoginEnabled and refreshes the command, so switching
    /// entries immediately enables or disables login.
    /// </summary>
    public static readonly DependencyProperty SelectedEntryProperty = DependencyProperty.Register("SelectedEntry", typeof (LoginEntryViewModel), typeof (LoginWindowViewmodel), new UIPropertyMetadata(null, OnSelectedEntryChanged));

    public LoginEntryViewModel SelectedEntry
    {
      get { return (LoginEntryViewModel) GetValue(SelectedEntryProperty); }
      set { SetValue(SelectedEntryProperty, value); }
    }

    /// <summary>
    /// Optional hook for the password-change step; CreateLoginInfo wraps it in a closure only when
    /// it is set.
    /// </summary>
    public Func<Guid, string, string, bool> ChangePassword { get; set; }

    /// <summary>
    /// Picks one profile from several; when unset, CreateLoginInfo falls back to the first profile
    /// in the list.
    /// </summary>
    public Func<List<Profile>, Profile> GetProfile { get; set; }

    /// <summary>
    /// Receives the login result on the dispatcher thread, on success and on failure.
    /// </summary>
    public Action<MethodResult<Guid>> LoginFinished { get; set; }
    public Action BeforeLogin { get; set; }

    public ObservableCollection<string> AutoCompleteList
    {
      get { return (ObservableCollection<string>) GetValue(AutoCompleteListProperty); }
      set { SetValue(AutoCompleteListProperty, value); }
    }

    /// <summary>
    /// Defaults to true; StartLogin sets it to false for the duration of a login and LoginCallback
    /// sets it back to true.
    /// </summary>
    public static readonly DependencyProperty EnableUiElementsProperty =
      DependencyProperty.Register("EnableUiElements",
                                  typeof (bool),
                                  typeof (LoginWindowViewmodel),
                                  new UIPropertyMetadata(true));

    public bool EnableUiElements
    {
      get { return (bool) GetValue(EnableUiElementsProperty); }
      set { SetValue(EnableUiElementsProperty, value); }
    }

    public static readonly DependencyProperty EnableServerIPProperty = DependencyProperty.Register("EnableServerIP", typeof (bool), typeof (LoginWindowViewmodel), new UIPropertyMetadata(true));

    public bool EnableServerIP
    {
      get { return (bool) GetValue(EnableServerIPProperty); }
      set { SetValue(EnableServerIPProperty, value); }
    }

    public static readonly DependencyProperty EnableHostInputElementProperty = DependencyProperty.Register("EnableHostInputElement", typeof (bool), typeof (LoginWindowViewmodel), new UIPropertyMetadata(true));

    public bool EnableHostInputElement
    {
      get { return (bool) GetValue(EnableHostInputElementProperty); }
      set { SetValue(EnableHostInputElementProperty, value); }
    }

    public List<LoginEntryViewModel> Entries { get; set; }

    public static readonly DependencyProperty ChangeInstallationModeProperty = DependencyProperty.Register("ChangeInstallationMode",
                                  typeof(bool),
                                  typeof(LoginWindowViewmodel),
                                  new UIPropertyMetadata(false));

    public static readonly DependencyProperty NumberOfMultiInstallationLoginInstallationsProperty = DependencyProperty.Register("NumberOfMultiInstallationLoginInstallations",
                                  typeof(int),
                                  typeof(LoginWindowViewmodel),
                                  new UIPropertyMetadata(0));

    public static readonly DependencyProperty CurrentIndexOfMultiInstallationLoginInstallationProperty = DependencyProperty.Register("CurrentIndexOfMultiInstallationLoginInstallation",
                                  typeof(int),
                                  typeof(LoginWindowViewmodel),
                                  new UIPropertyMetadata(0));

    public int NumberOfMultiInstallationLoginInstallations
    {
      get { return (int)GetValue(NumberOfMultiInstallationLoginInstallationsProperty); }
      set { SetValue(NumberOfMultiInstallationLoginInstallationsProperty, value); }
    }

    public int CurrentIndexOfMultiInstallationLoginInstallation
    {
      get { return (int)GetValue(CurrentIndexOfMultiInstallationLoginInstallationProperty); }
      // The progress text is refreshed only when the index is assigned through this CLR setter;
      // the text is formatted with the new index and the current total. For example, index 2 of 3
      // formats the splash text with 2 and 3. Set NumberOfMultiInstallationLoginInstallations
      // first, or the text shows the old total.
      set
      {
        SetValue(CurrentIndexOfMultiInstallationLoginInstallationProperty, value);
        MultiInstallationLoginProgressText = String.Format(Resource1.MultiInstallationLogin_SplashScreenText, value, NumberOfMultiInstallationLoginInstallations);
      }
    }

    public static readonly DependencyProperty MultiInstallationLoginProgressTextProperty = DependencyProperty.Register("MultiInstallationLoginProgressText", typeof(string), typeof(LoginWindowViewmodel), new UIPropertyMetadata(""));

    public string MultiInstallationLoginProgressText
    {
      get { return (string)GetValue(MultiInstallationLoginProgressTextProperty); }
      set { SetValue(MultiInstallationLoginProgressTextProperty, value); }
    }

    public static readonly DependencyProperty IsMultiInstallationLoginProperty = DependencyProperty.Register("IsMultiInstallationLogin",
                                  typeof(bool),
                                  typeof(LoginWindowViewmodel),
                                  new UIPropertyMetadata(false));

    public bool IsMultiInstallationLogin
    {
      get { return (bool)GetValue(IsMultiInstallationLoginProperty); }
      set { SetValue(IsMultiInstallationLoginProperty, value); }
    }

    public bool ChangeInstallationMode
    {
      get { return (bool)GetValue(ChangeInstallationModeProperty); }
      set { SetValue(ChangeInstallationModeProperty, value); }
    }

    public string VersionName { get; private set; }

    /// <summary>
    /// Collapsed for OEM builds, so the version name is shown only in the non-OEM product.
    /// </summary>
    public Visibility VersionNameVisibility { get; private set; }

    /// <summary>
    /// When true, UpdateSelected never stores AutoLogin, even if the entry has AutoLogon checked.
    /// </summary>
    public bool CmdLineStartMode { get; set; }


    private bool _isPreferredCoreIDEnabled;
    public bool IsPreferredCoreIDEnabled
    {
      get { return _isPreferredCoreIDEnabled; }
      // Raises PropertyChanged only when the value actually changes; CallerMemberName supplies the
      // property name.
      set
      {
        if (value != _isPreferredCoreIDEnabled)
        {
          _isPreferredCoreIDEnabled = value;
          OnPropertyChanged();
        }
      }
    }
    #region Init

    /// <summary>
    /// Seeds the auto-complete list once from the stored comment history; later SetLastUsed calls
    /// update the history but not this collection.
    /// </summary>
    public LoginWindowViewmodel()
    {
      Entries = new List<LoginEntryViewModel>();
      _loginCommandProperty = new RelayCommand(Login);
      _autoCompleteHistory = new History(ConfigurationManager.Conf.LoginCommentHistoryMaxSize,
                                        () => ConfigurationManager.Conf.LoginCommentHistory,
                                        entries => ConfigurationManager.Conf.LoginCommentHistory = entries);
      AutoCompleteList = new ObservableCollection<string>();
      AutoCompleteList.AddRange(_autoCompleteHistory.GetAllLastUsed());

      CmdLineStartMode = false;

      VersionName = OemResources.VersionName;
      VersionNameVisibility = OemResources.IsOemVersion ? Visibility.Collapsed : Visibility.Visible;
    }

    #endregion

    #region Create from configuration

    /// <summary>
    /// Builds one entry per configured installation. When several installations have
    /// AutoConnectOnStart set, the last one wins because each match overwrites SelectedEntry. With
    /// no installations, a default entry is added. The first entry is selected when none was
    /// flagged. Listeners are attached last, after the selection is settled.
    /// </summary>
    public static LoginWindowViewmodel CreateFromConfiguration()
    {
      var login = new LoginWindowViewmodel();

      foreach (var cfgEntry in ConfigurationManager.Conf.Installations)
      {
        var entry = LoginEntryViewModel.CreateFromConfiguration(cfgEntry);

        login.Entries.Add(entry);

        if (cfgEntry.AutoConnectOnStart)
        {
          login.SelectedEntry = entry;
        }

        // Marks the entry for inclusion when logging in to several installations in one run.
        if (cfgEntry.AutoConnectOnMIL)
        {
          entry.AutoConnectForMultiInstallation = true;
        }
      }

      if (login.Entries.Count == 0)
      {
        // Add a default entry
        var entry = LoginEntryViewModel.CreateDefault();
        login.Entries.Add(entry);
        login.SelectedEntry = entry;
      }

      if (login.SelectedEntry == null)
      {
        login.SelectedEntry = login.Entries[0];
      }

      // Subscribes to every entry and computes IsLoginEnabled once for the initial selection.
      login.RegisterPropertyChanged();

      return login;
    }

    #endregion

    /// <summary>
    /// Subscribes the new entry's listeners but does not recompute IsLoginEnabled; that happens on
    /// the next watched change.
    /// </summary>
    internal void AddEntry(LoginEntryViewModel entry)
    {
      Entries.Add(entry);

      RegisterPropertyChanged(entry);
    }

    /// <summary>
    /// Static because WPF property-changed callbacks are static; it recovers the instance from the
    /// DependencyObject argument.
    /// </summary>
    private static void OnSelectedEntryChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
    {
      var login = obj as LoginWindowViewmodel;

      if (login != null)
      {
        login.OnPropertyChanged(login, EventArgs.Empty);
        login._loginCommandProperty.FireCanExecuteChanged();
      }
    }

    /// <summary>
    /// Each handler must be the same method group that DeregisterPropertyChanged removes. The
    /// descriptor keeps the handler, and with it this view model, until it is removed.
    /// </summary>
    internal void RegisterPropertyChanged(LoginEntryViewModel entry)
    {
      // Host changes only recompute IsLoginEnabled; the user and password handlers also adjust the
      // save and auto-logon flags.
      DependencyPropertyDescriptor.FromProperty(LoginEntryViewModel.HostProperty, typeof (LoginEntryViewModel)).AddValueChanged(entry, OnPropertyChanged);
      DependencyPropertyDescriptor.FromProperty(LoginEntryViewModel.UserProperty, typeof (LoginEntryViewModel)).AddValueChanged(entry, OnUsernameChanged);
      DependencyPropertyDescriptor.FromProperty(LoginEntryViewModel.PassProperty, typeof (LoginEntryViewModel)).AddValueChanged(entry, OnPasswordChanged);
      DependencyPropertyDescriptor.FromProperty(LoginEntryViewModel.Pass2Property, typeof (LoginEntryViewModel)).AddValueChanged(entry, OnPassword2Changed);
      DependencyPropertyDescriptor.FromProperty(LoginEntryViewModel.SavePasswordProperty, typeof (LoginEntryViewModel)).AddValueChanged(entry, OnSavePasswordChanged);
      DependencyPropertyDescriptor.FromProperty(LoginEntryViewModel.SaveUsernameProperty, typeof (LoginEntryViewModel)).AddValueChanged(entry, OnSaveUsernameChanged);
    }

    internal void DeregisterPropertyChanged(LoginEntryViewModel entry)
    {
      DependencyPropertyDescriptor.FromProperty(LoginEntryViewModel.HostProperty, typeof (LoginEntryViewModel)).RemoveValueChanged(entry, OnPropertyChanged);
      DependencyPropertyDescriptor.FromProperty(LoginEntryViewModel.UserProperty, typeof (LoginEntryViewModel)).RemoveValueChanged(entry, OnUsernameChanged);
      DependencyPropertyDescriptor.FromProperty(LoginEntryViewModel.PassProperty, typeof (LoginEntryViewModel)).RemoveValueChanged(entry, OnPasswordChanged);
      DependencyPropertyDescriptor.FromProperty(LoginEntryViewModel.Pass2Property, typeof (LoginEntryViewModel)).RemoveValueChanged(entry, OnPassword2Changed);
      DependencyPropertyDescriptor.FromProperty(LoginEntryViewModel.SavePasswordProperty, typeof (LoginEntryViewModel)).RemoveValueChanged(entry, OnSavePasswordChanged);
      DependencyPropertyDescriptor.FromProperty(LoginEntryViewModel.SaveUsernameProperty, typeof (LoginEntryViewModel)).RemoveValueChanged(entry, OnSaveUsernameChanged);
    }

    /// <summary>
    /// Entries is set in the constructor, but its setter is public, so a null list is logged
    /// instead of throwing.
    /// </summary>
    internal void RegisterPropertyChanged()
    {
      if (Entries != null)
      {
        foreach (var entryViewModel in Entries)
        {
          RegisterPropertyChanged(entryViewModel);
        }
        
        OnPropertyChanged(null, EventArgs.Empty);
      }
      else
      {
        Log.Info("RegisterPropertyChanged", "Method called in invalid state, this.Entries == null");
      }
    }

    internal void DeregisterPropertyChanged()
    {
      if (Entries != null)
      {
        foreach (var entryViewModel in Entries)
        {
          DeregisterPropertyChanged(entryViewModel);
        }
      }
    }

    /// <summary>
    /// This overload serves as the shared value-changed handler and is distinct from the
    /// CallerMemberName overload that raises PropertyChanged.
    /// </summary>
    private void OnPropertyChanged(object sender, EventArgs args)
    {
      bool canExecute = CanExecuteLogin();

      IsLoginEnabled = canExecute;
    }

    private void OnSaveUsernameChanged(object sender, EventArgs args)
    {
      _saveUserNameChanged = true;
      OnPropertyChanged(sender, args);
    }

    private void OnSavePasswordChanged(object sender, EventArgs args)
    {
      _savePasswordChanged = true;
      OnPropertyChanged(sender, args);
    }

    /// <summary>
    /// Acts on SelectedEntry, not on the sender. Until the user has touched SaveUsername, any edit
    /// clears AutoLogon and SaveUsername. For example, editing a remembered username unticks "save"
    /// so the old name is not silently kept.
    /// </summary>
    private void OnUsernameChanged(object sender, EventArgs args)
    {
      if (!_saveUserNameChanged)
      {
        if (SelectedEntry.AutoLogon)
        {
          SelectedEntry.AutoLogon = false;
        }
        SelectedEntry.SaveUsername = false;
      }
      
      // A blank username disables the save option. A non-blank one enables it only when AutoLogon
      // is off.
      if (string.IsNullOrWhiteSpace(SelectedEntry.User))
      {
        SelectedEntry.SaveUsernameEnabled = false;
        if (!_saveUserNameChanged)
        {
          SelectedEntry.SaveUsername = false;
        }
      }
      else if (!SelectedEntry.AutoLogon)
      {
        SelectedEntry.SaveUsernameEnabled = true;
      }

      OnPropertyChanged(sender, args);
    }

    /// <summary>
    /// Same rules as the username handler, applied to the password and its save flag.
    /// </summary>
    private void OnPasswordChanged(object sender, EventArgs args)
    {
      if (!_savePasswordChanged)
      {
        if (SelectedEntry.AutoLogon)
        {
          SelectedEntry.AutoLogon = false;
        }
        SelectedEntry.SavePassword = false;
      }

      if (string.IsNullOrWhiteSpace(SelectedEntry.Pass))
      {
        SelectedEntry.SavePasswordEnabled = false;
        if (!_savePasswordChanged)
        {
          SelectedEntry.SavePassword = false;
        }
      }
      else if (!SelectedEntry.AutoLogon)
      {
        SelectedEntry.SavePasswordEnabled = true;
      }

      OnPropertyChanged(sender, args);
    }

    /// <summary>
    /// A second password rules out both auto-logon and saving the password. Entering one clears and
    /// disables both options, and clearing it re-enables them without re-checking them.
    /// </summary>
    private void OnPassword2Changed(object sender, EventArgs args)
    {
      if (!_savePasswordChanged)
      {
        SelectedEntry.SavePassword = false;
      }

      if (string.IsNullOrWhiteSpace(SelectedEntry.Pass2))
      {
        SelectedEntry.AutoLogonEnabled = true;
        SelectedEntry.SavePasswordEnabled = true;
      }
      else
      {
        SelectedEntry.AutoLogon = false;
        SelectedEntry.AutoLogonEnabled = false;
        SelectedEntry.SavePassword = false;
        SelectedEntry.SavePasswordEnabled = false;
      }

      OnPropertyChanged(sender, args);
    }

    #region Login

    /// <summary>
    /// Host, user and password must all be non-blank; with no selected entry each null-conditional
    /// yields null, so the result is false.
    /// </summary>
    private bool CanExecuteLogin()
    {
      return !string.IsNullOrWhiteSpace(SelectedEntry?.Host)
             && !string.IsNullOrWhiteSpace(SelectedEntry?.User)
             && !string.IsNullOrWhiteSpace(SelectedEntry?.Pass);
    }

    /// <summary>
    /// Clears AutoConnectOnStart on every installation and then marks only this one, so the next
    /// start connects to the installation just logged in to.
    /// </summary>
    public void UpdateSelected(Guid installationID)
    {
      ConfigurationManager.Conf.Installations.ForEach(i => i.AutoConnectOnStart = false);

      var installation = ConfigurationManager.Conf.Installations.Find(setting => setting.InstallationID.Equals(installationID));
      if (installation == null)
      {
        installation = new InstallationSettings();
      }
      else
      {
        // Removed here and re-added at the end, so the updated installation moves to the end of
        // the list.
        ConfigurationManager.Conf.Installations.Remove(installation);
      }

      installation.InstallationID = installationID;
      // Takes the display name from the root entity of the now-connected installation, so this
      // must run after a successful Init.
      installation.DefaultName = InstallationManager.GetInstance().GetInstallation(installationID).EntityAgent.GetRootEntity().Name;
      installation.EntityMgr.Host = SelectedEntry.Host;
      installation.EntityMgr.Port = SelectedEntry.Port;
      // A license lookup failure is logged and IsFrench keeps its previous value, or the default
      // for a new record.
      try
      {
        installation.IsFrench = InstallationManager.GetInstance().GetInstallation(installationID).LicenseAgent.CurrentLicense.IsFrenchLicense;
      }
      catch (Exception e)
      {
        Log.Error("UpdateSelected", "Can not estimate current country." + e.Message);
      }
      // Credentials are stored only when the matching save flag is set; otherwise empty strings
      // overwrite anything stored before.
      installation.Authentication.Username = SelectedEntry.SaveUsername ? SelectedEntry.User : string.Empty;
      installation.Authentication.TransientUsername = SelectedEntry.SaveUsername ? SelectedEntry.User : string.Empty;
      installation.Authentication.Pass = SelectedEntry.SavePassword ? SelectedEntry.Pass : string.Empty;
      installation.Authentication.TransientPass = SelectedEntry.SavePassword ? SelectedEntry.Pass : string.Empty;
      installation.Authentication.Pass2 = SelectedEntry.SavePassword ? SelectedEntry.Pass2 : string.Empty;
      installation.Authentication.TransientPass2 = SelectedEntry.SavePassword ? SelectedEntry.Pass2 : string.Empty;
      installation.Authentication.AutoLogin = !CmdLineStartMode && SelectedEntry.AutoLogon;
      installation.Authentication.UseAdLogin = SelectedEntry.UseActiveDirectory;
      installation.Authentication.ActiveDirectoryServer = SelectedEntry.ActiveDirectoryServer;
      installation.AutoConnectOnStart = true;
      installation.UseNatMapping = SelectedEntry.UseNat;
      ConfigurationManager.Conf.Installations.Add(installation);
    }

    /// <summary>
    /// In videowall display-agent mode with agent login enabled, the configured agent credentials
    /// replace the entry's user and password. Otherwise the entry logs in automatically if it has
    /// AutoLogon. It also logs in when credentials are shared and the multi-installation index is
    /// above 1, meaning from the second installation on. Login(null) uses SelectedEntry, not the
    /// entry passed in.
    /// </summary>
    public void CheckAutoLogin(LoginEntryViewModel entryVm)
    {
      LoginEntryViewModel entry = entryVm;

      Configuration conf = ConfigurationManager.Conf;
      if (conf.VideowallDisplayAgentMode && conf.EnableDisplayAgentLogin)
      {
        ClientLoginInfo loginInfo = CreateLoginInfo(entry);
        loginInfo.User = conf.DisplayAgentUser;
        loginInfo.Password = conf.DisplayAgentPass;
        StartLogin(loginInfo);
      }
      else if (entry.AutoLogon || (ConfigurationManager.Conf.UseSameCredentialsForAllInstallations && CurrentIndexOfMultiInstallationLoginInstallation > 1))
        Login(null);
    }

    /// <summary>
    /// Command target; the state argument is ignored. Resumes the startup stopwatch so login time
    /// counts toward total startup time.
    /// </summary>
    private void Login(object state)
    {
      StaticStopwatch.Resume(StaticStopwatch.CategoryStartup, "Total");
      var loginInfo = CreateLoginInfo(SelectedEntry);
      StartLogin(loginInfo);
    }

    /// <summary>
    /// Preferred core ID and host are sent only when the entry specifies a preferred core;
    /// otherwise both are null.
    /// </summary>
    private ClientLoginInfo CreateLoginInfo(LoginEntryViewModel selectedEntry)
    {
      var loginInfo = new ClientLoginInfo
      {
        Host = selectedEntry.Host,
        Port = selectedEntry.Port,
        User = selectedEntry.User,
        Password = selectedEntry.Pass,
        Password2 = selectedEntry.Pass2,
        Comment = selectedEntry.Comment,
        UseActiveDirectory = selectedEntry.UseActiveDirectory,
        ActiveDirectoryServer = selectedEntry.ActiveDirectoryServer,
        UseNat = selectedEntry.UseNat,
        PreferredCoreID = selectedEntry.SpecifyPreferredCore ? selectedEntry.PreferredCoreID : null,
        PreferredCoreHost = selectedEntry.SpecifyPreferredCore ? selectedEntry.PreferredCoreHost : null
      };

      if (ChangePassword != null)
      {
        // The closure reads InstallationID and the passwords from loginInfo when invoked, not when
        // created, so later assignments to loginInfo are seen.
        loginInfo.ChangePassword = () => ChangePassword(loginInfo.InstallationID, loginInfo.Password, loginInfo.Password2);
      }

      if (GetProfile != null)
      {
        loginInfo.GetProfile = GetProfile;
      }
      else
      {
        loginInfo.GetProfile = profiles => profiles[0];
      }
      return loginInfo;
    }

    /// <summary>
    /// Records a non-blank comment in the history before the attempt, so it is remembered even if
    /// login fails. BeforeLogin then runs on the calling thread before the UI is disabled.
    /// </summary>
    private void StartLogin(ClientLoginInfo loginInfo)
    {
      if (!string.IsNullOrWhiteSpace(SelectedEntry.Comment))
      {
        _autoCompleteHistory.SetLastUsed(SelectedEntry.Comment, true);
      }

      if (BeforeLogin != null)
      {
        BeforeLogin();
      }

      DelegateUtils.SetWaitCursor();
      EnableUiElements = false;

      var task = new Task<MethodResult<Guid>>(() => { return InstallationManager.GetInstance().Init(loginInfo); });

      // The continuation is attached before Start so it is in place when the task completes; it
      // runs on a thread-pool thread.
      task.ContinueWith(LoginCallback);

      task.Start();
    }

    /// <summary>
    /// Re-invokes itself on the dispatcher because it touches dependency properties and shows
    /// dialogs, which need the UI thread.
    /// </summary>
    private void LoginCallback(Task<MethodResult<Guid>> task)
    {
      if (!Dispatcher.CheckAccess())
      {
        Dispatcher.Invoke(new Action<Task<MethodResult<Guid>>>(LoginCallback), task);
        return;
      }

      // A faulted task has no usable Result, so this path reports a generic Login_Exception error
      // and returns before reading it.
      if (task.Exception != null)
      {
        Log.Info("LoginCommandCallback", "Exception during login: " + task.Exception);
        DelegateUtils.ResetWaitCursor();
        EnableUiElements = true;

        LoginFinished(new MethodResult<Guid>(new Error(ErrorCode.Login_Exception)));
        return;
      }

      // After a successful login the installation is saved to the configuration first, then clock
      // and version are checked. Either check may show a modal warning before LoginFinished is
      // called.
      if (task.Result.Result == Error.OK)
      {
        UpdateSelected(task.Result.ReturnValue);

        // check server time
        CheckServerTime(task.Result.ReturnValue);

        CheckServerVersion(task.Result.ReturnValue);
      }
      else
      {
        EnableUiElements = true;
      }

      EnableUiElements = true;
      DelegateUtils.ResetWaitCursor();

      if (LoginFinished != null)
      {
        LoginFinished(task.Result);
      }
    }

    /// <summary>
    /// ServerTimeDelta is in milliseconds and stays -1 when no entity agent is available. Only a
    /// delta above 10000 ms triggers the check. For example, 25000 ms shows a caption formatted
    /// with 25 seconds, and a negative delta never warns.
    /// </summary>
    protected void CheckServerTime(Guid installationID)
    {
      long timeDelta = -1;
      IEntityAgent ea = null;
      InstallationFacade instFacade = InstallationManager.GetInstance().GetInstallation(installationID);
      if (instFacade != null)
        ea = instFacade.EntityAgent;
      if (ea != null)
        timeDelta = ea.ServerTimeDelta;

      Log.Info("checkServerTime", " " + timeDelta + " ms");

      if (timeDelta > 10000)
      {
        if (ConfigurationManager.Conf.SuppressServerAsyncWarning)
        {
          Log.Warn("checkServerTime", String.Format("difference {0} ms, but configured to suppress warning", timeDelta));
        }
        else
        {
          if (ConfigurationManager.Conf.Culture != null)
          {
            // Applies the configured culture to the current thread so the resource strings in the
            // dialog come out in the user's language.
            Thread.CurrentThread.CurrentCulture = ConfigurationManager.Conf.Culture;
            Thread.CurrentThread.CurrentUICulture = ConfigurationManager.Conf.Culture;
          }

          string host = String.Empty;
          if (ea != null)
          {
            host = ea.CoreServiceAddress.Host;
          }

          string message = String.Format(Resource1.WarnTimeNotSyncMessage, host);
          // The suppress flag is passed by ref, so the dialog's "do not show again" option writes
          // straight into the configuration.
          VmsDialogs.ShowWarning(String.Format(Resource1.WarnTimeNotsyncCaption, (int) (timeDelta/1000)),
                                 message,
                                 null,
                                 Resource1.ClientConfigSuppressServerAsyncWarning,
                                 ref ConfigurationManager.Conf.SuppressServerAsyncWarning);
        }
      }
    }

    /// <summary>
    /// Compares only the first two dot-separated parts of client and server versions. Equal major
    /// and minor return before any flag is set. For example, client 5.2 with server "5.2.7" returns
    /// early. Server "5.3.1" marks the installation newer and shows a warning. A client at 6.0 with
    /// server "5.9" marks it older with no dialog.
    /// </summary>
    protected void CheckServerVersion(Guid installationID)
    {
      string version = InstallationManager.GetInstance().GetInstallation(installationID).EntityAgent.ServerVersion;
      // A blank server version skips the whole comparison, so no flag is set.
      if (!String.IsNullOrWhiteSpace(version))
      {
        var clientVersION = ProductInfo.GetCurrentProductVersion();
        string[] serverVer = version.Split(new []{'.'});
        bool installationIsOlder = false;
        bool installationIsNewer = false;
        if (Convert.ToInt32(clientVersION[0]) == Convert.ToInt32(serverVer[0]) && Convert.ToInt32(clientVersION[1]) == Convert.ToInt32(serverVer[1]))
          return;

        // Major version decides first; the minor comparison below is reached only when the majors
        // are equal.
        if (Convert.ToInt32(clientVersION[0]) > Convert.ToInt32(serverVer[0]))
        {
          installationIsOlder = true;
          installationIsNewer = false;
        }
        if (Convert.ToInt32(clientVersION[0]) < Convert.ToInt32(serverVer[0]))
        {
          installationIsNewer = true;
          installationIsOlder = false;
        }

        if (Convert.ToInt32(clientVersION[0]) == Convert.ToInt32(serverVer[0]))
        {
          if (Convert.ToInt32(clientVersION[1]) > Convert.ToInt32(serverVer[1]))
          {
            installationIsOlder = true;
            installationIsNewer = false;
          }
          if (Convert.ToInt32(clientVersION[1]) < Convert.ToInt32(serverVer[1]))
          {
            installationIsNewer = true;
            installationIsOlder = false;
          }
        }

        if (ConfigurationManager.Conf.Culture != null)
        {
          Thread.CurrentThread.CurrentCulture = ConfigurationManager.Conf.Culture;
          Thread.CurrentThread.CurrentUICulture = ConfigurationManager.Conf.Culture;
        }

        if (installationIsOlder)
        {
          InstallationManager.GetInstance().GetInstallation(installationID).InstallationIsOlderThanClient = true;
          return;
        }
        if (installationIsNewer)
        {
          InstallationManager.GetInstance().GetInstallation(installationID).InstallationIsNewerThanClient = true;
          VmsDialogs.ShowWarning(Resource1.VersionMismatch_Caption,Resource1.VersionMismatch_Warning, null);
        }
      }
    }
 
    #endregion

    #region Property Changed

    protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    #endregion
  }
}
