using System;
using Brarovo.Data;



namespace Brarovo.UI.Common
{
    /// <summary>
    /// Делегат для обработки результата принятия решения по ревизии (принять или отменить).
    /// </summary>    
    public delegate void AcceptanceResultHandler(Guid sessionId, ClosedSessionStatus newSessionStatus);
    
    /// <summary>
    /// Делегат для обработки события, когда документ стал готов к приему.
    /// </summary>    
    public delegate void AcceptReportHandler();
}
