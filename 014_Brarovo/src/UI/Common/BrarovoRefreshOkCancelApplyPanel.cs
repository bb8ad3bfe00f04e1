/*
 * Wraps the OK/Cancel/Apply panel with a Refresh button and routes all four buttons to one
 * invoker. Setting Changed passes the flag to the inner panel for Apply, optionally bolds Refresh
 * and raises ChangedEvent. Background colour set through Appearance is copied to the inner panel
 * so the whole strip is filled. F5 and Ctrl+R are reported as shortcuts and both map to Refresh.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.Common
{
    public partial class BrarovoRefreshOkCancelApplyPanel : DevExpress.XtraEditors.XtraUserControl, IButtonShortcutHandler
    {
        private IBrarovoRefreshOkCancelApply invoker;
        private bool setRefreshButtonBold;

        public event Action ChangedEvent;

        public BrarovoRefreshOkCancelApplyPanel()
        {
            InitializeComponent();
            //НЕ МЕНЯЙТЕ Appearance.Changed НА Validating!
            Appearance.Changed += Appearance_Changed;
        }

        public IBrarovoRefreshOkCancelApply Invoker
        {
            set
            {
                invoker = value;
                // The same invoker also drives OK, Cancel and Apply through the inner panel's
                // setter.
                panelOkCancelApply.Invoker = value;
            }
        }

        public bool SetRefreshButtonBold
        {
            get { return setRefreshButtonBold; }
            set { setRefreshButtonBold = value; }
        }

        public bool Changed
        {
            set
            {
                // Bolding is opt-in; each change builds a new Font from the current one with Bold
                // or Regular style.
                if (setRefreshButtonBold)
                    buttonRefresh.Font = new System.Drawing.Font(buttonRefresh.Font, value ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular);
                panelOkCancelApply.Changed = value;
                // Listeners are notified after the inner panel has updated Apply.
                if (ChangedEvent != null)
                    ChangedEvent();
            }
        }

        //для правильной отрисовки готовим полную заливку цветом
        public override System.Drawing.Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                // Pushing the colour to the inner panel keeps it from showing a different
                // background inside this control.
                base.BackColor = value;
                panelOkCancelApply.BackColor = value;
            }
        }

        public SimpleButton ButtonRefresh
        {
            get { return buttonRefresh; }
        }

        public SimpleButton ButtonOK
        {
            get { return panelOkCancelApply.ButtonOK; }
        }

        public SimpleButton ButtonCancel
        {
            get { return panelOkCancelApply.ButtonCancel; }
        }

        public SimpleButton ButtonApply
        {
            get { return panelOkCancelApply.ButtonApply; }
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            // Clicking Refresh always resets the font to regular, even when bolding is off.
            buttonRefresh.Font = new System.Drawing.Font(buttonRefresh.Font, System.Drawing.FontStyle.Regular);
            if (invoker != null)
                invoker.OnBrarovoRefresh();
        }

        private void Appearance_Changed(object sender, EventArgs e)
        {
            var appearance = sender as AppearanceObject;
            // Assigning through BackColor makes the override pass the colour on to the inner
            // panel.
            if (appearance != null)
                BackColor = appearance.BackColor;
        }

        #region IButtonShortcutHandler Members

        public IEnumerable<Keys> SupportedKeys()
        {
            return new [] { Keys.F5, Keys.Control | Keys.R };
        }

        public SimpleButton GetButton(Keys keys)
        {
            // Returns Refresh for any key, so F5 and Ctrl+R behave the same.
            return buttonRefresh;
        }

        #endregion
    }
}
