/*
 * Holds an Inspector-assigned Root GameObject; nothing in this class reads it.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.Common
{
	public class SceneRoot : MonoBehaviour
	{
		[SerializeField] protected GameObject Root;
	}
}
