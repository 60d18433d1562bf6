/*
 * Deactivates a GameObject on request: the assigned DisableObj when set, otherwise the object
 * holding this component, but never both.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.Common
{
    /// <summary>
    /// 触发禁用当前gameObject
    /// </summary>
    public class DisableSelfGameObject : MonoBehaviour
    {
        public GameObject DisableObj;

        public void DisableSelf()
        {
            if (DisableObj == null)
            {
                gameObject.SetActive(false);
            }
            else
            {
                DisableObj.SetActive(false);
            }
        }
    }
}
