/*
 * On the first Update after enabling, makes the loaded scene named SceneName the active scene.
 * Disabling clears the flag, so the next enable repeats it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Assets.CustomAssets.Scripts.Foundation.Common
{
	public class SetSceneActive : MonoBehaviour
	{
		[SerializeField] protected string SceneName = "Scenes_Main City";
		private                    bool   sceneActivated;

		private void Update()
		{
			if ( !this.sceneActivated )
			{
				this.sceneActivated = true;
				SceneManager.SetActiveScene( SceneManager.GetSceneByName( this.SceneName ) );
			}
		}

		protected void OnDisable()
		{
			this.sceneActivated = false;
		}
	}
}
