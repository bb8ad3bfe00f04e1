using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Brarovo.UI.NomenclatureManagement
{
    /// <summary>
    /// The tree of FastMenuButtonsControl.xaml, built in code: the client project does not run the
    /// WPF markup compiler, so this part does what the compiled XAML would (Border PART_border
    /// taking drops, AdornerDecorator PART_adornerDecorator, Grid PART_grid).
    /// </summary>
    public partial class FastMenuButtonsControl : UserControl
    {
        internal Border PART_border;

        internal AdornerDecorator PART_adornerDecorator;

        internal Grid PART_grid;

        public void InitializeComponent()
        {
            PART_grid = new Grid { Name = "PART_grid" };
            PART_adornerDecorator = new AdornerDecorator { Name = "PART_adornerDecorator", Child = PART_grid };
            PART_border = new Border { Name = "PART_border", AllowDrop = true, Child = PART_adornerDecorator };
            PART_border.PreviewDragOver += OnPreviewDragOver;
            PART_border.PreviewDrop += OnPreviewDrop;
            Content = PART_border;
        }
    }
}
