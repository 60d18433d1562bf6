/*
 * Lazy per-type singleton for MonoBehaviours. The first read of Instance creates a persistent
 * GameObject named after T, adds T to it and parents it under the SingletonRoot object. The field
 * is set only in the getter, so a T already placed in a scene is not returned by Instance.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.BattleView.Tools
{
    /// <summary>
    /// 场景中挂载在GameObject上的单例基类
    /// </summary>
    public abstract class SingletonUnity<T> : MonoBehaviour where T : MonoBehaviour
    {
        /// <summary>
        /// 在没有实例时先建立Gameobject，获取Instance的自动挂载
        /// </summary>
        public static T Instance
        {
            get
            {
                if (instance == null)
                {
                    GameObject singletonGo = new GameObject("Singleton_" + (typeof(T)).ToString());
                    // DontDestroyOnLoad is applied while the object has no parent; the root it is
                    // then moved under is made persistent the same way.
                    DontDestroyOnLoad(singletonGo);
                    instance = singletonGo.AddComponent<T>();
                    // Every other singleton goes under SingletonRoot; the root itself has no parent.
                    if (!(instance is SingletonRoot))
                    {
                        // Reading SingletonRoot.Instance here creates the root on first use,
                        // before any other singleton is parented to it.
                        singletonGo.transform.SetParent(SingletonRoot.Instance.transform);
                    }
                }

                return instance;
            }
        }

        /// <summary>
        /// Static fields are per closed generic type, so each T keeps its own instance.
        /// </summary>
        private static T instance;
    }
}
