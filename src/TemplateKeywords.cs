using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace WallpaperUpdater
{
    internal class TemplateKeywords
    {
        private static readonly Regex DateYesterday = new Regex(@"\{DATE_YESTERDAY:([^}]*)\}");

        /// <summary>
        /// Replaces each {DATE_YESTERDAY:format} with yesterday's date in that .NET date format.
        /// </summary>
        internal string Parse(string pattern)
        {
            if (pattern == null)
            {
                return null;
            }
            return DateYesterday.Replace(pattern, m => DateTime.Today.AddDays(-1).ToString(m.Groups[1].Value, CultureInfo.InvariantCulture));
        }
    }
}
