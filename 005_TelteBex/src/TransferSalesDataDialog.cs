/*
 * Shows a dialog for exporting sales over a date period, set by default to the month that ends at
 * the start of tomorrow's business day. A two-item radio group switches which input is enabled:
 * the period control, or the choose button, which throws NotSupportedException. Start runs DoWork
 * on a LongTaskDialog worker. Any exception is reported on the UI thread through Invoke and
 * cancels the run. A success message is shown, and the form closes with OK, only when the
 * LongTaskDialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common;
using System.Diagnostics;

namespace TelteBex
{
	/// <summary>
	/// Форма для отображения диалога выгрузки продаж.
	/// </summary>
	public class TransferSalesDataDialog : XtraForm
	{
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
		/// Временной период.
		/// </summary>
		private PeriodControl periodControl;
        private DevExpress.XtraEditors.RadioGroup radioGroupSalesFilter;
        private SimpleButton buttonChoose;
		
		/// <summary>
		/// Guid отфильтрованных сессий
		/// </summary>
		private List<Guid> sessionIDs = new List<Guid>();
        
		/// <summary>
		/// Конструктор.
		/// </summary>
		public TransferSalesDataDialog()
		{
			InitializeComponent();
            // Runs after InitializeComponent so that its computed dates replace the fixed dates
            // the designer assigns to periodControl.
            InitPeriodControl();
			AcceptButton = buttonUpload;
			CancelButton = buttonCancel;
		}

        private void OnClickChoose(object sender, EventArgs e)
        {
            // Selecting by cash shifts throws at once, so the second radio option leads only to
            // this exception.
            throw new NotSupportedException("Transfer by operational days is not supported anymore");
        }

        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 enables the period and disables choose, and index 1 does the reverse. Any
            // other index, such as -1 with nothing selected, leaves both controls unchanged.
            switch (radioGroupSalesFilter.SelectedIndex)
            {
                case 0://продажи за период
                    this.periodControl.Enabled = true;
                    this.buttonChoose.Enabled = false;
                    break;
                case 1://продажи за кассовые смены
                    periodControl.Enabled = false;
                    buttonChoose.Enabled = true;
                    break;
            }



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

            // DoWork must be attached before ShowDialog so that the worker has something to run.
            LongTaskDialog longTaskDialog = new LongTaskDialog(){ Caption = Properties.Resources.TransferSalesDataDialog_OnClickTransferPerformingUnloadingSales, MessageText = Properties.Resources.TransferSalesDataDialog_OnClickTransferPerformedUnloadingSales };
			longTaskDialog.DoWork += new System.ComponentModel.DoWorkEventHandler(DoWork);
			
			// A caught failure in DoWork sets e.Cancel, so the success message below is reached
			// only on an OK result.
			if (DialogResult.OK == longTaskDialog.ShowDialog())
			{
                GuiUtil.ShowMessageBox(this, Properties.Resources.TransferSalesDataDialog_OnClickTransferDischargedSuccessfully, Properties.Resources.TransferSalesDataDialog_OnClickTransferInfo, MessageBoxButtons.OK, MessageBoxIcon.Information);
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
                // The as-cast and the is-check below make a non-worker sender throw a
                // BrarovoException, which the general catch reports.
                System.ComponentModel.BackgroundWorker backgroundWorker = sender as System.ComponentModel.BackgroundWorker;
                if (!(sender is System.ComponentModel.BackgroundWorker))
                {
                    throw new BrarovoException("BackgroundWorker is null.");                    
                }

				// Marks the run cancelled when the user asked to stop while the worker was
				// running.
				if (backgroundWorker.CancellationPending)
				{
					e.Cancel = true;
				}
			}
			catch (BrarovoServiceException ex)
			{
                // Runs on the worker thread, so the message box is marshalled to the UI thread
                // through Invoke, with the service's AdditionalMesssage appended.
                Invoke(new GuiUtil.Runnable(() => GuiUtil.ShowMessageBox(this, Properties.Resources.TransferSalesDataDialog_DoWorkUnableToUnloadTheSale + ex.AdditionalMesssage, Properties.Resources.TransferSalesDataDialog_DoWorkError, MessageBoxButtons.OK, MessageBoxIcon.Error)));
				e.Cancel = true;
			}
			catch (Exception ex)
			{
                // Shows the exception message and stack trace in the error form, likewise through
                // Invoke.
                Invoke(new GuiUtil.Runnable(() => GuiUtil.ShowErrorForm(Properties.Resources.TransferSalesDataDialog_DoWorkErrorUnloading + ex.Message + "\n\n" + ex.StackTrace, this, false)));
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Проверка значений формы на корректность.
		/// </summary>
		/// <returns>Значения в норме.</returns>
		private bool CheckValues()
		{
			return true;
		}

        private void InitPeriodControl()
        {
            // Starts from tomorrow's midnight and adds DayStartTime.Minutes minutes. For example,
            // with 30 minutes on 15 March, this gives 16 March 00:30.
            DateTime now = DateTime.Now.Date.AddDays(1).AddMinutes(CafeSetup.INSTANCE.BusinessDateSettings.DayStartTime.Minutes);
            // A month earlier than DateTo, so 16 March 00:30 gives 16 February 00:30. From 31
            // March, AddMonths clamps to the last day of February.
            periodControl.DateFrom = now.AddMonths(-1);
            periodControl.DateTo = now;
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
        /// Метод инициализации графических компонентов
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransferSalesDataDialog));
            this.periodControl = new Brarovo.UI.Common.PeriodControl();
            this.buttonUpload = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.radioGroupSalesFilter = new DevExpress.XtraEditors.RadioGroup();
            this.buttonChoose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupSalesFilter.Properties)).BeginInit();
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
            // periodControl
            // 
            this.periodControl.CurrentPeriodOnly = false;
            this.periodControl.DateFrom = new System.DateTime(2006, 10, 31, 0, 0, 0, 0);
            this.periodControl.DateTo = new System.DateTime(2006, 10, 31, 0, 0, 0, 0);
            resources.ApplyResources(this.periodControl, "periodControl");
            this.periodControl.Name = "periodControl";
            this.periodControl.ShowCurrentPeriod = false;
            this.periodControl.ShowTime = false;
            this.periodControl.VerticalLayout = false;
            // 
            // radioGroupSalesFilter
            // 
            resources.ApplyResources(this.radioGroupSalesFilter, "radioGroupSalesFilter");
            this.radioGroupSalesFilter.Name = "radioGroupSalesFilter";
            this.radioGroupSalesFilter.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupSalesFilter.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupSalesFilter.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupSalesFilter.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Выгружать продажи"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Выгружать продажи за кассовые смены")});
            this.radioGroupSalesFilter.SelectedIndexChanged += new System.EventHandler(this.OnSelectedIndexChanged);
            // 
            // buttonChoose
            // 
            resources.ApplyResources(this.buttonChoose, "buttonChoose");
            this.buttonChoose.Name = "buttonChoose";
            this.buttonChoose.Click += new System.EventHandler(this.OnClickChoose);
            // 
            // TransferSalesDataDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonChoose);
            this.Controls.Add(this.periodControl);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonUpload);
            this.Controls.Add(this.radioGroupSalesFilter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "TransferSalesDataDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupSalesFilter.Properties)).EndInit();
            this.ResumeLayout(false);

        }
	}
}
