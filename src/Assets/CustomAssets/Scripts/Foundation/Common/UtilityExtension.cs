using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.Common
{
    public static class UtilityExtension
    {
        /// <summary>
        /// 递归设置 GameObject 的 layer
        /// </summary>
        public static void ChangeLayersRecursively(this Transform trans, string name)
        {
            // The layer is applied to this object and then to every descendant, however deep.
            trans.gameObject.layer = LayerMask.NameToLayer(name);
            foreach (Transform child in trans)
            {
                ChangeLayersRecursively(child, name);
            }
        }

        /// <summary>
        /// Returns the existing component if there is one. Outside play mode a missing component is
        /// not added, so the result can be null.
        /// </summary>
        public static T AddMissingComponent<T>(this GameObject go) where T : Component
        {
            var retComponent = go.GetComponent<T>();
            if (retComponent == null && Application.isPlaying)
            {
                retComponent = go.AddComponent<T>();
            }
            return retComponent;
        }
    }
}
