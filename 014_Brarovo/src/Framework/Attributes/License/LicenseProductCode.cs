namespace Brarovo.Framework.Attributes.License
{
    /// <summary>
    /// Licence module ids the client asks the licence service about.
    /// </summary>
    public static class LicenseProductCode
    {
        public const int BRARATRO_CAFE_21074002 = 21074002;
    }
}
