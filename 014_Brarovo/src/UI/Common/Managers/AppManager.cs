using System;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.UI.Common.Managers
{
	/// <summary>
	/// Restarts the application after a change that needs a fresh start (edition, language).
	/// </summary>
	public class AppManager
	{
		private static readonly AppManager instance = new AppManager();

		public static AppManager Instance
		{
			get { return instance; }
		}

		/// <summary>
		/// Asked before the restart; any handler returning false stops it (for example when a
		/// tab refuses to close).
		/// </summary>
		public event Func<bool> BeforeAppRestarted;

		/// <summary>
		/// Run once the application is ready to restart, to store what the next start reads;
		/// any handler returning false stops the restart.
		/// </summary>
		public event Func<bool> AfterAppRestarted;

		/// <summary>
		/// True keeps the entity cache from being saved when the application exits.
		/// </summary>
		public bool SuppressEntitiesSaveOnExit { get; set; }

		/// <summary>
		/// Tells the user why the application restarts (asking first when askUser is set), then
		/// restarts it unless the user or a handler declines.
		/// </summary>
		public void Restart(string message, string caption, bool askUser = true)
		{
			var owner = MainFormInstance.MainForm;
			if (askUser)
			{
				var answer = caption == null ? GuiUtil.ShowYesNoMessageBox(owner, message) : GuiUtil.ShowYesNoMessageBox(owner, message, caption);
				if (answer != DialogResult.Yes)
					return;
			}
			else if (caption == null)
			{
				GuiUtil.ShowInfoMessage(owner, message);
			}
			else
			{
				GuiUtil.ShowInfoMessage(owner, message, caption);
			}
			if (!AllAgree(BeforeAppRestarted) || !AllAgree(AfterAppRestarted))
				return;
			Application.Restart();
		}

		private static bool AllAgree(Func<bool> handlers)
		{
			return handlers == null || handlers.GetInvocationList().Cast<Func<bool>>().All(handler => handler());
		}
	}
}
