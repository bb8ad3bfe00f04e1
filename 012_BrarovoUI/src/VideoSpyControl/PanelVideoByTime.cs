/*
 * Wraps a date-time editor for a custom start time, which rejects null input and displays in
 * general "g" format, together with a button. Both are exposed as properties so the owning code
 * reads the date and handles the button itself.
 */
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.UI.VideoSpyControl.Common;
using Guard = Brarovo.Framework.Common.Guard;
// ReSharper disable once CheckNamespace
namespace Brarovo.UI.VideoSpyControl
{
    public partial class PanelVideoByTime : XtraUserControl
    {
        public PanelVideoByTime()
        {
            InitializeComponent();
        }

        public DateEdit DateStartCustom
        {
            [DebuggerStepThrough]
            get
            {
                return dateStartCustom;
            }
        }

        public SimpleButton ButtonNearEvents
        {
            [DebuggerStepThrough]
            get
            {
                return buttonNearEvents;
            }
        }
    }
}
