/*
 * Tests PasswordGenerator through Generate and its settings. It checks default lengths of 12 to
 * 15, exact class counts when the minimums fill the whole length, length varying between
 * generators, ArgumentException naming the refused setting, and an empty result for length zero.
 * Characters are classed by char.IsLower, char.IsUpper, char.IsDigit and membership in Special.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RMS.Utility.HashPassword;
using Xunit;

namespace RMS.Utility.Tests
{
    /// <summary>
    /// Passwords from PasswordGenerator: their length and the minimum counts of each class.
    /// </summary>
    public class PasswordGeneratorTests
    {
        /// <summary>
        /// These are the characters the tests count as special. A character outside this string
        /// would be missed by the counts below.
        /// </summary>
        private const string Special = "!\"#$%&'()*+,-./:;<=>?@[\\]^_{|}";

        [Fact]
        public void DefaultsGiveTwelveToFifteenCharactersWithLowerUpperAndSpecial()
        {
            var password = new PasswordGenerator().Generate();

            Assert.InRange(password.Length, 12, 15);
            // With default settings, at least one lower, one upper and one special character are
            // expected. Digits are not asserted.
            Assert.Contains(password, char.IsLower);
            Assert.Contains(password, char.IsUpper);
            Assert.Contains(password, c => Special.Contains(c));
        }

        [Fact]
        public void MinimumsOfEachClassAreMetAtExactlyTheirLength()
        {
            // Minimums of 2 in four classes sum to 8, which equals the fixed length. Every
            // character is therefore forced into a class, and each count must be exactly 2, not
            // just at least 2.
            var generator = new PasswordGenerator
            {
                MinimumLength = 8,
                MaximumLength = 8,
                MinimumLowerChars = 2,
                MinimumUpperChars = 2,
                MinimumNumberChars = 2,
                MinimumSpecialChars = 2
            };

            var password = generator.Generate();

            Assert.Equal(8, password.Length);
            Assert.Equal(2, password.Count(char.IsLower));
            Assert.Equal(2, password.Count(char.IsUpper));
            Assert.Equal(2, password.Count(char.IsDigit));
            Assert.Equal(2, password.Count(c => Special.Contains(c)));
        }

        [Fact]
        public void LengthVariesAcrossNewGenerators()
        {
            var lengths = new HashSet<int>();
            // If lengths vary between 12 and 15, forty generators make it very unlikely that all
            // of them give the same length.
            for (var i = 0; i < 40; i++)
                lengths.Add(new PasswordGenerator().Generate().Length);

            Assert.True(lengths.Count > 1);
            Assert.All(lengths, length => Assert.InRange(length, 12, 15));
        }

        /// <summary>
        /// The cases are a negative minimum, a negative maximum, a minimum above the maximum, and a
        /// minimum of 2. For (0, -1) ParamName must be MaximumLength, even though 0 is then above
        /// -1.
        /// </summary>
        [Theory]
        [InlineData(-1, 15, "MinimumLength")]
        [InlineData(0, -1, "MaximumLength")]
        [InlineData(16, 15, "MinimumLength")]
        [InlineData(2, 15, "MinimumLength")]
        public void RefusedSettingThrowsNamingIt(int minimumLength, int maximumLength, string setting)
        {
            var generator = new PasswordGenerator { MinimumLength = minimumLength, MaximumLength = maximumLength };

            var error = Assert.Throws<ArgumentException>(() => generator.Generate());

            Assert.Equal(setting, error.ParamName);
        }

        [Fact]
        public void ZeroLengthGivesEmptyString()
        {
            // Both lengths and three class minimums are set to zero. MinimumNumberChars keeps its
            // default, yet the result must still be the empty string.
            var generator = new PasswordGenerator
            {
                MinimumLength = 0,
                MaximumLength = 0,
                MinimumLowerChars = 0,
                MinimumUpperChars = 0,
                MinimumSpecialChars = 0
            };

            Assert.Equal(string.Empty, generator.Generate());
        }
    }
}
