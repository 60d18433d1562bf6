/*
 * Coordinates a game restart. Restart runs the registered callbacks in registration order and
 * forgets them, calls Utility.DestroyAllInScene, unloads unused assets and forces garbage
 * collection. It then runs the single UI action and loads SplashScene.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Assets.CustomAssets.Scripts.Foundation.Common
{
	public class RestartStrategy : NoObjSingleton<RestartStrategy>
	{
		private Action _uiAction;
		private readonly List<Action> _restartCallbackActions = new List<Action>();

		public void RegRestartCallback( Action callback )
		{
			_restartCallbackActions.Add( callback );
		}

		public void RegRestartUiAction( Action act )
		{
			_uiAction = act;
		}

		public void Restart()
		{
			foreach ( Action restartCallbackAction in _restartCallbackActions )
			{
				restartCallbackAction.Invoke();
			}

			_restartCallbackActions.Clear();
			Utility.DestroyAllInScene();
			Resources.UnloadUnusedAssets();
			GC.Collect();

			// Precondition: RegRestartUiAction must have been called first, since invoking a null
			// action throws here.
			_uiAction.Invoke();
			SceneManager.LoadScene( "SplashScene" );
		}
	}
}
