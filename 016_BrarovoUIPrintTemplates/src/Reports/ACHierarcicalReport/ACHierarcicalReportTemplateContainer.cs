/*
 * Hosts the Stimulsoft report for the hierarchical assembly chart. The designer code loads the
 * report source from resources and registers two binding sources, typed to the properties and item
 * classes, as report data sources. The public constructor then points those sources at a concrete
 * ACHierarcicalReport, registers the same objects with RegData, and names the report. It chains to
 * the protected parameterless constructor, so InitializeComponent has created the binding sources
 * before they are assigned.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Brarovo.Common.Models;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.PrintTemplates.Manager;
using Stimulsoft.Base.IO;
using Stimulsoft.Report.Design;

namespace Brarovo.UI.PrintTemplates.Reports.ACHierarcicalReport
{
	[PrintTemplateInfo("ACHierarchicalReportTemplate", ResourceKeyForTitle = "ACHierarchicalReportTemplateTitle")]
	public class ACHierarcicalReportTemplateContainer : PrintTemplateContainer
	{
		#region IDisposable Members

		/// <summary>
		/// Disposing the designer container also disposes both binding sources, since they were
		/// created inside it.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Component Designer generated code

		protected ACHierarcicalReportTemplateContainer()
		{
			InitializeComponent();
		}

		#endregion

		#region Component Designer generated code

		private System.ComponentModel.IContainer components;
		private BindingSource bindingSourceProperties;
		private StiReportDataSource stiReportDataSource1;
		private BindingSource bindingSourceItems;
		private StiReportDataSource stiReportDataSource2;

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources =
				new System.ComponentModel.ComponentResourceManager(typeof(ACHierarcicalReportTemplateContainer));
			this.bindingSourceProperties = new System.Windows.Forms.BindingSource(this.components);
			this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("bindingSourceProperties", this.bindingSourceProperties);
			this.bindingSourceItems = new System.Windows.Forms.BindingSource(this.components);
			this.stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("bindingSourceItems", this.bindingSourceItems);
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceItems)).BeginInit();
			this.SuspendLayout();
			//
			// stiReport
			//
			this.stiReport.ReferencedAssemblies = new string[] {
                        "System.Dll",
                        "System.Drawing.Dll",
                        "System.Windows.Forms.Dll",
                        "System.Data.Dll",
                        "System.Xml.Dll",
                        "Stimulsoft.Controls.Dll",
                        "Stimulsoft.Base.Dll",
                        "Stimulsoft.Report.Dll"};
			this.stiReport.ReportDataSources.Add(this.stiReportDataSource1);
			this.stiReport.ReportDataSources.Add(this.stiReportDataSource2);
			this.stiReport.ReportGuid = "33abe750c4924b3dbe5737e933a8ec5e";
			this.stiReport.ReportSource = resources.GetString("stiReport.ReportSource");
			// 
			// bindingSourceProperties
			// 
			this.bindingSourceProperties.DataSource = typeof(Brarovo.UI.PrintTemplates.Reports.ACHierarcicalReport.ACHierarcicalReportTemplateProperties);
			// 
			// stiReportDataSource1
			// 
			this.stiReportDataSource1.Item = this.bindingSourceProperties;
			this.stiReportDataSource1.Name = "bindingSourceProperties";
			// 
			// bindingSourceItems
			// 
			this.bindingSourceItems.DataSource = typeof(Brarovo.UI.PrintTemplates.Reports.ACHierarcicalReport.ACHierarcicalReportTemplateItem);
			// 
			// stiReportDataSource2
			// 
			this.stiReportDataSource2.Item = this.bindingSourceItems;
			this.stiReportDataSource2.Name = "bindingSourceItems";

			resources.ApplyResources(this, "$this");
			this.Name = "ACHierarcicalReportTemplateContainer";
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceItems)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		public ACHierarcicalReportTemplateContainer(ACHierarcicalReport report) : this()
		{
			// report must not be null, because both of its members are read without a check.
			bindingSourceProperties.DataSource = report.Properties;
			bindingSourceItems.DataSource = report.Items;

			SetupEngineVersionV2();

			stiReport.RegData("ACHierarcicalReportTemplateProperties", report.Properties);
			stiReport.RegData("ACHierarcicalReportTemplateItem", report.Items);

			stiReport.ReportName = stiReport.ReportAlias = TemplateHelper.GetTemplateInfoResourceTitle(GetType());
 		}
	}
}
