/*
 * Wraps one multimedia database entity and gives access to its automatic export errors. Each
 * method finds the first installation child of the entity, then the first operational-state child
 * of that installation. It then opens a MultimediaDatabaseAgent for that child's installation ID
 * and ID and makes the call with the default timeout. If either child is missing, the method
 * returns ENTITY_NOT_FOUND without creating an agent.
 */
using Microsoft.Win32;
using System.Collections.Generic;
using SolneDor.BusinessLogic;
using SolneDor.Base;
using System.Windows.Media.Effects;
using SolneDor.DataAccess;
using SolneDor.Media;
using Xceed.Wpf.Toolkit;
using SolneDor.Controls;
using SolneDor.TextResources;

namespace SolneDor.ClientUI
{
  public class AutomaticExportErrorViewModel : AbstractEntityViewModel
  {
    public AutomaticExportErrorViewModel(LightweightEntity entity)
      : base(entity)
    { }

    /// <summary>
    /// Runs on a worker task when started by the list view model's Query; the returned MethodResult
    /// carries either the error list or the failure code.
    /// </summary>
    public MethodResult<List<AutomaticExportError>> GetAutomaticExportErrors()
    {
      var installation_node = this.LightweightEntity.GetLogicalChildren().Find(
        delegate(LightweightEntity c)
        { return c.IsEqualOrSubtypeOf(Base.EntityType.INSTALLATION); });
      if (installation_node == null) return new MethodResult<List<AutomaticExportError>>(new Error(ErrorCode.ENTITY_NOT_FOUND));
      var multimediadatabase_node = installation_node.GetLogicalChildren().Find(
        delegate(LightweightEntity c)
        { return c.IsEqualOrSubtypeOf(Base.EntityType.MULTIMEDIAOPERATIONALSTATE); });
      if (multimediadatabase_node == null) return new MethodResult<List<AutomaticExportError>>(new Error(ErrorCode.ENTITY_NOT_FOUND));
      // A new agent is created for each call; none is cached between methods.
      MultimediaDatabaseAgent agent = new MultimediaDatabaseAgent(multimediadatabase_node.InstallationID, multimediadatabase_node.ID);
      MethodResult<List<AutomaticExportError>> result = agent.GetAutomaticExportErrors(VmsTimeout.Default);
      return result;
    }

    /// <summary>
    /// Returns the agent's Error unchanged, so OK or a failure from the agent reaches the caller as
    /// is.
    /// </summary>
    public Error RetryAutomaticExportError(AutomaticExportError automaticexporterror)
    {
      var installation_node = this.LightweightEntity.GetLogicalChildren().Find(
        delegate(LightweightEntity c)
        { return c.IsEqualOrSubtypeOf(Base.EntityType.INSTALLATION); });
      if (installation_node == null) return new Error(ErrorCode.ENTITY_NOT_FOUND);
      var multimediadatabase_node = installation_node.GetLogicalChildren().Find(
        delegate(LightweightEntity c)
        { return c.IsEqualOrSubtypeOf(Base.EntityType.MULTIMEDIAOPERATIONALSTATE); });
      if (multimediadatabase_node == null) return new Error(ErrorCode.ENTITY_NOT_FOUND);
      MultimediaDatabaseAgent agent = new MultimediaDatabaseAgent(multimediadatabase_node.InstallationID, multimediadatabase_node.ID);
      Error result = agent.RetryAutomaticExportError(automaticexporterror, VmsTimeout.Default);
      return result;
    }

    /// <summary>
    /// Follows the same lookup as retry and differs only in the agent method it calls.
    /// </summary>
    public Error DiscardAutomaticExportError(AutomaticExportError automaticexporterror)
    {
      var installation_node = this.LightweightEntity.GetLogicalChildren().Find(
        delegate(LightweightEntity c)
        { return c.IsEqualOrSubtypeOf(Base.EntityType.INSTALLATION); });
      if (installation_node == null) return new Error(ErrorCode.ENTITY_NOT_FOUND);
      var multimediadatabase_node = installation_node.GetLogicalChildren().Find(
        delegate(LightweightEntity c)
        { return c.IsEqualOrSubtypeOf(Base.EntityType.MULTIMEDIAOPERATIONALSTATE); });
      if (multimediadatabase_node == null) return new Error(ErrorCode.ENTITY_NOT_FOUND);
      MultimediaDatabaseAgent agent = new MultimediaDatabaseAgent(multimediadatabase_node.InstallationID, multimediadatabase_node.ID);
      Error result = agent.DiscardAutomaticExportError(automaticexporterror, VmsTimeout.Default);
      return result;
    }
  }
}
