/*
 * Shows a dialog for editing document numeration settings for one organization. The static factory
 * checks its three arguments, builds a numeration configuration control and a controller over the
 * two repositories, and gives each a reference to the other. The form docks the configuration
 * control into its central panel. The form closes with OK only when the configuration is valid and
 * the controller saves the changes. Otherwise it stays open and reports the first error.
 */
namespace Brarovo.Configuration {
	using System;
	using System.Windows.Forms;

	using DevExpress.XtraEditors;

	using Brarovo.Configuration.DocumentNumeration;
	using Brarovo.Data;
	using Brarovo.UI.Common.Helpers;

	/// <summary>
	/// Форма редактирования настроек нумерации документов.
	/// </summary>
	internal class DocumentNumerationSettingsEditForm : XtraForm {
		/// <summary>
		/// Контроллер конфигуратора конфигурации кастомизации нумерации документов
		/// </summary>
		readonly DocumentNumerationController documentNumerationController;

		/// <summary>
		/// Конфигурация кастомизации нумерации документов
		/// </summary>
		readonly DocumentNumerationConfiguration documentNumerationConfiguration;

		System.ComponentModel.IContainer components;
		PanelControl panelButtons;
		SimpleButton buttonOk;
		SimpleButton buttonCancel;
		PanelControl panelControl1;
		PanelControl panelDocumentNumeration;

		#region Конструкторы
		/// <summary>
		/// Конструктор.
		/// </summary>
		/// <param name="configuration">Конфигурация кастомизации документа</param>
		/// <param name="controller">Контроллер конфигуратора кастомизации документа</param>
		DocumentNumerationSettingsEditForm(DocumentNumerationConfiguration configuration, DocumentNumerationController controller) {
			// Both fields are stored before InitializeComponent so that every later step sees
			// them.
			this.documentNumerationConfiguration = configuration;
			this.documentNumerationController = controller;
			this.InitializeComponent();
			// This runs only after InitializeComponent, because panelDocumentNumeration is created
			// there and would still be null before it.
			this.panelDocumentNumeration.Controls.Add(documentNumerationConfiguration);
			this.documentNumerationConfiguration.Dock = DockStyle.Fill;
			this.panelDocumentNumeration.Dock = DockStyle.Fill;
		}
		#endregion
		#region Создание окна настроек
		/// <summary>
		/// Создать форму настроек нумерации.
		/// </summary>
		/// <param name="corporatedEntity">Организация</param>
		/// <param name="numerationRepository">Репозитори нумерации документов.</param>
		/// <param name="autoincrementRepository">Репозиторий для историй счетчика нумерации для документов.</param>
		/// <returns>Форма настроек нумерации.</returns>
		public static DocumentNumerationSettingsEditForm CreateNumerationSettingsDialog(CorporatedEntity corporatedEntity, 
																						DocumentNumerationRepository numerationRepository,
																						DocumentNumerationAutoincrementRepository autoincrementRepository) {
			// All three arguments are checked before anything is built, so a null argument never
			// produces a half-wired configuration and controller.
			if (corporatedEntity == null) {
				throw new ArgumentNullException("corporatedEntity");
			}
			if (numerationRepository == null) {
				throw new ArgumentNullException("numerationRepository");
			}
			if (autoincrementRepository == null) {
				throw new ArgumentNullException("autoincrementRepository");
			}
			var configuration = new DocumentNumerationConfiguration();
			// The controller gets the configuration through its constructor here, and the
			// configuration gets the controller through AssignController below, which links the
			// two both ways.
			var controller = new DocumentNumerationController(configuration, corporatedEntity, 
															  numerationRepository, autoincrementRepository);
			var result = new DocumentNumerationSettingsEditForm(configuration, controller);
			configuration.AssignController(controller);
			if (result == null) {
				throw new ArgumentNullException("result");
			}
			return result;
		}
		#endregion
		#region Интерфейс

