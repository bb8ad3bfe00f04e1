// Stand-in for ObjectListView (not served by NuGet): turns a cell's value into its text.
namespace BrightIdeasSoftware
{
    public delegate string AspectToStringConverterDelegate(object value);
}
