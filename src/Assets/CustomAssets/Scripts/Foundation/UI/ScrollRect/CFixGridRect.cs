/*
 * Snaps a horizontal ScrollRect's content to a whole-card position after a drag ends, tweening it
 * to a multiple of ItemWidth.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.CustomAssets.Scripts.Foundation.UI.ScrollRect
{
  /// <summary>
  /// 一页滑动（卡牌模式）
  /// </summary>
  public class CFixGridRect : MonoBehaviour, IEndDragHandler
  {
    /// <summary>
    /// 滑动内容（Content物体）
    /// </summary>
    public GameObject Content;

    /// <summary>
    /// ScrollRect脚本
    /// </summary>
    public UnityEngine.UI.ScrollRect ScorllRect;

    /// <summary>
    /// 卡牌大小
    /// </summary>
    public float ItemWidth;
    //滑动内容transform
    private RectTransform _contentRectTf;
    /// <summary>
    /// 当前Content所处的位置
    /// </summary>
    private float _currentPosX;
    /// <summary>
    /// Item宽度的一半
    /// </summary>
    private float _halfItemLength;

    private void Start()
    {
      // A non-positive width is only logged; setup continues regardless.
      if (ItemWidth <= 0)
      {
        EDebug.LogError("请设置Item的宽度");
      }
      _halfItemLength = ItemWidth / 2;
      _contentRectTf = Content.GetComponent<RectTransform>();
    }

    /// <summary>
    /// 结束拖动
    /// </summary>
    /// <param name="eventData"></param>
    public void OnEndDrag(PointerEventData eventData)
    {
      // Stops velocity so the ScrollRect doesn't keep moving content while the tween runs.
      ScorllRect.StopMovement();
      var v2 = (Vector2)Content.transform.localPosition;
      _currentPosX = v2.x;
      // Outside 0..1 the content is past an edge, so no snap is done.
      if (ScorllRect.horizontalNormalizedPosition < 0 || ScorllRect.horizontalNormalizedPosition > 1)
      {
        return;
      }

      // With ItemWidth 200: x = -350 gives index 1; 200 + 100 = 300 < 350, so target is -400. At x
      // = -250 the check fails and target stays -200.
      var cardIndex = (int)(Mathf.Abs(_currentPosX) / ItemWidth);
      var targetX = -(cardIndex * ItemWidth);
      if ((cardIndex * ItemWidth + _halfItemLength) < Mathf.Abs(_currentPosX))
      {
        targetX = -((cardIndex + 1) * ItemWidth);
      }

      _contentRectTf.DOLocalMoveX(targetX, 0.2f);
    }
  }
}
