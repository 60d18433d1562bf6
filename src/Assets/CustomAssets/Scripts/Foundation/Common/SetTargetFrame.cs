/*
 * Persistent singleton that applies TargetFrame (30 unless set in the Inspector) to
 * Application.targetFrameRate in Awake. The context menu reapplies it, and RefreshFrame sets any
 * rate without an instance.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.Common
{
	public class SetTargetFrame : Singleton<SetTargetFrame>
	{
		[SerializeField]
		protected int                                       TargetFrame = 30;

		[ContextMenu( "Refresh To Target Frame" )]
		public void RefreshToTargetFrame()
		{
			RefreshFrame( TargetFrame );
		}
		
		public static void RefreshFrame( int targetFrame )
		{
			Application.targetFrameRate = targetFrame;
		}

		protected override void Awake()
		{
			base.Awake();
			RefreshToTargetFrame();
		}
	}
}
