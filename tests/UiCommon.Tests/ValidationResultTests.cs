using Brarovo.UI.Validation;
using Xunit;

namespace UiCommon.Tests
{
    public class ValidationResultTests
    {
        [Fact]
        public void OnlyASuccessfulResultIsASuccess()
        {
            Assert.True(ValidationResult.SuccessfulValidation.Success);
            Assert.False(new ValidationResult(ValidationResultType.Warning, "check the price").Success);
            Assert.False(new ValidationResult(ValidationResultType.RejectTransaction, "no stores", 3).Success);
        }

        [Fact]
        public void ACallerMayTellWhichCheckFailed()
        {
            var result = new ValidationResult(ValidationResultType.Error, "name is empty", 1, 0);
            result.ErrorCode = 7;

            Assert.Equal(7, result.ErrorCode);
            Assert.Equal("name is empty", result.ToolTipText);
        }
    }
}
