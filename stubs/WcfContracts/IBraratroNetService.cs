// Stand-in for the contract of the BraratroNet front service, as the back office calls it to check
// a front's id and password.
using System.ServiceModel;
using braratroNet.Service.Contracts.Front.Data;

namespace braratroNet.Service.Contracts.Front
{
    [ServiceContract]
    public interface IBraratroNetService
    {
        [OperationContract]
        FrontSettings GetFrontSettings(string frontId);
    }
}
