using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("WaiterDebtSettings")]
    public class WaiterDebtSettings
    {
        private object warningThresholdOfDebtSumForCourier;

        private PayInOutType payOutType;

        private PayInOutType payOutForCourierChangeType;

        private PayInOutType payInType;

        private bool needPrintServiceChequeOnPayOut;

        private bool isWaiterDebtAllowed;

        private bool isGreaterThanDebtSumAllowed;

        private bool isExactSumAllowed;

        private bool isCourierDebtAllowed;

        private bool checkSumDebtForCourier;

        private object blockingThresholdOfDebtSumForCourier;

        public WaiterDebtSettings()
        {
        }

        public object BlockingThresholdOfDebtSumForCourier
        {
            get { return blockingThresholdOfDebtSumForCourier; }
            set { blockingThresholdOfDebtSumForCourier = value; }
        }

        public bool CheckSumDebtForCourier
        {
            get { return checkSumDebtForCourier; }
            set { checkSumDebtForCourier = value; }
        }

        public bool IsCourierDebtAllowed
        {
            get { return isCourierDebtAllowed; }
            set { isCourierDebtAllowed = value; }
        }

        public bool IsExactSumAllowed
        {
            get { return isExactSumAllowed; }
            set { isExactSumAllowed = value; }
        }

        public bool IsGreaterThanDebtSumAllowed
        {
            get { return isGreaterThanDebtSumAllowed; }
            set { isGreaterThanDebtSumAllowed = value; }
        }

        public bool IsWaiterDebtAllowed
        {
            get { return isWaiterDebtAllowed; }
            set { isWaiterDebtAllowed = value; }
        }

        public bool NeedPrintServiceChequeOnPayOut
        {
            get { return needPrintServiceChequeOnPayOut; }
            set { needPrintServiceChequeOnPayOut = value; }
        }

        public PayInOutType PayInType
        {
            get { return payInType; }
            set { payInType = value; }
        }

        public PayInOutType PayOutForCourierChangeType
        {
            get { return payOutForCourierChangeType; }
            set { payOutForCourierChangeType = value; }
        }

        public PayInOutType PayOutType
        {
            get { return payOutType; }
            set { payOutType = value; }
        }

        public object WarningThresholdOfDebtSumForCourier
        {
            get { return warningThresholdOfDebtSumForCourier; }
            set { warningThresholdOfDebtSumForCourier = value; }
        }
    }
}
