/*
 * Shows one reward tier of the cumulative-login activity. SetData fills the title, the progress
 * tip and the reward icons from the tier's drop-show entry. The owning view supplies the activity
 * id through SetConfigId and the claim state through SetType. A claim click sends a reward
 * request; the response opens the rewards popup, marks the row received and raises the static
 * ValueChange so the list can re-sort.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.ActivityView
{
    public class LoginCalendarRect : MonoBehaviour
    {
        /// <summary>
        /// Static, so one event serves every row. It is raised after any claim response, so a
        /// subscribed list view can reorder all rows.
        /// </summary>
        public static Action ValueChange;
        
        [SerializeField] protected Text TitleTxt;
        [SerializeField] protected RectTransform Box;
        [SerializeField] protected ItemRect Rect;
        [SerializeField] protected CodOriginalButton GetRewardBtn;
        [SerializeField] protected Text TipsTxt;

        private CumulativeLoginActivity _gdsData;
        private long _configId;
        private int _type;
        private readonly System.Collections.Generic.List<ItemRect> _list = new System.Collections.Generic.List<ItemRect>();
        
        private void OnEnable()
        {
            // Subscribed in OnEnable and removed in OnDisable, so a row that is disabled and then
            // enabled again still reacts to clicks.
            GetRewardBtn.onValueChanged += OnGetClick;
        }

        private void OnDisable()
        {
            GetRewardBtn.onValueChanged -= OnGetClick;
        }

        private void OnGetClick()
        {
            ReqCumulativeLoginActReward request = new ReqCumulativeLoginActReward();
            request.ActivityConfigId = _configId;
            // Sends the activity id set by SetConfigId together with the tier's ID, so SetData and
            // SetConfigId must both run before a click.
            request.ConfigId = _gdsData .ID;
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqCumulativeLoginActReward,
                request, GetRewardBack);
        }

        /// <summary>
        /// The claimed rewards go to the popup. Setting state 2 then disables the button before
        /// listeners are notified.
        /// </summary>
        private void GetRewardBack(byte[] data)
        {
            var res = ResCumulativeLoginActReward.Parser.ParseFrom(data);
            var p = new GetRewardParam();
            p.Rewards = res.Rewards;
            CODWindowManager.Instance.Open(UiViewEnum.GetRewardsView, p ,WindowLayer.Popup, WindowAni.DefaultOpen, true);
            SetType(2);
            Utility.SafePostEvent(ValueChange);
        }

        public void SetData(CumulativeLoginActivity gds,int value)
        {
            _gdsData = gds;
            TitleTxt.text = LangUtil.GetString("UI_Activity_CumulativeLogin_SubTitle_Days", gds.CumulativeLogin.ToString());
            TipsTxt.text = LangUtil.GetString("UI_HeroCollege_HeroTraining_TrainingExperience_Show",value.ToString(), gds.CumulativeLogin.ToString());
            // The drop-show entry's experience, gold and resource fields each add one icon when
            // positive. Each icon is created with a count of 1, then its shown amount is
            // overwritten with the field's value; fields at 0 or below add nothing.
            DropShow show = GdsManager.Instance.GetGds<GdsDropShow>().GetItemById(_gdsData.LoginReward);
            if (show.PlayerExp > 0)
            {
                ItemRect r = AddItem(RewardType.Item, 11, 1);
                r.SetCountForExp(show.PlayerExp);
            }
            if (show.Gold > 0)
            {
                ItemRect r = AddItem(RewardType.Item, 18, 1);
                r.SetCountForExp(show.Gold);
            }
            if (show.Can > 0)
            {
                ItemRect r = AddItem(RewardType.Resource, 1, 1);
                r.SetCountForExp(show.Can);
            }
            if (show.Steel > 0)
            {
                ItemRect r = AddItem(RewardType.Resource, 2, 1);
                r.SetCountForExp(show.Steel);
            }
            if (show.Oil > 0)
            {
                ItemRect r = AddItem(RewardType.Resource, 3, 1);
                r.SetCountForExp(show.Oil);
            }
            if (show.Powder > 0)
            {
                ItemRect r = AddItem(RewardType.Resource, 4, 1);
                r.SetCountForExp(show.Powder);
            }
            
            // The remaining rewards come from three parallel lists read at the same index, so
            // ItemType and Count must be at least as long as ItemId.
            for (int i = 0; i < show.ItemId.Count; i++)
            {
                AddItem((RewardType)show.ItemType[i], show.ItemId[i], show.Count[i]);
            }
        }

        /// <summary>
        /// Each icon is a copy of the Rect template appended under Box at 0.58 scale. A
        /// PointerResponser is added before SetPointerResponser is called on it.
        /// </summary>
        private ItemRect AddItem(RewardType type,int id, int num)
        {
            RewardInfo info = new RewardInfo
            {
                RewardType = type,
                Id = id,
                Value = num
            };
            ItemRect r = Utility.AddChildAsLastSibling(Rect, Box);
            r.transform.localScale = Vector3.one*.58f;
            r.SetNew(false);
            r.SetData(info);
            r.gameObject.AddComponent<PointerResponser>();
            r.SetPointerResponser();
            _list.Add(r);
            return r;
        }

        public CumulativeLoginActivity GetData()
        {
            return _gdsData;
        }

        public void SetConfigId(long id)
        {
            _configId = id;
        }

        /// <summary>
        /// State 2 shows the received label. Only state 1 leaves the button clickable, so any other
        /// value shows the receive label but disabled.
        /// </summary>
        public void SetType(int type)
        {
            _type = type;
            GetRewardBtn.text = LangUtil.GetString(type == 2?"UI_Activity_Text_Received":"UI_Button_Mission_Receive");
            GetRewardBtn.interactable = type == 1;
        }

        public int GetCurrentType()
        {
            return _type;
        }
    }
}
