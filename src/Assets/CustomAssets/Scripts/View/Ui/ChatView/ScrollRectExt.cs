/*
 * ScrollRect that tells vertical drags from horizontal ones. Once a drag moves more than
 * DragJudgeRange on either axis, its direction is fixed for that drag. Vertical drags scroll as
 * usual, while horizontal ones hide the scrollbar and report the offset through OnDraging.
 * OnEndDrag then reports Left, Right or None through OnDragChanged.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI.UiDragCtrl;
using BattleLogic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.ChatView
{
    public class ScrollRectExt : ScrollRect
    {
        [SerializeField]
        protected GameObject ScolllBarObj;
        public static System.Action OnDragStart;
        public float DragJudgeRange = 50;
        public float DragResultRange = 400;
        public UIDragEvent OnDragChanged = new UIDragEvent();
        public UIDragingEvent OnDraging = new UIDragingEvent();

        private bool _judged = false;
        private bool _dragingX = false;
        protected override void OnEnable()
        {
            base.OnEnable();
            // A child named "Scrollbar", when present, replaces the serialized ScolllBarObj.
            Transform transform1 = transform.Find("Scrollbar");
            if(transform1 != null)
            {
                ScolllBarObj = transform1.gameObject;
            }
        }
        public override void OnBeginDrag(PointerEventData eventData)
        {
            _judged = false;
            _dragingX = false;
            Utility.SafePostEvent(OnDragStart);
            base.OnBeginDrag(eventData);
        }

        public override void OnEndDrag(PointerEventData eventData)
        {
            base.OnEndDrag(eventData);
            if (ScolllBarObj != null)
                ScolllBarObj.SetActive(true);
            var vector2 = eventData.position - eventData.pressPosition;
            // Only a horizontal drag longer than DragResultRange counts. With the defaults, an
            // offset of (-450, 30) gives Left, while (300, 10) gives None.
            if (BattleLogic.MathUtil.Mathf.Abs(vector2.x) > DragResultRange && _judged && _dragingX)
            {
                if (vector2.x > 0)
                    OnDragChanged.Invoke(Direction.Right);
                else
                    OnDragChanged.Invoke(Direction.Left);
            }
            else
                OnDragChanged.Invoke(Direction.None);
            _judged = false;
        }

        public override void OnDrag(PointerEventData eventData)
        {
            var vector2 = eventData.position - eventData.pressPosition;
            if (!_judged)
            {
                // The x test comes first, so a drag that passes the range on both axes at once
                // counts as horizontal.
                if (BattleLogic.MathUtil.Mathf.Abs(vector2.x) > DragJudgeRange || BattleLogic.MathUtil.Mathf.Abs(vector2.y) > DragJudgeRange)
                {
                    _judged = true;
                    _dragingX = BattleLogic.MathUtil.Mathf.Abs(vector2.x) > DragJudgeRange;
                }
            }
            if (_judged)
            {
                // Horizontal drags never reach the base ScrollRect, so the content doesn't move
                // with them.
                if (!_dragingX)
                    base.OnDrag(eventData);
                else
                {
                    if (ScolllBarObj != null)
                        ScolllBarObj.SetActive(false);
                    OnDraging.Invoke(vector2);
                }
            }
        }
    }
}
