/*
 * Destroys the parent GameObject, taking this object and its siblings with it; on a root object
 * the call has no effect.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.Common
{
    public class DestroyParentGameObject : MonoBehaviour
    {
        public void DestroyParent()
        {
            if (transform.parent != null)
            {
                Destroy(transform.parent.gameObject);
            }
        }
    }
}
