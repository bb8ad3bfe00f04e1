using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// When a replication config runs: at given times of day, periodically (from a start time, every
    /// interval, spread over an interval) and/or when a cash session closes.
    /// </summary>
    [DataClass("ReplicationSchedule")]
    public class ReplicationSchedule
    {
        private bool runAtSpecifiedTime;

        private bool runPeriodically;

        private bool runWhenSessionClosed;

        private TimeSpan? runPeriodInterval;

        private TimeSpan? runPeriodStart;

        private TimeSpan? spreadInterval;

        private List<TimeSpan> runAtSpecifiedTimeList = new List<TimeSpan>();

        public ReplicationSchedule()
        {
        }

        /// <summary>
        /// spread false leaves the runs unspread whatever spreadInterval is.
        /// </summary>
        public ReplicationSchedule(bool runAtSpecifiedTime, bool runPeriodically, bool runWhenSessionClosed,
            TimeSpan? runPeriodInterval, TimeSpan? runPeriodStart, bool spread, TimeSpan? spreadInterval)
        {
            this.runAtSpecifiedTime = runAtSpecifiedTime;
            this.runPeriodically = runPeriodically;
            this.runWhenSessionClosed = runWhenSessionClosed;
            this.runPeriodInterval = runPeriodInterval;
            this.runPeriodStart = runPeriodStart;
            this.spreadInterval = spread ? spreadInterval : null;
        }

        public bool RunAtSpecifiedTime
        {
            get { return runAtSpecifiedTime; }
            set { runAtSpecifiedTime = value; }
        }

        public bool RunPeriodically
        {
            get { return runPeriodically; }
            set { runPeriodically = value; }
        }

        public bool RunWhenSessionClosed
        {
            get { return runWhenSessionClosed; }
            set { runWhenSessionClosed = value; }
        }

        public TimeSpan? RunPeriodInterval
        {
            get { return runPeriodInterval; }
            set { runPeriodInterval = value; }
        }

        public TimeSpan? RunPeriodStart
        {
            get { return runPeriodStart; }
            set { runPeriodStart = value; }
        }

        public TimeSpan? SpreadInterval
        {
            get { return spreadInterval; }
            set { spreadInterval = value; }
        }

        public List<TimeSpan> RunAtSpecifiedTimeList
        {
            get { return runAtSpecifiedTimeList; }
            set { runAtSpecifiedTimeList = value; }
        }
    }
}
