/*
 * Modal form that edits PrintOnPreviousPage through one check box. SetData must run before the
 * form is shown to load the last value saved in Config. Closing the form writes the current value
 * back to Config. ResetPageNumber is never changed here and stays false.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Common;

namespace Brarovo.UI.PrintTemplates.StiSubreports
{
    public partial class StuSubreportSettingsDialog : XtraForm
    {
        public StiSubreportSettings DataModel { get; } = new StiSubreportSettings(false, false);

        public StuSubreportSettingsDialog()
        {
            InitializeComponent();
        }

        public bool SetData()
        {
            DataModel.PrintOnPreviousPage = Config.StiSubreportSettingsPrintOnPreviousPageLastValue;
            checkEditPrintOnPreviousPage.Checked = DataModel.PrintOnPreviousPage;
            return true;
        }

        private void MenuRequestSettingsDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            Config.StiSubreportSettingsPrintOnPreviousPageLastValue = DataModel.PrintOnPreviousPage;
        }

        private void checkEditPrintOnPreviousPage_CheckedChanged(object sender, EventArgs e)
        {
            DataModel.PrintOnPreviousPage = checkEditPrintOnPreviousPage.Checked;
        }
    }
}
