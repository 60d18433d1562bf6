/*
 * Names two world animation kinds: Move takes 0, Attack takes 1.
 */
namespace CustomAssets.Scripts.View.World.worldanimation {
    public enum AniType
    {
        Move,
        Attack,
    };
}
