/*
 * Unity component whose Start and Update methods have empty bodies.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.Common
{
	public class Platform : MonoBehaviour
	{
		private void Start()
		{
			
		}

		private void Update()
		{
		}
	}
}
