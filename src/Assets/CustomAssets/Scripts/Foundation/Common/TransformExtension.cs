using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.Common
{
    public static class TransformExtension
    {
        /// <summary>
        /// The first descendant, at any depth, with the name (children before grandchildren of
        /// later children), or null.
        /// </summary>
        public static GameObject FindChildDeep(this Transform parent, string name)
        {
            foreach (Transform child in parent)
            {
                if (child.name == name)
                {
                    return child.gameObject;
                }
                var found = FindChildDeep(child, name);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }
    }
}
