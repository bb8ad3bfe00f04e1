/*
 * Immutable record of one bonus on an order: when the order opened and closed, its number, the
 * bonus type and sum, and the department code.
 */
namespace Brarovo.StoreHouseInterface
{
    public class BonusInfo
    {
        /// <summary>
        /// Values are set only here; the setters are private, so instances cannot be changed from
        /// outside the class.
        /// </summary>
        public BonusInfo(System.DateTime openDate, System.DateTime closeTime, int orderNum, string bonusType, decimal bonusSum, string departmentCode)
        {
            this.OpenDate = openDate;
            this.CloseTime = closeTime;
            this.OrderNum = orderNum;
            this.BonusType = bonusType;
            this.BonusSum = bonusSum;
            this.DepartmentCode = departmentCode;
        }
        
        public System.DateTime OpenDate { get; private set; }
        
        public System.DateTime CloseTime { get; private set; }
        
        public int OrderNum { get; private set; }
        
        public string BonusType { get; private set; }
        
        public decimal BonusSum { get; private set; }
        
        public string DepartmentCode { get; private set; }
    }
}
