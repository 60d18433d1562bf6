/*
 * A debug panel that draws every BI log entry as a horizontal bar on one shared time axis.
 * OnEnable rebuilds the panel. It finds the min and max of CommonUtils.BILogTimeList, derives a
 * scale that maps that span to 2000 units, clears old cells, and adds one cell per BILogTimeDic
 * entry, offset by its start minus min and placed 50 units lower per row. While enabled it listens
 * to the static PointerResponser events and, while Responser is pressed or dragged, moves a
 * vertical line to the touch's x position. OnDisable removes the listeners.
 */
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.Foundation.DebugMenu
{
    public class DebugMenuBILogView : MonoBehaviour
    {
        [SerializeField] protected Button BILogGTCloseBtn;

        [SerializeField] protected DebugMenuBILogCell BILogCellPrefab;

        [SerializeField] protected Transform Content;

        [SerializeField] protected PointerResponser Responser;
        [SerializeField] protected Image LineImage;

        /// <summary>
        /// Cached in Start and used by GetLocalPos to convert screen points for the marker line.
        /// </summary>
        private RectTransform Canvas;

        private void Start()
        {
            Canvas = CanvasInfo.Instance.GetComponent<RectTransform>();
        }

        private void OnEnable()
        {
            LineImage.gameObject.SetActive(false);
            SetPointerResponser();

            BILogGTCloseBtn.onClick.AddListener(OnBILogGTCloseBtnClick);

            var timeList = CommonUtils.BILogTimeList;
            // DefaultIfEmpty lets an empty list yield the default value for both max and min
            // instead of throwing.
            var max = timeList.DefaultIfEmpty().Max();
            var min = timeList.DefaultIfEmpty().Min();
            // Example: min 1000 and max 1500 give c = 4. An entry starting at 1250 is placed at x
            // = 1000, and a 100-unit duration is drawn 400 wide. If all times are equal or the
            // list is empty, c is 0 and every bar collapses to zero width at x = 0.
            var c = max > min ? 2000.0f / (max - min) : 0f;

            var timeDic = CommonUtils.BILogTimeDic;

            Utility.DestroyAllChildren(Content);
            var num = 0;
            foreach (var kv in timeDic)
            {
                var cell = Utility.AddChildAsLastSibling(BILogCellPrefab, Content);
                cell.SetData(kv.Key, kv.Value, c);
                cell.GetComponent<RectTransform>().localPosition = new Vector3(c * (kv.Value["S"] - min), -num * 50, 1);
                num++;
            }
            // One extra row of padding: three entries give a content height of 50 × 4 = 200.
            num++;
            Content.GetComponent<RectTransform>().sizeDelta = new Vector2(3000, 50 * num);
        }

        private void OnDisable()
        {
            BILogGTCloseBtn.onClick.RemoveListener(OnBILogGTCloseBtnClick);
            DestroyPointerResponser();
        }

        private void OnBILogGTCloseBtnClick()
        {
            gameObject.SetActive(false);
        }

        public void SetPointerResponser()
        {
            // These events are static and shared by every PointerResponser, so each handler checks
            // that the sender is this panel's Responser.
            PointerResponser.PointerDownEvent += OnPointDown;
            PointerResponser.PointerUpEvent += OnPointUp;
            PointerResponser.DragEvent += OnDrag;
            PointerResponser.BeginDragEvent += OnBeginDrag;
            PointerResponser.EndDragEvent += OnEndDrag;
        }

        public void DestroyPointerResponser()
        {
            PointerResponser.PointerDownEvent -= OnPointDown;
            PointerResponser.PointerUpEvent -= OnPointUp;
            PointerResponser.BeginDragEvent -= OnBeginDrag;
            PointerResponser.EndDragEvent -= OnEndDrag;
            PointerResponser.DragEvent -= OnDrag;
        }

        //pointer down 开始
        private void OnPointDown(PointerResponser arg1, PointerEventData eventData)
        {
            if (arg1 == Responser)
            {
                LineImage.gameObject.SetActive(true);
                SetLinePostion();
            }
        }

        //pointer up 结束
        private void OnPointUp(PointerResponser arg1, PointerEventData eventData)
        {
            if (arg1 == Responser)
            {
                LineImage.gameObject.SetActive(false);
            }
        }

        //BEGIN Drag
        private void OnBeginDrag(PointerResponser arg1, PointerEventData eventData)
        {
            if (arg1 == Responser)
            {
                SetLinePostion();
            }
        }

        //END Drag
        private void OnEndDrag(PointerResponser arg1, PointerEventData eventData)
        {
            if (arg1 == Responser)
            {
                SetLinePostion();
            }
        }

        //Drag
        private void OnDrag(PointerResponser arg1, PointerEventData eventData)
        {
            if (arg1 == Responser)
            {
                SetLinePostion();
            }
        }

        private void SetLinePostion()
        {
            // With no active touch, the line is moved to the screen centre.
            Vector2 pos = new Vector2(Screen.width * 0.5f, Screen.height * 0.5f);
            if (Input.touchCount > 0)
            {
                pos = Input.GetTouch(0).position;
            }
            Vector3 a = GetLocalPos(pos);
            // Only x follows the pointer; the line keeps its own y and z.
            LineImage.transform.localPosition = new Vector3(a.x, LineImage.transform.localPosition.y, LineImage.transform.localPosition.z);
        }

        private Vector3 GetLocalPos(Vector3 vec)
        {
            return Utility.GetLocalPosFromScreenPos(Canvas, Responser.GetComponent<RectTransform>(), vec);
        }
    }
}
