// Stand-in for the Unity engine: UnityEngine.Video.VideoPlayer (nothing is shown; it only keeps its state).
namespace UnityEngine.Video
{
    public sealed class VideoPlayer : Behaviour
    {
        public bool isPrepared { get; private set; }

        public void Play()
        {
            isPrepared = true;
        }
    }
}
