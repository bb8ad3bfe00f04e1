/*
 * Edit model for one discount card type's display name, receipt text and VAT-order flag, validated
 * field by field through GetPropertyError. The card-type constructor copies those three values out
 * of the card and keeps the card itself in DiscountType. Edits through the setters change only
 * this model's copies and call Changed with the property name. NamesEnabled is fixed at
 * construction and is false only for a card flagged IsDefaultMidaRex1.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using Brarovo.Data;
using Brarovo.Framework.Common;

using Brarovo.UI.Common.EditRecords;

using Brarovo.UI.Properties;

namespace Brarovo.UI.MidaRex
{
    public sealed class DiscountEditModel : EditRecord
    {
        public DiscountEditModel(DiscountCardType discountType)
        {
            discountName = discountType.Name.ToString();
            textInCheque = discountType.ShortName.ToString();
            applyBeforeExcludedVat = discountType.ApplyBeforeExcludedVat;
            // Set once here; the parameterless constructor keeps the field initializer's value of
            // true.
            namesEnabled = !discountType.IsDefaultMidaRex1;
            this.discountType = discountType;
        }

        /// <summary>
        /// Leaves both names null and DiscountType unset, while NamesEnabled stays true.
        /// </summary>
        public DiscountEditModel()
        {
        }

        private string discountName;

        public string DiscountName
        {
            get { return discountName; }
            set
            {
                discountName = value;
                Changed("DiscountName");
            }
        }

        private string textInCheque;

        public string TextInCheque
        {
            get { return textInCheque; }
            set
            {
                textInCheque = value;
                Changed("TextInCheque");
            }
        }

        private bool applyBeforeExcludedVat;

        public bool ApplyBeforeExcludedVat
        {
            get { return applyBeforeExcludedVat; }
            set
            {
                applyBeforeExcludedVat = value;
                Changed("ApplyBeforeExcludedVat");
            }
        }

        private readonly bool namesEnabled = true;

        public bool NamesEnabled
        {
            get { return namesEnabled; }
        }
        
        private DiscountCardType discountType;

        public DiscountCardType DiscountType
        {
            get { return discountType; }
            set { discountType = value; }
        }

        /// <summary>
        /// Writes to info only when the named property is blank or whitespace, and always as a
        /// Critical error. Any other property name, or a filled value, leaves info as passed in.
        /// </summary>
        public override void GetPropertyError(string propertyName, ErrorInfo info)
        {
            if ("DiscountName" == propertyName)
            {
                if (DiscountName.IsNullOrWhiteSpace())
                {
                    info.ErrorType = ErrorType.Critical;
                    info.ErrorText = Resources.NameMustBeNotEmpty;
                    return;
                }
            }
            if ("TextInCheque" == propertyName)
            {
                if (TextInCheque.IsNullOrWhiteSpace())
                {
                    info.ErrorType = ErrorType.Critical;
                    info.ErrorText = Resources.ShortNameMustBeNotEmpty;
                }
            }
        }
    }
}
