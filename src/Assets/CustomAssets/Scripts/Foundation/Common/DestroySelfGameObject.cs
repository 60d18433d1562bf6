/*
 * Destroys this GameObject and its children, which Unity removes at the end of the frame.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.Common
{
    public class DestroySelfGameObject : MonoBehaviour
    {
        public void DestroySelf()
        {
            Destroy(gameObject);
        }
    }
}
