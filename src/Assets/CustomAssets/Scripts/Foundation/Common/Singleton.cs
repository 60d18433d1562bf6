/*
 * MonoBehaviour singleton: Instance returns the cached component, else finds an active one in the
 * scene, else creates a new GameObject named after T. Awake keeps the whole root hierarchy across
 * scene loads. OnDisable drops the cache, so the next read searches again.
 */
using UnityEngine;
using Object = UnityEngine.Object;

namespace Assets.CustomAssets.Scripts.Foundation.Common
{
	public abstract class Singleton<T> : MonoBehaviour where T : MonoBehaviour
	{
		protected static     T      InstanceField;

		public static T Instance
		{
			get
			{
				if ( InstanceField == null )
				{
					InstanceField = (T) FindObjectOfType( typeof(T) );
				}

				if ( InstanceField != null )
				{
					return InstanceField;
				}

				GameObject @object = new GameObject( typeof(T).ToString() );
				InstanceField = @object.AddComponent<T>();

				return InstanceField;
			}
		}

		protected virtual void Awake()
		{
			Object.DontDestroyOnLoad( transform.root.gameObject );
		}

		protected virtual void OnDestroy()
		{
		}

		protected virtual void OnDisable()
		{
			InstanceField = null;
		}
	}
}
