/*
 * Edits one cheque template record in a dialog. The name, type, main flag, Razor flag and template
 * text are data-bound to Record, and a web browser shows HTML rendered from the template with
 * sample data for the chosen type. A second tab lists gallery templates from the repository,
 * filtered by tag toggle buttons through the grid's custom row filter. Focusing a gallery row
 * previews it, and its select button copies the gallery text and name into Record. Changing the
 * cheque type reloads the preview data sets and either the gallery or the default template, with
 * an EventSuppressor holding back UpdatePreview until the reload ends. OK runs the controller's
 * validation and closes only when no critical error comes back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using log4net;
using Brarovo.Common.Validation;
using Brarovo.Configuration.ChequeTemplates.ChequeTemplateEditForm.ChequeTemplateGallery;
using Brarovo.Configuration.ChequeTemplates.ChequeTemplateEditForm.ChequeTemplateGallery.ChequeTemplateGalleryRepository;
using Brarovo.Configuration.Properties;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.PrintTemplates.ThermalMarkup.Bitmaps;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.Configuration.ChequeTemplates.ChequeTemplateEditForm
{
	/// <summary>
	/// Редактор шаблона чека
	/// </summary>
	internal class ChequeTemplateForm : XtraForm
	{
		/// <summary>
		/// Supplies IsNewChequeTemplate, which gates type and Razor editing and default-template
		/// loading, plus CanChangeIsMain and ValidateData.
		/// </summary>
		private readonly ChequeTemplatesController controller;
		private readonly IChequeTemplateGalleryRepository galleryRepository;
		private readonly IImageHelper imageHelper;
		private static readonly ILog Log = LogManager.GetLogger(typeof(ChequeTemplateForm));
		/// <summary>
		/// Data source of the gallery grid. It is replaced as a whole through Set when the tab
		/// opens or the type changes, and gridViewGallery_CustomRowFilter indexes it by list-source
		/// row.
		/// </summary>
		private readonly BindingList<ChequeTemplateGalleryRecord> galleryRecords = new BindingList<ChequeTemplateGalleryRecord>();
		/// <summary>
		/// Type of the gallery row focused last. Preview data sets are reloaded only when a newly
		/// focused row has a different type; it is reset to null when no row is focused.
		/// </summary>
		private ChequeType lastGalleryType;
		/// <summary>
		/// Last non-null focused gallery row, which ComboBoxPreviewDataName_SelectedValueChanged
		/// re-renders when the sample data set changes.
		/// </summary>
		private ChequeTemplateGalleryRecord selectedGalleryRecord;
		/// <summary>
		/// Maps tag text to its toggle button, with allTagButton stored under allTagButtonTag.
		/// Buttons are created once and reused by GenerateTags, so a tag keeps its checked state
		/// across gallery reloads. All of them are unsubscribed and disposed on FormClosed.
		/// </summary>
		private readonly Dictionary<string, CheckButton> tagButtons = new Dictionary<string, CheckButton>();
		/// <summary>
		/// Кнопка для выбора всех шаблонов из галлереи
		/// </summary>
		private readonly CheckButton allTagButton = new CheckButton()
		{
			AutoSize = true,
			Text = Resources.ChequeTemplateForm_allTagButtonCaption,
			Checked = true,
			Tag = allTagButtonTag
		};

		/// <summary>
		/// Static, so it is assigned before any instance initializer runs, which lets
		/// allTagButton's initializer read it for Tag.
		/// </summary>
		private static readonly string allTagButtonTag = "allTagButton";
		/// <summary>
		/// UpdatePreview returns at once while this reports Suppress. The cheque-type handler wraps
		/// its combo resets in Exec so that they do not each trigger a render.
		/// </summary>
		private readonly EventSuppressor previewUpdateSuppressor = new EventSuppressor();
		/// <summary>
		/// Тип чека в шаблоне перед открытием формы
		/// </summary>
		private readonly ChequeType oldChequeType;

		/// <summary>
		/// Opens the editor on a fresh ChequeTemplateRecord and leaves all checks and setup to the
		/// main constructor.
		/// </summary>
		public ChequeTemplateForm(ChequeTemplatesController controller, IChequeTemplateGalleryRepository galleryRepository, IImageHelper imageHelper)
			: this(controller, new ChequeTemplateRecord(), galleryRepository, imageHelper) { }

		/// <summary>
		/// A null controller or record throws before InitializeComponent; a null repository or
		/// image helper throws after it.
		/// </summary>
		public ChequeTemplateForm(ChequeTemplatesController controller, ChequeTemplateRecord record, IChequeTemplateGalleryRepository galleryRepository, IImageHelper imageHelper)
		{
			if (controller == null)
				throw new ArgumentNullException("controller");
			if (record == null)
				throw new ArgumentNullException("record");

			InitializeComponent();

			buttonAddImage.Image = Resources.picture;

			this.controller = controller;
			Record = record;
			this.galleryRepository = galleryRepository ?? throw new ArgumentNullException("galleryRepository");
			this.imageHelper = imageHelper ?? throw new ArgumentNullException("imageHelper");

			// Only types whose Razor flag matches the record are offered; a Razor record, for
			// example, lists only Razor types. checkEditIsRazor_CheckedChanged rebuilds the same
			// list.
			var availableChequeTypes = ChequeType.VALUES.Where(chequeType => record.IsRazorTemplate == chequeType.IsRazorChequeType()).ToList();

			// Kept so that picking a different type for an existing template disables OK.
			oldChequeType = Record.ChequeType;

			// Type and engine kind can be edited only for new templates.
			comboBoxChequeType.Enabled = checkEditIsRazor.Enabled = this.controller.IsNewChequeTemplate;

			xtraTabPageGallery.PageVisible = !string.IsNullOrWhiteSpace("https://templates.example")
				&& galleryRepository.HasData;

			brarovoGridGallery.DataSource = galleryRecords;

			allTagButton.CheckedChanged += TagCheckButton_OnCheckedChanged;
			tagButtons.Add(allTagButtonTag, allTagButton);

			comboBoxChequeType.Properties.Items.AddRange(availableChequeTypes);
			bindingSourceChequeTemplate.DataSource = record;
			checkEditIsMain.Enabled = controller.CanChangeIsMain(record);

			// The image button is enabled only for Razor templates.
			UpdateAddImageButtonState();
		}

		public ChequeTemplateRecord Record { get; }

		private bool GalleryTabOpened => xtraTabControl.SelectedTabPage == xtraTabPageGallery;

		private ChequeType SelectedChequeType => comboBoxChequeType.SelectedItem as ChequeType;

		/// <summary>
		/// Создает кнопки для фильтрации галлери по тегам
		/// </summary>
		private void GenerateTags()
		{
			// Rebuilds the tag bar with allTagButton first, then one button per distinct tag
			// across the current gallery records.
			flowLayoutPanel.Controls.Clear();
			flowLayoutPanel.Controls.Add(allTagButton);
			foreach (var tag in galleryRecords.SelectMany(r => r.TagSet).ToHashSet())
			{
				if (!tagButtons.TryGetValue(tag, out var button))
				{
					// New tags start checked, so freshly loaded records are visible.
					button = new CheckButton
					{
						Text = tag,
						AutoSize = true,
						Tag = tag,
						Checked = true
					};
					button.CheckedChanged += TagCheckButton_OnCheckedChanged;
					tagButtons.Add(tag, button);
				}
				flowLayoutPanel.Controls.Add(button);
			}
		}

		/// <summary>
		/// Устанавливает состояние iteractive-элементов для контектного просмотра шаблона
		/// </summary>
		/// <param name="isEnabled">Получает или задает значение, указывающее, включен ли iteractive-элемент. Истинно, если iteractive-элемент включен, в противном случае — false.</param>
		private void SetPreviewEnabling(bool isEnabled)
		{
			comboBoxPreviewDataName.Enabled = isEnabled;
			simpleButtonUpdate.Enabled = isEnabled;
			webBrowserPreview.AllowNavigation = isEnabled;
			webBrowserPreview.AllowWebBrowserDrop = isEnabled;
			webBrowserPreview.IsWebBrowserContextMenuEnabled = isEnabled;
		}

		/// <summary>
		/// Устанавливает наборы данных для предварительного просмотра
		/// </summary>
		/// <param name="chequeType">Тип чека</param>
		private void SetPreviewDataForType(ChequeType chequeType)
		{
			var previewDataNames = ChequeTemplatesPreviewData.GetPreviewDataNames(chequeType);
			// Appends to the list; callers clear the items first.
			comboBoxPreviewDataName.Properties.Items.AddRange(previewDataNames);
			// An empty list selects null. Otherwise the first name is selected, which raises
			// ComboBoxPreviewDataName_SelectedValueChanged.
			comboBoxPreviewDataName.SelectedItem = previewDataNames.FirstOrDefault();
			SetPreviewEnabling(previewDataNames.Count > 0);
		}

		/// <summary>
		/// Показывает просмотр галереи
		/// </summary>
		/// <param name="type">Тип чека шаблона</param>
		/// <param name="templateText">Текст шаблона</param>
		private void ShowGalleryPreview(ChequeType type, string templateText)
		{
			// Without a type, template text or chosen data set, the browser is blanked instead of
			// rendering.
			if (type == null || templateText.IsNullOrEmpty() || comboBoxPreviewDataName.Text.IsNullOrWhiteSpace())
			{
				ClearWebBrowser();
				return;
			}

			(bool Success, string Html) preview;
			if (type.IsRazorChequeType())
			{
				var razorPreviewData = ChequeTemplatesPreviewData.GetRazorPreviewData(comboBoxPreviewDataName.Text);
				// Gallery previews pass engine version 0, the same version that a gallery pick
				// writes into Record.
				preview = ChequeTemplatesPreview.GetRazorTemplatePreview(templateText, razorPreviewData, type.GetRazorModelType(), 0);
			}
			else
			{
				var xsltPreviewData = ChequeTemplatesPreviewData.GetXsltPreviewData(comboBoxPreviewDataName.Text);
				preview = ChequeTemplatesPreview.GetXsltTemplatePreview(templateText, xsltPreviewData);
			}

			// Invoke runs the assignment on the browser's UI thread. The Success flag is not read
			// here, so gallery previews leave OK as it is.
			webBrowserPreview.Invoke(new MethodInvoker(() => { webBrowserPreview.DocumentText = preview.Html; }));
		}

		/// <summary>
		/// Обновляет и выполняет контекстный просмотр шаблона, для шаблонов чека в режиме braratro.Office
		/// </summary>
		private void UpdatePreview()
		{
			// Renders Record itself; the OnPropertyChanged binding keeps Record.Template in step
			// with memoEditTemplate.
			if (previewUpdateSuppressor.Suppress) return;

			if (Record.ChequeType == null || memoEditTemplate.Text.IsNullOrEmpty() || comboBoxPreviewDataName.SelectedItem == null)
			{
				ClearWebBrowser();
				return;
			}

			(bool Success, string Html) preview;
			if (Record.IsRazorTemplate)
			{
				var data = ChequeTemplatesPreviewData.GetRazorPreviewData(comboBoxPreviewDataName.Text);
				// Razor output depends on the record's EngineVersion, which is 1 after a default
				// template is loaded and 0 after a gallery pick.
				preview = ChequeTemplatesPreview.GetRazorTemplatePreview(Record.Template, data, Record.ChequeType.GetRazorModelType(), Record.EngineVersion);
			}
			else
			{
				var data = ChequeTemplatesPreviewData.GetXsltPreviewData(comboBoxPreviewDataName.Text);
				preview = ChequeTemplatesPreview.GetXsltTemplatePreview(Record.Template, data);
			}

			// A failed render disables OK, and a successful one enables it again and clears
			// error-provider marks. The returned HTML is shown in both cases.
			if (preview.Success)
				PreviewSuccess();
			else
				PreviewFailed();

			webBrowserPreview.Invoke(new MethodInvoker(() => { webBrowserPreview.DocumentText = preview.Html; }));
		}

		/// <summary>
		/// Очищает содержимое браузера
		/// </summary>
		private void ClearWebBrowser()
		{
			// Navigating to about:blank empties the browser.
			webBrowserPreview.Invoke(new MethodInvoker(() => webBrowserPreview.Navigate("about:blank")));
		}

		/// <summary>
		/// Отображает информацию о неудачном контекстном просмотре шаблона
		/// </summary>
		private void PreviewFailed()
		{
			buttonOk.Enabled = false;
		}

		/// <summary>
		/// Отображает информацию о удачном контекстном просмотре шаблона
		/// </summary>
		private void PreviewSuccess()
		{
			buttonOk.Enabled = true;
			dxErrorProvider.ClearErrors();
		}

		/// <summary>
		/// Устанавливает все дефолтный шаблон и его отображает
		/// </summary>
		/// <param name="chequeType">Тип чека шаблона</param>
		private void SetAndDisplayDefaultTemplate(ChequeType chequeType)
		{
			if (chequeType != null)
			{
				// Replaces the text with the type's default, newlines normalised, and sets engine
				// version 1. With a null type the template is left as is and only copied into the
				// editor.
				Record.Template = ChequeTypeExtensions.GetDefaultTemplate(chequeType).NormalizeNewLines();
				Record.EngineVersion = 1;
			}

			memoEditTemplate.Text = Record.Template;
		}

		private void ButtonOk_Click(object sender, EventArgs e)
		{
			// Only Critical errors stop the dialog; any other error type still closes it with OK.
			var validationError = controller.ValidateData(Record);
			if (validationError.ErrorType == ErrorType.Critical)
			{
				GuiUtil.ShowErrorMessage(this, validationError.ErrorText);
				return;
			}

			DialogResult = DialogResult.OK;
			Close();
		}

		private void ButtonCancel_Click(object sender, EventArgs e)
		{
			// Setting DialogResult closes a modal form, so no explicit Close is needed.
			DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Обработка событий фильтрации галереи шаблонов по тегам. 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void TagCheckButton_OnCheckedChanged(object sender, EventArgs e)
		{
			// Toggling allTagButton copies its state to every button. Each button whose state
			// actually changes raises its own event and refreshes the grid.
			if (Equals(sender, allTagButton))
			{
				foreach (var button in tagButtons.Values)
				{
					button.Checked = allTagButton.Checked;
				}
			}

			// Reruns gridViewGallery_CustomRowFilter for every row.
			gridViewGallery.RefreshData();
		}

		private void ComboBoxChequeType_SelectedValueChanged(object sender, EventArgs e)
		{
			// A null type means the combo was cleared, as checkEditIsRazor_CheckedChanged does.
			var selectedChequeType = SelectedChequeType;

			// The preview data combo is cleared and refilled inside the suppressor, so the
			// selection changes fired along the way do not render.
			previewUpdateSuppressor.Exec(() =>
			{
				comboBoxPreviewDataName.SelectedItem = null;
				comboBoxPreviewDataName.Properties.Items.Clear();

				if (selectedChequeType != null)
				{
					SetPreviewDataForType(selectedChequeType);
					if (GalleryTabOpened)
					{
						// On the gallery tab the list narrows to the new type and the tags are
						// rebuilt. On the text tab only a new template gets the type's default
						// text; an existing template keeps its text.
						galleryRecords.Set(galleryRepository.GetGalleryItemsOfType(selectedChequeType));
						GenerateTags();
					}
					else if(controller.IsNewChequeTemplate)
					{
						SetAndDisplayDefaultTemplate(selectedChequeType);
					}
				}
				else
				{
					if (GalleryTabOpened)
					{
						// With no type, the gallery shows every item; on the text tab the preview
						// controls are disabled.
						galleryRecords.Set(galleryRepository.GetGalleryItems());
						GenerateTags();
					}
					else
						SetPreviewEnabling(false);
				}
			});
			// A single render after the suppressed block, only on the text tab.
			if (!GalleryTabOpened)
				UpdatePreview();

			// Must follow UpdatePreview, which may have just enabled OK. An existing template
			// whose type differs from the one it opened with cannot be confirmed.
			if (!controller.IsNewChequeTemplate && oldChequeType != selectedChequeType)
				buttonOk.Enabled = false;
		}

		private void ButtonUpdatePreview_Click(object sender, EventArgs e)
		{
			// A critical error blanks the preview and shows the message instead of rendering.
			var validationError = controller.ValidateData(Record);
			if (validationError.ErrorType == ErrorType.Critical)
			{
				ClearWebBrowser();
				GuiUtil.ShowErrorMessage(this, validationError.ErrorText);
				return;
			}

			UpdatePreview();
		}

		private void ComboBoxPreviewDataName_SelectedValueChanged(object sender, EventArgs e)
		{
			// On the gallery tab the focused gallery row is re-rendered with the new data set.
			// This happens only if a row was focused, its type matches any chosen cheque type, and
			// a data set name is shown.
			if (GalleryTabOpened)
			{
				if (selectedGalleryRecord == null)
					return;

				if (SelectedChequeType != null && SelectedChequeType != selectedGalleryRecord.Type)
					return;

				if (comboBoxPreviewDataName.Text == string.Empty)
					return;

				ShowGalleryPreview(selectedGalleryRecord.Type, galleryRepository.GetContentForRecord(selectedGalleryRecord));
			}
			else
				UpdatePreview();
		}

		private void checkEditIsRazor_CheckedChanged(object sender, EventArgs e)
		{
			// Reads Record.IsRazorTemplate, which is bound to this check box, to rebuild the type
			// list for the engine kind.
			var availableChequeTypes = ChequeType.VALUES.Where(chequeType => Record.IsRazorTemplate == chequeType.IsRazorChequeType()).ToList();

			// Clearing the selection raises ComboBoxChequeType_SelectedValueChanged with a null
			// type.
			comboBoxChequeType.SelectedItem = null;
			comboBoxChequeType.Properties.Items.Clear();

			comboBoxChequeType.Properties.Items.AddRange(availableChequeTypes);

			// Only a new template's text is wiped on an engine switch.
			if (controller.IsNewChequeTemplate)
				memoEditTemplate.Text = string.Empty;

			UpdateAddImageButtonState();
		}

		private void UpdateAddImageButtonState()
		{
			if (buttonAddImage != null)
				buttonAddImage.Enabled = Record.IsRazorTemplate;
		}

		private void buttonAddImage_Click(object sender, EventArgs e)
		{
			// Passes the widest printable width among configured devices, or null when none is
			// known.
			ImageMarkupDialog.ShowForSelectedImage(this, imageHelper, GetMaxPrintableWidthInDots());
		}

		/// <summary>Determines the largest printable area width, in dots, among all PrinterDevices and CashRegisters.</summary>
		/// <returns>The largest printable width in dots, or null if none could be determined.</returns>
		private static int? GetMaxPrintableWidthInDots()
		{
			// Printers and cash registers are merged as AgentDevice, and null or non-positive
			// widths are dropped. For example, widths 384, null and 576 give 576, and no usable
			// width gives null.
			var widths = EntityManager.INSTANCE.GetAllNotDeleted<PrinterDevice>().Cast<AgentDevice>()
				.Concat(EntityManager.INSTANCE.GetAllNotDeleted<CashRegister>().Cast<AgentDevice>())
				.Select(GetPrintableWidthInDots)
				.Where(width => width != null && width > 0)
				.Select(width => width.Value)
				.ToList();

			return widths.Count == 0 ? (int?)null : widths.Max();
		}

		/// <summary>Determines an AgentDevice's printable area width in dots.</summary>
		/// <returns>The device's printable area width in dots, or null if it could not be determined.</returns>
		private static int? GetPrintableWidthInDots(AgentDevice printer)
		{
			try
			{
				// Port-writer page settings come first. Otherwise the printer driver's default
				// page settings are used, if they are PrinterPageSettings.
				var pageSettings = (printer.Settings as PortWriterDriverSettings)?.PageSettings
						?? (printer.Driver as PrinterDriver)?.GetDefaultPageSettings() as PrinterPageSettings;
				if (pageSettings == null)
					return null;

				// ContentWidth wins when it is positive, else PrintableWidth is used; ContentWidth
				// 0 with PrintableWidth 576 gives 576.
				return pageSettings.ContentWidth > 0 ? pageSettings.ContentWidth : pageSettings.PrintableWidth;
			}
			catch (Exception ex)
			{
				// An exception is logged as a warning and treated as an unknown width, so the scan
				// over the other devices continues.
				Log.Warn($"Failed to determine the print area width for device \"{printer}\".", ex);
			}
			return null;
		}

		/// <summary>
		/// Обработка событий выбора шаблона по клику на кнопки-выбора в галерее шаблонов
		/// </summary>
		private void repositoryItemButtonSelect_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			var selectedGalleryItemView = gridViewGallery.GetFocusedRow<ChequeTemplateGalleryRecord>();
			if (selectedGalleryItemView == null)
				return;

			var template = galleryRepository.GetContentForRecord(selectedGalleryItemView);
			if (template != null)
			{
				// A gallery pick marks the record as main when that flag is editable.
				if (checkEditIsMain.Enabled)
					Record.IsMain = true;

				textEditName.Text = selectedGalleryItemView.Name;

				// The type comes from the gallery item only when none is chosen yet. Setting the
				// Razor flag first rebuilds the type list, so the item's type is present to
				// select.
				if (comboBoxChequeType.SelectedIndex < 0)
				{
					checkEditIsRazor.Checked = selectedGalleryItemView.Type.IsRazorChequeType();
					comboBoxChequeType.SelectedItem = selectedGalleryItemView.Type;
				}

				// Gallery text uses engine version 0. The memo text reaches Record.Template
				// through binding before UpdatePreview renders it.
				Record.EngineVersion = 0;
				memoEditTemplate.Text = template.NormalizeNewLines();
				UpdatePreview();
			}
			else
			{
				ClearWebBrowser();
			}
		}

		/// <summary>
		/// Обработка события смены закладки редактора шалонов
		/// </summary>
		private void xtraTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
		    // The manual update button works only for the text tab.
		    simpleButtonUpdate.Enabled = !GalleryTabOpened;
			if (GalleryTabOpened)
			{
				// The gallery is narrowed to the chosen type, or lists everything when no type is
				// chosen.
				galleryRecords.Set(SelectedChequeType != null ? galleryRepository.GetGalleryItemsOfType(SelectedChequeType) : galleryRepository.GetGalleryItems());
				GenerateTags();
			}
			else
				UpdatePreview();
		}

		/// <summary>
		/// Устанавливает тип курсора при наведении на строки галереи
		/// </summary>
		private void gridViewGallery_MouseMove(object sender, MouseEventArgs e)
		{
			var hitInfo = gridViewGallery.CalcHitInfo(e.Location);

			// Hand cursor over gallery rows, except over the select button column.
			if (hitInfo.InRow && !Equals(hitInfo.Column, columnSelect))
				brarovoGridGallery.Cursor = Cursors.Hand;
			else
				brarovoGridGallery.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Обработка события смены строки в гелерее. Обновляет предварительный контекстный просмотр.
		/// </summary>
		private void gridViewGallery_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			var galleryItemView = gridViewGallery.GetFocusedRow<ChequeTemplateGalleryRecord>();
			if (galleryItemView == null)
			{
				lastGalleryType = null;
				return;
			}

			selectedGalleryRecord = galleryItemView;

			var template = galleryRepository.GetContentForRecord(galleryItemView);
			if (template != null)
			{
				// Preview data sets are reloaded only when the focused type differs from the
				// previous row's type.
				if (lastGalleryType != galleryItemView.Type)
				{
					comboBoxPreviewDataName.SelectedItem = null;
					comboBoxPreviewDataName.Properties.Items.Clear();
					SetPreviewDataForType(galleryItemView.Type);
					SetPreviewEnabling(comboBoxPreviewDataName.Properties.Items.Count > 0);
				}
				ShowGalleryPreview(galleryItemView.Type, template);
			}
			else
			{
				ClearWebBrowser();
			}

			lastGalleryType = galleryItemView.Type;
		}

		/// <summary>
		/// Обработка события определения видимости строки, используется для фильтрации по галлерее по тегам. 
		/// </summary>
		private void gridViewGallery_CustomRowFilter(object sender, RowFilterEventArgs e)
		{
			// A row stays visible unless every one of its tags is unchecked, and a row with no
			// tags always shows. For tags {A, B}, turning off A keeps the row; turning off both
			// hides it. The check runs over every button in tagButtons, shown or not.
			var galleryRecord = galleryRecords[e.ListSourceRow];
			var disabledTags = tagButtons.Where(kvp => !kvp.Value.Checked).Select(kvp => kvp.Key);

			e.Visible = !galleryRecord.TagSet.All(t => disabledTags.Contains(t)) || galleryRecord.TagSet.IsEmpty();
			// Marking the event handled makes this result replace the grid's own filtering for the
			// row.
			e.Handled = true;
		}

		private void ChequeTemplateForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			foreach (var button in tagButtons.Values)
			{
				button.CheckedChanged -= TagCheckButton_OnCheckedChanged;
				button.Dispose();
			}
		}
		
		private void gridViewGallery_CustomDrawEmptyForeground(object sender, CustomDrawEventArgs e)
		{
			// When the repository has data, an empty grid means the filters hid every row;
			// otherwise the gallery has no templates.
			var text = galleryRepository.HasData ? Resources.ChequeTemplateForm_NoTemplatesForFilters : Resources.ChequeTemplateForm_NoGalleryTemplates;

			using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
				e.Graphics.DrawString(text, e.Appearance.Font, SystemBrushes.ControlDark,
					new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), format);
		}

		/// <summary>
		/// Освобождает используемые ресурсы.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. It binds name, type, main flag, Razor flag and template text to
		/// bindingSourceChequeTemplate with OnPropertyChanged updates (the main flag uses the
		/// default mode) and wires every event handler above.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChequeTemplateForm));
			Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.brarovoGridGallery = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
			this.gridViewGallery = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colmnName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.columnDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.columnTags = new DevExpress.XtraGrid.Columns.GridColumn();
			this.columnSelect = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemButtonSelect = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.bindingSourceChequeTemplate = new System.Windows.Forms.BindingSource(this.components);
			this.comboBoxChequeType = new DevExpress.XtraEditors.ComboBoxEdit();
			this.checkEditIsMain = new DevExpress.XtraEditors.CheckEdit();
			this.memoEditTemplate = new DevExpress.XtraEditors.MemoEdit();
			this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
			this.buttonOk = new DevExpress.XtraEditors.SimpleButton();
			this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
			this.groupBoxPreview = new System.Windows.Forms.GroupBox();
			this.panelPreview = new System.Windows.Forms.Panel();
			this.webBrowserPreview = new System.Windows.Forms.WebBrowser();
			this.simpleButtonUpdate = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonPrint = new DevExpress.XtraEditors.SimpleButton();
			this.comboBoxPreviewDataName = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.checkEditIsRazor = new DevExpress.XtraEditors.CheckEdit();
			this.buttonAddImage = new DevExpress.XtraEditors.SimpleButton();
			this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPageTemplateText = new DevExpress.XtraTab.XtraTabPage();
			this.xtraTabPageGallery = new DevExpress.XtraTab.XtraTabPage();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.textEditName = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
			this.labelControlTemplateName = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.brarovoGridGallery)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewGallery)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonSelect)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceChequeTemplate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxChequeType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditIsMain.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEditTemplate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
			this.groupBoxPreview.SuspendLayout();
			this.panelPreview.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxPreviewDataName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditIsRazor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
			this.xtraTabControl.SuspendLayout();
			this.xtraTabPageTemplateText.SuspendLayout();
			this.xtraTabPageGallery.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// flowLayoutPanel
			// 
			resources.ApplyResources(this.flowLayoutPanel, "flowLayoutPanel");
			this.flowLayoutPanel.Name = "flowLayoutPanel";
			// 
			// brarovoGridGallery
			// 
			this.brarovoGridGallery.ColumnsRemovingAvailable = true;
			resources.ApplyResources(this.brarovoGridGallery, "brarovoGridGallery");
			this.brarovoGridGallery.MainView = this.gridViewGallery;
			this.brarovoGridGallery.MenuItemsFactory = defaultMenuItemsFactory1;
			this.brarovoGridGallery.Name = "brarovoGridGallery";
			this.brarovoGridGallery.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemButtonSelect,
			this.repositoryItemMemoEdit1});
			this.brarovoGridGallery.RestoreLayout = true;
			this.brarovoGridGallery.ShowAddMenuItem = false;
			this.brarovoGridGallery.ShowClipboardMenu = false;
			this.brarovoGridGallery.ShowContextMenu = false;
			this.brarovoGridGallery.ShowDeleteMenuItem = false;
			this.brarovoGridGallery.ShowEditMenuItem = false;
			this.brarovoGridGallery.UseMultyColumnSortHelper = false;
			this.brarovoGridGallery.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewGallery});
			// 
			// gridViewGallery
			// 
			this.gridViewGallery.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewGallery.Appearance.FocusedCell.BackColor")));
			this.gridViewGallery.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewGallery.Appearance.FocusedCell.ForeColor")));
			this.gridViewGallery.Appearance.FocusedCell.Options.UseBackColor = true;
			this.gridViewGallery.Appearance.FocusedCell.Options.UseForeColor = true;
			this.gridViewGallery.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewGallery.Appearance.FocusedRow.BackColor")));
			this.gridViewGallery.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewGallery.Appearance.FocusedRow.ForeColor")));
			this.gridViewGallery.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gridViewGallery.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gridViewGallery.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewGallery.Appearance.HideSelectionRow.BackColor")));
			this.gridViewGallery.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewGallery.Appearance.HideSelectionRow.ForeColor")));
			this.gridViewGallery.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.gridViewGallery.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.gridViewGallery.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewGallery.Appearance.HorzLine.BackColor")));
			this.gridViewGallery.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewGallery.Appearance.HorzLine.ForeColor")));
			this.gridViewGallery.Appearance.HorzLine.Options.UseBackColor = true;
			this.gridViewGallery.Appearance.HorzLine.Options.UseForeColor = true;
			this.gridViewGallery.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewGallery.Appearance.OddRow.BackColor")));
			this.gridViewGallery.Appearance.OddRow.Options.UseBackColor = true;
			this.gridViewGallery.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewGallery.Appearance.SelectedRow.BackColor")));
			this.gridViewGallery.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewGallery.Appearance.SelectedRow.ForeColor")));
			this.gridViewGallery.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gridViewGallery.Appearance.SelectedRow.Options.UseForeColor = true;
			this.gridViewGallery.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colmnName,
			this.columnDescription,
			this.columnTags,
			this.columnSelect});
			this.gridViewGallery.GridControl = this.brarovoGridGallery;
			this.gridViewGallery.Name = "gridViewGallery";
			this.gridViewGallery.OptionsCustomization.AllowColumnMoving = false;
			this.gridViewGallery.OptionsCustomization.AllowGroup = false;
			this.gridViewGallery.OptionsCustomization.AllowQuickHideColumns = false;
			this.gridViewGallery.OptionsMenu.EnableColumnMenu = false;
			this.gridViewGallery.OptionsMenu.EnableFooterMenu = false;
			this.gridViewGallery.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridViewGallery.OptionsView.EnableAppearanceOddRow = true;
			this.gridViewGallery.OptionsView.RowAutoHeight = true;
			this.gridViewGallery.OptionsView.ShowGroupPanel = false;
			this.gridViewGallery.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridViewGallery_CustomDrawEmptyForeground);
			this.gridViewGallery.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewGallery_FocusedRowChanged);
			this.gridViewGallery.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.gridViewGallery_CustomRowFilter);
			this.gridViewGallery.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridViewGallery_MouseMove);
			// 
			// colmnName
			// 
			resources.ApplyResources(this.colmnName, "colmnName");
			this.colmnName.ColumnEdit = this.repositoryItemMemoEdit1;
			this.colmnName.FieldName = "Name";
			this.colmnName.Name = "colmnName";
			// 
			// repositoryItemMemoEdit1
			// 
			this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
			this.repositoryItemMemoEdit1.ReadOnly = true;
			this.repositoryItemMemoEdit1.ScrollBars = System.Windows.Forms.ScrollBars.None;
			// 
			// columnDescription
			// 
			resources.ApplyResources(this.columnDescription, "columnDescription");
			this.columnDescription.ColumnEdit = this.repositoryItemMemoEdit1;
			this.columnDescription.FieldName = "Description";
			this.columnDescription.Name = "columnDescription";
			// 
			// columnTags
			// 
			resources.ApplyResources(this.columnTags, "columnTags");
			this.columnTags.ColumnEdit = this.repositoryItemMemoEdit1;
			this.columnTags.FieldName = "Tags";
			this.columnTags.Name = "columnTags";
			// 
			// columnSelect
			// 
			this.columnSelect.ColumnEdit = this.repositoryItemButtonSelect;
			this.columnSelect.MaxWidth = 100;
			this.columnSelect.MinWidth = 100;
			this.columnSelect.Name = "columnSelect";
			resources.ApplyResources(this.columnSelect, "columnSelect");
			// 
			// repositoryItemButtonSelect
			// 
			resources.ApplyResources(this.repositoryItemButtonSelect, "repositoryItemButtonSelect");
			this.repositoryItemButtonSelect.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemButtonSelect.Buttons"))), resources.GetString("repositoryItemButtonSelect.Buttons1"), ((int)(resources.GetObject("repositoryItemButtonSelect.Buttons2"))), ((bool)(resources.GetObject("repositoryItemButtonSelect.Buttons3"))), ((bool)(resources.GetObject("repositoryItemButtonSelect.Buttons4"))), ((bool)(resources.GetObject("repositoryItemButtonSelect.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("repositoryItemButtonSelect.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonSelect.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("repositoryItemButtonSelect.Buttons8"), resources.GetObject("repositoryItemButtonSelect.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("repositoryItemButtonSelect.Buttons10"))), ((bool)(resources.GetObject("repositoryItemButtonSelect.Buttons11"))))});
			this.repositoryItemButtonSelect.Name = "repositoryItemButtonSelect";
			this.repositoryItemButtonSelect.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.repositoryItemButtonSelect.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonSelect_ButtonClick);
			// 
			// labelControl1
			// 
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			// 
			// bindingSourceChequeTemplate
			// 
			this.bindingSourceChequeTemplate.DataSource = typeof(ChequeTemplateRecord);
			// 
			// comboBoxChequeType
			// 
			this.comboBoxChequeType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceChequeTemplate, "ChequeType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			resources.ApplyResources(this.comboBoxChequeType, "comboBoxChequeType");
			this.comboBoxChequeType.Name = "comboBoxChequeType";
			this.comboBoxChequeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxChequeType.Properties.Buttons"))))});
			this.comboBoxChequeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.comboBoxChequeType.SelectedValueChanged += new System.EventHandler(this.ComboBoxChequeType_SelectedValueChanged);
			// 
			// checkEditIsMain
			// 
			this.checkEditIsMain.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceChequeTemplate, "IsMain", true));
			resources.ApplyResources(this.checkEditIsMain, "checkEditIsMain");
			this.checkEditIsMain.Name = "checkEditIsMain";
			this.checkEditIsMain.Properties.Caption = resources.GetString("checkEditIsMain.Properties.Caption");
			// 
			// memoEditTemplate
			// 
			this.memoEditTemplate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceChequeTemplate, "Template", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			resources.ApplyResources(this.memoEditTemplate, "memoEditTemplate");
			this.memoEditTemplate.Name = "memoEditTemplate";
			this.memoEditTemplate.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("memoEditTemplate.Properties.Appearance.Font")));
			this.memoEditTemplate.Properties.Appearance.Options.UseFont = true;
			this.memoEditTemplate.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.memoEditTemplate.Properties.WordWrap = false;
			// 
			// buttonCancel
			// 
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
			// 
			// buttonOk
			// 
			resources.ApplyResources(this.buttonOk, "buttonOk");
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Click += new System.EventHandler(this.ButtonOk_Click);
			// 
			// dxErrorProvider
			// 
			this.dxErrorProvider.ContainerControl = this;
			this.dxErrorProvider.DataSource = this.bindingSourceChequeTemplate;
			// 
			// groupBoxPreview
			// 
			resources.ApplyResources(this.groupBoxPreview, "groupBoxPreview");
			this.groupBoxPreview.Controls.Add(this.panelPreview);
			this.groupBoxPreview.Controls.Add(this.simpleButtonUpdate);
			this.groupBoxPreview.Controls.Add(this.simpleButtonPrint);
			this.groupBoxPreview.Controls.Add(this.comboBoxPreviewDataName);
			this.groupBoxPreview.Controls.Add(this.labelControl2);
			this.groupBoxPreview.Name = "groupBoxPreview";
			this.groupBoxPreview.TabStop = false;
			// 
			// panelPreview
			// 
			resources.ApplyResources(this.panelPreview, "panelPreview");
			this.panelPreview.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelPreview.Controls.Add(this.webBrowserPreview);
			this.panelPreview.Name = "panelPreview";
			// 
			// webBrowserPreview
			// 
			resources.ApplyResources(this.webBrowserPreview, "webBrowserPreview");
			this.webBrowserPreview.Name = "webBrowserPreview";
			// 
			// simpleButtonUpdate
			// 
			resources.ApplyResources(this.simpleButtonUpdate, "simpleButtonUpdate");
			this.simpleButtonUpdate.Name = "simpleButtonUpdate";
			this.simpleButtonUpdate.Click += new System.EventHandler(this.ButtonUpdatePreview_Click);
			// 
			// simpleButtonPrint
			// 
			resources.ApplyResources(this.simpleButtonPrint, "simpleButtonPrint");
			this.simpleButtonPrint.Name = "simpleButtonPrint";
			// 
			// comboBoxPreviewDataName
			// 
			resources.ApplyResources(this.comboBoxPreviewDataName, "comboBoxPreviewDataName");
			this.comboBoxPreviewDataName.Name = "comboBoxPreviewDataName";
			this.comboBoxPreviewDataName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxPreviewDataName.Properties.Buttons"))))});
			this.comboBoxPreviewDataName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.comboBoxPreviewDataName.SelectedValueChanged += new System.EventHandler(this.ComboBoxPreviewDataName_SelectedValueChanged);
			// 
			// labelControl2
			// 
			resources.ApplyResources(this.labelControl2, "labelControl2");
			this.labelControl2.Name = "labelControl2";
			// 
			// checkEditIsRazor
			// 
			this.checkEditIsRazor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceChequeTemplate, "IsRazorTemplate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			resources.ApplyResources(this.checkEditIsRazor, "checkEditIsRazor");
			this.checkEditIsRazor.Name = "checkEditIsRazor";
			this.checkEditIsRazor.Properties.Caption = resources.GetString("checkEditIsRazor.Properties.Caption");
			this.checkEditIsRazor.CheckedChanged += new System.EventHandler(this.checkEditIsRazor_CheckedChanged);
			// 
			// buttonAddImage
			// 
			resources.ApplyResources(this.buttonAddImage, "buttonAddImage");
			this.buttonAddImage.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
			this.buttonAddImage.Name = "buttonAddImage";
			this.buttonAddImage.Click += new System.EventHandler(this.buttonAddImage_Click);
			// 
			// xtraTabControl
			// 
			resources.ApplyResources(this.xtraTabControl, "xtraTabControl");
			this.xtraTabControl.Name = "xtraTabControl";
			this.xtraTabControl.SelectedTabPage = this.xtraTabPageTemplateText;
			this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.xtraTabPageTemplateText,
			this.xtraTabPageGallery});
			this.xtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_SelectedPageChanged);
			// 
			// xtraTabPageTemplateText
			// 
			this.xtraTabPageTemplateText.Controls.Add(this.memoEditTemplate);
			this.xtraTabPageTemplateText.Name = "xtraTabPageTemplateText";
			resources.ApplyResources(this.xtraTabPageTemplateText, "xtraTabPageTemplateText");
			// 
			// xtraTabPageGallery
			// 
			this.xtraTabPageGallery.Controls.Add(this.tableLayoutPanel1);
			this.xtraTabPageGallery.Name = "xtraTabPageGallery";
			resources.ApplyResources(this.xtraTabPageGallery, "xtraTabPageGallery");
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.brarovoGridGallery, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel, 0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// splitContainer1
			// 
			resources.ApplyResources(this.splitContainer1, "splitContainer1");
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.checkEditIsRazor);
			this.splitContainer1.Panel1.Controls.Add(this.xtraTabControl);
			this.splitContainer1.Panel1.Controls.Add(this.checkEditIsMain);
			this.splitContainer1.Panel1.Controls.Add(this.comboBoxChequeType);
			this.splitContainer1.Panel1.Controls.Add(this.textEditName);
			this.splitContainer1.Panel1.Controls.Add(this.labelControl1);
			this.splitContainer1.Panel1.Controls.Add(this.labelControlTemplateName);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.groupBoxPreview);
			// 
			// textEditName
			// 
			resources.ApplyResources(this.textEditName, "textEditName");
			this.textEditName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceChequeTemplate, "TemplateName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.textEditName.DisableValidationOnLostFocus = false;
			this.textEditName.Name = "textEditName";
			this.textEditName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.textEditName.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditName.Properties.Appearance.BackColor")));
			this.textEditName.Properties.Appearance.Options.UseBackColor = true;
			// 
			// labelControlTemplateName
			// 
			resources.ApplyResources(this.labelControlTemplateName, "labelControlTemplateName");
			this.labelControlTemplateName.Name = "labelControlTemplateName";
			// 
			// ChequeTemplateForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.buttonAddImage);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.buttonCancel);
			this.Name = "ChequeTemplateForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ChequeTemplateForm_FormClosed);
			((System.ComponentModel.ISupportInitialize)(this.brarovoGridGallery)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewGallery)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonSelect)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceChequeTemplate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxChequeType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditIsMain.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEditTemplate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
			this.groupBoxPreview.ResumeLayout(false);
			this.groupBoxPreview.PerformLayout();
			this.panelPreview.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.comboBoxPreviewDataName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditIsRazor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
			this.xtraTabControl.ResumeLayout(false);
			this.xtraTabPageTemplateText.ResumeLayout(false);
			this.xtraTabPageGallery.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Owns the binding source and error provider created in InitializeComponent, and is
		/// disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.BindingSource bindingSourceChequeTemplate;
		private DevExpress.XtraEditors.SimpleButton buttonCancel;
		private DevExpress.XtraEditors.SimpleButton buttonOk;
		private DevExpress.XtraEditors.CheckEdit checkEditIsMain;
		private DevExpress.XtraEditors.CheckEdit checkEditIsRazor;
		private DevExpress.XtraEditors.SimpleButton buttonAddImage;
		private DevExpress.XtraGrid.Columns.GridColumn colmnName;
		private DevExpress.XtraGrid.Columns.GridColumn columnDescription;
		private DevExpress.XtraGrid.Columns.GridColumn columnTags;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxChequeType;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxPreviewDataName;
		private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewGallery;
		private System.Windows.Forms.GroupBox groupBoxPreview;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.MemoEdit memoEditTemplate;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid brarovoGridGallery;
		private DevExpress.XtraEditors.SimpleButton simpleButtonPrint;
		private DevExpress.XtraEditors.SimpleButton simpleButtonUpdate;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageTemplateText;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageGallery;
		private DevExpress.XtraGrid.Columns.GridColumn columnSelect;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonSelect;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.WebBrowser webBrowserPreview;
		private System.Windows.Forms.Panel panelPreview;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private Brarovo.Framework.UI.Common.BrarovoTextEdit textEditName;
		private DevExpress.XtraEditors.LabelControl labelControlTemplateName;
	}
}
