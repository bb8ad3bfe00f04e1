// Stand-in for the contract of the MidaRex POS server: the answer to Ping.
using System;
using System.Runtime.Serialization;

namespace Quarimex.Pos.Contracts.Data
{
    [DataContract]
    public class PingResult
    {
        [DataMember]
        public bool IsOffline { get; set; }

        [DataMember]
        public DateTime? LastExchangeDate { get; set; }

        [DataMember]
        public bool IsRabbitMqAvailable { get; set; }

        [DataMember]
        public bool IsLatestVersion { get; set; }

        [DataMember]
        public string LastSyncError { get; set; }
    }
}
