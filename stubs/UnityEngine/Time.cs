// Stand-in for the Unity engine: Time, advanced by EngineLoop.RunFrame.
namespace UnityEngine
{
    public class Time
    {
        internal static double s_Time, s_UnscaledTime, s_Realtime, s_TimeSinceLevelLoad;
        internal static float s_DeltaTime, s_UnscaledDeltaTime;
        internal static int s_FrameCount;
        static float s_TimeScale = 1f;

        public static float time => (float)s_Time;
        public static float deltaTime => s_DeltaTime;
        public static float unscaledTime => (float)s_UnscaledTime;
        public static float unscaledDeltaTime => s_UnscaledDeltaTime;
        /// <summary>
        /// Returns the raw deltaTime of the current frame, whereas Unity smooths this value over
        /// recent frames.
        /// </summary>
        public static float smoothDeltaTime => s_DeltaTime;
        public static float timeSinceLevelLoad => (float)s_TimeSinceLevelLoad;
        public static float realtimeSinceStartup => (float)s_Realtime;
        public static float fixedTime => (float)s_Time;
        public static float fixedUnscaledTime => (float)s_UnscaledTime;
        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static float maximumDeltaTime { get; set; } = 0.3333333f;
        public static float maximumParticleDeltaTime { get; set; } = 0.03f;
        public static int frameCount => s_FrameCount;
        public static int renderedFrameCount => s_FrameCount;
        public static int captureFramerate { get; set; }
        /// <summary>
        /// Always false in this stub, whereas Unity reports true while FixedUpdate callbacks run.
        /// </summary>
        public static bool inFixedTimeStep => false;
        public static float timeScale
        {
            get => s_TimeScale;
            set => s_TimeScale = value < 0f ? 0f : value;
        }

        internal static void ResetAll()
        {
            s_Time = s_UnscaledTime = s_Realtime = s_TimeSinceLevelLoad = 0;
            s_DeltaTime = s_UnscaledDeltaTime = 0f;
            s_FrameCount = 0;
            s_TimeScale = 1f;
        }
    }
}
