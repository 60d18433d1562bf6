/*
 * Keeps this object's whole hierarchy across scene loads, then removes this component;
 * DontDestroyOnLoad works on a root object, hence transform.root.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.Common
{
    public class DontDestroyOnLoad : MonoBehaviour
    {
        public void Awake()
        {
            DontDestroyOnLoad(transform.root.gameObject);
            Destroy(this);
        }
    }
}
