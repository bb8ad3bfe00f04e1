using System.Collections.Generic;
using System.Linq;
using Brarovo.UI.Validation;
using Brarovo.UI.Validation.GridValidation;
using DevExpress.XtraGrid.Columns;
using Xunit;

namespace UiCommon.Tests
{
    public class GridValidationTests
    {
        private sealed class PositiveAmount : BaseGridValidator<decimal>
        {
            public override ValidationResult Validate(decimal value, int rowHandle, GridColumn column)
            {
                return value > 0 ? ValidationResult.SuccessfulValidation : new ValidationResult(ValidationResultType.Error, "amount");
            }
        }

        private sealed class Line
        {
            public decimal Amount;
        }

        private sealed class LineHasAmount : BaseRowValidator<Line>
        {
            public LineHasAmount() : base(new List<GridColumn>())
            {
            }

            public override ValidationResult Validate(Line value)
            {
                return value.Amount != 0 ? ValidationResult.SuccessfulValidation : new ValidationResult(ValidationResultType.Warning, "empty line");
            }
        }

        [Fact]
        public void ValidatorsRunOnlyOnTheirOccasions()
        {
            var onSave = new GridCellValidatorWithOptions(new PositiveAmount(), ValidateOn.Save | ValidateOn.Process);
            var always = new GridCellValidatorWithOptions(new PositiveAmount());
            var validators = new List<GridCellValidatorWithOptions> { onSave, always };

            Assert.Equal(new[] { always.Validator }, validators.GetAllValidators(ValidateOn.RowChanged).ToArray());
            Assert.Equal(2, validators.GetAllValidators(ValidateOn.Process).Count());
            Assert.Equal(2, validators.GetAllValidators().Count());
        }

        [Fact]
        public void ACellOfAnotherTypeIsCheckedAsTheDefaultValue()
        {
            IGridCellValidator validator = new PositiveAmount();

            Assert.True(validator.Validate(5m, 0, null).Success);
            Assert.Equal(ValidationResultType.Error, validator.Validate("5", 0, null).ValidationResultType);
        }

        [Fact]
        public void ARowValidatorPassesRecordsOfOtherTypes()
        {
            IGridRowValidator validator = new LineHasAmount();

            Assert.Equal(ValidationResultType.Warning, validator.Validate(new Line()).ValidationResultType);
            Assert.True(validator.Validate("not a line").Success);
        }
    }
}
