/*
 * This dialog asks for a folder, checks it or creates it, and exports the report given through
 * Report into it as a background task. Upload trims the typed path, validates it with
 * CheckExportPath, saves it to Config, and then runs DoWork inside a LongTaskDialog. DoWork calls
 * ExportTo1C on the worker thread and sends any error message back to the UI thread. Only an OK
 * result from the task dialog records the export event with the service and closes this dialog
 * with OK. m_exportPath carries the path from the click handler to the worker.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Data;
using TelteBex.Properties;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.BackgroundTask;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Helpers;

namespace TelteBex
{
    public partial class ExportTo1CDialog : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// OnClickUpload sets this before CheckExportPath and DoWork read it.
        /// </summary>
        private string m_exportPath;
        private BrarovoReport m_report;

        public ExportTo1CDialog()
        {
            InitializeComponent();
            AcceptButton = buttonUpload;
            CancelButton = buttonCancel;
            // Fills in the last path saved by Upload or Browse.
            textEditFolderPath.EditValue = Config.OneCExportPath;
        }

        /// <summary>
        /// Write-only; it must be set before Upload, because DoWork passes it straight to the
        /// export.
        /// </summary>
        public BrarovoReport Report
        {
            set { m_report = value; }
        }

        /// <summary>
        /// Returns true only when the path is non-empty and the folder either exists or was created
        /// after the user agreed. Any exception from reading the path or creating the folder shows
        /// an error and returns false.
        /// </summary>
        private bool CheckExportPath()
        {
            bool isCorrectPath = false;
            if (string.IsNullOrEmpty(m_exportPath))
            {
                GuiUtil.ShowMessageBox(this, Resources.ExportTo1CDialog_CheckExportPathChoceDirectory,
                    Resources.ExportTo1CDialog_DoWorkError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                try
                {
                    var directory = new DirectoryInfo(m_exportPath);
                    if (!directory.Exists)
                    {
                        var dialogResult = GuiUtil.ShowYesNoMessageBox(this
                            , string.Format(Resources.ExportTo1CDialog_CheckExportPathDictionaryNotExist, m_exportPath)
                            , Resources.ExportTo1CDialog_CheckExportPathWarning);
                        if (DialogResult.Yes == dialogResult)
                        {
                            directory.Create();
                            isCorrectPath = true;
                        }
                    }
                    else
                    {
                        isCorrectPath = true;
                    }
                }
                catch (Exception)
                {
                    GuiUtil.ShowMessageBox(this, Resources.ExportTo1CDialog_CheckExportPathNameDictionaryError,
                        Resources.ExportTo1CDialog_DoWorkError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // On any failure, including a No answer, focus goes back to the path box.
            if (!isCorrectPath)
                textEditFolderPath.Focus();
            return isCorrectPath;
        }

        private void DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // sender is the BackgroundWorker behind the task dialog; the wrapper lets the
                // export check CancellationPending.
                var backgroundWorker = sender as BackgroundWorker;
                if (backgroundWorker == null)
                {
                    throw new BrarovoException("BackgroundWorker is null.");
                }
                ExportTo1C.ExportReportTo1C(m_report, m_exportPath, new BackgroundWorkerWrapper(backgroundWorker));
                if (backgroundWorker.CancellationPending)
                    e.Cancel = true;
            }
            catch (Exception ex)
            {
                // DoWork runs off the UI thread, so the message box is shown through Invoke.
                Invoke(new GuiUtil.Runnable(
                    () =>
                        GuiUtil.ShowMessageBox(this, Resources.ExportTo1CDialog_DoWorkErrorUnload + ex.Message,
                            Resources.ExportTo1CDialog_DoWorkError, MessageBoxButtons.OK, MessageBoxIcon.Error)));
                // Marks the run as cancelled so a failed export is not reported as finished.
                e.Cancel = true;
            }
        }

        private void OnClickUpload(object sender, EventArgs e)
        {
            m_exportPath = textEditFolderPath.EditValue as string;
            m_exportPath = m_exportPath?.Trim();
            if (CheckExportPath())
            {
                // The path is saved before the export runs, so it is kept even if the export fails
                // or is cancelled.
                Config.OneCExportPath = m_exportPath;
                Config.Save();
                var taskDialog = new LongTaskDialog
                {
                    Caption = Resources.ExportTo1CDialog_OnClickUploadUnload,
                    MessageText = Resources.ExportTo1CDialog_OnClickUploadUnload1C
                };
                taskDialog.DoWork += DoWork;

                if (DialogResult.OK == taskDialog.ShowDialog())
                {
                    // CallSync blocks until the service has recorded the export for this path.
                    ServiceClientFactory.EventsService.CreateExportedTo1CEvent(m_exportPath).CallSync();

                    GuiUtil.ShowMessageBox(this, Resources.ExportTo1CDialog_OnClickUploadUnloadOk,
                        Resources.ExportTo1CDialog_OnClickUploadInfo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    DialogResult = DialogResult.OK;
                }
            }
        }

        private void OnClickBrowse(object sender, EventArgs e)
        {
            // Starts the folder browser at the path currently typed in.
            folderBrowserDialog.SelectedPath = (string)textEditFolderPath.EditValue;
            if (DialogResult.OK == folderBrowserDialog.ShowDialog())
            {
                textEditFolderPath.EditValue = folderBrowserDialog.SelectedPath;
                // Unlike Upload, a picked folder is saved at once, without checking or creating
                // it.
                Config.OneCExportPath = folderBrowserDialog.SelectedPath;
                Config.Save();
            }
        }
    }
}
