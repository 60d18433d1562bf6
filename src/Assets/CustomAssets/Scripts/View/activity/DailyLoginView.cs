/*
 * Window that shows the cumulative daily-login rewards. On Refresh it builds one ActivityDailyRect
 * for each drop entry of row 1 in the GdsLogin7 table, and does this only once. It then marks the
 * days already reached and the days already claimed, using DailyLoginData in PlayerModel. Clicking
 * a rect sends ReqCumulateRec for that day; the reply replaces DailyLoginData, marks the rects
 * again and opens the reward window. While the window is enabled, EventHelper.DailyEventUpdate
 * also triggers the marking.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.Activity;
using Assets.CustomAssets.Scripts.ModelView.Ui.PveHome;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.activity
{
    public class DailyLoginView : Window<DailyLoginModelView>
    {
        [SerializeField]
        protected Button BackBtn;

        [SerializeField]
        protected Text TimeTxt;

        [SerializeField]
        protected Text TitleTxt;

        [SerializeField]
        protected Text DesTxt;

        [SerializeField]
        protected ScrollRect Scroll;

        [SerializeField]
        protected ActivityDailyRect Rect;

        /// <summary>
        /// Index 0 holds day 1, and UpdateData relies on that order when it enables the first
        /// CumulateDay entries.
        /// </summary>
        private readonly List<ActivityDailyRect> _list = new List<ActivityDailyRect>();

        private void OnEnable()
        {
            ActivityDailyRect.OnDailyRectClick += OnDailyRectClick;
            EventHelper.DailyEventUpdate += DailyEventUpdate;
        }

        private void OnDisable()
        {
            ActivityDailyRect.OnDailyRectClick -= OnDailyRectClick;
            EventHelper.DailyEventUpdate -= DailyEventUpdate;
        }

        private void DailyEventUpdate()
        {
            UpdateData();
        }

        /// <summary>
        /// index is the day number that FillList gave the rect, counted from 1.
        /// </summary>
        private void OnDailyRectClick(int index)
        {
            var rcd = new ReqCumulateRec {Day = index};
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqCumulateRec, rcd, BackMsg);
        }

        private void BackMsg(byte[] obj)
        {
            var data = ResCumulateRec.Parser.ParseFrom(obj);
            // The reply replaces the whole login record before the rects are marked again.
            PlayerModel.PlayerData.DailyLoginData = data.CumulateLoginInfo;
            
            UpdateData();
            
            var crd = new CommonRewardData {List = new Google.Protobuf.Collections.RepeatedField<RewardInfo>()};
            crd.Title = LangUtil.GetString("UI_Reward_Title_Reward");
            crd.List = data.Rewards;
            CODWindowManager.Instance.Open(UiViewEnum.PveSweepRewardView, crd);
        }

        private void Start()
        {
            BackBtn.onClick.AddListener(OnBackClick);
            BackBtn.tag = "BackBtn";
        }

        private void OnBackClick()
        {
            Close();
        }
        
        protected override void Refresh(object dataChangedInfos = null)
        {
            FillList();
            UpdateData();
        }
        
        private void FillList()
        {
            // The rects are built only on the first refresh; later refreshes only mark them again.
            if (_list.Count > 0)
            {
                return;
            }
            
            var g1 = GdsManager.Instance.GetGds<GdsLogin7>().GetItemById(1);

             TimeTxt.text = "";
             DesTxt.text = LangUtil.GetString(g1.Rule);
             TitleTxt.text = LangUtil.GetString(g1.Title);

             // Days are numbered from 1, so the first DropShow entry becomes day 1.
             var i = 1;
            foreach (var id in g1.DropShow)
            {
                var rect = Rect.AddChildAsLastSibling(Scroll.content);
                rect.SetData(i, id);
                _list.Add(rect);
                i++;
            }

            // Each rect takes 169 units of content height, so 7 rects give 1183.
            Scroll.content.sizeDelta = new Vector2(0, _list.Count * 169);
        }

        private void UpdateData()
        {
            var data = PlayerModel.PlayerData.DailyLoginData;
            // Without login data, the window closes itself instead of showing stale states.
            if (data == null)
            {
                OnBackClick();
                return;
            }
            
            // The first CumulateDay rects become claimable; for example, a CumulateDay of 3
            // enables days 1 to 3.
            for (var i = 0; i < data.CumulateDay; i++)
            {
                _list[i].SetAble();
            }

            // Each claimed day marks at most one rect, the one whose index matches, and the inner
            // loop stops there.
            foreach (var id in data.RecCumulateDays)
            {
                foreach (var rect in _list)
                {
                    if (id != rect.GetIndex()) continue;
                    rect.SetGetReward();
                    break;
                }
            }
        }
    }
}
