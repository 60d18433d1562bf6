/*
 * Singleton that holds a time-scale target: assigning a new value to CurrentTimeScale starts a
 * lerp through Utility.ChangeTimeScaleLerp with the fixed factor 0.06, and assigning the current
 * value does nothing. The context-menu method copies the inspector field TimeScale into it.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;

namespace Assets.CustomAssets.Scripts.View.TimeController
{
    public class TimeController : Singleton<TimeController>
    {
        private const float _scaleFactor = 0.06f;

        public float TimeScale = 0f;
        private float _currentTimeScale = 0f;

        public float CurrentTimeScale
        {
            get { return _currentTimeScale; }
            set {
                if (_currentTimeScale == value) { return; }
                _currentTimeScale = value;
                Utility.ChangeTimeScaleLerp(_currentTimeScale, _scaleFactor);
            }
        }
        
        private bool _isScaleing = false;
        public bool IsScaleing { get { return _isScaleing; } }

        [UnityEngine.ContextMenu("TestTimeController")]
        public void TestTimeController()
        {
            CurrentTimeScale = TimeScale;
        }
    }
}
