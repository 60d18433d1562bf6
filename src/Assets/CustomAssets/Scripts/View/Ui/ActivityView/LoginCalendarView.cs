/*
 * Lists the tiers of a cumulative-login activity. Start fills the header from
 * ModelView.Active.Data and parses the cached response bytes, then FillList builds one
 * LoginCalendarRect per reward state in the order RectSort gives. When a row claims its reward,
 * the static ValueChange event re-sorts the rows and updates their sibling order. Update refreshes
 * the countdown to the activity end every frame.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.ModelView.Ui.ActivityModelView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.ActivityView
{
    public class LoginCalendarView : Window<LoginCalendarModelView>
    {
        [SerializeField] protected Button BackBtn;
        [SerializeField] protected Text TitleTxt;
        [SerializeField] protected Image BlackIcon;
        [SerializeField] protected Image AlphaIcon;
        [SerializeField] protected Image Icon;
        [SerializeField] protected ScrollRect Scroll;
        [SerializeField] protected LoginCalendarRect Rect;
        [SerializeField][Header("实际是活动结束倒计时")] protected Text CountDownTxt;
        [SerializeField] protected Text TimeTxt;

        private CumulativeLoginActivityInfo _data;
        private readonly System.Collections.Generic.List<LoginCalendarRect> _list = new System.Collections.Generic.List<LoginCalendarRect>();
        
        private void OnEnable()
        {
            LoginCalendarRect.ValueChange += ValueChange;
        }

        private void OnDisable()
        {
            LoginCalendarRect.ValueChange -= ValueChange;
        }

        /// <summary>
        /// Only the sibling order changes, so received rows move down without the list being
        /// rebuilt.
        /// </summary>
        private void ValueChange()
        {
            _list.Sort(RectSort);
            for (int i = 0; i < _list.Count; i++)
            {
                _list[i].transform.SetSiblingIndex(i);
            }
        }

        private void Start()
        {
            BackBtn.onClick.AddListener(OnBackClick);
            // Start and end times are divided by 1000 before formatting, so they are held in
            // milliseconds.
            string start = CommonUtils.TimeFormatDD_MM_YYYY(this.ModelView.Active.Data.StartTime / 1000);
            string end = CommonUtils.TimeFormatDD_MM_YYYY(this.ModelView.Active.Data.EndTime / 1000);
            TimeTxt.text = LangUtil.GetString("UI_Activity_DurationText", start, end);
            TitleTxt.text = LangUtil.GetString(this.ModelView.Active.Data.Name);
            Icon.sprite = CODUtil.GetSpriteByName(this.ModelView.Active.Data.Icon,CODUtil.DefaultEventIcon);
            BlackIcon.sprite = Icon.sprite;
            AlphaIcon.sprite = Icon.sprite;
            GetDataBack(this.ModelView.Active.Bytess);
        }

        private void Update()
        {
            // Remaining time in seconds, clamped at 0 so an ended activity shows zero instead of a
            // negative value.
            int end = (int)((this.ModelView.Active.Data.EndTime - Utility.GetServerTime())/ 1000);
            if (end < 0)
            {
                end = 0;
            }
            CountDownTxt.text = Utility.FormatTimeFromSeconds(end);
        }

        private void GetDataBack(byte[] data)
        {
            _data = ResCumulativeLoginActivityInfo.Parser.ParseFrom(data).ActivityInfo;
            FillList();
        }

        /// <summary>
        /// Each RewardStates key is looked up as a tier config id, and its value becomes the row's
        /// state. Rows are created unparented and sorted, and only then parented under the scroll
        /// content in order. Scale and position are reset after reparenting.
        /// </summary>
        private void FillList()
        {
            Scroll.content.DestroyAllChildren();
            _list.Clear();
            foreach (var k in _data.RewardStates)
            {
                CumulativeLoginActivity cur = GdsManager.Instance.GetGds<GdsCumulativeLoginActivity>().GetItemById(k.Key);
                LoginCalendarRect r = Instantiate(Rect);
                r.SetData(cur,_data.Days);
                r.SetConfigId(this.ModelView.Active.Data.ActivityConfigId);
                r.SetType(k.Value);
                _list.Add(r);
            }
            _list.Sort(RectSort);
            for (int i = 0; i < _list.Count; i++)
            {
                _list[i].transform.SetParent(Scroll.content);
                _list[i].transform.localScale = Vector3.one;
                _list[i].transform.localPosition = Vector3.zero;
            }
        }

        /// <summary>
        /// Rows in state 2 go after rows in any other state. Otherwise, including between states 0
        /// and 1, ascending tier ID decides. Example: ID 1 in state 2, ID 2 in state 1 and ID 3 in
        /// state 0 sort as 2, 3, 1.
        /// </summary>
        private int RectSort(LoginCalendarRect x, LoginCalendarRect y)
        {
            if (x.GetCurrentType() != y.GetCurrentType())
            {
                if (x.GetCurrentType() == 2)
                {
                    return 1;
                }

                if (y.GetCurrentType() == 2)
                {
                    return -1;
                }
            }

            if (x.GetData().ID > y.GetData().ID)
            {
                return 1;
            }

            if (x.GetData().ID < y.GetData().ID)
            {
                return -1;
            }

            return 0;
        }
        
        private void OnBackClick()
        {
            Close();
        }

        /// <summary>
        /// Empty; the window is filled in Start, and later changes arrive through ValueChange.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
        }
    }
}
