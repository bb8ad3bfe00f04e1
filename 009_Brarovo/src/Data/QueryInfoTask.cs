using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Asks a device agent for the payment registers and tax items a fiscal register reports.</summary>
    [DataClass("QueryInfoTask")]
    public class QueryInfoTask
    {
        public QueryInfoTask()
        {
        }

        public QueryInfoTask(bool synchronous, Guid taskId, Guid deviceId)
        {
            Synchronous = synchronous;
            TaskId = taskId;
            DeviceId = deviceId;
        }

        public bool Synchronous { get; set; }

        public Guid TaskId { get; set; }

        public Guid DeviceId { get; set; }
    }
}
