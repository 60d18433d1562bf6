/*
 * Two audio enums, a two-value layer type and a five-value template type, both starting at 0 with
 * Background.
 */
namespace Assets.CustomAssets.Scripts.Foundation.Sound.Audio
{
    public enum AudioLayerType
    {
        Background = 0,
        Effect
    }

    public enum AudioTemplateType
    {
        Background = 0,
        Ui,
        Battle,
        NonLoopBackground,
        Ambient
    }
}
