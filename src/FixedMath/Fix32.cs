/*
 * Represents a signed fixed-point number as a long that counts units of 2^-32, so integer
 * arithmetic on the raw value gives repeatable results. Conversions from int shift left by 32
 * bits, and conversions from float, double and decimal scale by 2^32 and round; conversions back
 * shift right or divide. Multiplication and division widen to Int128, so intermediate products
 * keep all their bits before scaling back.
 */
using System;

namespace FixedMath
{
    /// <summary>
    /// Fixed-point number for the battle logic: a 64-bit raw value with 32 fractional bits, so that the same
    /// battle input gives the same result on every device.
    /// </summary>
    [Serializable]
    public struct Fix32 : IEquatable<Fix32>, IComparable<Fix32>
    {
        private const int FractionalBits = 32;
        /// <summary>
        /// One is 2^32 raw, so 1.5 has raw value 6442450944.
        /// </summary>
        private const long OneRaw = 1L << FractionalBits;

        public readonly long RawValue;

        public static readonly Fix32 Zero = new Fix32(0L);
        public static readonly Fix32 One = new Fix32(OneRaw);

        private Fix32(long rawValue)
        {
            RawValue = rawValue;
        }

        public Fix32(int value)
        {
            RawValue = (long)value << FractionalBits;
        }

        public Fix32(float value)
        {
            // Rounds to the nearest raw step; for example, 0.25f gives raw 1073741824. Math.Round
            // sends exact midpoints to the even neighbour.
            RawValue = (long)Math.Round((double)value * OneRaw);
        }

        public static Fix32 FromRaw(long rawValue)
        {
            return new Fix32(rawValue);
        }

        public static implicit operator Fix32(int value) { return new Fix32(value); }
        public static explicit operator Fix32(long value) { return new Fix32(value << FractionalBits); }
        public static implicit operator Fix32(float value) { return new Fix32(value); }
        public static explicit operator Fix32(double value) { return new Fix32((long)Math.Round(value * OneRaw)); }
        public static explicit operator Fix32(decimal value) { return new Fix32((long)Math.Round(value * OneRaw)); }

        /// <summary>
        /// The arithmetic shift drops the fraction toward negative infinity, so -1.5 converts to
        /// -2, not -1.
        /// </summary>
        public static explicit operator int(Fix32 value) { return (int)(value.RawValue >> FractionalBits); }
        public static explicit operator long(Fix32 value) { return value.RawValue >> FractionalBits; }
        public static implicit operator float(Fix32 value) { return (float)((double)value.RawValue / OneRaw); }
        public static explicit operator double(Fix32 value) { return (double)value.RawValue / OneRaw; }
        public static explicit operator decimal(Fix32 value) { return (decimal)value.RawValue / OneRaw; }

        public static Fix32 operator +(Fix32 a, Fix32 b) { return new Fix32(a.RawValue + b.RawValue); }
        public static Fix32 operator -(Fix32 a, Fix32 b) { return new Fix32(a.RawValue - b.RawValue); }
        public static Fix32 operator -(Fix32 a) { return new Fix32(-a.RawValue); }
        /// <summary>
        /// The Int128 product carries 64 fractional bits, and the shift brings it back to 32. For
        /// example, 1.5 * 2 gives raw 3·2^64 &gt;&gt; 32 = 3·2^32, which is 3.
        /// </summary>
        public static Fix32 operator *(Fix32 a, Fix32 b) { return new Fix32((long)(((Int128)a.RawValue * b.RawValue) >> FractionalBits)); }

        public static Fix32 operator /(Fix32 a, Fix32 b)
        {
            if (b.RawValue == 0) throw new DivideByZeroException();
            // Shifting the dividend up by 32 bits first keeps the quotient at 32 fractional bits;
            // Int128 division truncates toward zero, so 1 / 3 yields raw 1431655765.
            return new Fix32((long)(((Int128)a.RawValue << FractionalBits) / b.RawValue));
        }

        /// <summary>
        /// Both operands share the same scale, so the raw remainder is the fixed-point remainder;
        /// its sign follows a, and a zero b throws from the long division.
        /// </summary>
        public static Fix32 operator %(Fix32 a, Fix32 b) { return new Fix32(a.RawValue % b.RawValue); }

        public static bool operator ==(Fix32 a, Fix32 b) { return a.RawValue == b.RawValue; }
        public static bool operator !=(Fix32 a, Fix32 b) { return a.RawValue != b.RawValue; }
        public static bool operator <(Fix32 a, Fix32 b) { return a.RawValue < b.RawValue; }
        public static bool operator >(Fix32 a, Fix32 b) { return a.RawValue > b.RawValue; }
        public static bool operator <=(Fix32 a, Fix32 b) { return a.RawValue <= b.RawValue; }
        public static bool operator >=(Fix32 a, Fix32 b) { return a.RawValue >= b.RawValue; }

        public static Fix32 Abs(Fix32 value) { return value.RawValue < 0 ? -value : value; }
        public static Fix32 Max(Fix32 a, Fix32 b) { return a > b ? a : b; }
        public static Fix32 Min(Fix32 a, Fix32 b) { return a < b ? a : b; }

        /// <summary>Square root by integer Newton steps on the raw value, exact to the last fractional bit.</summary>
        public static Fix32 Sqrt(Fix32 value)
        {
            if (value.RawValue < 0) throw new ArgumentOutOfRangeException(nameof(value));
            if (value.RawValue == 0) return Zero;
            // Scaling the raw value up by 2^32 makes the integer root of n equal the raw value of
            // the real root: sqrt(v·2^64) = sqrt(v)·2^32.
            UInt128 n = (UInt128)(ulong)value.RawValue << FractionalBits;
            UInt128 x = n;
            UInt128 y = (x + 1) / 2;
            // Newton steps from x = n fall monotonically and stop once y is no longer smaller,
            // leaving x at the floor of the root; for example, value 4 ends at raw 2^33, which is
            // 2.
            while (y < x)
            {
                x = y;
                y = (x + n / x) / 2;
            }
            return new Fix32((long)x);
        }

        public bool Equals(Fix32 other) { return RawValue == other.RawValue; }
        public override bool Equals(object obj) { return obj is Fix32 other && Equals(other); }
        public override int GetHashCode() { return RawValue.GetHashCode(); }
        public int CompareTo(Fix32 other) { return RawValue.CompareTo(other.RawValue); }
        public override string ToString() { return ((double)this).ToString("0.####"); }
    }
}
