using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.VerificationAct
{
    /// <summary>
    /// The act of mutual settlements with one counteragent; one tab per counteragent.
    /// </summary>
    public class VerificationActTab : BaseTabPage
    {
        private readonly User counteragent;

        public VerificationActTab(User counteragent)
            : base(counteragent.NameLocal)
        {
            this.counteragent = counteragent;
        }

        public override UserControl CreateControl()
        {
            return new VerificationActControl(counteragent);
        }

        public override string GetTabPageId()
        {
            return "VerificationAct_" + counteragent.Id;
        }

        public override bool LoadData(UserControl control)
        {
            return ((VerificationActControl)control).LoadData();
        }
    }
}
