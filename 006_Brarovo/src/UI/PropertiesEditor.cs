/*
 * A modal dialog that edits one value in one of five modes: color, text, image, font or table.
 * Setting Mode chooses the visible editor and label text. EditValue, Save validation and the focus
 * on Shown all route to the editor of the current mode. Mode must therefore be set before
 * EditValue, or the value goes to the wrong editor. Section must be set before table mode is used,
 * because it supplies the completion list. KeyPreview lets Escape and Return trigger Cancel and
 * Save.
 */
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.UI;
using Brarovo.Framework.UI.Common;
using Brarovo.Common;
using Brarovo.Common.Extensions;

namespace Brarovo.UI
{
	public partial class PropertiesEditor : DevExpress.XtraEditors.XtraForm
	{
		#region Test region

		public PropertiesEditor()
		{
			InitializeComponent();

			StartPosition = FormStartPosition.CenterParent;

			Shown += PropertiesEditor_Shown;
		}

		#endregion

		#region Private properties

		/// <summary>
		/// Set only through Mode. It decides which editor every other member reads or writes.
		/// </summary>
		private EditorMode _mode;

		private RestaurantSection _section;

		#endregion

		#region Private methods

		/// <summary>
		/// Focus requested in the Mode or EditValue setters may not take effect before the form is
		/// visible, so it is requested again here.
		/// </summary>
		private void PropertiesEditor_Shown(object sender, System.EventArgs e)
		{
			switch (_mode)
			{
				case EditorMode.COLOR:
					colorEdit.Focus();
					break;
				case EditorMode.TEXT:
					textEdit.Focus();
					break;
				case EditorMode.IMAGE:
					textEdit.Focus();
					break;
				case EditorMode.FONT:
					textEdit.Focus();
					break;
				case EditorMode.TABLE:
					brarovoCompletionTable.Focus();
					break;
			}
		}

		#endregion

		#region External properties

		public RestaurantSection Section
		{
			get { return _section; }
			set
			{
				_section = value;
				// The completion list is a snapshot of the section's non-deleted tables taken at
				// assignment time. It reads Section, so it needs a non-null value.
				brarovoCompletionTable.Properties.DataModel =
					 new Brarovo.UI.Common.Controls.Completion.SimpleCompletionDataModel(Section.NotDeletedTables.ToList());
			}
		}

		/// <summary>
		/// IMAGE and FONT share textEdit with TEXT. For an unrecognised mode, the getter returns
		/// null and the setter does nothing.
		/// </summary>
		public object EditValue
		{
			get
			{
				switch (_mode)
				{
					case EditorMode.COLOR:
						return colorEdit.EditValue;
					case EditorMode.TEXT:
						return textEdit.EditValue;
					case EditorMode.IMAGE:
						return textEdit.EditValue;
					case EditorMode.FONT:
						return textEdit.EditValue;
					case EditorMode.TABLE:
						return brarovoCompletionTable.EditValue;
					default:
						return null;
				}

			}
			set
			{
				switch (_mode)
				{
					case EditorMode.COLOR:
						colorEdit.EditValue = value;
						colorEdit.Focus();
						break;
					case EditorMode.TEXT:
						textEdit.EditValue = value;
						textEdit.Focus();
						break;
					case EditorMode.IMAGE:
						textEdit.EditValue = value;
						textEdit.Focus();
						break;
					case EditorMode.FONT:
						textEdit.EditValue = value;
						textEdit.Focus();
						break;
					case EditorMode.TABLE:
						brarovoCompletionTable.EditValue = value;
						brarovoCompletionTable.Focus();
						break;
				}
			}
		}

