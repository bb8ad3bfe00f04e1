/*
 * Edits course names in a grid bound to a local record list. Assigning CoursesNamesSettingsModel
 * fills the list from the model; reading it first writes grid edits back through UpdateSettings.
 * Grid handlers block name editing for rows that use the default name and colour name cells by
 * state. Each cell edit raises EditValueChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using UserLookAndFeel = DevExpress.LookAndFeel.UserLookAndFeel;
using VsHelper = Brarovo.Common.VsHelper;

namespace Brarovo.Configuration.Restaurant.CoursesNamesSettings
{
    /// <summary>
	/// Контрол визуализации <see cref="CoursesNamesSettingsModel"/>.
	/// </summary>
	public partial class CoursesNamesSettingsControl : UserControl
	{
		private CoursesNamesSettingsModel dataModel;

		/// <summary>
		/// The grid's DataSource for the control's whole lifetime; LoadData refills this same
		/// instance rather than replacing it.
		/// </summary>
		private readonly IList<CoursesNamesSettingsRecord> records =
			new List<CoursesNamesSettingsRecord>();

		/// <summary>
		/// Событие изменения значений для редактирования.
		/// </summary>
		public event EventHandler EditValueChanged;

		/// <summary>
		/// Инициализирует экземпляр класса управляющего элемента.
		/// </summary>
		public CoursesNamesSettingsControl()
		{
			InitializeComponent();
			// In the designer the grid is left unbound.
			if (VsHelper.IsDesigntime)
			{
				return;
			}
			gridControl.DataSource = records;
		}

		/// <summary>
		/// Вернуть или задать модель данных настроек именованных курсов.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CoursesNamesSettingsModel CoursesNamesSettingsModel
		{
			get
			{
				// Flushes pending grid edits into the model so callers never get stale names.
				UpdateSettings();
				return dataModel;
			}
			set
			{
				// A null assignment is ignored and keeps the previous model and rows.
				if (value == null)
				{
					return;
				}
				dataModel = value;
				LoadData();
			}
		}

		/// <summary>
		/// Обновить настройки.
		/// </summary>
		public void UpdateSettings()
		{
			dataModel.SetCustomNames(records);
		}
		
		private void LoadData()
		{
			// Data updates are batched, and the finally block re-enables the grid even if building
			// records throws.
			gridView.BeginDataUpdate();
			try
			{   
				records.Set(dataModel.CreateRecords());
			}
			finally
			{
				gridView.EndDataUpdate();
			}
		}

		private void gridView_ShowingEditor(object sender, CancelEventArgs e)
		{
			// Only the name column is restricted; other columns edit normally.
			if (gridView.FocusedColumn != columnName)
			{
				return;
			}
			CoursesNamesSettingsRecord rec = gridView.GetFocusedRow<CoursesNamesSettingsRecord>();
			if (rec == null)
			{
				return;
			}
			if (!rec.IsNameEditable)
			{
				e.Cancel = true;
			}
		}

		private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			if (e.Column != columnName)
			{
				return;
			}
			CoursesNamesSettingsRecord rec = gridView.GetRow<CoursesNamesSettingsRecord>(e.RowHandle);
			if (rec == null)
			{
				return;
			}
			// Precedence: a default-name row gets the skin's disabled colour; otherwise a blank
			// name gets the error colour; otherwise the text editor's own appearance.
			if (rec.IsUseDefaultName)
			{
				Skin skin = CommonSkins.GetSkin(UserLookAndFeel.Default.ActiveLookAndFeel);
				string disabledControlColorName = CommonColors.DisabledControl;
				Color disabledControlColor = skin.Colors[disabledControlColorName];
				e.Appearance.BackColor = disabledControlColor;
			}
			else if (rec.IsNameInvalid)
			{
				e.Appearance.BackColor = ColorHelper.ErrorBackColor;
			}
			else
			{
				e.Appearance.Assign(repositoryItemBrarovoTextEditName.Appearance);
			}
		}

		private void gridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			EditValueChanged?.Invoke(this, EventArgs.Empty);
		}
	}
}
