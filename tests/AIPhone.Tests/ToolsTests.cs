using System;
using System.IO;
using System.Text;
using AI_Phone;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AIPhone.Tests
{
    public class ToolsTests
    {
        public ToolsTests()
        {
            TestData.Init();
        }

        [Fact]
        public void PrefsAreStoredEncryptedAndReadBack()
        {
            Tools.SavePrefs("AssistantId", "asst_123");
            Tools.SavePrefsNumber("IncomingCallsCount", 7);

            Assert.Equal("asst_123", Tools.GetPrefs("AssistantId"));
            Assert.Equal(7, Tools.GetPrefsNumber("IncomingCallsCount"));
            Assert.Equal("none", Tools.GetPrefs("Missing", "none"));
            foreach (string file in Directory.GetFiles(Tools.applicationDataPath))
                Assert.DoesNotContain("asst_123", Encoding.UTF8.GetString(File.ReadAllBytes(file)));
        }

        [Fact]
        public void AForwardReplyGivesTheNumberInBrackets()
        {
            int number = -1;
            Assert.True(Tools.GetForwardNumber("Ich verbinde Sie mit Herrn Maier [204].", ref number));
            Assert.Equal(204, number);
        }

        [Fact]
        public void ANumberWithoutBracketsCountsOnlyWhenItIsTheOnlyOne()
        {
            int number = -1;
            Assert.True(Tools.GetForwardNumber("Durchwahl 31 bitte", ref number));
            Assert.Equal(31, number);
            Assert.False(Tools.GetForwardNumber("Zimmer 12 oder 14", ref number));
        }

        [Fact]
        public void AClosingBracketBeforeTheOpeningOneLeavesTheSingleNumber()
        {
            int number = -1;
            Assert.True(Tools.GetForwardNumber("Gern :] Durchwahl 31 [bitte warten", ref number));
            Assert.Equal(31, number);
        }

        [Fact]
        public void AMessageReplyGivesAddressMessageAndSpokenText()
        {
            string answer = "Ich leite das weiter. [frau.schulz@example.org] {Bitte um Rückruf morgen}";
            string email = "", message = "";

            Assert.True(Tools.GetEmail(answer, ref email));
            Assert.True(Tools.GetMessage(answer, ref message));
            Assert.Equal("frau.schulz@example.org", email);
            Assert.Equal("Bitte um Rückruf morgen", message);
            Assert.Equal("Ich leite das weiter.    ", Tools.GetMessageWithoutBrackets(answer));
        }

        [Fact]
        public void AnEmptyMessageIsNoMessage()
        {
            string message = "";
            Assert.False(Tools.GetMessage("Gern. { }", ref message));
        }

        [Fact]
        public void SimilarityIsTheCosineOfTheEmbeddings()
        {
            Assert.Equal(1.0, Tools.CalculateSimilarity(new[] { 1.0, 2.0 }, new[] { 2.0, 4.0 }), 9);
            Assert.Equal(0.0, Tools.CalculateSimilarity(new[] { 1.0, 0.0 }, new[] { 0.0, 3.0 }), 9);
            Assert.Equal(0.0, Tools.CalculateSimilarity(new[] { 1.0 }, new[] { 1.0, 1.0 }));
            Assert.Throws<ArgumentException>(() => Tools.CalculateSimilarity(new[] { 0.0, 0.0 }, new[] { 1.0, 1.0 }));
        }
    }
}
