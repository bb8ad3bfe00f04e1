/*
 * Builds the quality-certificate print report, a Stimulsoft report whose layout is loaded from the
 * form's resources and fed with one properties object and a list of product rows. The public
 * constructor chains to the protected one. That runs InitializeComponent, which creates two
 * binding sources typed to the properties and item classes and adds them as report data sources.
 * The public constructor then swaps those types for the real objects and also registers the same
 * objects with RegData under their class names. The properties class meets its interface partly
 * through alias members that read and write the same backing properties, so a value set under
 * either name shows up under both.
 */
using Brarovo.UI.PrintTemplates.Attributes;
using Brarovo.UI.PrintTemplates.Manager;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Brarovo.UI.PrintTemplates.Documents.CertificateOfQuality
{
    /// <summary>
    /// КРУ-5.2.7 Сертификат качества.
    /// </summary>    
    [PrintTemplateInfo("CertificateOfQualityTemplate", ResourceKeyForTitle = "CertificateOfQualityTemplateTitle")]
    public class CertificateOfQualityTemplateContainer : PrintTemplateContainer
    {
        /// <summary>
        /// Owns both binding sources, which are created with it, so disposing it in Dispose also
        /// disposes them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private BindingSource bindingSourceProperties;
        private BindingSource bindingSourceItems;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;

        /// <summary>
        /// Must run before any data is attached, because it creates the binding sources that the
        /// public constructor fills; without the chaining those fields would be null.
        /// </summary>
        protected CertificateOfQualityTemplateContainer()
        {
            InitializeComponent();
        }

        public CertificateOfQualityTemplateContainer(
            CertificateOfQualityTemplateProperties properties,
            List<CertificateOfQualityTemplateItem> items)
            : this()
        {
			// Replaces the design-time type set in InitializeComponent with the real object, so
			// the report sources named bindingSourceProperties and bindingSourceItems now yield
			// data.
			bindingSourceProperties.DataSource = properties;
            bindingSourceItems.DataSource = items;
            SetupEngineVersionV2();
			// The same objects are also registered under the class names, so the layout can reach
			// them either through the binding sources or by these names.
			stiReport.RegData("CertificateOfQualityTemplateProperties", properties);
            stiReport.RegData("CertificateOfQualityTemplateItem", items);

            // Sets both the name and the alias to the title that TemplateHelper resolves for this
            // type.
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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(CertificateOfQualityTemplateContainer));
            bindingSourceProperties = new BindingSource(components);
            bindingSourceItems = new BindingSource(components);
            stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("bindingSourceProperties", bindingSourceProperties);
            stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("bindingSourceItems", bindingSourceItems);
            ((System.ComponentModel.ISupportInitialize)bindingSourceProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourceItems).BeginInit();
            SuspendLayout();
            stiReport.ReferencedAssemblies = new[]
            {
                "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll",
                "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll"
            };
            stiReport.ReportDataSources.Add(stiReportDataSource1);
            stiReport.ReportDataSources.Add(stiReportDataSource2);
            stiReport.ReportGuid = "eaed9d38832d480b95730c121782f81b";
            stiReport.ReportSource = resources.GetString("stiReport.ReportSource");
            bindingSourceProperties.DataSource = typeof(CertificateOfQualityTemplateProperties);
            bindingSourceItems.DataSource = typeof(CertificateOfQualityTemplateItem);
            stiReportDataSource1.Item = bindingSourceProperties;
            stiReportDataSource1.Name = "bindingSourceProperties";
            stiReportDataSource2.Item = bindingSourceItems;
            stiReportDataSource2.Name = "bindingSourceItems";
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Name = "CertificateOfQualityTemplateContainer";
            ((System.ComponentModel.ISupportInitialize)bindingSourceProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourceItems).EndInit();
            ResumeLayout(false);
        }
    }

    /// <summary>
    /// One product row of the certificate; every value is fixed at construction except Additional.
    /// </summary>
    public class CertificateOfQualityTemplateItem
    {
        private readonly string name;
        private readonly decimal count;
        private readonly string mainUnit;
        private readonly decimal sendTo;
        private readonly decimal maidInCount;
        private readonly string storeCondition;
        private readonly string ntd;
        private readonly string soq;  

        /// <summary>
        /// Starts as an empty string rather than null, until a caller sets it.
        /// </summary>
        private string additional = "";

        public CertificateOfQualityTemplateItem(string name, decimal count, string mainUnit, decimal sendTo, decimal maidInCount, string storeCondition, string ntd, string soq)
        {
            this.name = name;
            this.count = count;
            this.mainUnit = mainUnit;
            this.sendTo = sendTo;
            this.maidInCount = maidInCount;
            this.storeCondition = storeCondition;
            this.ntd = ntd;
            this.soq = soq; 
        }

        public string Name
        {
            get { return name; }
        }

        public decimal Count
        {
            get { return count; }
        }

        public string MainUnit
        {
            get { return mainUnit; }
        }

        public decimal SendTo
        {
            get { return sendTo; }
        }

        public decimal MaidInCount
        {
            get { return maidInCount; }
        }

        public string StoreCondition
        {
            get { return storeCondition; }
        }

        public string Ntd
        {
            get { return ntd; }
        }

        public string Soq
        {
            get { return soq; }
        }

        public string Additional
        {
            get { return additional;  }
            set { additional = value; }
        }
    }

    public class CertificateOfQualityTemplateProperties : ICertificateOfQualityProperties
    {
        public CertificateOfQualityTemplateProperties(string companyOfClient, string legalAddressOfClient, string actualAddressOfClient, string acceptor)
        {
            // Additional has a private setter and is assigned only here, so it stays empty.
            Additional = string.Empty;
            CompanyOfClient = companyOfClient;
            LegalAddressOfClient = legalAddressOfClient;
            ActualAddressOfClient = actualAddressOfClient;
            Acceptor = acceptor;
        }

        /// <summary>
        /// The setter is private, so outside the class Number changes only through
        /// CertificateNumber.
        /// </summary>
        public int Number { get; private set; }

        public DateTime ProcessDate { get; set; }

        public string CompanyOfClient { get; private set; }

        public string LegalAddressOfClient { get; private set; }

        public string ActualAddressOfClient { get; private set; }

        public string Sez { get; set; }

        public string CertificateOfComplince { get; set; }

        public string Acceptor { get; private set; }

        public DateTime IssueDate { get; set; }

        public string Additional { get; private set; }

        /// <summary>
        /// Parses the text as an int and stores 0 when parsing fails: "125" gives 125, while
        /// "A-125" or an empty string gives 0. Reading returns the int as text, so "007" comes back
        /// as "7".
        /// </summary>
        public string CertificateNumber { get { return Number.ToString(); } set { Number = int.TryParse(value, out var number) ? number : 0; } }

        /// <summary>
        /// Alias of Sez; both names share one value, as do the two aliases below.
        /// </summary>
        public string SanitaryAndEpidemiologicalConclusion { get { return Sez; } set { Sez = value; } }

        public string CertificateOfConformity { get { return CertificateOfComplince; } set { CertificateOfComplince = value; } }

        public DateTime ProductionDate { get { return ProcessDate; } set { ProcessDate = value; } }

        public DateTime ShippingDate { get { return IssueDate; } set { IssueDate = value; } }

        /// <summary>
        /// Fixed at true, which matches CertificateNumber, since that can only hold an int.
        /// </summary>
        public bool NumberMustBeInteger => true;
    }
}