		/// <summary>
		/// Write-only. Image and font modes both show sbChooseImage next to textEdit. Color and
		/// table modes each show only their own editor.
		/// </summary>
		public EditorMode Mode
		{
			set
			{
				_mode = value;

				switch (value)
				{
					case EditorMode.COLOR:
						label.Text = Brarovo.Configuration.Properties.Resources.PropertiesEditorModeSelectColor;
						colorEdit.Visible = true;
						textEdit.Visible = false;
						sbChooseImage.Visible = false;
						brarovoCompletionTable.Visible = false;
						colorEdit.Focus();
						return;
					case EditorMode.TEXT:
						label.Text = Brarovo.Configuration.Properties.Resources.PropertiesEditorModeInputText;
						colorEdit.Visible = false;
						textEdit.Visible = true;
						sbChooseImage.Visible = false;
						brarovoCompletionTable.Visible = false;
						textEdit.Focus();
						return;
					case EditorMode.IMAGE:
						label.Text = Brarovo.Configuration.Properties.Resources.PropertiesEditorModeSelectImage;
						colorEdit.Visible = false;
						textEdit.Visible = true;
						sbChooseImage.Visible = true;
						brarovoCompletionTable.Visible = false;
						textEdit.Focus();
						return;
					case EditorMode.FONT:
						label.Text = Brarovo.Configuration.Properties.Resources.PropertiesEditorModeSelectFont;
						colorEdit.Visible = false;
						textEdit.Visible = true;
						sbChooseImage.Visible = true;
						brarovoCompletionTable.Visible = false;
						textEdit.Focus();
						return;
					case EditorMode.TABLE:
						label.Text = Brarovo.Configuration.Properties.Resources.PropertiesEditorModeSelectTable;
						colorEdit.Visible = false;
						textEdit.Visible = false;
						sbChooseImage.Visible = false;
						brarovoCompletionTable.Visible = true;
						brarovoCompletionTable.Focus();
						break;
				}
			}
		}

		#endregion

		#region EventHanlers

		private void sbSave_Click(object sender, System.EventArgs e)
		{
			// TEXT and IMAGE need a non-empty value, cast to string, so their value must be a
			// string. FONT, COLOR and TABLE only need a non-null value.
			if (
				((_mode == EditorMode.TEXT || _mode == EditorMode.IMAGE) && (
				  (textEdit.EditValue == null) || ((string)textEdit.EditValue).Length == 0)) ||
				((_mode == EditorMode.COLOR) && colorEdit.EditValue == null) ||
				(_mode == EditorMode.TABLE && brarovoCompletionTable.EditValue == null) ||
				(_mode == EditorMode.FONT && textEdit.EditValue == null)
				)
			{
				if (_mode == EditorMode.COLOR)
					colorEdit.Focus();
				else if (_mode == EditorMode.TEXT)
					textEdit.Focus();
				else if (_mode == EditorMode.IMAGE)
					textEdit.Focus();
				else if (_mode == EditorMode.FONT)
					textEdit.Focus();
				else if (_mode == EditorMode.TABLE)
					brarovoCompletionTable.Focus();

				// The hint is anchored at the form's top-left corner in screen coordinates. The
				// dialog stays open.
				emptyFieldTip.ShowHint(Brarovo.Configuration.Properties.Resources.PropertiesEditorNotEnteredAnyData, PointToScreen(new System.Drawing.Point(0, 0)));
			}
			else
			{
				emptyFieldTip.HideHint();
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		private void sbCancel_Click(object sender, System.EventArgs e)
		{
			// Hides any validation hint so it does not remain on screen after the dialog closes.
			emptyFieldTip.HideHint();
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void PropertiesEditor_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
				sbCancel.PerformClick();
			// Return goes through sbSave, so an empty value shows the hint instead of closing the
			// dialog.
			if (e.KeyCode == Keys.Return)
				sbSave.PerformClick();
		}

		private void sbChooseImage_Click(object sender, System.EventArgs e)
		{
			switch (_mode)
			{
				case EditorMode.IMAGE:
					// In IMAGE mode, the chosen file path becomes the text value. A cancelled
					// dialog leaves the value unchanged.
					if (openImageDialog.ShowDialog(this) != DialogResult.OK) return;

					textEdit.EditValue = openImageDialog.FileName;
					return;
				case EditorMode.FONT:
					// In FONT mode, the dialog starts from EditValue only when it holds an XmlFont.
					// Cancelling the dialog leaves the value unchanged.
					if (EditValue is XmlFont)
						fontDialog.Font = ((XmlFont)EditValue).ToFont();
					// The chosen font is stored in textEdit as an XmlFont, which EditValue then
					// returns in FONT mode.
					if (fontDialog.ShowDialog(this) == DialogResult.OK)
						textEdit.EditValue = fontDialog.Font.ToXmlFont();


					return;
			}
		}

		#endregion
	}

}
