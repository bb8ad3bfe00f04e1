using System.Windows;
using System.Windows.Media;

namespace App.Views
{
    /// <summary>
    /// Finds a named element below a root in the visual tree.
    /// </summary>
    internal static class ControlFinder
    {
        public static T FindChild<T>(DependencyObject parent, string childName) where T : FrameworkElement
        {
            if (parent == null) return null;
            int count = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < count; i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(parent, i);
                T typed = child as T;
                if (typed != null && typed.Name == childName) return typed;
                T found = FindChild<T>(child, childName);
                if (found != null) return found;
            }
            return null;
        }
    }
}
