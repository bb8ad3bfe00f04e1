/*
 * Defines the fixed set of mapping error kinds, each pairing a localized description from the
 * resources with a flag that marks it as a hard error. The constructor is protected, so instances
 * come only from the static fields here or from subclasses. All the IsBig and Incorrect kinds are
 * hard; only LocalIdIncorrectLight and NotHaveExternalId are soft.
 */
using Brarovo.StoreHouseInterface.Properties;

using System;

namespace Brarovo.StoreHouseInterface
{
	public class MappingErrorType
	{
		/// <summary>
		/// Each field is a shared singleton, so error kinds can be compared by reference.
		/// </summary>
		public static readonly MappingErrorType IdRemovalTypeIsBig          = new MappingErrorType(Resources.MappingErrorTypeIdRemovalTypeIsBig,         true);
		public static readonly MappingErrorType IdRemovalTypeIncorrect      = new MappingErrorType(Resources.MappingErrorTypeIdRemovalTypeIncorrect,     true);
		public static readonly MappingErrorType IdUserIsBig                 = new MappingErrorType(Resources.MappingErrorTypeIdUserIsBig,                true);
		public static readonly MappingErrorType IdUserIncorrect             = new MappingErrorType(Resources.MappingErrorTypeIdUserIncorrect,            true);
		public static readonly MappingErrorType IdDiscountIsBig             = new MappingErrorType(Resources.MappingErrorTypeIdDiscountIsBig,            true);
		public static readonly MappingErrorType IdDiscountIncorrect         = new MappingErrorType(Resources.MappingErrorTypeIdDiscountIncorrect,        true);
		public static readonly MappingErrorType IdPaymentTypeIsBig          = new MappingErrorType(Resources.MappingErrorTypeIdPaymentTypeIsBig,         true);
		public static readonly MappingErrorType IdPaymentTypeIncorrect      = new MappingErrorType(Resources.MappingErrorTypeIdPaymentTypeIncorrect,     true);
		public static readonly MappingErrorType IdProductIsBig              = new MappingErrorType(Resources.MappingErrorTypeIdProductIsBig,             true);
		public static readonly MappingErrorType IdProductIncorrect          = new MappingErrorType(Resources.MappingErrorTypeIdProductIncorrect,         true);
		public static readonly MappingErrorType IdModifierIsBig             = new MappingErrorType(Resources.MappingErrorTypeIdModifierIsBig,            true);
		public static readonly MappingErrorType IdModifierIncorrect         = new MappingErrorType(Resources.MappingErrorTypeIdModifierIncorrect,        true);
		public static readonly MappingErrorType ModifierGroupIsBig          = new MappingErrorType(Resources.MappingErrorTypeIdModifierGroupIsBig,       true);
		/// <summary>
		/// The Light and Hard variants share a subject and differ only in the hardError flag.
		/// </summary>
		public static readonly MappingErrorType LocalIdIncorrectLight       = new MappingErrorType(Resources.MappingErrorTypeLocalIdIncorrectLight,      false);
		public static readonly MappingErrorType LocalIdIncorrectHard        = new MappingErrorType(Resources.MappingErrorTypeLocalIdIncorrectHard,       true);
        /// <summary>
        /// A missing external id is reported as a soft error, like the Light variant.
        /// </summary>
        public static readonly MappingErrorType NotHaveExternalId = new MappingErrorType(Resources.MappingErrorTypeNotHaveExternalId, false); 
        public static readonly MappingErrorType IdCategoryIncorrect = new MappingErrorType(Resources.MappingErrorTypeIdCategoryIncorrect, true);    

        /// <summary>
        /// The description is stored as it is taken from the resources, with no formatting.
        /// </summary>
        protected MappingErrorType(String descripion, bool hardError)
        {
            this.descripion = descripion;
            this.hardError = hardError;
        }

        public String Descripion
        {
        	get { return descripion; }
        }

        /// <summary>
        /// Callers can use this flag to separate blocking errors from warnings.
        /// </summary>
        public bool HardError
        {
        	get { return hardError; }
        }

        private string descripion;
        private bool hardError;
	}
}
