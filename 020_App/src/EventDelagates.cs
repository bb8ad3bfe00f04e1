/*
 * Declares callbacks for a newly created call item and for a configuration change.
 */
using App.Views;

#pragma warning disable 0219

public delegate void NewCallItemHandler(CallItem callItem);
public delegate void ConfigChangedHandler(object sender);

#pragma warning restore 0219
