/*
 * Lists the multimedia database entities of installations as selectable entries and collects
 * automatic export errors from the selected ones. Query clears Results on the dispatcher thread,
 * starts one task per selected entry, and blocks until every task has finished. It then goes back
 * to the dispatcher thread, appends each successful error list to Results, and returns a (entry
 * text, error) pair for each entry that failed. Retry and discard requests are forwarded to the
 * selected entry whose operational-state node matches the error's installation and multimedia
 * database IDs.
 */
using SolneDor.BusinessLogic;
using SolneDor.Controls;
using SolneDor.Controls.ViewModels;
using SolneDor.DataAccess;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace SolneDor.ClientUI
{
  public class AutomaticExportErrorListViewModel : AbstractEntityListViewModel<AutomaticExportErrorViewModel>
  {
    /// <summary>
    /// Holds the merged errors of the last Query. It is cleared at the start of each query and
    /// filled only after all tasks are done, both on the dispatcher thread when one exists.
    /// </summary>
    public ObservableCollection<AutomaticExportError> Results { get; private set; }

    public AutomaticExportErrorListViewModel()
    {
      this.Results = new ObservableCollection<AutomaticExportError>();
    }

    /// <summary>
    /// Appends one entry per multimedia database entity of the given installation; existing entries
    /// are kept.
    /// </summary>
    protected override void AddInstallation(Guid installationID)
    {
      Installation installation = InstallationManager.GetInstance().GetInstallation(installationID);
      List<LightweightEntity> multimediadatabase_list = installation.EntityAgent.GetLightweightEntitiesByType(Base.EntityType.MULTIMEDIADATABASE);
      foreach (var item in multimediadatabase_list)
      {
        this.Elements.Add(new AutomaticExportErrorViewModel(item));
      }
    }

    /// <summary>
    /// Returns an empty list when no entry is selected or all queries succeed; with two selected
    /// entries of which one fails, Results holds the other's errors and the list has one pair.
    /// </summary>
    public List<Tuple<String, Base.Error>> Query()
    {
      // start an own task for each tenant
      List<Tuple<String, Task<Base.MethodResult<List<AutomaticExportError>>>>> tasks = this.ClearResultsAndStartNewQueryTasks();
      Task[] queryTasks = new Task[tasks.Count];
      for (int i = 0; i < tasks.Count; ++i)
      {
        queryTasks[i] = tasks[i].Item2;
      }
      // If a task throws, WaitAll raises an AggregateException, and Results stays cleared.
      Task.WaitAll(queryTasks);
      return SetResultsAndReturnErrors(tasks);
    }

    private List<Tuple<String, Task<Base.MethodResult<List<AutomaticExportError>>>>> ClearResultsAndStartNewQueryTasks()
    {
      // When called off the dispatcher thread, the method runs itself again through
      // Dispatcher.Invoke so that clearing Results and reading Elements happen on that thread.
      if (this.Dispatcher != null && !this.Dispatcher.CheckAccess())
      {
        return this.Dispatcher.Invoke(new Func<List<Tuple<String, Task<Base.MethodResult<List<AutomaticExportError>>>>>>(this.ClearResultsAndStartNewQueryTasks));
      }
      Results.Clear();

      List<Tuple<String, Task<Base.MethodResult<List<AutomaticExportError>>>>> tasks = new List<Tuple<string, Task<Base.MethodResult<List<AutomaticExportError>>>>>();
      foreach (AutomaticExportErrorViewModel model in this.Elements)
      {
        if (model.IsSelected)
        {
          // Each foreach iteration has its own model variable, so each task queries its own entry
          // and not the last one.
          var task = new Task<Base.MethodResult<List<AutomaticExportError>>>(() => model.GetAutomaticExportErrors());
          task.Start();
          // The entry's Text is kept with the task so that a failure can be reported under that
          // name.
          tasks.Add(new Tuple<string, Task<Base.MethodResult<List<AutomaticExportError>>>>(model.Text, task));
        }
      }
      return tasks;
    }

    private List<Tuple<String, Base.Error>> SetResultsAndReturnErrors(List<Tuple<String, Task<Base.MethodResult<List<AutomaticExportError>>>>> tasks)
    {
      if (this.Dispatcher != null && !this.Dispatcher.CheckAccess())
      {
        // Dispatcher.Invoke returns object here, so the cast restores the list built by the same
        // method on the dispatcher thread.
        return (List<Tuple<String, Base.Error>>)(this.Dispatcher.Invoke(
          new Func<List<Tuple<String, Task<Base.MethodResult<List<AutomaticExportError>>>>>, List<Tuple<String, Base.Error>>>(
            this.SetResultsAndReturnErrors), tasks));
      }

      List<Tuple<String, Base.Error>> errorResults = new List<Tuple<String, Base.Error>>();
      foreach (var task in tasks)
      {
        // Result does not block here, because Query has already waited for all tasks.
        Base.MethodResult<List<AutomaticExportError>> result = task.Item2.Result;
        if (result.Result == Base.Error.OK)
        {
          foreach (AutomaticExportError return_value in result.ReturnValue)
          {
            this.Results.Add(return_value);
          }
        }
        else
        {
          errorResults.Add(new Tuple<string, Base.Error>(task.Item1, result.Result));
        }
      }

      return errorResults;
    }

    /// <summary>
    /// Entries are checked in order. A selected entry without an installation or operational-state
    /// child stops the loop with ENTITY_NOT_FOUND, and when no entry matches, OK is returned
    /// without any call.
    /// </summary>
    public Base.Error RetryAutomaticExportError(AutomaticExportError automaticexporterror)
    {
      foreach (AutomaticExportErrorViewModel model in this.Elements)
      {
        if (model.IsSelected)
        {
          var installation_node = model.LightweightEntity.GetLogicalChildren().Find(
            delegate(LightweightEntity c)
            { return c.IsEqualOrSubtypeOf(Base.EntityType.INSTALLATION); });
          if (installation_node == null) return new Base.Error(Base.ErrorCode.ENTITY_NOT_FOUND);
          var multimediadatabase_node = installation_node.GetLogicalChildren().Find(
            delegate(LightweightEntity c)
            { return c.IsEqualOrSubtypeOf(Base.EntityType.MULTIMEDIAOPERATIONALSTATE); });
          if (multimediadatabase_node == null) return new Base.Error(Base.ErrorCode.ENTITY_NOT_FOUND);
          // Both the installation ID and the node ID must equal the error's; the node's ID is
          // compared with MultimediaDatabaseID.
          if (multimediadatabase_node.InstallationID.Equals(automaticexporterror.InstallationID))
          {
            if (multimediadatabase_node.ID.Equals(automaticexporterror.MultimediaDatabaseID))
            {
              return model.RetryAutomaticExportError(automaticexporterror);
            }
          }
        }
      }
      return SolneDor.Base.Error.OK;
    }

    /// <summary>
    /// Uses the same matching as the retry method and ends the same way on a missing node or when
    /// nothing matches.
    /// </summary>
    public Base.Error DiscardAutomaticExportError(AutomaticExportError automaticexporterror)
    {
      foreach (AutomaticExportErrorViewModel model in this.Elements)
      {
        if (model.IsSelected)
        {
          var installation_node = model.LightweightEntity.GetLogicalChildren().Find(
            delegate(LightweightEntity c)
            { return c.IsEqualOrSubtypeOf(Base.EntityType.INSTALLATION); });
          if (installation_node == null) return new Base.Error(Base.ErrorCode.ENTITY_NOT_FOUND);
          var multimediadatabase_node = installation_node.GetLogicalChildren().Find(
            delegate(LightweightEntity c)
            { return c.IsEqualOrSubtypeOf(Base.EntityType.MULTIMEDIAOPERATIONALSTATE); });
          if (multimediadatabase_node == null) return new Base.Error(Base.ErrorCode.ENTITY_NOT_FOUND);
          if (multimediadatabase_node.InstallationID.Equals(automaticexporterror.InstallationID))
          {
            if (multimediadatabase_node.ID.Equals(automaticexporterror.MultimediaDatabaseID))
            {
              return model.DiscardAutomaticExportError(automaticexporterror);
            }
          }
        }
      }
      return SolneDor.Base.Error.OK;
    }
  }
}
