using System;

namespace EwidencjeNET.Extensions
{
    public static class DateTimeExtenions
    {
        /// <summary>
        /// Returns a Polish relative description of how long ago d was, measured against local
        /// DateTime.Now, or null when d lies a day or more in the future.
        /// </summary>
        public static string GetPrettyDate(this DateTime d)
        {
            // 1.
            // Get time span elapsed since the date.
            TimeSpan s = DateTime.Now.Subtract(d);

            // 2.
            // Get total number of days elapsed.
            int dayDiff = (int)s.TotalDays;

            // 3.
            // Get total number of seconds elapsed.
            int secDiff = (int)s.TotalSeconds;

            // 4.
            // Don't allow out of range values.
            if (dayDiff < 0)
                return null;

            // 5.
            // Handle same-day times.
            if (dayDiff == 0)
            {
                // A.
                // Less than one minute ago

                if (secDiff < 60)
                    return "przed chwilą";
                // B.
                // Less than 2 minutes ago
                if (secDiff < 120)
                    return "1 minutę temu";
                // C.
                // Less than 6 minutes ago
                if (secDiff < 360)
                    return "" + Math.Floor((double)secDiff / 60) + " minuty temu";
                // D.
                // Less than 60 minutes ago
                if (secDiff < 60 * 60)
                    return "" + Math.Floor((double)secDiff / 60) + " minut temu";
                // E.
                // Less than 2 hours ago
                if (secDiff < 2 * 60 * 60)
                    return "1 godzinę temu";
                // F.
                // Less than 4 hours ago
                if (secDiff < 4 * 60 * 60)
                    return "" + Math.Floor((double)secDiff / 3600) + " godziny temu";
                // G.
                // Less than 24 hours ago
                if (secDiff < 24 * 60 * 60)
                    return "" + Math.Floor((double)secDiff / 3600) + " godzin temu"; ;
                // H.
                // Assume it is yesterday
                return "wczoraj";
            }

            // 6.
            // Handle 1 day ago
            if (dayDiff == 1)
                return "wczoraj";

            // 7.
            // Handle 2 to 7 days ago
            if (dayDiff < 7)
                return dayDiff + " dni temu";

            // 8.
            // Handle 7 to 13 days ago
            if (dayDiff < 14)
                return "1 tydzień temu";

            // 9.
            // Handle 14 to 34 days ago
            if (dayDiff < 35)
                return "" + Math.Floor((double)dayDiff / 7) + " tygodnie temu";

            // 10.
            // Handle < 31 day ago
            if (dayDiff < 31)
                return "" + Math.Ceiling((double)dayDiff / 7) + " tygodni";

            // 11.
            // Assume it has been over a month.
            return "ponad miesiąc temu";
        }
    }
   
}
