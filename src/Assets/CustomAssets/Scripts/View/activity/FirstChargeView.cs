/*
 * Window for the first-recharge reward. Start wires the three buttons, and ShowReward fills the
 * box with item rects built from row 1 of GdsFirstRecharge and its GdsDropShow entry. It then sets
 * the buy button's state and label from FirstChargeData. OnBuyClick, once the player has been
 * notified, tells the server to grant the reward, rebuilds the same reward list as RewardInfo
 * entries, opens the reward window and closes. Refresh does nothing, so the contents are set once,
 * at Start.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.Activity;
using Assets.CustomAssets.Scripts.ModelView.Ui.PveHome;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.activity
{
    public class FirstChargeView : Window<FirstChargeModelview>
    {
        [SerializeField]
        protected Image Mask;
        
        [SerializeField]
        protected Button BackBtn;

        [SerializeField]
        protected Button DontShowBtn;

        [SerializeField]
        protected Button BuyBtn;
        [SerializeField]
        protected Text BuyTxt;

        [SerializeField]
        protected Text TitleTxt;

        [SerializeField]
        protected Text DesTxt;

        [SerializeField]
        protected ItemRect Rect;

        [SerializeField]
        protected RectTransform ScrollBox;

        /// <summary>
        /// Rects spawned by AddItem2; ShowReward destroys and rebuilds them all.
        /// </summary>
        private readonly List<ItemRect> _list = new List<ItemRect>();

        private void Start()
        {
            BackBtn.onClick.AddListener(OnBackClick);
            BackBtn.tag = "BackBtn";
            DontShowBtn.onClick.AddListener(OnDontClick);
            BuyBtn.onClick.AddListener(OnBuyClick);
            
            CommonViewUtil.SetBgColor(Mask);
            ShowReward();
        }

        private void OnDontClick()
        {
            // Stores the flag under the key DontShowFirstCharge in PlayerPrefs and closes; nothing
            // in this class reads it.
            PlayerPrefs.SetInt("DontShowFirstCharge", 1);
            Close();
        }

        private void OnBuyClick()
        {
            // Only a notified player can claim. If the data exists, the reward is not yet received
            // and IsNotifyPlayer is false, the button is enabled with the Recharge label, but the
            // click does nothing.
            if (PlayerModel.PlayerData.FirstChargeData != null &&
                PlayerModel.PlayerData.FirstChargeData.IsNotifyPlayer)
            {
                var reqBagChangeInfo = new NotifyGetFirstRechargeReward();
                // Notify takes no callback, so the reward window below is built from the local
                // tables, not from a server reply.
                NoObjSingleton<PomeloClient>.Instance.Notify(CmdWrapper.Types.CmdType.NotifyGetFirstRechargeReward,
                     reqBagChangeInfo);
                
                var crd = new CommonRewardData {List = new Google.Protobuf.Collections.RepeatedField<RewardInfo>()};
                crd.Title = LangUtil.GetString("UI_Reward_Title_Reward");
                
                var g1 = GdsManager.Instance.GetGds<GdsFirstRecharge>().GetItemById(1);
                var g2 = GdsManager.Instance.GetGds<GdsDropShow>().GetItemById(g1.DropShow);
                // Each positive resource in the drop row is listed as a fixed item id with count
                // 1, in the same order and with the same ids that ShowReward uses.
                if (g2.PlayerExp > 0)
                {
                    AddItem(crd, 1001, 1);
                }
                
                if (g2.Gold > 0)
                {
                    AddItem(crd, 18, 1);
                }

                if (g2.Can > 0)
                {
                    AddItem(crd, 1, 1);
                }

                if (g2.Steel > 0)
                {
                    AddItem(crd, 2, 1);
                }

                if (g2.Oil > 0)
                {
                    AddItem(crd, 3, 1);
                }

                if (g2.Powder > 0)
                {
                    AddItem(crd, 4, 1);
                }
                
                // ItemId and Count are read as parallel lists, so entry i of one goes with entry i
                // of the other.
                for (var i = 0; i < g2.ItemId.Count; i++)
                {
                    AddItem(crd, g2.ItemId[i], g2.Count[i]);
                }
                
                CODWindowManager.Instance.Open(UiViewEnum.PveSweepRewardView, crd);
                Close();
            }
        }

        private void AddItem(CommonRewardData crd, int id, int num)
        {
            var l = new RewardInfo();
            // Every entry is typed as an item, including the resource entries above.
            l.RewardType = RewardType.Item;
            l.Id = id;
            l.Value = num;
            crd.List.Add(l);
        }

        private void OnBackClick()
        {
            Close();
        }
        
        protected override void Refresh(object dataChangedInfos = null)
        {
           
        }

        private void ShowReward()
        {
            var g1 = GdsManager.Instance.GetGds<GdsFirstRecharge>().GetItemById(1);

            TitleTxt.text = LangUtil.GetString(g1.Title);
            DesTxt.text = LangUtil.GetString(g1.Rule);

            var g2 = GdsManager.Instance.GetGds<GdsDropShow>().GetItemById(g1.DropShow);

            // Rects from an earlier call are destroyed first, so calling this again does not
            // duplicate the list.
            foreach (var item in _list)
            {
                Destroy(item.gameObject);
            }
            
            _list.Clear();

            if (g2.PlayerExp > 0)
            {
                var rect = AddItem2(1001, 1);
                // The rect is created with count 1 and then given the row's amount through
                // SetCountForExp; the same pattern is used for each resource below.
                rect.SetCountForExp(g2.PlayerExp);
            }
            
            if (g2.Gold > 0)
            {
                var rect = AddItem2(18, 1);
                rect.SetCountForExp(g2.Gold);
            }

            if (g2.Can > 0)
            {
                var rect = AddItem2(1, 1);
                rect.SetCountForExp(g2.Can);
            }

            if (g2.Steel > 0)
            {
                var rect = AddItem2(2, 1);
                rect.SetCountForExp(g2.Steel);
            }

            if (g2.Oil > 0)
            {
                var rect = AddItem2(3, 1);
                rect.SetCountForExp(g2.Oil);
            }

            if (g2.Powder > 0)
            {
                var rect = AddItem2(4, 1);
                rect.SetCountForExp(g2.Powder);
            }
            
            // Plain items use their table count directly through SetNum.
            for (var i = 0; i < g2.ItemId.Count; i++)
            {
                AddItem2(g2.ItemId[i], g2.Count[i]);
            }

            // The button is enabled only when recharge data exists and the reward has not been
            // received yet.
            BuyBtn.interactable = PlayerModel.PlayerData.FirstChargeData != null &&
                                  !PlayerModel.PlayerData.FirstChargeData.IsReceivedReward;
            // With no data, or when the player has not been notified, the label reads Recharge;
            // once notified, it reads Receive.
            BuyTxt.text = PlayerModel.PlayerData.FirstChargeData == null
                ? LangUtil.GetString("UI_Button_Recharge")
                : (PlayerModel.PlayerData.FirstChargeData.IsNotifyPlayer
                    ? LangUtil.GetString("UI_Button_Receive")
                    : LangUtil.GetString("UI_Button_Recharge"));
        }

        private ItemRect AddItem2(int id, int num)
        {
            var rect = Rect.AddChildAsLastSibling(ScrollBox);
            // Every reward rect is shrunk to 0.54 of its prefab size to fit the box.
            rect.transform.localScale = Vector3.one * 0.54f;
            rect.SetItemId(id);
            rect.SetNum(num);
            rect.SetNew(false);
            _list.Add(rect);
            return rect;
        }
    }
}
