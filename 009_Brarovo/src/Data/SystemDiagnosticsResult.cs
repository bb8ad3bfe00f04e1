using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("SystemDiagnosticsResult")]
    public class SystemDiagnosticsResult
    {
        private ICollection<CheckResult> watchdogErrorsAndWarnings = new List<CheckResult>();

        private bool warnWriteOffDocuments;

        private bool warnSoldModifiers;

        private bool warnSalesDocuments;

        private bool warnNegativeBalance;

        private bool warnCafeSetupPrepayNds;

        private bool warnBalanceLessThanMin;

        private string userDataDiagnostics;

        private string periodLengthDiagnostics;

        private int overdueAttendancesOfNotDeletedEmployeesCount;

        private int overdueAttendancesOfDeletedEmployeesCount;

        private bool licenseExpired;

        public SystemDiagnosticsResult()
        {
        }

        public bool LicenseExpired
        {
            get { return licenseExpired; }
            set { licenseExpired = value; }
        }

        public int OverdueAttendancesOfDeletedEmployeesCount
        {
            get { return overdueAttendancesOfDeletedEmployeesCount; }
            set { overdueAttendancesOfDeletedEmployeesCount = value; }
        }

        public int OverdueAttendancesOfNotDeletedEmployeesCount
        {
            get { return overdueAttendancesOfNotDeletedEmployeesCount; }
            set { overdueAttendancesOfNotDeletedEmployeesCount = value; }
        }

        public string PeriodLengthDiagnostics
        {
            get { return periodLengthDiagnostics; }
            set { periodLengthDiagnostics = value; }
        }

        public string UserDataDiagnostics
        {
            get { return userDataDiagnostics; }
            set { userDataDiagnostics = value; }
        }

        public bool WarnBalanceLessThanMin
        {
            get { return warnBalanceLessThanMin; }
            set { warnBalanceLessThanMin = value; }
        }

        public bool WarnCafeSetupPrepayNds
        {
            get { return warnCafeSetupPrepayNds; }
            set { warnCafeSetupPrepayNds = value; }
        }

        public bool WarnNegativeBalance
        {
            get { return warnNegativeBalance; }
            set { warnNegativeBalance = value; }
        }

        public bool WarnSalesDocuments
        {
            get { return warnSalesDocuments; }
            set { warnSalesDocuments = value; }
        }

        public bool WarnSoldModifiers
        {
            get { return warnSoldModifiers; }
            set { warnSoldModifiers = value; }
        }

        public bool WarnWriteOffDocuments
        {
            get { return warnWriteOffDocuments; }
            set { warnWriteOffDocuments = value; }
        }

        public ICollection<CheckResult> WatchdogErrorsAndWarnings
        {
            get { return watchdogErrorsAndWarnings; }
            set { watchdogErrorsAndWarnings = value; }
        }
    }
}
