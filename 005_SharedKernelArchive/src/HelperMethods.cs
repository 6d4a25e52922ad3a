/*
 * Converts a DateTime into the time zone held in HeaderDataProperties.TimeZoneInfo, so that zone
 * must be set first.
 */
using System;

namespace SharedKernel.Archive
{
    public class HelperMethods
    {
        public static DateTime GetClientDateTime(DateTime dateTime)
        {
            var timezone = HeaderDataProperties.TimeZoneInfo;
            return TimeZoneInfo.ConvertTime(dateTime, timezone);
        }
    }
}
