namespace SolneDor.TextResources
{
    using System;
    using System.Windows;
    using SolneDor.Base;

    /// <summary>
    /// Chooses the branded variant and loads its colours into the application resources. This build
    /// is the plain product: no OEM variant, the default colours.
    /// </summary>
    public class OemResourcesHandler
    {
        public void Init()
        {
            OemResources.IsOemVersion = false;
            OemResources.IsOnSSIVersion = false;
            OemResources.IsZaldaLiaVersion = false;
            OemResources.VersionName = string.Join(".", ProductInfo.GetCurrentProductVersion());
            if (Application.Current != null)
            {
                Application.Current.Resources.MergedDictionaries.Add(new ResourceDictionary { Source = new Uri("/VMS_Client;component/Controls/Themes/Colors.xaml", UriKind.Relative) });
            }
        }
    }
}
