/*
 * Sound enums for button sound ids, click playback modes, music button ids, background track ids
 * and a music-or-sound switch; each starts at 0 and counts up.
 */
namespace Assets.CustomAssets.Scripts.Foundation.Sound
{
    public enum ButtonSound
    {
        SFX_button = 0,
        SFX_Error,
        SFX_Cancel
    }

    public enum ClickType
    {
        MultiClickMultiSound = 0,
        MultiClickSingleSound,
        SoundWhenLastSoundEnd
    }

    public enum MusicButton
    {
        SFX_Open = 0,
        SFX_Close,
        SFX_Lordup,
        SFX_Levelup,
        SFX_Advanced,
        SFX_Forge,
        SFX_CardGet,
        SFX_Buy,
        SFX_Sell,
        SFX_HeroReady,
        SFX_GotoBattle,
        SFX_BattleBegin,
        SFX_Number,
        SFX_StarFly,
        SFX_ItmeFly,
        /// <summary>
        /// SFX_Clarion is 15, the last of sixteen values.
        /// </summary>
        SFX_Clarion
    }

    public enum MusicGround
    {
        NO = 0,
        M_Opening,
        M_Beginning,
        M_Castle,
        M_CityHell,
        M_Tavern,
        M_Smithy,
        M_Fair,
        M_Museum,
        M_Prepare,
        M_Battle,
        M_Tomyris,
        SFX_Win,
        /// <summary>
        /// SFX_Win and SFX_Lose follow the M_ entries, at 12 and 13.
        /// </summary>
        SFX_Lose
    }

    public enum SoundTypeContral
    {
        music = 0,
        /// <summary>
        /// music is 0 and sound is 1.
        /// </summary>
        sound
    }
}
