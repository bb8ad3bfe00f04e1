/*
 * Builds the consolidated outgoing invoice as a Stimulsoft report whose layout is loaded from the
 * form's resources and whose data is registered as business objects. The data constructor chains
 * to the parameterless one, so InitializeComponent sets the culture, assemblies and layout first.
 * It then registers one properties object (document date, source store and recipients) and a
 * collection of product rows. Each row carries per-recipient amounts and package amounts in
 * RecipientsData, plus totals that are passed in rather than computed from those entries.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Brarovo.UI.PrintTemplates.Attributes;
using Brarovo.UI.PrintTemplates.Documents.Data;
using Brarovo.UI.PrintTemplates.Manager;
using Brarovo.UI.PrintTemplates.Models.Entity;

// ReSharper disable once CheckNamespace
namespace Brarovo.UI.PrintTemplates.Documents.ConsolidatedOutgoingInvoice
{    
    /// <summary>
    /// КРУ-5.2.3 Сводная расходная накладная
    /// </summary>    
    [PrintTemplateInfo("ConsolidatedOutgoingInvoiceTemplate",
         ResourceKeyForTitle = "ConsolidatedOutgoingInvoiceTemplateTitle")]
    // ReSharper disable once InconsistentNaming
    public class ConsolidatedOutgoingInvoiceTemplateContainer : PrintTemplateContainer
    {
        /// <summary>
        /// Not assigned anywhere in this class, so it stays null and the check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;

        /// <summary>
        /// Used alone, this leaves the fixed Russian name and alias set in InitializeComponent;
        /// only the data constructor replaces them.
        /// </summary>
        public ConsolidatedOutgoingInvoiceTemplateContainer()
        {            
            InitializeComponent();
        }

        public ConsolidatedOutgoingInvoiceTemplateContainer(ConsolidatedOutgoingInvoiceTemplateProperties properties,
            ICollection<ConsolidatedOutgoingInvoiceTemplateItem> items)
            : this()
        {
            SetupEngineVersionV2();

            // Registered under these names, which are how the report refers to the properties and
            // the rows.
            stiReport.RegBusinessObject("ConsolidatedOutgoingInvoiceTemplateProperties", properties);            
            stiReport.RegBusinessObject("ConsolidatedOutgoingInvoiceTemplateItem", items);
            
            // Replaces the fixed Russian name and alias from InitializeComponent with the title
            // that TemplateHelper resolves for this type.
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

        /// <summary>
        /// Sets the report culture to ru-RU, so report formatting follows that culture.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ConsolidatedOutgoingInvoiceTemplateContainer));
            stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("ConsolidatedOutgoingInvoiceTemplateContainer", this);
            stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("ConsolidatedOutgoingInvoiceTemplateContainer", this);
            SuspendLayout();
            stiReport.Culture = "ru-RU";
            stiReport.ReferencedAssemblies = new[]
            {
                "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll",
                "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll"
            };
            stiReport.ReportAlias = "Сводная расходная накладная";
            stiReport.ReportDataSources.Add(stiReportDataSource2);
            stiReport.ReportGuid = "8a88538137cd489eabc6d469b4986e48";
            stiReport.ReportName = "Сводная расходная накладная";
            stiReport.ReportSource = resources.GetString("stiReport.ReportSource");
            stiReportDataSource1.Item = this;
            stiReportDataSource1.Name = "ConsolidatedOutgoingInvoiceTemplateContainer";
            stiReportDataSource2.Item = this;
            stiReportDataSource2.Name = "ConsolidatedOutgoingInvoiceTemplateContainer";
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "ConsolidatedOutgoingInvoiceTemplateContainer";
            ResumeLayout(false);
        }
    }

    /// <summary>
    /// One product line. Nothing here checks the totals against RecipientsData: two recipients with
    /// 10 and 5 units give TotalAmount 15 only if the caller passes 15.
    /// </summary>
    public class ConsolidatedOutgoingInvoiceTemplateItem
    {
        public ConsolidatedOutgoingInvoiceTemplateItem(ModelProduct product, ModelContainer container,
            ConsolidatedOutgoingInvoiceTemplateRecipientData[] recipientsData, decimal totalAmount,
            decimal totalPackageAmount)
        {
            Product = product;
            Container = container;
            RecipientsData = recipientsData;
            TotalAmount = totalAmount;
            TotalPackageAmount = totalPackageAmount;
        }

        /// <summary>
        /// Продукт, который перемещается на склад.
        /// </summary>
        public ModelProduct Product { get; }

        /// <summary>
        /// Тара, по которой произвелось перемещение.
        /// </summary>
        public ModelContainer Container { get; }

        /// <summary>
        /// Количество единиц этого продукта, перемещённых на каждый склад из получателей документа, по таре.
        /// </summary>
        public ConsolidatedOutgoingInvoiceTemplateRecipientData[]  RecipientsData { get; }


        /// <summary>
        /// Итоговое количество перемещённых единиц этого продукта.
        /// </summary>
        public decimal TotalAmount { get; }

        /// <summary>
        /// итоговое количество принятых продуктовых упаковок 
        /// </summary>
        public decimal TotalPackageAmount { get; }
    }

    /// <summary>
    /// Header data, read-only after construction; the Recipients list is held by reference, so
    /// changes the caller makes to it afterwards show in the report.
    /// </summary>
    public class ConsolidatedOutgoingInvoiceTemplateProperties
    {
        public ConsolidatedOutgoingInvoiceTemplateProperties(DateTime documentDate, ModelStore storeFrom, IList<ModelStoreOrUser> recipients)
        {
            DocumentDate = documentDate;
            StoreFrom = storeFrom;
            Recipients = recipients;
        }

        /// <summary>
        /// Дата документа.
        /// </summary>
        public DateTime DocumentDate { get; }

        /// <summary>
        /// Склад из которого отгружалось.
        /// </summary>
        public ModelStore StoreFrom { get; }

        /// <summary>
        /// Склады/пользователи на которые отгружалось.
        /// </summary>
        public IList<ModelStoreOrUser> Recipients { get; }
    }

    /// <summary>
    /// Данные для одного получателя документа.
    /// </summary>
    public class ConsolidatedOutgoingInvoiceTemplateRecipientData
    {
        /// <summary>
        /// Получатель.
        /// </summary>
        public ModelStoreOrUser Recipient { get; }
        
        /// <summary>
        /// Принятое количество единиц продукта, отгруженного получателю.    
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// Принятое количество продуктовых упаковок, отгруженного получателю.
        /// </summary>
        public decimal PackageAmount { get; set; }

        /// <summary>
        /// Unlike Recipient, Amount and PackageAmount stay settable after construction.
        /// </summary>
        public ConsolidatedOutgoingInvoiceTemplateRecipientData(
            ModelStoreOrUser recipient, decimal amount, decimal packageAmount)
        {
            Recipient = recipient;
            Amount = amount;
            PackageAmount = packageAmount;
        }
    }
}