		/// <summary>
		/// Проверяет, были ли внесены изменения в настройки нумерации документов.
		/// </summary>
		/// <returns><c>true</c> если настройки нумерации документов были изменены, иначе <c>false</c>.</returns>
		public bool HasChanges() {
			// The answer comes entirely from the controller, which tracks the changes, so this can
			// be asked after the dialog closes.
			return documentNumerationController.HasChanges();
		}
		#endregion
		/// <summary>
		/// Обработчик клика по кнопке "Ок".
		/// </summary>
		/// <param name="sender">Источник события.</param>
		/// <param name="e">Данные события.</param>
		void buttonOk_Click(object sender, EventArgs e) {
			// The && short-circuits, so PerformChanges runs only when the configuration is valid.
			// Setting DialogResult to OK closes a modal dialog.
			if (documentNumerationConfiguration.IsValid() && documentNumerationController.PerformChanges()) {
				DialogResult = DialogResult.OK;
				return;
			}
			// This is reached when validation fails or PerformChanges returns false. If there is
			// no error text, nothing is shown, but the dialog still stays open.
			var text = documentNumerationConfiguration.GetFirstErrorText();
			if (!string.IsNullOrEmpty(text)) {
				GuiUtil.ShowErrorMessage(this, text, Properties.Resources.TemplateChangingError);
			}
			return;
		}
		/// <summary>
		/// Обработчик кнопки "отмена".
		/// </summary>
		/// <param name="sender">Источник события.</param>
		/// <param name="e">Данные события.</param>
		void buttonCancel_Click(object sender, EventArgs e) {
			// Nothing is saved on cancel. Setting DialogResult closes a modal dialog with Cancel.
			DialogResult = DialogResult.Cancel;
		}
		/// <summary>
		/// Освобождает все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">Истина, если управляемый ресурс должен быть удален; иначе ложь.</param>
		protected override void Dispose(bool disposing) {
			// Only the designer container is disposed here. Child controls, including the hosted
			// configuration control, are released by the base form.
			if (disposing && (components != null)) { components.Dispose(); }
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sizes, texts and docking come from the form's resources through ApplyResources. The OK
		/// and Cancel buttons sit in a borderless inner panel inside panelButtons.
		/// </summary>
		void InitializeComponent() {
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentNumerationSettingsEditForm));
			this.panelButtons = new PanelControl();
			this.panelControl1 = new PanelControl();
			this.buttonOk = new SimpleButton();
			this.buttonCancel = new SimpleButton();
			this.panelDocumentNumeration = new PanelControl();
			((System.ComponentModel.ISupportInitialize)(this.panelButtons)).BeginInit();
			this.panelButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelDocumentNumeration)).BeginInit();
			this.SuspendLayout();
			// 
			// panelButtons
			// 
			resources.ApplyResources(this.panelButtons, "panelButtons");
			this.panelButtons.Controls.Add(this.panelControl1);
			this.panelButtons.Name = "panelButtons";
			// 
			// panelControl1
			// 
			resources.ApplyResources(this.panelControl1, "panelControl1");
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.Controls.Add(this.buttonOk);
			this.panelControl1.Controls.Add(this.buttonCancel);
			this.panelControl1.Name = "panelControl1";
			// 
			// buttonOk
			// 
			resources.ApplyResources(this.buttonOk, "buttonOk");
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
			// 
			// buttonCancel
			// 
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
			// 
			// panelDocumentNumeration
			// 
			resources.ApplyResources(this.panelDocumentNumeration, "panelDocumentNumeration");
			this.panelDocumentNumeration.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelDocumentNumeration.Name = "panelDocumentNumeration";
			// 
			// DocumentNumerationSettingsEditForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.panelDocumentNumeration);
			this.Controls.Add(this.panelButtons);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DocumentNumerationSettingsEditForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			((System.ComponentModel.ISupportInitialize)(this.panelButtons)).EndInit();
			this.panelButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelDocumentNumeration)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
