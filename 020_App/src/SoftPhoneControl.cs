/*
 * Defines what a VoIP plugin exposes: its live call items, readiness, name and help text. Calls
 * are placed, answered, dropped or transferred by phone number or a string call ID, and each
 * action returns a bool. Events report new, changed and ended call items and configuration
 * changes.
 */
using System.Collections.ObjectModel;
using App.Views;

public interface IVoipPlugin
{
    ObservableCollection<CallItem> CurrentCalls
    {
        get;
    }
    /// <summary>
    /// The setter is part of the interface, so callers as well as the plugin can change readiness.
    /// </summary>
    bool PluginReady
    {
        get;
        set;
    }
    string PluginName
    {
        get;
    }
    string PluginHelpInfo
    {
        get;
    }
    bool MakeCall(string PhoneNumberToCall);
    bool AnswerCall(string CallID);
    bool DropCall(string CallID);
    bool TransferCall(string CallID, string PhoneNumberToTransfer);
    event NewCallItemHandler OnNewCallItemEvent;
    event CallItemChangedHandler OnCallItemChangedEvent;
    event CallItemEndedHandler OnCallItemEndedEvent;
    event ConfigChangedHandler OnConfigChanged;
}

public delegate void CallItemEndedHandler(CallItem callItem);
public delegate void CallItemChangedHandler(CallItem callItem);
