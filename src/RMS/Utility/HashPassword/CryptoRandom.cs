/*
 * Produces random integers, floating-point values and byte arrays from the system cryptographic
 * generator. Every Get method asks GetBuffer for a fixed number of raw bytes, converts them, then
 * folds them into the requested range with a remainder. GetBuffer serves requests from one shared
 * byte buffer and refills all of it at once when too few unread bytes remain. The buffer only
 * grows, up to MaxBufferSize. Each call moves the shared read position, so bytes are never handed
 * out twice between refills.
 */
using System;
using System.Security.Cryptography;

namespace RMS.Utility.HashPassword
{
    public class CryptoRandom
    {
        /// <summary>
        /// Upper limit for one GetBuffer request, 1048576 bytes; a larger request throws instead of
        /// growing the buffer.
        /// </summary>
        private const int MaxBufferSize = 1048576;

        /// <summary>
        /// _buffer and _position are shared by every Get call on the instance. A span handed out
        /// earlier points into _buffer and is overwritten by the next refill.
        /// </summary>
        private byte[] _buffer;
        private int _position;

        public CryptoRandom()
        {
            // Starts with 8 bytes, enough for one 64-bit value; the position at the end of the
            // unfilled buffer, so the first request always refills.
            _buffer = new byte[8];
            _position = _buffer.Length;
        }

        /// <summary>
        /// Passes MaxValue as an exclusive upper bound, so MaxValue itself is never returned; every
        /// parameterless integer overload works this way.
        /// </summary>
        public short GetInt16()
        {
            return GetInt16(0, short.MaxValue);
        }

        public short GetInt16(short maxValue)
        {
            if (maxValue < 0)
                throw new Exception("maxValue cannot be negative");

            return GetInt16(0, maxValue);
        }

        /// <summary>
        /// The result lies in [minValue, maxValue), because the remainder is smaller in size than
        /// range, and Math.Abs folds negative remainders to the positive side. For example,
        /// GetInt16(5, 10) gives range 5; a raw -13 gives -13 % 5 = -3, Abs 3, result 8.
        /// </summary>
        public short GetInt16(short minValue, short maxValue)
        {
            if (minValue > maxValue)
                throw new Exception("minValue cannot be greater than maxValue");

            var range = maxValue - minValue;
            // An empty range returns minValue without consuming any buffer bytes, so GetInt16(7,
            // 7) yields 7.
            if (range == 0)
                return minValue;

            var buffer = GetBuffer(2);
            var random = Math.Abs(BitConverter.ToInt16(buffer) % range);

            return (short)(minValue + random);
        }

        public int GetInt32()
        {
            return GetInt32(0, int.MaxValue);
        }

        public int GetInt32(int maxValue)
        {
            if (maxValue < 0)
                throw new Exception("maxValue cannot be negative");

            return GetInt32(0, maxValue);
        }

        /// <summary>
        /// Works the same way with four raw bytes. For example, GetInt32(0, 10) with a raw value of
        /// -37 gives -37 % 10 = -7, Abs 7, result 7. PasswordGenerator relies on this exclusive
        /// upper bound.
        /// </summary>
        public int GetInt32(int minValue, int maxValue)
        {
            if (minValue > maxValue)
                throw new Exception("minValue cannot be greater than maxValue");

            var range = maxValue - minValue;
            if (range == 0)
                return minValue;

            var buffer = GetBuffer(4);
            var random = Math.Abs(BitConverter.ToInt32(buffer) % range);

            return minValue + random;
        }

        public long GetInt64()
        {
            return GetInt64(0, long.MaxValue);
        }

        public long GetInt64(long maxValue)
        {
            if (maxValue < 0)
                throw new Exception("maxValue cannot be negative");

            return GetInt64(0, maxValue);
        }

        /// <summary>
        /// Eight raw bytes feed the signed 64-bit remainder; otherwise the steps are the same as
        /// GetInt32.
        /// </summary>
        public long GetInt64(long minValue, long maxValue)
        {
            if (minValue > maxValue)
                throw new Exception("minValue cannot be greater than maxValue");

            var range = maxValue - minValue;
            if (range == 0)
                return minValue;

            var buffer = GetBuffer(8);
            var random = Math.Abs(BitConverter.ToInt64(buffer) % range);

            return minValue + random;
        }

        public ushort GetUInt16()
        {
            return GetUInt16(0, ushort.MaxValue);
        }

        public ushort GetUInt16(ushort maxValue)
        {
            if (maxValue < 0)
                throw new Exception("maxValue cannot be negative");

            return GetUInt16(0, maxValue);
        }

        /// <summary>
        /// An unsigned raw value is never negative, so the remainder needs no Math.Abs. For
        /// example, GetUInt16(100, 200) with a raw 65535 gives 65535 % 100 = 35, so the result is
        /// 135.
        /// </summary>
        public ushort GetUInt16(ushort minValue, ushort maxValue)
        {
            if (minValue > maxValue)
                throw new Exception("minValue cannot be greater than maxValue");

            // Subtracting two ushort values promotes them to int, so range and the remainder are
            // ints until the final cast.
            var range = maxValue - minValue;
            if (range == 0)
                return minValue;

            var buffer = GetBuffer(2);
            var random = BitConverter.ToUInt16(buffer) % range;

            return (ushort)(minValue + random);
        }

        public uint GetUInt32()
        {
            return GetUInt32(0, uint.MaxValue);
        }

