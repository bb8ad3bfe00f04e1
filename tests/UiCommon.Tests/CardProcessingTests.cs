using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.CardProcessor;
using Brarovo.Input.Processors;
using Brarovo.UI.Common.CardProcessing;
using Brarovo.UI.Common.src.CardProcessing;
using Xunit;

namespace UiCommon.Tests
{
    /// <summary>
    /// Card processing as the main form sets it up (key processor over the back office's input
    /// processors, then Attach), with the card slide dialog waiting for a card; the swipe comes
    /// while the dialog is shown, as a reader's would.
    /// </summary>
    public class CardProcessingTests
    {
        public CardProcessingTests()
        {
            MainFormInstance.MainForm = MainFormInstance.MainForm ?? new Form();
            CardProcessor.INSTANCE.CreateKeyProcessor(Loader.GetBackOfficeProcessors(), CardReaderConfig.Instance, ReaderDevicesConfig.Instance);
        }

        /// <summary>Runs the action once, soon after the dialog has come up.</summary>
        private static Timer WhileShown(System.Action action)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                action();
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void TheSlideDialogReturnsTheSecondTrackOfTheSwipedCard()
        {
            CardProcessor.INSTANCE.Attach();
            using (WhileShown(() => CardProcessor.INSTANCE.ProcessCardTracks(new MagnetTrackData("%B1234^CARD?", "7788990011", null))))
            {
                Assert.Equal("7788990011", CardSlideDialog.SlideCardAndGetTrack());
            }
        }

        [Fact]
        public void ASwipeAfterDetachReachesNoScreen()
        {
            CardProcessor.INSTANCE.Attach();
            using (WhileShown(() =>
            {
                CardProcessor.INSTANCE.Detach();
                CardProcessor.INSTANCE.ProcessCardTracks(new MagnetTrackData(null, "5555", null));
                Application.OpenForms.OfType<CardSlideDialog>().Single().Close();
            }))
            {
                Assert.Equal("", CardSlideDialog.SlideCardAndGetTrack());
            }
        }
    }
}
