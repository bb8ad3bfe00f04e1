using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The answer of the master (chain) server to a department server's registration, disconnection
    /// or forced replication.
    /// </summary>
    [DataClass("SlaveRegistrationStatus")]
    public enum SlaveRegistrationStatus
    {
        OK_DEPARTMENT_CREATED,
        OK_DEPARTMENT_REGISTERED,
        DEPARTMENT_NOT_FOUND,
        CANT_REGISTER_NODE_ID_EXISTS,
        CANT_REGISTER_ANOTHER_DEPARTMENT,
        SERVER_NOT_REGISTERED,
        CANT_DISCONNECT,
        Ok,
        ServerNotAvailable,
        Error,
        SUCCESS,
        NOT_FOUND,
        ERROR
    }
}
