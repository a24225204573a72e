/*
 * Maps standard date-time format specifiers to date-only patterns, and moves hour and minute
 * between a nullable DateTime and a TimeSpan while taking every other component from a reference
 * value.
 */
using System;

namespace DevExpress.XamarinForms.Editors {
    public class DateTimeConverter {
        public static string ConvertToDateFormat(string originalFormat) {
            // Specifiers that include a time fall back to a date pattern, e.g. "g" becomes short
            // date "d" and "F" becomes long date "D"; custom or unknown formats pass through
            // unchanged.
            switch (originalFormat) {
                case "O":
                case "o":
                case "s":
                case "u":
                    return "yyyy-MM-dd";
                case "g":
                case "G":
                case "t":
                    return "d";
                case "f":
                case "F":
                case "U":
                case "T":
                    return "D";
                case "r":
                case "R":
                    return "ddd, dd MMM yyyy";
                default:
                    return originalFormat;
            }
        }
        public static TimeSpan? TimeSpanFromTime(DateTime? time, TimeSpan referencedTimeSpan) {
            if (!time.HasValue)
                return null;
            // Only hour and minute come from time; days, seconds and milliseconds come from the
            // reference, so 14:30 with reference 2.00:00:15 gives 2.14:30:15.
            return new TimeSpan(referencedTimeSpan.Days, time.Value.Hour, time.Value.Minute, referencedTimeSpan.Seconds, referencedTimeSpan.Milliseconds);
        }
        public static DateTime? TimeFromTimeSpan(TimeSpan? timeSpan, DateTime referenceDate) {
            if (!timeSpan.HasValue)
                return null;
            // Mirrors TimeSpanFromTime: date, seconds and milliseconds come from referenceDate.
            return new DateTime(referenceDate.Year, referenceDate.Month, referenceDate.Day, timeSpan.Value.Hours, timeSpan.Value.Minutes, referenceDate.Second, referenceDate.Millisecond);
        }
    }
}
