/*
 * Holds a scene id, its best star count, pass state and passed ids.
 */
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.Player
{
    public class PlayerPve
    {
        public int MaxStar;

        public bool Passed;

        public List<int> PassIds;

        public int SceneId;
    }
}
