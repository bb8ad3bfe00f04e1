using System.Windows;
using System.Windows.Media;

namespace App.Views
{
    /// <summary>
    /// Finds named elements below a root, and the nearest ancestor of a type, in the visual or
    /// logical tree.
    /// </summary>
    internal static class ControlLocator
    {
        public static T FindChild<T>(DependencyObject parent, string childName) where T : FrameworkElement
        {
            return ControlFinder.FindChild<T>(parent, childName);
        }

        /// <summary>Like FindChild, but also looks through the logical tree (popups and not yet rendered content).</summary>
        public static T FindControl<T>(DependencyObject parent, string name) where T : FrameworkElement
        {
            if (parent == null) return null;
            T found = ControlFinder.FindChild<T>(parent, name);
            if (found != null) return found;
            foreach (object child in LogicalTreeHelper.GetChildren(parent))
            {
                DependencyObject element = child as DependencyObject;
                if (element == null) continue;
                T typed = element as T;
                if (typed != null && typed.Name == name) return typed;
                found = FindControl<T>(element, name);
                if (found != null) return found;
            }
            return null;
        }

        public static T FindParent<T>(DependencyObject child) where T : DependencyObject
        {
            DependencyObject parent = child == null ? null : (child is Visual ? VisualTreeHelper.GetParent(child) : null) ?? LogicalTreeHelper.GetParent(child);
            while (parent != null)
            {
                T typed = parent as T;
                if (typed != null) return typed;
                parent = (parent is Visual ? VisualTreeHelper.GetParent(parent) : null) ?? LogicalTreeHelper.GetParent(parent);
            }
            return null;
        }
    }
}
