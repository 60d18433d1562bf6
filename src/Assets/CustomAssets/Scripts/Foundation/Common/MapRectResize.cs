/*
 * Computes which integer grid cells leave and which enter when one inclusive rectangle is replaced
 * by another. FindDelta scans the bounding box of both rectangles cell by cell and puts each cell
 * into Del (only in the old one) or Add (only in the new one); cells in both or in neither are
 * ignored. The returned MapDelta is one static instance that every call clears and refills, so
 * callers must copy its lists before calling again.
 */
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Foundation.Common
{
	public static class MapRectResize
	{
		public class MapVector
		{
			public int X;
			public int Y;

			public MapVector( int x, int y )
			{
				this.X = x;
				this.Y = y;
			}
		}

		public class MapRect
		{
			public MapVector BL; //bottom left
			public MapVector TR; //top right

			public MapRect( int blX, int blY, int trX, int trY )
			{
				BL = new MapVector( blX, blY );
				TR = new MapVector( trX, trY );
			}

			/// <summary>
			/// Legal means BL is neither right of nor above TR; a one-cell rectangle with BL equal
			/// to TR is legal.
			/// </summary>
			public bool IsLegal()
			{
				if ( BL.X > TR.X || BL.Y > TR.Y )
				{
					return false;
				}

				return true;
			}

			public bool IsInside( int x, int y )
			{
				if ( x < BL.X || x > TR.X || y < BL.Y || y > TR.Y )
				{
					return false;
				}

				return true;
			}
		}

		public class MapDelta
		{
			public List<MapVector> Del;
			public List<MapVector> Add;

			public MapDelta()
			{
				Del = new List<MapVector>();
				Add = new List<MapVector>();
			}

			public void Clear()
			{
				Del.Clear();
				Add.Clear();
			}
		}
		
		public static MapDelta FindDelta( MapRect from, MapRect to )
		{
			if ( from == null || to == null || !from.IsLegal() || !to.IsLegal() )
			{
				EDebug.Log( "Input Data is not legal" );
				return null;
			}
			Delta.Clear();
			MapVector min = new MapVector( 0, 0 );
			MapVector max = new MapVector( 0, 0 );
			min.X = from.BL.X > to.BL.X ? to.BL.X : from.BL.X;
			min.Y = from.BL.Y > to.BL.Y ? to.BL.Y : from.BL.Y;
			max.X = from.TR.X > to.TR.X ? from.TR.X : to.TR.X;
			max.Y = from.TR.Y > to.TR.Y ? from.TR.Y : to.TR.Y;

			// Example: going from (0,0)-(1,1) to (1,0)-(2,1) puts (0,0) and (0,1) in Del and (2,0)
			// and (2,1) in Add.
			for ( int i = min.X; i <= max.X; i++ )
			{
				for ( int j = min.Y; j <= max.Y; j++ )
				{
					bool isInFrom = from.IsInside( i, j );
					bool isInTo   = to.IsInside( i, j );
					if ( isInFrom && !isInTo )
					{
						Delta.Del.Add( new MapVector( i, j ) );
					}

					if ( !isInFrom && isInTo )
					{
						Delta.Add.Add( new MapVector( i, j ) );
					}
				}
			}
			return Delta;
		}

		private static readonly MapDelta Delta = new MapDelta();
	}
}
