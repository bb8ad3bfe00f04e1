/*
 * Builds the T1 outgoing invoice with containers as a Stimulsoft report, marked with
 * WarehouseLicensedTemplate. The public constructor chains to the protected one, so
 * InitializeComponent first creates two binding sources typed to the item and properties classes,
 * adds them as report data sources and loads the layout from resources. The public constructor
 * then stores the unsaved-document flag, binds the real objects and also registers them with
 * RegData. T1TemplateProperties derives the header texts from the sender and buyer settings, while
 * T1TemplateItem only holds row values computed elsewhere.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Brarovo.UI.PrintTemplates.Attributes;
using Brarovo.UI.PrintTemplates.Attributes.ConditionalPrintTemplateAttributes;
using Brarovo.UI.PrintTemplates.Manager;
using System;
using Brarovo.UI.PrintTemplates.Models.Entity;

namespace Brarovo.UI.PrintTemplates.Documents.T1
{
    /// <summary>
    /// T1. Расходная накладная с тарой
    /// </summary>    
    [PrintTemplateInfo("T1Template", ResourceKeyForTitle = "T1TemplateTitle")]
    [WarehouseLicensedTemplate]
    public class T1TemplateContainer : PrintTemplateContainer
    {
        /// <summary>
        /// Owns both binding sources, which are created with it, so disposing it disposes them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private BindingSource bindingSourceItems;
        private BindingSource bindingSourceProperties;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;

        /// <summary>
        /// Must run before data is attached, because it creates the binding sources that the public
        /// constructor fills; without the chaining they would be null.
        /// </summary>
        protected T1TemplateContainer()
        {
            InitializeComponent();
        }

        public T1TemplateContainer(T1TemplateProperties properties, List<T1TemplateItem> items, bool isNotSavedDocument)
            : this()
        {
            IsNotSavedDocument = isNotSavedDocument;
            // Replaces the design-time types set in InitializeComponent with the real objects, so
            // the report sources bindingSourceProperties and bindingSourceItems now yield data.
            bindingSourceProperties.DataSource = properties;
            bindingSourceItems.DataSource = items;
            // Runs after InitializeComponent has set EngineV1 and SinglePass, so any engine
            // settings this call applies take effect over those.
            SetupEngineVersionV2();
            stiReport.RegData("T1TemplateProperties", properties);
            stiReport.RegData("T1TemplateItem", items);

            // Replaces the fixed name and alias set in InitializeComponent with the title that
            // TemplateHelper resolves for this type.
            stiReport.ReportName = stiReport.ReportAlias = TemplateHelper.GetTemplateInfoResourceTitle(GetType());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(T1TemplateContainer));
            bindingSourceItems = new BindingSource(components);
            bindingSourceProperties = new BindingSource(components);
            stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("bindingSourceItems", bindingSourceItems);
            stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("bindingSourceProperties", bindingSourceProperties);
            ((System.ComponentModel.ISupportInitialize)bindingSourceItems).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourceProperties).BeginInit();
            SuspendLayout();
            stiReport.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV1;
            stiReport.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            stiReport.ReferencedAssemblies = new[]
            {
                "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll",
                "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll"
            };
            stiReport.ReportAlias = "Отчет";
            stiReport.ReportDataSources.Add(stiReportDataSource1);
            stiReport.ReportDataSources.Add(stiReportDataSource2);
            stiReport.ReportGuid = "b3abef2d976a45e692cc803d4bb39f9f";
            stiReport.ReportName = "Отчет";
            stiReport.ReportSource = resources.GetString("stiReport.ReportSource");
            bindingSourceItems.DataSource = typeof(T1TemplateItem);
            bindingSourceProperties.DataSource = typeof(T1TemplateProperties);
            stiReportDataSource1.Item = bindingSourceItems;
            stiReportDataSource1.Name = "bindingSourceItems";
            stiReportDataSource2.Item = bindingSourceProperties;
            stiReportDataSource2.Name = "bindingSourceProperties";
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "T1TemplateContainer";
            ((System.ComponentModel.ISupportInitialize)bindingSourceItems).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourceProperties).EndInit();
            ResumeLayout(false);
        }
    }

    /// <summary>
    /// One row of the T1 table. Sum is stored as passed, not derived here from Price and Amount:
    /// Price 12.50 and Amount 4 give Sum 50 only if the caller passes 50.
    /// </summary>
    public sealed class T1TemplateItem
    {
        private readonly int number;
        private readonly string name;
        private readonly string code;
        private readonly string unitName;
        private readonly decimal amount;
        private readonly string containerName;
        private readonly decimal containerCount;
        private readonly decimal price;
        private readonly decimal sum;

        public T1TemplateItem(int number, string name, string code, string unitName,
                               decimal amount, string containerName, decimal containerCount, decimal price, decimal sum)
        {
            this.number = number;
            this.name = name;
            this.code = code;
            this.unitName = unitName;
            this.containerName = containerName;
            this.containerCount = containerCount;
            this.amount = amount;
            this.price = price;
            this.sum = sum;
        }

        public int Number
        {
            get { return number; }
        }

        public string Name
        {
            get { return name; }
        }

        public string Code
        {
            get { return code; }
        }

        public string UnitName
        {
            get { return unitName; }
        }

        public decimal Amount
        {
            get { return amount; }
        }

        public string ContainerName
        {
            get { return containerName; }
        }

        public decimal ContainerCount
        {
            get { return containerCount; }
        }

        public decimal Price
        {
            get { return price; }
        }

        public decimal Sum
        {
            get { return sum; }
        }
    }

    /// <summary>
    /// Header values for the report; every property has a private setter and is set once in the
    /// constructor.
    /// </summary>
    public sealed class T1TemplateProperties : PrintTemplateCurrencySettings
    {
        public T1TemplateProperties(
            PrintTemplateHeaderSettings sender, 
            PrintTemplateHeaderSettings buyer, 
            string number,
            DateTime date,  
            string fullSumInWords, 
            string fullAmountInWords,
            string amountItemsInWords,
            string deliveryAddress)
        {
            // Buyer is checked before sender, so when both are null the exception names buyer.
            // Both checks must stay ahead of the JurPersonSettings reads below, which would
            // otherwise fail with a NullReferenceException instead.
            if (buyer == null)
                throw new ArgumentNullException("buyer");
            if (sender == null)
                throw new ArgumentNullException("sender");

            Number = number;
            DocumentDate = date;

            // организация
            var senderSettings = sender.JurPersonSettings;
            // Both calls prefer the actual address; the sender's call passes String.Empty where
            // the buyer's call passes deliveryAddress.
            Organisation = senderSettings.GetDetailedJurInfo(PreferredAddress.Actual, String.Empty);
            OrganisationBusinessClassificationCode = senderSettings.BusinessClassificationCode;

            // покупатель
            var buyerSettings = buyer.JurPersonSettings;
            Buyer = buyerSettings.GetDetailedJurInfo(PreferredAddress.Actual, deliveryAddress);
            BuyerBusinessClassificationCode = buyerSettings.BusinessClassificationCode;

            // бухгалтер
            Accountant = senderSettings.Accountant;

            // The in-words texts are taken as given; nothing here checks them against the item
            // amounts or sums.
            FullSumInWords = fullSumInWords;
            FullAmountInWords = fullAmountInWords;

            AmountItemsInWords = amountItemsInWords;
        }

        /// <summary>
        /// Kept as text, so no numeric format is enforced on the document number.
        /// </summary>
        public string Number { get; private set; }

        public DateTime DocumentDate { get; private set; }

        public string Organisation { get; private set; }

        public string OrganisationBusinessClassificationCode { get; private set; }

        public string Buyer { get; private set; }

        public string BuyerBusinessClassificationCode { get; private set; }

        public string Accountant { get; private set; }

        public string FullSumInWords { get; private set; }

        public string FullAmountInWords { get; private set; }

        public string AmountItemsInWords { get; private set; }
    }
}
