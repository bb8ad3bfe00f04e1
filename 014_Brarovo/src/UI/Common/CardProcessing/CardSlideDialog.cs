/*
 * A modal dialog that waits for a card swipe and returns the card's track. Construction subscribes
 * to CardProcessor. The swipe handler stores the track, sets the result to OK and closes, and
 * closing removes the subscription. SlideCardAndGetTrack shows the dialog over the main form and
 * returns "" on any other outcome.
 */
using DevExpress.XtraEditors;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.CardProcessor;
using System;
using System.Windows.Forms;

namespace Brarovo.UI.Common.CardProcessing
{
	// Диалоговое окно, выполняющее свайпирование карты и возвращающее ее номер
	public partial class CardSlideDialog : XtraForm
	{
		public String cardNum = "";

		public CardSlideDialog()
		{
			InitializeComponent();
			Closed += CardDialog_Closed;
			// The subscription lasts for the dialog's lifetime; without the Closed handler, later
			// swipes would still call into a closed dialog.
			CardProcessor.INSTANCE.AddCardRolledHandler(CardSlided, String.Empty);
		}

		private void CardDialog_Closed(object sender, EventArgs e)
		{
			CardProcessor.INSTANCE.RemoveCardRolledHandler(CardSlided);
		}

		private void CardSlided(object sender, CardRolledEventArgs e)
		{
			// The event's CardInfo is cast to SimpleCardInfo, and its Track becomes the returned
			// card number.
			cardNum = ((SimpleCardInfo) e.CardInfo).Track;

			DialogResult = DialogResult.OK;
			Close();
		}

		public static String SlideCardAndGetTrack()
		{
			using (var dialog = new CardSlideDialog())
			{
				// Cancel is the dialog's cancel button, so Escape or the button yields a non-OK
				// result and the empty string below.
				if (dialog.ShowDialog(MainFormInstance.MainForm) == DialogResult.OK)
					return dialog.cardNum;
			}
			return "";
		}
	}
}
