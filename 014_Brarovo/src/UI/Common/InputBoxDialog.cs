/*
 * A modal prompt for a single value. The constructor sets the prompt, data type and default value.
 * DoValidate keeps the OK button enabled only for acceptable input and reruns on every edit, on
 * Return and on OK. The static Show builds the dialog from optional arguments and returns the
 * entered value, or null if the dialog is cancelled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.Common
{
	/// <summary>
	/// Диалог Inputbox.
	/// </summary>
	public partial class InputBoxDialog : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Конструирует диалог ввода.
		/// </summary>
		public InputBoxDialog(string prompt, DataType dataType, object defaultValue)
		{
			InitializeComponent();
			Prompt = prompt;
            textEdit.Properties.DataType = dataType;
			textEdit.EditValue = defaultValue;
			// This runs before Show's initializer sets IsEmptyTextAllowed, so it uses the default
			// false. Later edits or Return re-evaluate it.
			DoValidate();
		}

		public string Prompt
		{
			get { return labelPrompt.Text; }
			set { labelPrompt.Text = value; }
		}

		/// <summary>
		/// Редактор для пользователя (доступ на запись).
		/// </summary>
		public BrarovoTextEdit TextEdit
		{
			get { return textEdit; }
		}

		/// <summary>
		/// Значение, введённое пользователем.
		/// </summary>
		public object EditValue
		{
			get { return textEdit.EditValue; }
		}

		/// <summary>
		/// Разрешён ввод пустой строки
		/// </summary>
		public bool IsEmptyTextAllowed { get; set; }

		/// <summary>
		/// Устанавливает формат и отображает значения в этом формате.
		/// </summary>
		/// <param name="formatType">Тип формата.</param>
		/// <param name="formatString">Строка формата.</param>
		public void SetFormat(DevExpress.Utils.FormatType formatType, string formatString)
		{
			textEdit.Properties.DisplayFormat.FormatType = textEdit.Properties.EditFormat.FormatType = formatType;
			textEdit.Properties.DisplayFormat.FormatString = textEdit.Properties.EditFormat.FormatString = formatString;
		}

		#region Event handlers

		private bool DoValidate()
		{
			// OK requires the editor's own validation to pass. Empty text is also refused unless
			// IsEmptyTextAllowed is set.
			buttonOk.Enabled = textEdit.DoValidate() && (IsEmptyTextAllowed || !string.IsNullOrEmpty(textEdit.Text));
			return buttonOk.Enabled;
		}

		private void textEdit_EditValueChanged(object sender, EventArgs e)
		{
			DoValidate();
		}

		private void textEdit_KeyUp(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Return:
					// Return goes through the same check as the button, so invalid input leaves
					// the dialog open.
					buttonOk_Click(this, new EventArgs());
					break;
				case Keys.Escape:
					// Setting DialogResult on a modal form closes it.
					DialogResult = DialogResult.Cancel;
					break;
			}
		}

		private void buttonOk_Click(object sender, EventArgs e)
		{
			if (DoValidate())
			{
				DialogResult = DialogResult.OK;
			}
		}

		#endregion

		/// <summary>
		/// A null result comes both from Cancel and from OK with a null value.
		/// </summary>
		public static object Show(string prompt, string title = "", Size? size = null, DataType dataType = DataType.Text, object defaultValue = null, bool isEmptyTextAllowed = false, DevExpress.Utils.FormatType? formatType = null, string formatString = null, bool? allowNegativeNumber = null)
		{
			object result = null;
			var dialog = new InputBoxDialog(prompt, dataType, defaultValue)
            {
                IsEmptyTextAllowed = isEmptyTextAllowed,
                Text = title
            };
			if (size.HasValue)
			{
				dialog.Size = size.Value;
			}
			// A format is applied only when both formatType and formatString are given; one
			// without the other is ignored.
			if (formatType != null && formatString != null)
			{
				dialog.SetFormat(formatType.Value, formatString);
			}
            if (allowNegativeNumber != null)
            {
                dialog.TextEdit.AllowNegativNumber = allowNegativeNumber.Value;
            }

			if (dialog.ShowDialog() == DialogResult.OK)
			{
				result = dialog.EditValue;
			}
			return result;
		}
	}
}
