/*
 * Derives the UI language from the current thread's culture and holds one process-wide time zone
 * in static state.
 */
using SharedKernel.Global;
using System;
using System.Globalization;

namespace SharedKernel.Archive
{
    public static class HeaderDataProperties
    {
        /// <summary>
        /// Only the exact culture name ar-EG, in any letter case, gives Arabic; ar-SA or ar fall
        /// back to English.
        /// </summary>
        public static Languages CurrentLanguage
            => (CultureInfo.CurrentCulture.Name.ToLower() == "ar-eg") ? Languages.Arabic : Languages.English;

        /// <summary>
        /// Null until assigned, so set it before calling GetClientDateTime.
        /// </summary>
        public static TimeZoneInfo TimeZoneInfo { get; set; }

        public static bool IsArabicLanguage => (CultureInfo.CurrentCulture.Name.ToLower() == "ar-eg");
    }
}
