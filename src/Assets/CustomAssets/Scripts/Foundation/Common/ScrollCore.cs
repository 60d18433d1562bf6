/*
 * Virtualizes a ScrollRect list: each ScrollBase gives one entry's size and template Transform.
 * Only entries whose span overlaps the viewport get a GameObject spawned from the Pool on the same
 * object, and the rest are despawned. _dataList holds entries in order, _dataDic maps list index
 * to entry, and _showRectDic maps list index to its spawned object; InsertData and RemoveFromIndex
 * shift all three together. Positions are running sums of earlier sizes along the axis chosen by
 * IsHor, and the content size is the total of all sizes. FixedUpdate re-checks visibility only
 * after the content moves at least one unit.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.ObjectPool;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.Foundation.Common
{
	/// <summary>
	/// One list entry. Index is its list position, Width and Height are its size on each axis, and
	/// Trans is the template spawned from the pool. A non-zero SpecialData is forwarded to the
	/// object by a SetSpecialData message.
	/// </summary>
	public class ScrollBase
	{
		public int Index;
		public int DataIndex;
		public int Width;
		public int Height;
		public int SpecialData;
		public Transform Trans;
	}

	public class ScrollCore : MonoBehaviour
	{
		[SerializeField]
		protected ScrollRect       Scrollrect;
		public    bool             IsHor;
		private   RectTransform    _content;
		private   RectTransform    _viewport;
		private   Pool             _pool;
		private   int              _rectMaxHeight, _rectMaxWidth;
		private   List<ScrollBase> _dataList       = new List<ScrollBase>();
		private   bool             _hasData;

		private readonly Dictionary<int, ScrollBase>   _dataDic     = new Dictionary<int, ScrollBase>();
		private readonly Dictionary<int, GameObject> _showRectDic = new Dictionary<int, GameObject>();
		/// <summary>
		/// Last content coordinate checked on the scroll axis, holding x when IsHor. The -2 start
		/// against the -10 offset set in Awake gives a difference of 8, which is enough to trigger
		/// the first check.
		/// </summary>
		private float _oldY = -2;

		protected void Awake()
		{
			_pool   = GetComponent<Pool>();
			_content = Scrollrect.content;
			if ( IsHor )
			{
				_content.localPosition = new Vector3( -10, 0, 0 );
			}
			else
			{
				_content.localPosition = new Vector3(
					0,
					-10,
					0 );
			}

			_viewport = Scrollrect.GetComponent<RectTransform>();
		}

		public void SetData( List<ScrollBase> list )
		{
			// Read before Clear resets it: replacing existing data refreshes at once, while a
			// first load waits for FixedUpdate.
			bool hasData = _hasData;
			this.Clear();
			this._hasData = true;
			// Stores the caller's list itself, so later InsertData and RemoveFromIndex also change
			// that list.
			this._dataList = list;

			for ( int i = 0; i < list.Count; i++ )
			{
				_rectMaxHeight += list[i].Height;
				_rectMaxWidth  += list[i].Width;
				_dataDic.Add( i, list[i] );
			}

			_content.sizeDelta =
				new Vector2( IsHor ? _rectMaxWidth : 0, IsHor ? 0 : _rectMaxHeight );

			if ( hasData )
			{
				Reflesh();
			}
		}

		public void Reflesh()
		{
			this.CheckTopAndBotton();
		}

		protected void OnDestory()
		{
			this.Clear();
		}

		private void Clear()
		{
			_hasData    = false;
			_dataList = new List<ScrollBase>();
			_dataDic   .Clear();
			foreach ( KeyValuePair<int, GameObject> pair in _showRectDic )
			{
				if ( pair.Value == null )
				{
					continue;
				}

				this._pool.Despawn( pair.Value.transform );
			}

			_showRectDic.Clear();
			_rectMaxHeight = 0;
			_rectMaxWidth  = 0;
		}

		public GameObject GetObjByIndex( int index )
		{
			if ( _showRectDic.ContainsKey( index ) )
			{
				return _showRectDic[index];
			}

			return null;
		}

		/// <summary>
		/// Inserts at rd.Index and spawns its object immediately, whether visible or not. It then
		/// shifts later dictionary entries up one key and moves and renumbers every shown object
		/// after it.
		/// </summary>
		public void InsertData( ScrollBase rd )
		{
			_dataList.Insert( rd.Index, rd );
			ChangeDataDic( rd.Index, rd );

			Transform       tr    = rd.Trans;
			GameObject      obj   = _pool.Spawn( tr ).gameObject;
			obj.name              = tr.name;
			obj.transform.SetParent( _content );
			ChangeShowDic( rd.Index, obj );

			_rectMaxHeight += rd.Height;
			_rectMaxWidth  += rd.Width;

			_content.sizeDelta =
				new Vector2( IsHor ? _rectMaxWidth : 0, IsHor ? 0 : _rectMaxHeight );

			RectTransform rt = obj.GetComponent<RectTransform>();
			// Top-left pivot, so localPosition is the entry's top-left corner.
			rt.pivot = new Vector2( 0, 1 );
			rt.localPosition = new Vector3(
				IsHor ? GetTmpWidth( rd.Index ) : 0,
				IsHor ? 0 : GetTmpHeight( rd.Index ) );
			rt.localScale     = Vector3.one;
			int[] idxAndIDIdx = new int[2];
			idxAndIDIdx[0] = rd.Index;
			idxAndIDIdx[1] = rd.DataIndex;
			if ( rd.SpecialData != 0 )
			{
				obj.SendMessage( "SetSpecialData", rd.SpecialData, SendMessageOptions.DontRequireReceiver );
			}

			// Here the second value is rd.DataIndex as given; elsewhere it is recomputed by
			// GetDataIndexByTrans.
			obj.SendMessage( "SetIndexAndDataIndex", idxAndIDIdx, SendMessageOptions.DontRequireReceiver );

			foreach ( KeyValuePair<int, GameObject> pair in _showRectDic )
			{
				if ( pair.Key <= rd.Index )
				{
					continue;
				}

				Vector3 vec = pair.Value.transform.localPosition;
				pair.Value.transform.localPosition =
					new Vector3( IsHor ? GetTmpWidth( pair.Key ) : vec.x, IsHor ? vec.y : GetTmpHeight( pair.Key ), vec.z );
				idxAndIDIdx    = new int[2];
				idxAndIDIdx[0] = pair.Key;
				idxAndIDIdx[1] = GetDataIndexByTrans( pair.Value.transform, pair.Key );

				if ( rd.SpecialData != 0 )
				{
					pair.Value.SendMessage( "SetSpecialData", _dataList[pair.Key].SpecialData,
						SendMessageOptions.DontRequireReceiver );
				}

				pair.Value.SendMessage( "SetIndexAndDataIndex", idxAndIDIdx, SendMessageOptions.DontRequireReceiver );

				pair.Value.transform.localPosition = new Vector3(
					IsHor ? this.GetTmpWidth( pair.Key ) : pair.Value.transform.localPosition.x,
					IsHor ? pair.Value.transform.localPosition.y : this.GetTmpHeight( pair.Key ),
					pair.Value.transform.localPosition.z );
			}
		}

		/// <summary>
		/// Order matters: the entry is read before PreDataDic overwrites its key, and its object is
		/// despawned before PreShowDic overwrites that slot. An unknown index only logs and changes
		/// nothing.
		/// </summary>
		public void RemoveFromIndex( int index )
		{
			if ( !_dataDic.ContainsKey( index ) )
			{
				EDebug.Log( "ScrollCore::: your index is wrong!! fuck you!" );
				return;
			}

			ScrollBase rd = _dataDic[index];
			_rectMaxHeight -= rd.Height;
			_rectMaxWidth  -= rd.Width;

			PreDataDic( index );
			_dataList.RemoveAt( index );

			if ( _showRectDic.ContainsKey( index ) )
			{
				_pool.Despawn( _showRectDic[index].transform );
			}

			PreShowDic( index );

			// Shown objects at or after the removed index now have shifted keys and are moved to
			// the new running offsets.
			foreach ( KeyValuePair<int, GameObject> pair in _showRectDic )
			{
				if ( pair.Key < index )
				{
					continue;
				}

				Vector3 vec = pair.Value.transform.localPosition;
				pair.Value.transform.localPosition =
					new Vector3( IsHor ? GetTmpWidth( pair.Key ) : vec.x, IsHor ? vec.y : GetTmpHeight( pair.Key ), vec.z );
				int[] idxAndIDIdx = new int[2];
				idxAndIDIdx[0] = pair.Key;
				idxAndIDIdx[1] = GetDataIndexByTrans( pair.Value.transform, pair.Key );

				if ( rd.SpecialData != 0 )
				{
					pair.Value.SendMessage( "SetSpecialData", _dataList[pair.Key].SpecialData,
						SendMessageOptions.DontRequireReceiver );
				}

				pair.Value.SendMessage( "SetIndexAndDataIndex", idxAndIDIdx, SendMessageOptions.DontRequireReceiver );
			}

			CheckTopAndBotton();
			_content.sizeDelta = new Vector2( IsHor ? _rectMaxWidth : 0, IsHor ? 0 : _rectMaxHeight );
		}

		protected void FixedUpdate()
		{
			if ( !_hasData )
			{
				return;
			}


			// Skips work until the content has moved at least one unit since the last check.
			if ( IsHor )
			{
				if ( Math.Abs( _content.localPosition.x - _oldY ) < 1 )
				{
					return;
				}
			}
			else if ( Math.Abs( _content.localPosition.y - _oldY ) < 1 )
			{
				return;
			}

			CheckTopAndBotton();
		}

		/// <summary>
		/// Converts the content offset into a window in content coordinates. For example,
		/// vertically, content y 100 with viewport height 300 gives top -100 and botton -400.
		/// </summary>
		private void CheckTopAndBotton()
		{
			int top, botton;
			if ( IsHor )
			{
				_oldY  = _content.localPosition.x;
				top    = (int) _content.localPosition.x;
				botton = (int) ( -_viewport.rect.width + top );
			}
			else
			{
				_oldY  = _content.localPosition.y;
				top    = (int) -_content.localPosition.y;
				botton = (int) ( -_viewport.rect.height + top );
			}

			this.CheckPosition( top, botton );
		}

		private void CheckPosition( int top, int botton )
		{
			HashSet<int> set = new HashSet<int>();

			foreach ( KeyValuePair<int, ScrollBase> pair in _dataDic )
			{
				if ( IsInRect( top, botton, pair.Key ) )
				{
					set.Add( pair.Key );
				}
			}

			// Keys are collected first because removing from _showRectDic while enumerating it
			// throws.
			List<int> tmpDelList = new List<int>();

			foreach ( KeyValuePair<int, GameObject> pair in _showRectDic )
			{
				if ( set.Contains( pair.Key ) )
				{
					continue;
				}

				tmpDelList.Add( pair.Key );
			}

			foreach ( int key in tmpDelList )
			{
				_pool.Despawn( _showRectDic[key].gameObject.transform );
				_showRectDic.Remove( key );
			}


			foreach ( int key in set )
			{
				if ( _showRectDic.ContainsKey( key ) )
				{
					continue;
				}

				ScrollBase      rd     = _dataDic[key];
				Transform       tr     = rd.Trans;
				GameObject      obj    = _pool.Spawn( tr ).gameObject;
				obj.name               = tr.name;
				obj.transform.SetParent( _content );
				// Index is reset to the key here, which also updates entries whose keys PreDataDic
				// shifted.
				rd.Index                = key;
				RectTransform rt = obj.GetComponent<RectTransform>();
				rt.localPosition = new Vector3(
					IsHor ? GetTmpWidth( key ) : 0,
					IsHor ? 0 : GetTmpHeight( key ) );
				rt.localScale     = Vector3.one;
				int[] idxAndIDIdx = new int[2];
				idxAndIDIdx[0] = rd.Index;
				idxAndIDIdx[1] = GetDataIndexByTrans( rd.Trans, rd.Index );
				if ( rd.SpecialData != 0 )
				{
					obj.SendMessage( "SetSpecialData", rd.SpecialData, SendMessageOptions.DontRequireReceiver );
				}

				obj.SendMessage( "SetIndexAndDataIndex", idxAndIDIdx, SendMessageOptions.DontRequireReceiver );
				_showRectDic.Add( rd.Index, obj );
			}
		}

		/// <summary>
		/// Overlap test. Vertically, with top -100 and botton -400, an entry at offset 80 with
		/// height 40 spans -80 to -120 and is visible, while one at 0 with height 50 is not. Edges
		/// count as inside vertically but not horizontally.
		/// </summary>
		private bool IsInRect( int top, int botton, int index )
		{
			int width  = _dataDic[index].Width;
			int height = _dataDic[index].Height;

			if ( IsHor )
			{
				int tmpWidth = GetTmpWidth( index );
				if ( -width - tmpWidth < top && -tmpWidth > botton )
				{
					return true;
				}
			}
			else
			{
				int tmpHeight = GetTmpHeight( index );
				if ( -height + tmpHeight <= top && tmpHeight >= botton )
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Sum of the widths before index; for example, widths 100, 50, 70 with index 2 give 150.
		/// </summary>
		protected int GetTmpWidth( int index )
		{
			int width = 0;
			for ( int i = 0; i < _dataList.Count; i++ )
			{
				if ( i < index )
				{
					width += _dataList[i].Width;
				}
				else
				{
					break;
				}
			}

			return width;
		}

		protected int GetTmpHeight( int index )
		{
			int height = 0;
			for ( int i = 0; i < _dataList.Count; i++ )
			{
				if ( i < index )
				{
					height += _dataList[i].Height;
				}
				else
				{
					break;
				}
			}

			// Negated because entries stack downward from the content's top, so the same sizes
			// give -150.
			return -height;
		}

		/// <summary>
		/// Counts the earlier entries that share this entry's template name; for example, names A,
		/// B, A, A at index 3 give 2.
		/// </summary>
		protected int GetDataIndexByTrans( Transform trans, int index )
		{
			int ret = 0;
			for ( int i = 0; i < _dataList.Count; i++ )
			{
				if ( i < index )
				{
					if ( _dataList[i].Trans.name == trans.name )
					{
						ret++;
					}
				}
				else
				{
					break;
				}
			}

			return ret;
		}

		/// <summary>
		/// Closes the gap at index by pulling each following key down one, recursively, then drops
		/// the last key. For example, removing 1 from 0:A, 1:B, 2:C leaves 0:A, 1:C.
		/// </summary>
		private void PreDataDic( int index )
		{
			if ( _dataDic.ContainsKey( index + 1 ) )
			{
				_dataDic[index] = _dataDic[index + 1];
				PreDataDic( index + 1 );
			}
			else
			{
				_dataDic.Remove( index );
			}
		}

		/// <summary>
		/// Opens a slot at index by pushing occupants up one key, recursively from the end, and
		/// renumbers their Index. For example, inserting X at 1 into 0:A, 1:B, 2:C gives 0:A, 1:X,
		/// 2:B, 3:C.
		/// </summary>
		protected void ChangeDataDic( int index, ScrollBase rd )
		{
			if ( _dataDic.ContainsKey( index ) )
			{
				ChangeDataDic( index + 1, _dataDic[index] );
			}

			rd.Index           = index;
			_dataDic[index] = rd;
		}

		/// <summary>
		/// Same shift, but only over shown objects; a key with no shown successor is just removed.
		/// </summary>
		private void PreShowDic( int index )
		{
			if ( _showRectDic.ContainsKey( index + 1 ) )
			{
				_showRectDic[index] = _showRectDic[index + 1];
				PreShowDic( index + 1 );
			}
			else
			{
				_showRectDic.Remove( index );
			}
		}

		protected void ChangeShowDic( int index, GameObject obj )
		{
			if ( _showRectDic.ContainsKey( index ) )
			{
				ChangeShowDic( index + 1, _showRectDic[index] );
			}

			_showRectDic[index] = obj;
		}
	}
}
