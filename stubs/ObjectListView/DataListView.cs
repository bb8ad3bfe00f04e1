// Stand-in for ObjectListView (not served by NuGet): an ObjectListView that shows the rows of a
// data source (a BindingSource, an IListSource or any list) and rebuilds when a binding list changes.
using System.Collections;
using System.ComponentModel;

namespace BrightIdeasSoftware
{
    public class DataListView : ObjectListView
    {
        private object dataSource;
        private IBindingList boundList;

        /// <summary>The stand-in shows the columns it is given; it makes none from the data.</summary>
        public bool AutoGenerateColumns { get; set; } = true;

        [AttributeProvider(typeof(IListSource))]
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (boundList != null)
                {
                    boundList.ListChanged -= OnListChanged;
                }

                dataSource = value;
                var rows = value is IListSource listSource ? listSource.GetList() : value as IEnumerable;
                boundList = rows as IBindingList;
                if (boundList != null)
                {
                    boundList.ListChanged += OnListChanged;
                }
                SetObjects(rows);
            }
        }

        /// <summary>Empties the list and lets go of the data source.</summary>
        public override void ClearObjects()
        {
            DataSource = null;
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            SetObjects(boundList);
        }
    }
}
