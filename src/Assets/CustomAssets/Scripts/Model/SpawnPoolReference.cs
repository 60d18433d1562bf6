/*
 * Exposes a static SpawnPool slot, Current, that any code can set and read.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using PathologicalGames;

namespace Assets.CustomAssets.Scripts.Model
{
    public class SpawnPoolReference : NoObjSingleton<SpawnPoolReference>
    {
        static public SpawnPool Current;

    }
}
