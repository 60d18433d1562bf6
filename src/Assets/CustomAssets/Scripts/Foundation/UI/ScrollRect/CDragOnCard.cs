/*
 * Lets a card inside a ScrollRect tell a cross-axis swipe apart from ordinary scrolling.
 * OnBeginDrag records the direction along the IsVertical axis and, from which delta component is
 * larger, decides whether the card keeps the drag or forwards it. Forwarded drags pass begin, drag
 * and end events to MScrollRect, and the end event also to MFixGridRect for snapping. OnEndDrag
 * reports the recorded direction through DragCallBack.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace Assets.CustomAssets.Scripts.Foundation.UI.ScrollRect
{
  /// <summary>
  /// 拖动一个卡牌看到下一张卡牌的脚本
  /// </summary>
  [RequireComponent(typeof(UnityEngine.UI.Image))]
  public class CDragOnCard : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
  {
    /// <summary>
    /// ScrollRect脚本
    /// </summary>
    public UnityEngine.UI.ScrollRect MScrollRect;

    /// <summary>
    /// 修正网格布局脚本
    /// </summary>
    public CFixGridRect MFixGridRect;

    /// <summary>
    /// The dragging plane.
    /// </summary>
    private RectTransform _mDraggingPlane;

    /// <summary>
    /// 是否垂直
    /// </summary>
    public bool IsVertical;

    /// <summary>
    /// 是否由自身处理拖动
    /// </summary>
    private bool _isSelf;
    /// <summary>
    /// 拖动方向（上，下，左，右）
    /// </summary>
    private DragPosition _mDragPosition;
    /// <summary>
    /// 拖动回调
    /// </summary>
    public Action<DragPosition> DragCallBack;

    /// <summary>
    /// When true the card's own RectTransform becomes the dragging plane; when false the nearest
    /// parent Canvas's transform does.
    /// </summary>
    public bool DragOnSurfaces = true;

    /// <summary>
    /// 开始拖动时
    /// </summary>
    public void OnBeginDrag(PointerEventData eventData)
    {
      // The direction is fixed once, from the first touch's delta (or the pointer's delta when no
      // touch is active) at drag start, and OnEndDrag reports it.
      Vector2 deltaPosition = Vector2.zero;

      // 开始拖动获取手指触摸的位置变化
      deltaPosition = Input.touchCount > 0 ? Input.GetTouch(0).deltaPosition : eventData.delta;

      // A zero or negative y delta counts as Down; e.g. delta (6, -2) gives Down and, since 6 > 2,
      // the card keeps the drag.
      if (IsVertical)
      {
        // 判断上下滑动
        if (deltaPosition.y > 0)
        {
          EDebug.Log("上拖");
          _mDragPosition = DragPosition.Up;
        }
        else
        {
          EDebug.Log("下拖");
          _mDragPosition = DragPosition.Down;
        }

        // Ties go to the ScrollRect: with delta (3, 3) the comparison fails and the drag is
        // forwarded.
        if (Mathf.Abs(deltaPosition.x) > Mathf.Abs(deltaPosition.y))
        {
          // 判断左右侧滑
          _isSelf = true;
          var canvas = FindInParents<Canvas>(gameObject);
          // _isSelf is already set, so without a Canvas the drag still isn't forwarded; only the
          // dragging plane stays unset.
          if (canvas == null)
            return;

          if (DragOnSurfaces)
          {
            _mDraggingPlane = transform as RectTransform;
          }
          else
          {
            _mDraggingPlane = canvas.transform as RectTransform;
          }
        }
        else
        {
          _isSelf = false;
          if (MScrollRect != null)
          {
            MScrollRect.OnBeginDrag(eventData);
          }
        }
      }
      else
      {
        // 判断左右滑动
        if (deltaPosition.x > 0)
        {
          EDebug.Log("右移");
          _mDragPosition = DragPosition.Right;
        }
        else
        {
          EDebug.Log("左移");
          _mDragPosition = DragPosition.Left;
        }

        // Mirror of the vertical case: a larger y delta keeps the drag on the card, an equal or
        // larger x forwards it.
        if (Mathf.Abs(deltaPosition.x) < Mathf.Abs(deltaPosition.y))
        {
          // 判断上下侧滑
          _isSelf = true;
          var canvas = FindInParents<Canvas>(gameObject);
          if (canvas == null)
            return;

          if (DragOnSurfaces)
          {
            _mDraggingPlane = transform as RectTransform;
          }
          else
          {
            _mDraggingPlane = canvas.transform as RectTransform;
          }
        }
        else
        {
          _isSelf = false;
          if (MScrollRect != null)
          {
            MScrollRect.OnBeginDrag(eventData);
          }
        }
      }
    }
    public void OnDrag(PointerEventData data)
    {
      // Self-handled drags do nothing here, so the ScrollRect doesn't move during a cross-axis
      // swipe.
      if (_isSelf)
      {
      }
      else
      {
        if (MScrollRect != null)
        {
          MScrollRect.OnDrag(data);
        }
      }
    }

    public void OnEndDrag(PointerEventData eventData)
    {
      if (_isSelf)
      {
      }
      else
      {
        if (MScrollRect != null)
        {
          MScrollRect.OnEndDrag(eventData);
        }
        if (MFixGridRect != null)
        {
          MFixGridRect.OnEndDrag(eventData);
        }
      }
      // Fires for both self-handled and forwarded drags, with the direction fixed in OnBeginDrag.
      if (DragCallBack != null)
      {
        DragCallBack(_mDragPosition);
      }
    }

    /// <summary>
    /// Checks go itself first, then walks up the parent chain; returns null for a null go or when
    /// no ancestor has a T.
    /// </summary>
    public static T FindInParents<T>(GameObject go) where T : Component
    {
      if (go == null)
        return null;

      var comp = go.GetComponent<T>();
      if (comp != null)
        return comp;

      var t = go.transform.parent;
      while (t != null && comp == null)
      {
        comp = t.gameObject.GetComponent<T>();
        t = t.parent;
      }
      return comp;
    }
  }
}
