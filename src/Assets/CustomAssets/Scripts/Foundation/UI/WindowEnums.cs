/*
 * Enums for window animation kinds and window layers.
 */
namespace Assets.CustomAssets.Scripts.Foundation.UI
{
    public enum WindowAni
    {
        /// <summary>
        /// Open and close values are interleaved rather than grouped: DownToUpOpen is 8, after
        /// DefaultClose at 7.
        /// </summary>
        DefaultOpen = 0,
        PopupOpen,
        AlphaFadeOpen,
        LeftInOpen,
        PopupClose,
        AlphaFadeClose,
        LeftOutClose,
        DefaultClose,
        DownToUpOpen,
        DownToUpClose,
        CloseAniNone
    }

    public enum WindowLayer
    {
        /// <summary>
        /// Layers run from SinglePVEUI at 0 to Effect at 8.
        /// </summary>
        SinglePVEUI = 0,
        GameGui,
        Window,
        Overlay,
        Popup,
        Guide,
        Tip,
        Error,
        Effect
    }
}
