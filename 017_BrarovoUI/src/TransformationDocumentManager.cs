using System;
using System.ComponentModel;
using System.Windows.Forms;

using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.DocumentManager.Properties;
using Brarovo.UI.PrintTemplates.Core.Providers;
using Brarovo.UI.PrintTemplates.Models.Common;
using Brarovo.UI.PrintTemplates.Providers;

namespace Brarovo.UI {
	/// <summary> Менеджер документов, отвечает за работу с перепродуктизацией продуктов. </summary>
	public class TransformationDocumentManager : AbstractDocumentManager {
		private IContainer components;

		/// <summary>
		/// Создает экземпляр.
		/// </summary>
		public TransformationDocumentManager()
			: base(DocumentType.TRANSFORMATION_DOCUMENT) {

			InitializeComponent();
			// Columns are set after InitializeComponent so the designer layout does not override
			// them.
			CustomizeColumnsSet();
			UniqueLayoutName = typeof(TransformationDocumentManager).Name;
		}

		protected void CustomizeColumnsSet() {
			columnDocumentSummary.Caption = Resources.TransformationDocumentManagerDocumentSummaryCaption;

			// Weight columns and the editable type column are turned on just for this list; the
			// type column is placed second.
			TurnOnOffColumn(columnWeightDifference, true);
			TurnOnOffColumn(columnAverageWeight, true);
			TurnOnOffColumn(columnDeviationWeight, true);
			TurnOnOffColumn(columnEditableDocumentType, true);
			columnEditableDocumentType.VisibleIndex = 1;
		}

		protected override bool ImplementsExtendedCopy => true;

		#region Обработчики событий

		/// <summary> Создать документ перепродуктизации. </summary>
		protected override void NewButtonClicked(EventArgs e) {
			var document = new TransformationDocumentForm();
			// Null data makes the form build a new document with the next number, opened status
			// and zero output.
			document.SetData(null);
			// A fresh id per tab lets several new documents be opened at once instead of selecting
			// one existing tab.
			var tabId = Framework.Common.GuidGenerator.Next().ToString();
			document.Dock = DockStyle.Fill;
			Framework.UI.Common.TabManager.INSTANCE.AddOrSelectPage(
				document,
				Resources.TransformationDocumentManagerNewTransformationDocumentCaption,
				tabId,
				ControlExtensions.CheckForClose,
				null,
				214);
			// Focus is set after the page is added, once the form is placed in the tab.
			document.SetFocus();
		}

		/// <summary>
		/// Открыть продубликированный документ
		/// </summary>
		/// <param CustomName="document">Продубликированный документ</param>
		///  <exception CustomName="NullReferenceException">Оказался, почему то, продублированный документ с другим типом</exception>
		protected override void OpenDuplicatedDocument(AbstractDocument document) {
			// The base step runs first; the form is opened only for a transformation document, any
			// other type throws with both type names.
			base.OpenDuplicatedDocument(document);
			if (document is TransformationDocument duplicatedDocument)
				StoreCommonInstance.INSTANCE.OpenTransformation(duplicatedDocument);
			else
				throw new NullReferenceException(
					string.Format(Resources.TransformationDocumentManagerOpenDuplicatedDocumentExceptiionMask,
					document.GetType().Name,
					typeof(TransformationDocument).Name));
		}
		#endregion

		#region Методы используемые шаблонами
		/// <summary>Метод создает IDocumentTemplateDataProvider</summary>
		/// <returns>IDocumentTemplateDataProvider</returns>
		protected override IDocumentTemplateDataProvider CreateTemplateDataProvider() {
		  return new TransformationDocumentDataProvider();
		}

		/// <summary>
		/// Метод, возвращающий тип документа, для которого осуществляется печать.
		/// </summary>
		protected override TemplateModelType GetTemplateModelType() {
		  return TemplateModelType.TRANSFORMATION_DOCUMENT;
		}

		#endregion

		/// <summary> Освободить ресурсы. </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		///  Required method for Designer support - do not modify
		///  the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			((ISupportInitialize)(splitContainer)).BeginInit();
			splitContainer.SuspendLayout();
			SuspendLayout();
			// 
			// TransformationDocumentManager
			// 
			Name = "TransformationDocumentManager";
			toolTipDocumentController.SetSuperTip(this, null);
			((ISupportInitialize)(splitContainer)).EndInit();
			splitContainer.ResumeLayout(false);
			ResumeLayout(false);
		}
		#endregion
	}
}
