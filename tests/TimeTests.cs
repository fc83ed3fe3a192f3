/*
 * Tests that getTime counts milliseconds from the Unix epoch in UTC and that Now lies between two
 * clock reads.
 */
using System;
using Xunit;

namespace RenveLor.Tests
{
    public class TimeTests
    {
        [Fact]
        public void GetTimeIsMillisecondsSince1970Utc()
        {
            Assert.Equal(946684800000, RenveLor.Time.getTime(new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Utc)));
        }

        [Fact]
        public void NowFollowsTheClock()
        {
            double before = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            double now = RenveLor.Time.Now();
            double after = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();

            // after is truncated to whole milliseconds, so the +1 leaves room for a fractional
            // Now.
            Assert.InRange(now, before, after + 1);
        }
    }
}
