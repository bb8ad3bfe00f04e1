/*
 * Holds a single check box for automatic camera switching and exposes it through AutoCameraChange,
 * so the owning code works with the check box directly. The panel adds no logic of its own.
 */
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.UI.VideoSpyControl.Common;
using Guard = Brarovo.Framework.Common.Guard;
// ReSharper disable once CheckNamespace
namespace Brarovo.UI.VideoSpyControl
{
    public partial class PanelVideoByEvent : XtraUserControl
    {
        public PanelVideoByEvent()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Переключение номер камеры истории по необходимости
        /// </summary>
        public CheckEdit AutoCameraChange
        {
            [DebuggerStepThrough]
            get
            {
                return autoCameraChange;
            }
        }
    }
}
