using System.Windows.Forms;

using DevExpress.Services;

using Brarovo.UI.Common.Controls.BrarovoSchedulerControl.Interfaces;

namespace Brarovo.UI.Common.Controls.BrarovoSchedulerControl.Services
{
    /// <summary>
    /// Служба, которая реализует удаление выбранного элемента после нажатия на кнопку Delete.
    /// </summary>
    public class ScheduleKeyboardHandlerService : KeyboardHandlerServiceWrapper
    {
        public ScheduleKeyboardHandlerService(IScheduleWithDeletableAppointments owner, IKeyboardHandlerService service)
            : base(service)
        {
            this.owner = owner;
        }

        public override void OnKeyDown(KeyEventArgs e)
        {
            // Delete is consumed here and never reaches the wrapped service. All other keys are
            // passed through.
            if (e.KeyCode == Keys.Delete)
            {
                owner.DeleteSelectedAppointments();
                e.Handled = true;
            }
            else
                base.OnKeyDown(e);
        }

        /// <summary>
        /// Контрол, на котором вы нажали Delete.
        /// </summary>
        private readonly IScheduleWithDeletableAppointments owner;
    }
}
