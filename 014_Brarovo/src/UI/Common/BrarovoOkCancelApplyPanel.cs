/*
 * A row of OK, Cancel and Apply buttons that sends each click to the IBrarovoOkCancelApply invoker
 * when one is set. Setting Changed enables Apply only while there are changes to apply. The panel
 * reports Ctrl+S as its shortcut and maps it to OK.
 */
using Brarovo.Framework.UI.Common;
using Brarovo.GuiCommon.Properties;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Brarovo.UI.Common
{
    public partial class BrarovoOkCancelApplyPanel : DevExpress.XtraEditors.XtraUserControl, IButtonShortcutHandler
    {
        private IBrarovoOkCancelApply invoker;
        private bool changed;

        public BrarovoOkCancelApplyPanel()
        {
            InitializeComponent();
        }

        public IBrarovoOkCancelApply Invoker
        {
            set
            {
                invoker = value;
            }
        }

        public bool Changed
        {
            set
            {
                changed = value;
                // Apply's enabled state is driven only through this write-only setter; false greys
                // the button out.
                ButtonApply.Enabled = changed;
            }
        }

        public SimpleButton ButtonOK
        {
            get { return buttonOK; }
        }

        public SimpleButton ButtonCancel
        {
            get { return buttonCancel; }
        }

        public SimpleButton ButtonApply
        {
            get { return buttonApply; }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // With no invoker assigned, the clicks do nothing.
            if (invoker != null)
                invoker.OnBrarovoOk();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            if (invoker != null)
                invoker.OnBrarovoCancel();
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            if (invoker != null)
                invoker.OnBrarovoApply();
        }

        #region IButtonShortcutHandler Members

        public IEnumerable<Keys> SupportedKeys()
        {
            return new[] { Keys.Control | Keys.S };
        }

        public SimpleButton GetButton(Keys keys)
        {
            // Returns the OK button whatever key is passed, not only Ctrl+S.
            return buttonOK;
        }

        #endregion
    }
}
