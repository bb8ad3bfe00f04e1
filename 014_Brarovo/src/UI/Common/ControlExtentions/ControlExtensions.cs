using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout.Utils;
using Brarovo.Framework.Common;

namespace Brarovo.UI.Common.ControlExtentions
{
    /// <summary>
    /// Small helpers for controls: closing a tab, switching tabs from the keyboard, layout
    /// suspension, and visibility of bar and layout items.
    /// </summary>
    public static class ControlExtensions
    {
        /// <summary>
        /// The close handler of a tab: a control that can refuse closing is asked, any other may
        /// close.
        /// </summary>
        public static bool CheckForClose(this UserControl control)
        {
            var checkForClose = control as ICheckForClose;
            return checkForClose == null || checkForClose.CheckForClose();
        }

        /// <summary>
        /// Ctrl+Tab shows the next tab page and Ctrl+Shift+Tab the previous one of the tab that
        /// holds the control.
        /// </summary>
        public static void ProcessSwitchShortcut(this Control control, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode != Keys.Tab || !e.Control)
                return;
            for (var parent = control; parent != null; parent = parent.Parent)
            {
                var switchableTab = parent as ISwitchableTab;
                if (switchableTab != null)
                {
                    switchableTab.SwitchTabPage(!e.Shift);
                    return;
                }
            }
        }

        /// <summary>
        /// Suspends the control's layout until the result is disposed.
        /// </summary>
        public static IDisposable WithoutLayout(this Control control)
        {
            control.SuspendLayout();
            return new LayoutResumer(control);
        }

        public static BarItemVisibility ToBarItemVisibility(this bool visible)
        {
            return visible ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        public static LayoutVisibility ToLayoutVisibility(this bool visible)
        {
            return visible ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        private sealed class LayoutResumer : IDisposable
        {
            private readonly Control control;

            public LayoutResumer(Control control)
            {
                this.control = control;
            }

            public void Dispose()
            {
                control.ResumeLayout();
            }
        }
    }
}
