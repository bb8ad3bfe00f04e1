/*
 * Data contract for an error reply, serialized under the name ErrorResponse with Message and
 * ExceptionType members.
 */
using System.Runtime.Serialization;

namespace Brarovo.Configuration.Devices.DataSource
{
    [DataContract(Name = "ErrorResponse")]
    public class EpitomeErrorResponse
    {
        [DataMember(Name = "Message")]
        public string Message { get; set; }

        [DataMember(Name = "ExceptionType")]
        public string ExceptionType { get; set; }
    }
}
