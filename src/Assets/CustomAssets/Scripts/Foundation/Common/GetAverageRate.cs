/*
 * From an Inspector context menu, logs the mean of Point weighted by Number. For example, Point 3
 * with Number 2 and Point 6 with Number 1 give (6 + 6) / 3 = 4.
 */
using System;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.Common
{
	[Serializable]
	public class PointNumberInfo
	{
		public float Point;
		public float Number;
	}

	public class GetAverageRate : MonoBehaviour
	{
		public PointNumberInfo[] PointNumberInfos;

		[ContextMenu( "Log Average Rate" )]
		public void LogAverageRate()
		{
			float allPoint = 0f;
			float count = 0f;
			foreach ( PointNumberInfo pointNumberInfo in PointNumberInfos )
			{
				allPoint += pointNumberInfo.Point * pointNumberInfo.Number;
				count += pointNumberInfo.Number;
			}

			EDebug.Log( allPoint / count );
		}
	}
}
