// Stand-in for the contract of the MidaRex POS server's configuration service (WCF endpoint
// "QuarimexPosConfigurationServiceEndpoint"), as the back office calls it.
using System.ServiceModel;
using Quarimex.Pos.Contracts.Data;

namespace Quarimex.Pos.Contracts
{
    [ServiceContract]
    public interface IQuarimexPosConfigurationService
    {
        /// <summary>The state of the POS server.</summary>
        [OperationContract]
        PingResult Ping();

        /// <summary>Makes the POS server synchronize with the main server now.</summary>
        [OperationContract]
        void ForceSynchronize();
    }
}
