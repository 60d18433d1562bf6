/*
 * Declares spawn and despawn mode values, and a pool contract that hands out a Transform for a
 * prefab and takes one back.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.ObjectPool
{
    public enum ESpawnDespawnMode
    {
        None = 0,
        Enable,
        Layer,
        Position,
        Scale
    }

    public interface IPool
    {
        Transform Spawn(Transform prefab);

        void Despawn(Transform gameObj);
    }
}
