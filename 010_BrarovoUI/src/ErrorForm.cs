using System;
using System.Drawing;
using System.Windows.Forms;
using Brarovo.Framework.Common;
using Brarovo.Framework.GuiCommon.Helpers;

namespace Brarovo.UI
{
	/// <summary>
	/// Помогает выводить окно об ошибке
	/// </summary>
	internal class ErrorForm
	{
		/// <summary>
		/// Базовая форма отображения ошибок
		/// </summary>
		/// <param name="text">Текст с информацией</param>
		/// <param name="parent">Родительское окно</param>
		/// <param name="skipLogging">Флаг пропуска отправки сообщения об ошибке</param>
		public static void ShowErrorForm( string text, IWin32Window parent, bool skipLogging = false )
		{
			// The screenshot is taken before the dialog opens, so it shows the main window as it
			// was when the error occurred.
			var (bitmap, error) = ScreenShot();

			if( !string.IsNullOrEmpty( error ) )
			{
				// Capture failure details are appended after a blank line, so the report still
				// carries them when only the placeholder image is sent.
				text += Environment.NewLine + Environment.NewLine + error;
			}

			using( var form = new ErrorMessageSendForm() )
			{
				form.SetInfo( bitmap, text, Program.StartupTime, skipLogging );
				// Without a parent the dialog is centred on the screen instead of on the owner window.
				if ( parent != null )
				{
					form.StartPosition = FormStartPosition.CenterParent;
					form.ShowDialog(parent);
				}
				else
				{
					form.StartPosition = FormStartPosition.CenterScreen;
					form.ShowDialog();
				}
			}
		}

		/// <summary>
		/// Получает скриншот окна и информацию о ошибках, которые могли появиться при его получении
		/// </summary>
		/// <returns>Скриншот и информация об ошибке</returns>
		public static (Bitmap screenShot, string error) ScreenShot()
		{
			try
			{
				var bitmap = ScreenshotMaker.GetCurrentBitmap( MainFormInstance.MainForm.Bounds );
				return (bitmap, null);
			}
			catch( Exception exception )
			{
				// Stack trace comes before the message, separated by a tab; each inner exception
				// of an AggregateException adds one more such line.
				string error = exception.StackTrace + "\t" + exception.Message;
				var aggregateException = exception as AggregateException;
				if( aggregateException != null )
				{
					foreach( var internalException in aggregateException.InnerExceptions )
					{
						error += Environment.NewLine + internalException.StackTrace + "\t" + internalException.Message;
					}
				}
				// A 1x1 bitmap rather than null, so SetInfo always receives an image even when
				// capture fails.
				return (new Bitmap(1, 1), error);
			}
		}
	}
}
