/*
 * Holds a display snapshot of a cash register together with a token code and expiry, for listing
 * external registers. The constructor sets the POS flag, then the token fields, then copies name,
 * deleted flag, device description and connection status from the register. Either update method
 * can be called later to refresh its part separately. Enabled combines the POS flag with the
 * status, and StatusInfo turns that into a resource text.
 */
using System;
using System.Collections.Generic;
using Brarovo.Configuration.Properties;
using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.Configuration.Evotor
{
    public class ExternalCashRegisterRecord
    {
       public ExternalCashRegisterRecord(CashRegister cashRegister, 
           string code, DateTime? expiredDateTime, bool usedInPos)
       {
          UsedInPos = usedInPos;
          UpdateTokenInfo(code, expiredDateTime);
          UpdateCashRegister(cashRegister);
       }

       public void UpdateTokenInfo(string code, DateTime? expiredDateTime)
       {
          Code = code;
          ExpiredDateTime = expiredDateTime;
       }

       public void UpdateCashRegister(CashRegister cashRegister)
       {
          CashRegister = cashRegister;
          // The copied values are a snapshot: later changes to the register show here only after
          // another UpdateCashRegister call. A null register throws NullReferenceException at this
          // line.
          Name = cashRegister.NameLocal;
          Deleted = cashRegister.Deleted;
          ExternalTerminalInfo = cashRegister.ExternalDeviceDescription;
          Status = cashRegister.Status;
       }

       private static readonly Dictionary<CashRegisterConnectingStatus,string>statuses = new Dictionary<CashRegisterConnectingStatus, string>()
          {
             {CashRegisterConnectingStatus.NotConnected, Resources.ExternalCashRegisterNotConnectedStatus},
             {CashRegisterConnectingStatus.AwaitingConnection, Resources.ExternalCashRegisterAwaitingConnectionStatus},
             {CashRegisterConnectingStatus.Connected, Resources.ExternalCashRegisterConnectedStatus},
             {CashRegisterConnectingStatus.AwaitingDisconnection, Resources.ExternalCashRegisterAwaitingDisconnectionStatus},
          };

       private CashRegisterConnectingStatus Status { get; set; }

       private bool UsedInPos { get; set; }

       public CashRegister CashRegister { get; private set; }

       public string Name { get; private set; }

       public bool Deleted { get; private set; }

       public bool Enabled
       {
          // Only a record that is both unbound and unconnected is disabled: UsedInPos false with
          // NotConnected gives false, while UsedInPos true with NotConnected gives true.
          get { return UsedInPos || Status != CashRegisterConnectingStatus.NotConnected; }
       }

       public string Code { get; private set; }

       public DateTime? ExpiredDateTime { get; private set; }

       public string StatusInfo
       {
          get
          {
             // Disabled records show the bind-to-POS text instead of their status. Enabled ones
             // index the four-entry table, where a status outside its keys would throw
             // KeyNotFoundException.
             if (!Enabled)
                return Resources.ExternalCashRegisterNeedBindToPosStatus;
             
             return statuses[Status];
          }
       }

       public string ExternalTerminalInfo { get; private set; }

       public bool IsNotConnected => Status == CashRegisterConnectingStatus.NotConnected;

       public bool IsAwaitingConnection => Status == CashRegisterConnectingStatus.AwaitingConnection;

       public bool IsAwaitingDisconnection => Status == CashRegisterConnectingStatus.AwaitingDisconnection;

       public bool IsConnected => Status == CashRegisterConnectingStatus.Connected;
    }
}
