/*
 * Plain data carrier for one department's CRM id, its connection, license and setup flags, and the
 * states of its two POS servers.
 */
namespace Brarovo.UI.MidaRex
{
    public class MidaRex1Status
    {
        public string CrmId { get; set; }
        public bool ConnectedToBraratroBiz { get; set; }
        public bool MidaRexLicenseAvailable { get; set; }
        public bool ProgramsSetUp { get; set; }
        public PosStateModel CashServerPosModel { get; set; }
        public PosStateModel CallCenterPosModel { get; set; }
    }
}
