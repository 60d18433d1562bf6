/*
 * Spins the object every frame about RotateAxis in its local space, at Speed degrees per second.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.Common
{
	public class Rotate : MonoBehaviour
	{
		[SerializeField] protected float   Speed;
		[SerializeField] protected Vector3 RotateAxis;

		protected void OnEnable()
		{
			
		}

		protected void Update()
		{
			transform.Rotate( RotateAxis, Speed * Time.deltaTime );
		}
	}
}
