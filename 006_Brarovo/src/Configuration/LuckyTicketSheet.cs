using System;
using System.Windows.Forms;
using JetBrains.Annotations;
using Brarovo.Configuration.Properties;
using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.Configuration
{
	/// <summary>
	/// Устройство, выполняющее списание счета.
	/// </summary>
	public partial class LuckyTicketSheet : ValidatedControl
	{
		private LuckyTicketDriver driver;
		private String serverName;

		private LuckyTicketSheet()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Конструктор, работающий с новой моделью.
		/// </summary>
		public LuckyTicketSheet(LuckyTicketDriver driver)
		{
			InitializeComponent();
			this.driver = driver;
			// A missing server name is shown as empty text, which Valid rejects.
			textEditURL.Text = driver.ServerName ?? String.Empty;
			// Значение по умолчанию - true. Но до сохранения в базу это значение == null, тогда явно поставим галочку true
			checkEditValication.Checked = (driver.PerformEnoughMeansValidation ?? true);
		}

		/// <summary>
		/// Свойство, определяющее, верны ли значения параметров,
		/// установленные в данном окне.
		/// </summary>
		public override Boolean Valid
		{
			get
			{
				// Cleared on every check so that a corrected address leaves no stale message.
				validInfo = null;
				if (string.IsNullOrEmpty(textEditURL.Text))
				{
					validInfo = Resources.LuckyTicketSheetSetTheServerAddress;
				}
				return validInfo == null;
			}
		}

		/// <summary>
		/// Срабатывает при изменении текста адреса сервера.
		/// </summary>
		[UsedImplicitly]
		private void textEditURL_EditValueChanged([NotNull] Object sender, [NotNull] EventArgs e)
		{
			Boolean normalizedInnValid;
			// At least one character is required. The callback writes the normalized name straight
			// into the driver as the text changes.
			ValidateText(textEditURL.Text, out serverName, out normalizedInnValid, 1, () =>
				{
					driver.ServerName = serverName;
				}, null);
		}

		[UsedImplicitly]
		private void checkEditValication_CheckedChanged(object sender, EventArgs e)
		{
			// Written into the driver on each toggle.
			driver.PerformEnoughMeansValidation = checkEditValication.Checked;
		}
	}
}
