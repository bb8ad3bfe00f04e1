/*
 * Lets the user choose a department, a period, signers and the colontituls flag for printing
 * calculation cards of the given products. Both buttons go through HandlePrintRequest. It rejects
 * an end date after today, loads the base settings and the cards from the store reports service,
 * and on success calls CalculationCardForPeriodHelper.Print with a report factory and closes the
 * dialog with OK. Any failure leaves the dialog open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Brarovo.UI.Common.Helpers;
using GuiResources = Brarovo.GuiCommon.Properties.Resources;
using Resources = Brarovo.UI.NomenclatureManagement.Properties.Resources;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.PrintTemplates.Documents.OP1;

namespace Brarovo.UI.NomenclatureManagement 
{
    public  class CalculationCardForPeriodPropertiesDialog : CalculationCardPrintPropertiesDialogBase
    {
        /// <summary>
        /// Chaining to the private constructor runs InitializeComponent before the visual state is
        /// set and the button handlers are attached.
        /// </summary>
        public CalculationCardForPeriodPropertiesDialog(List<Product> printedProducts) : this()
        {
            this.printedProducts = printedProducts;
            InitVisualState();
            buttonPrint.Click += new EventHandler(buttonPrint_Click);
            buttonReport.Click += new EventHandler(buttonReport_Click);
        }

        private CalculationCardForPeriodPropertiesDialog()
        {
            InitializeComponent();
        }

        private void InitVisualState()
        {
            SetBrarovoCorporativeObjectsChooser();

            // Each time the visual state is initialized, the period resets to the current day.
            periodControl.SetPeriod(DatePeriod.CurrentDay);
          
            ResetUsersComboBoxes();
        }

        private readonly List<Product> printedProducts;

        private void PrintReport(bool showBeforePrint)
        {
            CalculationCardForPeriodData calculationCardForPeriodData = LoadData();
            // A null result means the service call failed or returned no cards; the dialog then
            // stays open.
            if (calculationCardForPeriodData == null)
                return;
            CalculationCardForPeriodHelper.Print(new CalculationCardForPeriodReportFactory(), calculationCardForPeriodData, showBeforePrint);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void HandlePrintRequest(bool showBeforePrint)
        {
            // Only calendar dates are compared, so any time on today's date is accepted.
            if (periodControl.DateTo.Date > DateTime.Now.Date)
            {
                GuiUtil.ShowErrorMessage(this, Resources.CalculationCardForPeriodDateGreaterThanCurrentErrorMessage);
                return;
            }
            PrintReport(showBeforePrint);
        }

        private CalculationCardForPeriodData LoadData()
        {
            CalculationCardDataBase baseData = LoadBaseData();
            List<OP1ReportData> cards = GetCards(baseData.Department, periodControl.DateFrom, periodControl.DateTo);
            var data = new CalculationCardForPeriodData(baseData, periodControl.DateFrom, periodControl.DateTo, cards);

            if (cards == null)
                return null;

            return data;
        }

        private List<OP1ReportData> GetCards(DepartmentEntity department, DateTime dateFrom, DateTime dateTo)
        {
            AsyncCallHelper<List<OP1ReportData>> ach = new AsyncCallHelper<List<OP1ReportData>>();
            var syncCall = ServiceClientFactory.StoreReportsService.GetCalculationCardReports(department, printedProducts, dateFrom, dateTo);
            // A failed call returns null with no message shown here.
            if (!ach.Call(syncCall))
            {
                return null;
            }

            // A null or empty result shows an error and counts as a failure, just like a failed
            // call.
            if (ach.Value == null || ach.Value.Count == 0)
            {
                GuiUtil.ShowErrorMessage(this, Resources.CalculationCardForPeriodNoCardsErrorMessage);
                return null;
            }

            return ach.Value;
        }

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            // The Print button passes false, which selects PrintWorkManager in
            // CalculationCardForPeriodHelper.Print.
            HandlePrintRequest(false);
        }

        private void buttonReport_Click(object sender, EventArgs e)
        {
            // The Report button passes true, which selects PrintAllInOneManager.
            HandlePrintRequest(true);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Runs the setup again once the control is created, which resets the period and the
            // user combo boxes a second time.
            InitVisualState();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only when called from Dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(CalculationCardForPeriodPropertiesDialog));
            ((System.ComponentModel.ISupportInitialize)(this.cbDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxWorksManager.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxAccountant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxLeader.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPrintColontituls.Properties)).BeginInit();
            this.SuspendLayout();
            // cbDepartment
            resources.ApplyResources(this.cbDepartment, "cbDepartment");
            // periodControl
            this.periodControl.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("periodControl.Appearance.BackColor")));
            this.periodControl.Appearance.Options.UseBackColor = true;
            this.periodControl.CustomPeriodsVisible = true;
            // comboBoxWorksManager
            resources.ApplyResources(this.comboBoxWorksManager, "comboBoxWorksManager");
            // comboBoxAccountant
            resources.ApplyResources(this.comboBoxAccountant, "comboBoxAccountant");
            // comboBoxLeader
            resources.ApplyResources(this.comboBoxLeader, "comboBoxLeader");
            // buttonPrint
            resources.ApplyResources(this.buttonPrint, "buttonPrint");
            // buttonReport
            resources.ApplyResources(this.buttonReport, "buttonReport");
            // buttonCancel
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            // CalculationCardForPeriodPropertiesDialog
            resources.ApplyResources(this, "$this");
            this.Name = "CalculationCardForPeriodPropertiesDialog";
            ((System.ComponentModel.ISupportInitialize)(this.cbDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxWorksManager.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxAccountant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxLeader.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPrintColontituls.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion 
    }
}
