/*
 * Stores a 3D vector as three Fix32 components and builds its length, normalisation and arithmetic
 * on Fix32 operations, so all results stay in fixed point.
 */
using System;

namespace FixedMath
{
    /// <summary>A position or direction in the battle logic, in fixed-point coordinates.</summary>
    [Serializable]
    public struct Vector3F : IEquatable<Vector3F>
    {
        public Fix32 x;
        public Fix32 y;
        public Fix32 z;

        public static readonly Vector3F Zero = new Vector3F(Fix32.Zero, Fix32.Zero, Fix32.Zero);

        public Vector3F(Fix32 x, Fix32 y, Fix32 z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public Fix32 SqrtMagnitude
        {
            // Returns the sum of squared components with no root taken; Magnitude applies the
            // Fix32 square root on top.
            get { return x * x + y * y + z * z; }
        }

        public Fix32 Magnitude
        {
            get { return Fix32.Sqrt(SqrtMagnitude); }
        }

        public Vector3F Normalized
        {
            get
            {
                Fix32 magnitude = Magnitude;
                // A zero-length vector returns Zero instead of dividing, which would throw
                // DivideByZeroException; for example, (3, 4, 0) has magnitude 5 and normalises to
                // about (0.6, 0.8, 0).
                return magnitude == Fix32.Zero ? Zero : new Vector3F(x / magnitude, y / magnitude, z / magnitude);
            }
        }

        public static Fix32 DistanceSquared(Vector3F a, Vector3F b)
        {
            // Skips the square root, so callers can compare distances against a squared range.
            return (a - b).SqrtMagnitude;
        }

        public static Vector3F operator +(Vector3F a, Vector3F b) { return new Vector3F(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3F operator -(Vector3F a, Vector3F b) { return new Vector3F(a.x - b.x, a.y - b.y, a.z - b.z); }
        public static Vector3F operator -(Vector3F a) { return new Vector3F(-a.x, -a.y, -a.z); }
        public static Vector3F operator *(Vector3F a, Fix32 d) { return new Vector3F(a.x * d, a.y * d, a.z * d); }
        public static Vector3F operator *(Fix32 d, Vector3F a) { return a * d; }
        /// <summary>
        /// Dividing by a zero scalar throws from Fix32 division.
        /// </summary>
        public static Vector3F operator /(Vector3F a, Fix32 d) { return new Vector3F(a.x / d, a.y / d, a.z / d); }
        public static bool operator ==(Vector3F a, Vector3F b) { return a.Equals(b); }
        public static bool operator !=(Vector3F a, Vector3F b) { return !a.Equals(b); }

        public bool Equals(Vector3F other) { return x == other.x && y == other.y && z == other.z; }
        public override bool Equals(object obj) { return obj is Vector3F other && Equals(other); }
        /// <summary>
        /// HashCode.Combine mixes with a per-process seed, so hash values differ between runs and
        /// should not be stored or sent.
        /// </summary>
        public override int GetHashCode() { return HashCode.Combine(x, y, z); }
        public override string ToString() { return "(" + x + ", " + y + ", " + z + ")"; }
    }
}
