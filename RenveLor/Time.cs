/*
 * Gives times as whole milliseconds since the Unix epoch in UTC, held in a double.
 */
using System;

namespace RenveLor
{
    public static class Time
    {
        public static double getTime(DateTime date)
        {
            DateTime origin = new DateTime(1970, 1, 1);

            // Math.Round rounds halves to even, so 2.5 ms becomes 2.
            return Math.Round(date.ToUniversalTime().Subtract(origin).TotalMilliseconds);
        }

        public static double Now()
        {
            return getTime(DateTime.Now);
        }
    }
}
