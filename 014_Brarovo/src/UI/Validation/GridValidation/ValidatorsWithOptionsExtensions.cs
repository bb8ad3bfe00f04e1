using System.Collections.Generic;
using System.Linq;
using Brarovo.UI.Validation.ControlValidation;

namespace Brarovo.UI.Validation.GridValidation
{
    /// <summary>
    /// Picks the validators of a list that run on given occasions, or all of them.
    /// </summary>
    public static class ValidatorsWithOptionsExtensions
    {
        public static IEnumerable<IGridCellValidator> GetAllValidators(this IEnumerable<GridCellValidatorWithOptions> validators, ValidateOn validateOn = ValidateOn.AllAndSuppress)
        {
            return validators.Where(v => (v.ValidateOn & validateOn) != 0).Select(v => v.Validator);
        }

        public static IEnumerable<IGridRowValidator> GetAllValidators(this IEnumerable<RowValidatorWithOptions> validators, ValidateOn validateOn = ValidateOn.AllAndSuppress)
        {
            return validators.Where(v => (v.ValidateOn & validateOn) != 0).Select(v => v.Validator);
        }

        public static IEnumerable<IControlValidator> GetAllValidators(this IEnumerable<ControlValidatorWithOptions> validators, ValidateOn validateOn = ValidateOn.AllAndSuppress)
        {
            return validators.Where(v => (v.ValidateOn & validateOn) != 0).Select(v => v.Validator);
        }
    }
}
