/*
 * Serves the delivery terminals' exchange states as a singleton, read-only cache that is refreshed
 * by revision. Each server load sends both this cache's known revision and the terminal
 * repository's, then pushes the returned terminals into DeliveryTerminalRepository. Only after
 * that does it resolve every state's terminal against that repository. Lookups by terminal run
 * over the cached values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.BackApi.Core.BackgroundTask;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Repository;
using Brarovo.UI.Common.Repository.Extentions;

namespace Brarovo.Plugin.Delivery.DeliveryTerminals
{
  public sealed class DeliveryExchangeStateRepository : CachedEntityRevisionRepository<DeliveryTerminalExchangeState>, IDependentRepository<DeliveryTerminalExchangeState>
  {
    public static DeliveryExchangeStateRepository Instance => instance;

    private DeliveryExchangeStateRepository()
    {
    }

    /// <summary>
    /// Exchange states only arrive through revision loading, so this method and Load below throw
    /// instead of calling the server.
    /// </summary>
    public override SaveDataResult Save(DeliveryTerminalExchangeState entity, IBackgroundTaskContext context)
    {
      throw new NotSupportedException();
    }

    public override DeliveryTerminalExchangeState Load(Guid entityId)
    {
      throw new NotSupportedException();
    }

    protected override ICollection<DeliveryTerminalExchangeState> LoadDataFromServer(int knownRevision)
    {
      // Both revisions go in one request so that the reply can carry terminal changes along with
      // state changes.
      var loadingRequest = new DeliveryOrdersBrdDataLoadingRequest
                           {
                             DeliveryTerminalsExchangeStatesRevision = knownRevision,
                             DeliveryTerminalsRevision = DeliveryTerminalRepository.KnownRevision
                           };
      var methodCall = DeliveryServiceClientFactory.DeliveryOrdersLoadingService.GetAllDeliveryOrdersBrdData(loadingRequest);
      var helper = new AsyncCallHelper<DeliveryOrdersBrdDataLoadingResponse>(MainFormInstance.MainForm);
      // Call returns false when the asynchronous call does not succeed, and then null is returned
      // instead of a collection.
      if(helper.Call(methodCall))
      {
        var loadingResponse = helper.Value;
        // Terminals are updated before ResolveReferences so that each state's DeliveryTerminal can
        // be found in the terminal repository.
        DeliveryTerminalRepository.Update(loadingResponse.DeliveryTerminals);
        var states = loadingResponse.DeliveryTerminalsExchangeStates;
        ResolveReferences(states);
        return states;
      }
      return null;
    }

    protected override void UpdateEntity(DeliveryTerminalExchangeState entity, DeliveryTerminalExchangeState source)
    {
      base.UpdateEntity(entity, source);
      entity.TerminalId = source.TerminalId;
      entity.DeliveryTerminal = source.DeliveryTerminal;
      entity.KnownRevision = source.KnownRevision;
      entity.LastExchangeDate = source.LastExchangeDate;
    }

    /// <summary>
    /// Returns null when no cached state belongs to the terminal. SingleOrDefault throws if two
    /// states match it.
    /// </summary>
    public DeliveryTerminalExchangeState GetDeliveryTerminalExchangeState(DeliveryTerminal deliveryTerminal)
    {
      if (deliveryTerminal == null)
      {
        throw new ArgumentNullException(nameof(deliveryTerminal));
      }
      return Data.Values.SingleOrDefault(d => d.DeliveryTerminal.Equals(deliveryTerminal));
    }

    /// <summary>
    /// Forces a reload of the terminal repository, which the states reference.
    /// </summary>
    void IDependentRepository<DeliveryTerminalExchangeState>.ReloadParentRepositories()
    {
      DeliveryTerminalRepository.Update(true);
    }

    /// <summary>
    /// Throws a resolve exception when the state's terminal is not in the terminal repository.
    /// </summary>
    void IDependentRepository<DeliveryTerminalExchangeState>.ResolveReferencesCore(DeliveryTerminalExchangeState state)
    {
      DeliveryTerminalRepository.GetOrThrowResolveException(state, state.DeliveryTerminal);
    }

    /// <summary>
    /// Declared before instance because static initialisation runs in textual order, so this field
    /// is assigned before the singleton is built.
    /// </summary>
    private static readonly DeliveryTerminalRepository DeliveryTerminalRepository = Delivery.DeliveryTerminals.DeliveryTerminalRepository.Instance;
    private static readonly DeliveryExchangeStateRepository instance = new DeliveryExchangeStateRepository();
  }
}
