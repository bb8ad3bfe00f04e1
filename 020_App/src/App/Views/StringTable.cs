using System;

namespace App.Views
{
    /// <summary>
    /// The hidden-string table of this build. Its data and decoder are not in the repository, so no
    /// string can be had: every lookup fails, and what rests on these strings (page switching by host
    /// name and template key, page titles, the plug-in page texts) does not work.
    /// </summary>
    internal static class StringTable
    {
        public static string Get(int id)
        {
            throw new NotSupportedException("String " + id + " is in the hidden string table, which is not in the repository.");
        }
    }
}
