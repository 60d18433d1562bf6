/*
 * Members a PVE launcher owner exposes: an id, a projectile speed, a target point and an aim
 * state.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Pve
{
    public interface IPveLauncherOwner
    {
        long Id();

        float ProjectileSpeed { get; }

        Vector3 GetTarget();

        bool IsAimed();
    }
}
