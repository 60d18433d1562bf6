/*
 * Keeps one static name-to-GameObject table shared by all instances. Enabling registers each
 * listed object under its name, disabling removes the non-null ones, and Get returns null for
 * unknown names.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.Common
{
	public class RegisterGameObjectWithName : MonoBehaviour
	{
		private static readonly Dictionary<string, GameObject> NameGameObjectDictionary = new Dictionary<string, GameObject>();
		[SerializeField] protected GameObject[] GameObjects;

		public static GameObject Get( string name )
		{
			return NameGameObjectDictionary.ContainsKey( name ) ? NameGameObjectDictionary[name] : null;
		}

		protected void OnEnable()
		{
			foreach ( GameObject gameObject in GameObjects )
			{
				// Dictionary.Add throws if an enabled registration already uses the same name.
				NameGameObjectDictionary.Add( gameObject.name, gameObject );
			}
		}

		protected void OnDisable()
		{
			foreach ( GameObject gameObject in GameObjects.Where( gO => gO != null ) )
			{
				NameGameObjectDictionary.Remove( gameObject.name );
			}
		}
	}
}
