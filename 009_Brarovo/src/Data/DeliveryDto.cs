using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A delivery with the sum prepaid on it so far.</summary>
    [DataClass("DeliveryDto")]
    public class DeliveryDto : ReserveDeliveryDto
    {
        private Delivery delivery;

        private decimal? prepaySum;

        public DeliveryDto()
        {
        }

        public Delivery Delivery
        {
            get { return delivery; }
            set { delivery = value; }
        }

        public decimal? PrepaySum
        {
            get { return prepaySum; }
            set { prepaySum = value; }
        }
    }
}
