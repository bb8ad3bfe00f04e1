using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// Taxation systems of a group: one value, or maps by order type and/or kitchen type, and the ones for prepayments.
    /// </summary>
    [DataClass("TaxationSystemsSettings")]
    public class TaxationSystemsSettings
    {
        private Dictionary<CookingPlaceType, Dictionary<OrderType, TaxationSystem>> taxSystemsByOrderTypeAndCookingPlaceType = new Dictionary<CookingPlaceType, Dictionary<OrderType, TaxationSystem>>();
        private Dictionary<CookingPlaceType, TaxationSystem> taxSystemsByCookingPlaceType = new Dictionary<CookingPlaceType, TaxationSystem>();
        private Dictionary<OrderType, TaxationSystem> taxSystemsByOrderType = new Dictionary<OrderType, TaxationSystem>();
        private Dictionary<OrderType, TaxationSystem> taxSystemsByOrderTypeForPrepay = new Dictionary<OrderType, TaxationSystem>();

        public Dictionary<CookingPlaceType, Dictionary<OrderType, TaxationSystem>> TaxSystemsByOrderTypeAndCookingPlaceType
        {
            get { return taxSystemsByOrderTypeAndCookingPlaceType; }
            set { taxSystemsByOrderTypeAndCookingPlaceType = value; }
        }

        public Dictionary<CookingPlaceType, TaxationSystem> TaxSystemsByCookingPlaceType
        {
            get { return taxSystemsByCookingPlaceType; }
            set { taxSystemsByCookingPlaceType = value; }
        }

        public Dictionary<OrderType, TaxationSystem> TaxSystemsByOrderType
        {
            get { return taxSystemsByOrderType; }
            set { taxSystemsByOrderType = value; }
        }

        public Dictionary<OrderType, TaxationSystem> TaxSystemsByOrderTypeForPrepay
        {
            get { return taxSystemsByOrderTypeForPrepay; }
            set { taxSystemsByOrderTypeForPrepay = value; }
        }

        public TaxationSystem TaxationSystem { get; set; }

        public TaxationSystem TaxationSystemForPrepay { get; set; }

        public bool IsTaxationSystemByOrderType { get; set; }

        public bool IsTaxationSystemByCookingPlaceType { get; set; }

        public bool IsManuallySelectionTaxationSystemForPrepay { get; set; }
    }
}
