namespace SolneDor.Controls
{
    using System.Windows;

    /// <summary>
    /// Windows registered here take the configured colours (the shared brushes of the application
    /// resources, which SetColorFunction changes).
    /// </summary>
    public static class ColorUpdater
    {
        public static void RegisterUpdate(FrameworkElement element)
        {
            if (Application.Current != null)
            {
                element.Resources.MergedDictionaries.Add(Application.Current.Resources);
            }
        }
    }
}
