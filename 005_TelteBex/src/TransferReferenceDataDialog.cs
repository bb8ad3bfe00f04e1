/*
 * Shows a dialog where the user picks a start date, which defaults to the first day of the current
 * month, and then exports reference data from that date. The Start click checks that a date is
 * set, then opens a LongTaskDialog whose DoWork runs the export service call on its background
 * worker. If the call fails, the error is shown on the UI thread through Invoke and the run is
 * marked cancelled. The success message appears, and the form closes with OK, only when the
 * LongTaskDialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common;
using System.Diagnostics;

namespace TelteBex
{
	/// <summary>
	/// Форма для отображения диалога выгрузки справочников.
	/// </summary>
	public class TransferReferenceDataDialog : XtraForm
	{
		/// <summary>
		/// Designer container; Dispose releases it only when it was created.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Кнопка Начать.
		/// </summary>
		private SimpleButton buttonUpload;
		/// <summary>
		/// Кнопка Отмена.
		/// </summary>
		private SimpleButton buttonCancel;
		/// <summary>
		/// Дата от
		/// </summary>
		private BrarovoDateEdit dateFrom;
		/// <summary>
		/// Название контрола - Период от.
		/// </summary>
		private LabelControl labelPeriodFrom;

		/// <summary>
		/// Конструктор.
		/// </summary>
		public TransferReferenceDataDialog()
		{
			InitializeComponent();
            // Enter triggers the upload button and Esc the cancel button, whose DialogResult of
            // Cancel closes the form.
            AcceptButton = buttonUpload;
            CancelButton = buttonCancel;
			var now = DateTime.Now.Date;
			// Moves back to the 1st of the month: on 15 March, 1 - 15 = -14 days gives 1 March; on
			// the 1st, AddDays(0) keeps the same day.
			dateFrom.EditValue = now.AddDays(1 - now.Day);
		}

		/// <summary>
		/// Обработчик клика на кнопке Начать.
		/// </summary>
		/// <param name="sender">Object.</param>
		/// <param name="e">EventArgs.</param>
		private void OnClickTransfer(object sender, EventArgs e)
		{
			if (!CheckValues())
			{
				return;
			}

			// DoWork is subscribed before ShowDialog so that the dialog's worker runs the export.
			LongTaskDialog longTaskDialog = new LongTaskDialog(){ Caption = Properties.Resources.TransferReferenceDataDialog_OnClickTransferPerformingUploadDirectories, MessageText = Properties.Resources.TransferReferenceDataDialog_OnClickTransferToUploadDirectories };
			longTaskDialog.DoWork += new System.ComponentModel.DoWorkEventHandler(DoWork);
			
			// DoWork sets e.Cancel on any caught failure, and the success message is shown only on
			// an OK result.
			if (DialogResult.OK == longTaskDialog.ShowDialog())
			{
                GuiUtil.ShowMessageBox(this, Properties.Resources.TransferReferenceDataDialog_OnClickTransferReferencesUploadedSuccessfully, Properties.Resources.TransferReferenceDataDialog_OnClickTransferInfo, MessageBoxButtons.OK, MessageBoxIcon.Information);
				// Setting DialogResult closes this modal form and reports OK to its caller.
				DialogResult = DialogResult.OK;
			}
		}

		/// <summary>
		/// Обработчик, содержащий пользовательский код, который определяет операцию, выполняемую асинхронно.
		/// </summary>
		/// <param name="sender">Источник.</param>
		/// <param name="e">Параметр события.</param>
		private void DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			try
			{
				var backgroundWorker = sender as System.ComponentModel.BackgroundWorker;
				// Guards the backgroundWorker dereference below; a non-worker sender goes to the
				// general catch and is reported as an error.
				if (!(sender is System.ComponentModel.BackgroundWorker))
				{
					throw new BrarovoException("BackgroundWorker is null.");
				}
                // Blocks the worker thread until the export finishes. The cast assumes EditValue
                // holds a DateTime, which CheckValues has confirmed is not null.
                TransferServiceClientFactory.ExportService.ExportReferenceData((DateTime)dateFrom.EditValue).CallSync();
				// Cancellation is only noticed after the service call returns, so a cancel request
				// cannot stop an export that is already running.
				if (backgroundWorker.CancellationPending)
				{
					e.Cancel = true;
				}
			}
			catch (BrarovoServiceException ex)
			{
                // DoWork runs off the UI thread, so the message box is marshalled through Invoke.
                // The service's AdditionalMesssage is appended to the localized text.
                Invoke(new GuiUtil.Runnable(() => GuiUtil.ShowMessageBox(this, Properties.Resources.TransferReferenceDataDialog_DoWorkUnableToUnloadTheReferenceData + ex.AdditionalMesssage, Properties.Resources.TransferReferenceDataDialog_CheckValuesError, MessageBoxButtons.OK, MessageBoxIcon.Error)));
				e.Cancel = true;
			}
			catch (Exception ex)
			{
                Invoke(new GuiUtil.Runnable(() => GuiUtil.ShowErrorForm(Properties.Resources.TransferReferenceDataDialog_DoWorkErrorUnloading + ex.Message + "\n\n" + ex.StackTrace, this, false)));
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Проверка значений формы на корректность.
		/// </summary>
		/// <returns>Значения в норме.</returns>
		private bool CheckValues()
		{
			// Although the designer sets AllowNull, an empty date is rejected here, before any
			// export starts.
			if (dateFrom.EditValue == null)
			{
                GuiUtil.ShowMessageBox(this, Properties.Resources.TransferReferenceDataDialog_CheckValuesDataUnloading, Properties.Resources.TransferReferenceDataDialog_CheckValuesError, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			return true;
		}

		/// <summary>
		/// Освобождение занятых ресурсов.
		/// </summary>
		/// <param name="disposing">True - освободить управляемые и неуправляемые ресурсы; False - освободить только неуправляемые ресурсы.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Метод инициализации графических компонентов.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransferReferenceDataDialog));
            this.buttonUpload = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelPeriodFrom = new DevExpress.XtraEditors.LabelControl();
            this.dateFrom = new Brarovo.UI.Common.BrarovoDateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonUpload
            // 
            resources.ApplyResources(this.buttonUpload, "buttonUpload");
            this.buttonUpload.Name = "buttonUpload";
            this.buttonUpload.Click += new System.EventHandler(this.OnClickTransfer);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            // 
            // labelPeriodFrom
            // 
            resources.ApplyResources(this.labelPeriodFrom, "labelPeriodFrom");
            this.labelPeriodFrom.Name = "labelPeriodFrom";
            // 
            // dateFrom
            // 
            resources.ApplyResources(this.dateFrom, "dateFrom");
            this.dateFrom.EditValue = null;
            this.dateFrom.Name = "dateFrom";
            this.dateFrom.Properties.AllowEnterDateBeforeCurrentPeriod = true;
            this.dateFrom.Properties.AllowNull = true;
            this.dateFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateFrom.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.dateFrom.Properties.Appearance.Options.UseBackColor = true;
            this.dateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateFrom.Properties.Buttons"))))});
            this.dateFrom.Properties.CurrentPeriodOnly = false;
            this.dateFrom.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dateFrom.Properties.Mask.MaskType")));
            this.dateFrom.Properties.ShowClearButton = false;
            this.dateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // TransferReferenceDataDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dateFrom);
            this.Controls.Add(this.labelPeriodFrom);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonUpload);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "TransferReferenceDataDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
	}
}
