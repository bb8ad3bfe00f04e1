namespace SolneDor.BusinessLogic
{
    using System;
    using System.Collections.Generic;
    using SolneDor.Base;

    /// <summary>
    /// The entities of one installation.
    /// </summary>
    public interface IEntityAgent : IDisposable
    {
        Guid InstallationID { get; }

        /// <summary>
        /// Server clock minus client clock, in milliseconds.
        /// </summary>
        long ServerTimeDelta { get; }

        Uri CoreServiceAddress { get; }
        string ServerVersion { get; }
        LightweightEntity GetRootEntity();
        LightweightEntity GetLightweightEntity(long id);
        List<LightweightEntity> GetLightweightEntitiesByType(EntityType type);
        MethodResult<T> GetHeavyweightEntityByID<T>(long id) where T : class;
    }
}
