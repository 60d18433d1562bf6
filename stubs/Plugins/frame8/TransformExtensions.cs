// Stands for the transform helpers of Optimized ScrollView Adapter (frame8.Logic.Misc.Other.Extensions).
using UnityEngine;

namespace frame8.Logic.Misc.Other.Extensions
{
    public static class TransformExtensions
    {
        /// <summary>The direct children, in sibling order.</summary>
        public static Transform[] GetChildren(this Transform tr)
        {
            var children = new Transform[tr.childCount];
            for (int i = 0; i < children.Length; i++) children[i] = tr.GetChild(i);
            return children;
        }
    }
}
