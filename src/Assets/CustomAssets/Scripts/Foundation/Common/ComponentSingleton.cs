/*
 * Gives a singleton type static access to a component of type T1 on the singleton's own object,
 * looked up on first use and cached on the instance; it yields null while no Instance exists.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.Common
{
    public class ComponentSingleton<T1, T2> : Singleton<T2> where T1 : Component where T2 : ComponentSingleton<T1, T2>
    {
        private T1 _t;

        public static T1 Component
        {
            get
            {
                return Instance == null ? null : Instance._t ?? (Instance._t = Instance.GetComponent<T1>());
            }
        }
    }
}
