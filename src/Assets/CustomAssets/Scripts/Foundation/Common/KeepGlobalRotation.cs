/*
 * Records the world rotation at Awake and writes it back every Update, so the parent's rotation
 * does not turn this object.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.Common
{
	public class KeepGlobalRotation : MonoBehaviour
	{
		private Quaternion _rotation;

		protected void Awake()
		{
			_rotation = transform.rotation;
		}

		protected void Update()
		{
			transform.rotation = _rotation;
		}
	}
}
