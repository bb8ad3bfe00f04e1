/*
 * Edit record pairing one marketing campaign with a discount card type. The card type can be
 * changed and raises a change notification, while the campaign is fixed after construction because
 * its setter is private.
 */
using Quarimex.BackOffice.Contracts.Data;

using DevExpress.XtraEditors.DXErrorProvider;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.GuiCommon.Wpf.Dialogs;
using Brarovo.UI.Common.EditRecords;
using Brarovo.UI.Common.Grids;
using Brarovo.UI.Properties;
using Brarovo.UI.Utils.Commands;

namespace Brarovo.UI.MidaRex
{
    public class DiscountMappingModel : EditRecord
    {
        private MidaRex1MarketingCampaign marketingCampaign;
        private DiscountCardType discountCardType;

        public DiscountMappingModel(MidaRex1MarketingCampaign marketingCampaign, DiscountCardType discountCardType)
        {
            // The constructor writes the fields directly, so no Changed notifications are raised
            // while the record is built.
            this.marketingCampaign = marketingCampaign;
            this.discountCardType = discountCardType;
        }

        public MidaRex1MarketingCampaign MarketingCampaign
        {
            get { return marketingCampaign; }
            private set
            {
                marketingCampaign = value;
                Changed("MarketingCampaign");
            }
        }

        public DiscountCardType DiscountCardType
        {
            get { return discountCardType; }
            set
            {
                discountCardType = value;
                Changed("DiscountCardType");
            }
        }

        /// <summary>
        /// Left empty, so no property of this record ever reports a validation error.
        /// </summary>
        public override void GetPropertyError(string propertyName, ErrorInfo info)
        {
        }
    }
}
