/*
 * Tests CryptoRandom only through its public draws: integer draws must fall from the minimum up to
 * one below the maximum, floating draws between both bounds inclusive, equal bounds must return
 * that bound, and refused arguments must throw. Each test builds its own generator, so nothing is
 * shared between tests.
 */
using System;
using RMS.Utility.HashPassword;
using Xunit;

namespace RMS.Utility.Tests
{
    /// <summary>
    /// Ranged draws, refused arguments and byte arrays from CryptoRandom.
    /// </summary>
    public class CryptoRandomTests
    {
        [Fact]
        public void RangedDrawsStayWithinBounds()
        {
            var random = new CryptoRandom();
            for (var i = 0; i < 1000; i++)
            {
                // Integer upper bounds are exclusive: with -5 and 5 the largest allowed result is
                // 4. The same holds for every signed and unsigned width below.
                Assert.InRange(random.GetInt16(-5, 5), (short)-5, (short)4);
                Assert.InRange(random.GetInt32(-5, 5), -5, 4);
                Assert.InRange(random.GetInt64(-5, 5), -5L, 4L);
                Assert.InRange(random.GetUInt16(3, 8), (ushort)3, (ushort)7);
                Assert.InRange(random.GetUInt32(3, 8), 3u, 7u);
                Assert.InRange(random.GetUInt64(3, 8), 3ul, 7ul);
                // Floating bounds are checked inclusively, because InRange accepts both ends.
                Assert.InRange(random.GetSingle(2, 5), 2f, 5f);
                Assert.InRange(random.GetDouble(-1.5, 1.5), -1.5, 1.5);
            }
        }

        [Fact]
        public void EqualBoundsReturnMinimum()
        {
            var random = new CryptoRandom();

            // Equal bounds leave no room for a half-open range, yet each call is expected to
            // return the bound itself, e.g. 7 from (7, 7), rather than throw.
            Assert.Equal(7, random.GetInt32(7, 7));
            Assert.Equal(7ul, random.GetUInt64(7, 7));
            Assert.Equal(2.5, random.GetDouble(2.5, 2.5));
        }

        [Fact]
        public void RefusedArgumentsThrow()
        {
            var random = new CryptoRandom();

            // Assert.Throws matches the exact type, so these calls must throw plain Exception, not
            // a subclass. The cases are a minimum above the maximum, a single argument of -1, and
            // a count of 1048577, one past 1024 × 1024.
            Assert.Throws<Exception>(() => random.GetInt32(5, 4));
            Assert.Throws<Exception>(() => random.GetInt64(-1));
            Assert.Throws<Exception>(() => random.GetBytes(1048577));
        }

        [Fact]
        public void FloatingDrawsAreNeverNaN()
        {
            var random = new CryptoRandom();
            // Fifty thousand draws give a rare NaN many chances to appear, and one such draw fails
            // the test at once.
            for (var i = 0; i < 50000; i++)
            {
                Assert.False(float.IsNaN(random.GetSingle(2, 5)));
                Assert.False(double.IsNaN(random.GetDouble(-1.5, 1.5)));
            }
        }

        [Fact]
        public void GetBytesGivesAskedLength()
        {
            Assert.Equal(100, new CryptoRandom().GetBytes(100).Length);
        }
    }
}
