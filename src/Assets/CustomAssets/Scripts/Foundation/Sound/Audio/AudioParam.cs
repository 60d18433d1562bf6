/*
 * Options for Audio.InitAudio: Volume sets its own volume factor and isLoop sets AudioSource.loop.
 */
namespace Assets.CustomAssets.Scripts.Foundation.Sound.Audio
{
    public class AudioParam
    {
        public float Volume = 1f;
        public bool isLoop;
    }
}
