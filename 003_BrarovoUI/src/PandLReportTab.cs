/*
 * Hosts a PandLReport control in a tab, and the constructor that was used decides how LoadData
 * fills the report.
 */
using System;
using System.Windows.Forms;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI
{
    public class PandLReportTab : BaseTabPage
    {
        public const string Id = "pandLReport";
        private readonly DateTime from, to;
        /// <summary>
        /// True for the name-only constructor; the period constructor clears it so that LoadData
        /// passes from and to to SetData.
        /// </summary>
        private readonly bool isNew = true;

        public PandLReportTab(string baseName)
            : base(baseName)
        {
            tabHelpIndex = 602;
        }

        public PandLReportTab(string baseName, DateTime from, DateTime to)
            : this(baseName)
        {
            isNew = false;
            this.from = from;
            this.to = to;
        }

        public override UserControl CreateControl()
        {
            return new PandLReport();
        }

        public override bool LoadData(UserControl control)
        {
            var report = (PandLReport)control;
            // Focus is set before the data loads, and the result of SetData is returned as the
            // load result.
            report.SetFocus();
            if (isNew)
                return report.SetData();
            return report.SetData(from, to);
        }

        public override string GetTabPageName()
        {
            return TabBaseName;
        }

        public override string GetTabPageId()
        {
            return Id;
        }
    }
}
