/*
 * Represents a serializable integer grid coordinate. It packs a coordinate into a single int index
 * and compares coordinates by value through static helpers.
 */
using System;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.Manager
{
    [Serializable]
    public class CoordPos
    {
        public CoordPos(int x, int y)
        {
            XCoord = x;
            YCoord = y;
        }

        public int Index
        {
            // The packed index is x*1000+y. For example, (12,345) gives 12345. Distinct
            // coordinates map to distinct indices only while y stays within 0..999.
            get { return XCoord * 1000 + YCoord; }
        }

        public static int GetCoordIndex(int x, int y)
        {
            return x * 1000 + y;
        }

        /// <summary>
        /// True when the two points share exactly one axis. Identical points return false.
        /// </summary>
        public static bool IsInSameLine(CoordPos coordPosA, CoordPos coordPosB)
        {
            return (coordPosA.XCoord == coordPosB.XCoord && coordPosA.YCoord != coordPosB.YCoord) ||
                   (coordPosA.XCoord != coordPosB.XCoord && coordPosA.YCoord == coordPosB.YCoord);
        }

        /// <summary>
        /// Compares field values, not references.
        /// </summary>
        public static bool IsEqual(CoordPos coordPosA, CoordPos coordPosB)
        {
            return coordPosA.XCoord == coordPosB.XCoord &&
                   coordPosA.YCoord == coordPosB.YCoord;
        }

        public static bool NotEqual(CoordPos coordPosA, CoordPos coordPosB)
        {
            return !IsEqual(coordPosA, coordPosB);
        }

        public override string ToString()
        {
            return string.Format("{0},{1}", XCoord, YCoord);
        }

        public int XCoord;

        public int YCoord;
    }
}
