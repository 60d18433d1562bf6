/*
 * Measures frame rate over wall-clock intervals of at least UpdateInterval seconds and keeps a
 * running mean of those samples. When toggled on, it draws both values with immediate-mode GUI.
 * Update publishes one sample per interval and OnGUI only reads the values. Start switches average
 * capture on.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.Common
{
	public class FPS : Singleton<FPS>
	{
		[SerializeField]
		protected float UpdateInterval = 0.5f;
		private float _lastInterval;
		private int _frames;
		private float _fps;
		private float _avgFps;
		private bool _captureAvgFps;
		private int _totalCapturedFps;
		
		private bool _fpsEnabled;

		private const float DeviceY = 80f;

		protected void Start()
		{
			_lastInterval = Time.realtimeSinceStartup;
			_frames = 0;
			useGUILayout = false;

			ToggleCaptureAverageFps( true );
		}

		public void ToggleFps()
		{
			_fpsEnabled = !_fpsEnabled;
		}
		
		protected void Update()
		{
			_frames++;
			float timeNow = Time.realtimeSinceStartup;
			if ( timeNow > _lastInterval + UpdateInterval )
			{
				_fps = _frames / ( timeNow - _lastInterval );
				_frames = 0;
				_lastInterval = timeNow;
				if ( _captureAvgFps )
				{
					// Incremental mean: with an average of 40 over 2 samples and a new sample of
					// 50, the pre-increment makes the divisor 3, giving (80 + 50) / 3 ≈ 43.33.
					_avgFps = ( _avgFps * _totalCapturedFps + _fps ) / ( ++_totalCapturedFps );
				}
			}
		}

		protected void OnGUI()
		{
			if ( !_fpsEnabled ) return;
			
			GUI.color = Color.green;
			GUIStyle style = GUI.skin.label;
			style.fontSize = 24;
			GUI.skin.label = style;
			
			GUI.Label( new Rect( 100f, DeviceY, 200, 60 ), "fps: " + _fps.ToString( "f2" ) );
			GUI.Label( new Rect( 100f, DeviceY + 30f, 200, 60 ), "avg fps: " + _avgFps.ToString( "f2" ) );
			GUI.color = Color.white;
		}

		public float AverageFPS
		{
			get { return _avgFps; }
		}
		

		public void ToggleCaptureAverageFps( bool capture )
		{
			// The mean resets only when capture goes from off to on; calling with true while
			// already capturing keeps accumulating.
			if ( !_captureAvgFps && capture )
			{
				_totalCapturedFps = 0;
				_avgFps = 0;
			}
			_captureAvgFps = capture;
		}
	}
}
