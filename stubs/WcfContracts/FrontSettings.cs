// Stand-in for the contract of the BraratroNet front service: the settings of a front. The back
// office only checks that they can be fetched and reads none of them.
using System.Runtime.Serialization;

namespace braratroNet.Service.Contracts.Front.Data
{
    [DataContract]
    public class FrontSettings
    {
    }
}
