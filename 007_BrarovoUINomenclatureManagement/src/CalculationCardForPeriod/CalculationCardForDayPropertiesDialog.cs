/*
 * Dialog that prints the current calculation cards of one or more products for today. The public
 * constructors only store the products. When the control is created, InitVisualState locks the
 * period to the current day, fills the choosers and wires both buttons. Print goes straight to
 * printing, and Report shows a preview first. Both load department and signer data, then build a
 * last-name header and a report factory dated today.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Brarovo.Data;
using Brarovo.UI.PrintTemplates.Headers;

namespace Brarovo.UI.NomenclatureManagement.CalculationCardForPeriod
{
    public class CalculationCardForDayPropertiesDialog : CalculationCardPrintPropertiesDialogBase
    {
        private readonly IEnumerable<ProductSizeKey> productsToPrint;

        private CalculationCardForDayPropertiesDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A single product is wrapped in a one-element list so both public constructors share one
        /// path.
        /// </summary>
        public CalculationCardForDayPropertiesDialog(ProductSizeKey productToPrint)
            : this(new List<ProductSizeKey> { productToPrint })
        {
            
        }

        public CalculationCardForDayPropertiesDialog(IEnumerable<ProductSizeKey> productsToPrint)
            : this()
        {
            // In the designer the products are not stored, so productsToPrint stays null.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;

            this.productsToPrint = productsToPrint;
        }

        private void InitVisualState()
        {
            periodControl.Enabled = false;

            SetBrarovoCorporativeObjectsChooser();

            // The disabled period control only shows the current day, matching the DateTime.Today
            // used by LoadData.
            periodControl.SetPeriod(DatePeriod.CurrentDay); //Выбор текущего дня

            ResetUsersComboBoxes();

            buttonPrint.Click += this.buttonPrint_Click;
            buttonReport.Click += this.buttonReport_Click;
        }

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            PrintReport(false);
        }

        private void buttonReport_Click(object sender, EventArgs e)
        {
            // True selects the preview path through PrintAllInOneManager, where pages can be
            // stepped through.
            PrintReport(true);
        }

        private void PrintReport(bool showBeforePrint)
        {
            CalculationCardForDayData data = LoadData();

            var formHeader = new LastNamesPrintFormHeader(data.Leader, data.WorksManager, data.Accountant);
            
            var factory = new CalculationCardReportFactory(formHeader, data.Department, data.Date);

            CalculationCardForDayPrintHelper.PrintProductsCurrentCharts(factory, productsToPrint, showBeforePrint, data.Department);
        }

        private CalculationCardForDayData LoadData()
        {
            CalculationCardDataBase baseData = LoadBaseData();
            // The date is always today, whatever the period control shows.
            return new CalculationCardForDayData(baseData, DateTime.Today);
        }

        #region Overrides of ControlBase

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            InitVisualState();
        }

        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CalculationCardForDayPropertiesDialog));
            ((ISupportInitialize)(this.cbDepartment.Properties)).BeginInit();
            ((ISupportInitialize)(this.comboBoxWorksManager.Properties)).BeginInit();
            ((ISupportInitialize)(this.comboBoxAccountant.Properties)).BeginInit();
            ((ISupportInitialize)(this.comboBoxLeader.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkEditPrintColontituls.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cbDepartment
            // 
            resources.ApplyResources(this.cbDepartment, "cbDepartment");
            // 
            // periodControl
            // 
            this.periodControl.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("periodControl.Appearance.BackColor")));
            this.periodControl.Appearance.Options.UseBackColor = true;
            this.periodControl.CustomPeriodsVisible = true;
            resources.ApplyResources(this.periodControl, "periodControl");
            // 
            // comboBoxWorksManager
            // 
            resources.ApplyResources(this.comboBoxWorksManager, "comboBoxWorksManager");
            // 
            // comboBoxAccountant
            // 
            resources.ApplyResources(this.comboBoxAccountant, "comboBoxAccountant");
            // 
            // comboBoxLeader
            // 
            resources.ApplyResources(this.comboBoxLeader, "comboBoxLeader");
            // 
            // buttonPrint
            // 
            resources.ApplyResources(this.buttonPrint, "buttonPrint");
            // 
            // buttonReport
            // 
            resources.ApplyResources(this.buttonReport, "buttonReport");
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            // 
            // CalculationCardForDayPropertiesDialog
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "CalculationCardForDayPropertiesDialog";
            ((ISupportInitialize)(this.cbDepartment.Properties)).EndInit();
            ((ISupportInitialize)(this.comboBoxWorksManager.Properties)).EndInit();
            ((ISupportInitialize)(this.comboBoxAccountant.Properties)).EndInit();
            ((ISupportInitialize)(this.comboBoxLeader.Properties)).EndInit();
            ((ISupportInitialize)(this.checkEditPrintColontituls.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
