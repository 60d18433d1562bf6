/*
 * Empty MonoBehaviour base type for UI sound components such as ToggleSoundController.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.Sound
{
	public class UiSoundController :MonoBehaviour
	{
	
	}
}
