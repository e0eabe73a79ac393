/*
 * Generates random passwords with CryptoRandom. It draws a length between MinimumLength and
 * MaximumLength inclusive and fills each position from a mixed character set. It then shuffles the
 * position indices and overwrites the first shuffled positions with characters from the lower,
 * upper, number and special sets until each minimum count is met. Because every injection reads
 * the next shuffled slot through shufflePos, the required characters land at distinct random
 * positions.
 */
using System;
using System.Text;

namespace RMS.Utility.HashPassword
{
    public class PasswordGenerator
    {
        /// <summary>
        /// CharSetAll supplies the filler characters, and the category sets below serve only the
        /// required minimums. CharSetNumber, CharSetLower and CharSetUpper leave out 0, l and O
        /// respectively, though CharSetAll contains them.
        /// </summary>
        private const string CharSetAll = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789!\"#$%&'()*+,-./:;<=>?@[\\]^_{|}";
        private const string CharSetNumber = "123456789";
        private const string CharSetLower = "abcdefghijkmnopqrstuvwxyz";
        private const string CharSetUpper = "ABCDEFGHIJKLMNPQRSTUVWXYZ";
        private const string CharSetSpecial = "!\"#$%&'()*+,-./:;<=>?@[\\]^_{|}";

        private CryptoRandom _random;

        public int MinimumLength { get; set; }
        public int MaximumLength { get; set; }
        public int MinimumLowerChars { get; set; }
        public int MinimumUpperChars { get; set; }
        public int MinimumNumberChars { get; set; }
        public int MinimumSpecialChars { get; set; }

        /// <summary>
        /// MinimumNumberChars is left at 0, so by default no digit is forced, though digits can
        /// still come from CharSetAll.
        /// </summary>
        public PasswordGenerator()
        {
            _random = new CryptoRandom();

            this.MinimumLength = 12;
            this.MaximumLength = 15;
            this.MinimumLowerChars = 1;
            this.MinimumUpperChars = 1;
            this.MinimumSpecialChars = 1;
        }

        public string Generate()
        {
            if (this.MinimumLength < 0)
                throw new ArgumentException("MinimumLength cannot be negative", "MinimumLength");

            if (this.MaximumLength < 0)
                throw new ArgumentException("MaximumLength cannot be negative", "MaximumLength");

            if (this.MinimumLength > this.MaximumLength)
                throw new ArgumentException("MinimumLength cannot be greater than MaximumLength", "MinimumLength");

            // Every drawn length is at least MinimumLength, and each injected character uses one
            // shuffle slot, so this check keeps shufflePos inside the array. With the defaults the
            // sum is 1+1+0+1 = 3, well under 12.
            if (this.MinimumLength < (this.MinimumLowerChars + this.MinimumUpperChars + this.MinimumNumberChars + this.MinimumSpecialChars))
                throw new ArgumentException("MinimumLength is too small to accomodate for the minimum character requirements", "MinimumLength");

            // pull the next random number between minimum and maximum length
            var length = _random.GetInt32(this.MinimumLength, this.MaximumLength + 1);

            // if the length is zero, return an empty string
            if (length == 0)
                return string.Empty;

            // create the password string builder
            var password = new StringBuilder(length);

            // reset our shuffle array
            var shuffle = new int[length];
            // shufflePos passes by reference through all the InjectChar calls, so each category
            // takes the next unused slots and no required character overwrites another.
            var shufflePos = 0;

            // generate random characters for the password
            for (var i = 0; i < length; i++)
            {
                // pull a random character from the all charset
                var next = _random.GetInt32(0, CharSetAll.Length);

                // append it to our password and keep track of which char's we are using
                password.Append(CharSetAll[next]);
                shuffle[i] = i;
            }

            // shuffle all of the current character positions
            for (var i = 0; i < length; i++)
            {
                // Each position swaps with a random index anywhere in the array. The array stays a
                // permutation of 0..length-1, so the injected positions stay distinct.
                var swap = _random.GetInt32(0, length);
                var temp = shuffle[swap];

                shuffle[swap] = shuffle[i];
                shuffle[i] = temp;
            }

            // inject our minimum characters
            if (this.MinimumLowerChars > 0)
                InjectChar(password, CharSetLower, this.MinimumLowerChars, shuffle, ref shufflePos);

            if (this.MinimumUpperChars > 0)
                InjectChar(password, CharSetUpper, this.MinimumUpperChars, shuffle, ref shufflePos);

            if (this.MinimumNumberChars > 0)
                InjectChar(password, CharSetNumber, this.MinimumNumberChars, shuffle, ref shufflePos);

            if (this.MinimumSpecialChars > 0)
                InjectChar(password, CharSetSpecial, this.MinimumSpecialChars, shuffle, ref shufflePos);

            // return the generated password :-)
            return password.ToString();
        }

        /// <summary>
        /// Replaces count characters already placed from CharSetAll, each at the next position in
        /// the shuffled order, with characters drawn from charset.
        /// </summary>
        private void InjectChar(StringBuilder password, string charset, int count, int[] shuffle, ref int shufflePos)
        {
            for (var i = 0; i < count; i++)
            {
                var nextChar = charset[_random.GetInt32(0, charset.Length)];
                var nextPos = shuffle[shufflePos++];

                password[nextPos] = nextChar;
            }
        }
    }
}
