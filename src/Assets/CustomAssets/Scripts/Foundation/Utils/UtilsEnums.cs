/*
 * Utility enums for scenes, languages, localization status and scene states; two of them start at
 * 1 instead of 0, and one has gaps.
 */
namespace Assets.CustomAssets.Scripts.Foundation.Utils
{
    public enum CodSceneEnums
    {
        /// <summary>
        /// Starts at 1, so Ac130 is 5 and no member is 0; default(CodSceneEnums) matches no name.
        /// </summary>
        CityScene = 1,
        WorldMap,
        PVP,
        Formation,
        Ac130
    }

    public enum LangEnum
    {
        /// <summary>
        /// Unknown is 0, so ZhCn is 9 and Turkish is 12.
        /// </summary>
        Unknown = 0,
        English,
        French,
        Italian,
        German,
        Spanish,
        Portuguese,
        Russian,
        Korean,
        ZhCn,
        ZhTw,
        Japanese,
        Turkish
    }

    public enum LocStatus
    {
        Missing = 0,
        Source,
        Placeholder,
        For_Translation,
        Translated
    }

    public enum SceneStateEnum
    {
        /// <summary>
        /// Values are explicit and skip 6, 17, 19 and 20, so arithmetic across the range can land
        /// on unnamed values.
        /// </summary>
        LoadPrePve = 1,
        LoadWorldMap = 2,
        PrePveComplete = 3,
        PveEnter = 4,
        PveComplete = 5,
        PvpPlaybackEnter = 7,
        PvpFormationEnter = 8,
        PvpFormationComplete = 9,
        CitySceneEnter = 10,
        WorldMapEnter = 11,
        PveHomeEnter = 12,
        EarthEnter = 13,
        HeroDisplayEnter = 14,
        ArmyDisplayEnter = 15,
        LoadingSceneEnter = 16,
        MovieEnter = 18,
        PveFormationScene1 = 21,
        PveFormationScene2 = 22,
        WorldBossBattleScene = 23,
        WorldAnimationScene = 24,
        PvpScene = 25
    }
}
