// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Menu
{
    public class GridViewMenu : global::DevExpress.Utils.Menu.DXPopupMenu
    {
        public GridViewMenu(global::DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            View = view;
        }

        public global::DevExpress.XtraGrid.Views.Grid.GridView View { get; }
        public global::DevExpress.XtraGrid.Views.Grid.GridMenuType MenuType { get; set; }
        public void AddMenuItem(string printTemplateCreate, object record, System.Delegate createMenuItem_Click, bool @bool) => AddMenuItem(printTemplateCreate, record, createMenuItem_Click, @bool, true);
        /// <summary>Adds an entry (beginning a group, enabled as told) whose click calls the handler with the item.</summary>
        public void AddMenuItem(string reportTemplateRestoreDefault, object record, System.Delegate restoreDefaultMenuItem_Click, bool @bool, bool @bool2)
        {
            Items.Add(new global::DevExpress.Utils.Menu.DXMenuItem(reportTemplateRestoreDefault, (s, e) => restoreDefaultMenuItem_Click.DynamicInvoke(s, e)) { Tag = record, BeginGroup = @bool, Enabled = @bool2 });
        }
        public void AddMenuItem(string reportTemplateSaveToFile, object record, System.Delegate saveToFileMenuItem_Click) => AddMenuItem(reportTemplateSaveToFile, record, saveToFileMenuItem_Click, false, true);
    }
}
