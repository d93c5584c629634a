using System;

namespace App.Reports
{
    /// <summary>
    /// The program's texts. Their table is not part of this source, so each id gives a key in
    /// place of its text: the id as a Guid, the one form that every caller accepts.
    /// </summary>
    internal static class TextResources
    {
        public static string GetString(int id)
        {
            return new Guid(id, 0, 0, new byte[8]).ToString();
        }

        public static string Get(int id)
        {
            return GetString(id);
        }
    }

    internal static class ResourceStrings
    {
        public static string Get(int id)
        {
            return TextResources.GetString(id);
        }
    }
}
