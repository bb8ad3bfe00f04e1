// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid
{
    /// <summary>The views a grid holds; reports additions and removals.</summary>
    public class ViewRepositoryCollection : System.Collections.CollectionBase, System.Collections.Generic.IEnumerable<global::DevExpress.XtraGrid.Views.Base.BaseView>
    {
        public event System.ComponentModel.CollectionChangeEventHandler Changed;

        public global::DevExpress.XtraGrid.Views.Base.BaseView this[int index] => (global::DevExpress.XtraGrid.Views.Base.BaseView)List[index];

        public void Add(global::DevExpress.XtraGrid.Views.Base.BaseView view) { List.Add(view); }

        protected override void OnInsertComplete(int index, object value) { Changed?.Invoke(this, new System.ComponentModel.CollectionChangeEventArgs(System.ComponentModel.CollectionChangeAction.Add, value)); }

        protected override void OnRemoveComplete(int index, object value) { Changed?.Invoke(this, new System.ComponentModel.CollectionChangeEventArgs(System.ComponentModel.CollectionChangeAction.Remove, value)); }

        public new System.Collections.Generic.IEnumerator<global::DevExpress.XtraGrid.Views.Base.BaseView> GetEnumerator()
        {
            foreach (global::DevExpress.XtraGrid.Views.Base.BaseView view in List) yield return view;
        }

        System.Collections.Generic.IEnumerator<global::DevExpress.XtraGrid.Views.Base.BaseView> System.Collections.Generic.IEnumerable<global::DevExpress.XtraGrid.Views.Base.BaseView>.GetEnumerator() { return GetEnumerator(); }
    }
}
