using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ReserveDto")]
    public class ReserveDto : ReserveDeliveryDto
    {
        private Reserve reserve;

        private decimal? prepaySum;

        public ReserveDto()
        {
        }

        public decimal? PrepaySum
        {
            get { return prepaySum; }
            set { prepaySum = value; }
        }

        public Reserve Reserve
        {
            get { return reserve; }
            set { reserve = value; }
        }
    }
}
