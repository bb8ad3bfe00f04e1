namespace Brarovo.UI.Common.Controls.BrarovoSchedulerControl.Interfaces
{
    /// <summary>
    /// A schedule whose selected appointments the Delete key removes.
    /// </summary>
    public interface IScheduleWithDeletableAppointments
    {
        void DeleteSelectedAppointments();
    }
}