        public uint GetUInt32(uint maxValue)
        {
            if (maxValue < 0)
                throw new Exception("maxValue cannot be negative");

            return GetUInt32(0, maxValue);
        }

        public uint GetUInt32(uint minValue, uint maxValue)
        {
            if (minValue > maxValue)
                throw new Exception("minValue cannot be greater than maxValue");

            var range = maxValue - minValue;
            if (range == 0)
                return minValue;

            var buffer = GetBuffer(4);
            var random = BitConverter.ToUInt32(buffer) % range;

            return minValue + random;
        }

        public ulong GetUInt64()
        {
            return GetUInt64(0, ulong.MaxValue);
        }

        public ulong GetUInt64(ulong maxValue)
        {
            if (maxValue < 0)
                throw new Exception("maxValue cannot be negative");

            return GetUInt64(0, maxValue);
        }

        /// <summary>
        /// GetUInt64() passes ulong.MaxValue, so range can span the whole type without any sign
        /// concern.
        /// </summary>
        public ulong GetUInt64(ulong minValue, ulong maxValue)
        {
            if (minValue > maxValue)
                throw new Exception("minValue cannot be greater than maxValue");

            var range = maxValue - minValue;
            if (range == 0)
                return minValue;

            var buffer = GetBuffer(8);
            var random = BitConverter.ToUInt64(buffer) % range;

            return minValue + random;
        }

        /// <summary>
        /// Raw bytes reinterpreted as a float can be NaN or infinity; such draws are repeated, so
        /// the result is always a number.
        /// </summary>
        public float GetSingle()
        {
            return GetSingle(0, float.MaxValue);
        }

        public float GetSingle(float maxValue)
        {
            if (maxValue < 0)
                throw new Exception("maxValue cannot be negative");

            return GetSingle(0, maxValue);
        }

        public float GetSingle(float minValue, float maxValue)
        {
            if (minValue > maxValue)
                throw new Exception("minValue cannot be greater than maxValue");

            // Result lies between minValue and maxValue; a NaN remainder is drawn again.
            var range = maxValue - minValue;
            if (range == 0)
                return minValue;

            float random;
            // GetBuffer runs again on each pass, so a rejected draw uses up its four bytes. An
            // infinite raw value also gives NaN under %, so the single IsNaN test covers both
            // cases.
            do
                random = Math.Abs(BitConverter.ToSingle(GetBuffer(4)) % range);
            while (float.IsNaN(random));

            return minValue + random;
        }

        public double GetDouble()
        {
            return GetDouble(0, double.MaxValue);
        }

        public double GetDouble(double maxValue)
        {
            if (maxValue < 0)
                throw new Exception("maxValue cannot be negative");

            return GetDouble(0, maxValue);
        }

        public double GetDouble(double minValue, double maxValue)
        {
            if (minValue > maxValue)
                throw new Exception("minValue cannot be greater than maxValue");

            var range = maxValue - minValue;
            if (range == 0)
                return minValue;

            // Same as the float case: raw bits may form NaN or infinity, so those draws repeat.
            double random;
            // Each retry reads eight fresh bytes, as in the float loop.
            do
                random = Math.Abs(BitConverter.ToDouble(GetBuffer(8)) % range);
            while (double.IsNaN(random));

            return minValue + random;
        }

        /// <summary>
        /// Copies the span into a new array owned by the caller, because the span points into
        /// _buffer and would change on the next refill. A length of 0 returns an empty array.
        /// </summary>
        public byte[] GetBytes(int length)
        {
            if (length < 0)
                throw new Exception("length cannot be negative");

            var buffer = new byte[length];
            GetBuffer(length).CopyTo(buffer);

            return buffer;
        }

        /// <summary>
        /// Returns the next size bytes of _buffer and refills the whole buffer when fewer than size
        /// unread bytes remain; the refill discards any leftover bytes. With the starting 8-byte
        /// buffer, a 4-byte request refills and returns bytes 0–3, and a second request returns
        /// bytes 4–7 without a refill.
        /// </summary>
        private Span<byte> GetBuffer(int size)
        {
            var unreadBytes = _buffer.Length - _position;
            if (unreadBytes < size)
            {
                // Growth happens only when the request is larger than the whole buffer. For
                // example, GetBytes(20) on the 8-byte buffer rounds to 32, which exceeds 8, so
                // power is reset to 20 and a 20-byte buffer replaces the old one.
                if (_buffer.Length < size)
                {
                    if (size > MaxBufferSize)
                        throw new Exception("Requested size greater than maximum allowed buffer size");

                    var power = RoundUpToPowerOfTwo(size);
                    if (power > _buffer.Length)
                        power = size;

                    _buffer = new byte[power];
                }

                // Reading starts over at the front of the freshly generated bytes.
                _position = 0;
                // A generator is created for each refill and disposed as the using block ends.
                using (var random = RandomNumberGenerator.Create())
                {
                    random.GetBytes(_buffer);
                }
            }

            var position = _position;
            _position += size;

            return _buffer.AsSpan(position, size);
        }

        /// <summary>
        /// Decrementing first keeps exact powers of two unchanged. The shifts copy the highest set
        /// bit into every lower bit, and the increment carries into the next power. For example, 20
        /// becomes 19 (10011), then 11111 (31), then 32; 16 becomes 15, then 16.
        /// </summary>
        private int RoundUpToPowerOfTwo(int i)
        {
            i--;
            i |= i >> 1;
            i |= i >> 2;
            i |= i >> 4;
            i |= i >> 8;
            i |= i >> 16;
            i++;
            return i;
        }
    }
}
