using System;

namespace Brarovo.Framework.Common.Office.Config
{
    /// <summary>
    /// The fingerprints the server gives of itself, kept in the user's config to recognise the
    /// server again. The client stores it as received and reads none of it.
    /// </summary>
    [Serializable]
    public class ServerFingerPrintsInfo
    {
    }
}
