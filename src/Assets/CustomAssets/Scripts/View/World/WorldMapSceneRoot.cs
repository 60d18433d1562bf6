/*
 * Records a new-user tracking step the first time the world map scene starts in a first play, then
 * clears the first-play flag so it is only sent once.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.LoadingProgress;
using Assets.CustomAssets.Scripts.Foundation.TrackUtil;

namespace Assets.CustomAssets.Scripts.View.World
{
    public class WorldMapSceneRoot : SceneRoot
    {
        protected void Start()
        {
            if (LoadingSceneFirstPlayItem.IsFirstPlayGame())
            {
                TrackController.TrackNewUser("25_World");
                LoadingSceneFirstPlayItem.SetFirstPlay(false);
            }
        }
    }
}
