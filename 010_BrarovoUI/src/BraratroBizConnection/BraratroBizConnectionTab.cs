using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI.BraratroBizConnection
{
    /// <summary>
    /// The state of the server's connection to Braratro Biz: how the server answers that it
    /// exchanges with it (Unknown where it gives no answer).
    /// </summary>
    public class BraratroBizConnectionTab : EntityListTab<CheckExchange>
    {
        public BraratroBizConnectionTab(string tabName)
            : base(tabName)
        {
        }

        protected override void Setup(EntityListControl<CheckExchange> control)
        {
            control.AddButton("buttonRefresh", () => control.Reload());
        }

        protected override IEnumerable<CheckExchange> LoadRecords()
        {
            return new[] { ServiceClientFactory.BraratroBizService.GetCheckExchange().CallSync() ?? CheckExchange.Unknown };
        }

        protected override string[] Fields
        {
            get { return new[] { "Name" }; }
        }
    }
}
