/*
 * Shows the details of one counterattack record and lets the player act on it, either by offering
 * gold to the reward or by going to attack the attacker on the world map. Each button sends a
 * request through the shared PomeloClient and handles the reply in a callback. A gold reply
 * replaces ModelView.Data, redraws the window and raises the static OnGoldUpdate event so that
 * list rows showing the same record redraw too. A revenge reply either shows a floating tip or
 * moves to the world map centered on the attacker's tile and closes every window.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.View.World;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceCounterattackRewardsView : Window<AllianceCounterattackRewardsModelView>
    {
        /// <summary>
        /// The event is static, so its subscribers outlive this window, and each subscriber must
        /// remove its handler when it is destroyed.
        /// </summary>
        public static Action<AllianceCounterattackInfo> OnGoldUpdate;
        [SerializeField] protected Button BackBtn;
        [SerializeField] protected Button GoldBtn;
        [SerializeField] protected CodOriginalButton RevengeBtn;
        [SerializeField] protected Text NameTxt;
        [SerializeField] protected Text GoldTxt;
        [SerializeField] protected Text PowerTxt;
        [SerializeField] protected Text DetailTxt;
        [SerializeField] protected Text AddGoldTxt;
        [SerializeField] protected RectTransform Content;
        [SerializeField] protected AllianceCounterattackRewardsCell Rect;
        [SerializeField] protected Image Icon;

        /// <summary>
        /// Holds the defender rows created by the last Refresh, so the next Refresh can destroy
        /// them before it builds new ones.
        /// </summary>
        private readonly List<AllianceCounterattackRewardsCell> _list = new List<AllianceCounterattackRewardsCell>();
        
        /// <summary>
        /// Button handlers are attached on enable and removed on disable, so opening the window
        /// repeatedly does not stack them.
        /// </summary>
        private void OnEnable()
        {
            BackBtn.onClick.AddListener(OnBackClick);
            GoldBtn.onClick.AddListener(OnGoldClick);
            RevengeBtn.onValueChanged += OnRevengeClick;
        }

        private void OnDisable()
        {
            BackBtn.onClick.RemoveListener(OnBackClick);
            GoldBtn.onClick.RemoveListener(OnGoldClick);
            RevengeBtn.onValueChanged -= OnRevengeClick;
        }

        private void OnRevengeClick()
        {
            ReqAllianceAvenge req = new ReqAllianceAvenge();
            req.Id = ModelView.Data.Id;
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqAllianceAvenge, req, ClickBackMsg);
        }

        /// <summary>
        /// Both branches show the same tip when no attacker position comes back. When a position
        /// does come back, the false branch also shows the fortress tip before jumping. In both
        /// branches the tile move runs in the jump callback, and all windows are closed right after
        /// the jump call.
        /// </summary>
        private void ClickBackMsg(byte[] obj)
        {
            ResAllianceAvenge response = ResAllianceAvenge.Parser.ParseFrom(obj);
            if (response.Loacte)
            {
                if (response.AtkPlayerPosition == null)
                {
                    Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("IDS_Alliance_Revenge_Cant_Find"));
                }
                else
                {
                    JumpManager.GotoWorldMapSceneTODO(() =>
                    {
                        GotoTile(response.AtkPlayerPosition);
                    });
                    CODWindowManager.Instance.CloseAllWindowAndPopup();
                }
            }
            else
            {
                if (response.AtkPlayerPosition == null)
                {
                    Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("IDS_Alliance_Revenge_Cant_Find"));
                }
                else
                {
                    Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("IDS_Alliance_Revenge_Cant_Find_Fortress"));
                    JumpManager.GotoWorldMapSceneTODO(() =>
                    {
                        GotoTile(response.AtkPlayerPosition);
                    });
                    CODWindowManager.Instance.CloseAllWindowAndPopup();
                }
            }
        }

        /// <summary>
        /// Posts a new coordinate object that carries only the X and Z of the given point.
        /// </summary>
        private void GotoTile(TileCoordinate point)
        {
            TileCoordinate tc = new TileCoordinate();
            tc.X = point.X;
            tc.Z = point.Z;
            FunUtil.SafePostEvent(WorldMapView.GotoTile,tc);
        }

        private void OnGoldClick()
        {
            ReqOfferGold2AllianceCounterattack req = new ReqOfferGold2AllianceCounterattack();
            req.Id = ModelView.Data.Id;
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqOfferGold2AllianceCounterattack, req, AddGoldBack);
        }

        /// <summary>
        /// The returned record is stored first because Refresh reads ModelView.Data; listeners are
        /// notified after that, and only when any are subscribed.
        /// </summary>
        private void AddGoldBack(byte[] obj)
        {
            ResOfferGold2AllianceCounterattack response = ResOfferGold2AllianceCounterattack.Parser.ParseFrom(obj);
            ModelView.Data = response.Info;
            Refresh();
            if (OnGoldUpdate != null)
            {
                OnGoldUpdate(response.Info);
            }
        }

        private void OnBackClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
            NameTxt.text = ModelView.Data.AtkPlayer.NickName;
            GoldTxt.text = ModelView.Data.RewardGold.ToString();
            Icon.sprite = CODUtil.GetSpriteByName(ModelView.Data.AtkPlayer.Icon,CODUtil.DefaultPlayerIcon);
            // The gold button label is the sum of all RewardTimes values plus one. For values 2
            // and 3 it shows 6, and with no entries it shows 1.
            int addgoldnum = 0;
            foreach (KeyValuePair<long,int>  keyValuePair in ModelView.Data.RewardTimes)
            {
                addgoldnum += keyValuePair.Value;
            }
            AddGoldTxt.text = (addgoldnum + 1).ToString();

            PowerTxt.text = ModelView.Data.AtkPlayerPower.ToString();

            // The second argument is the power divided by 10 twice; for an integral power of 12345
            // that gives 123.
            DetailTxt.text = LangUtil.GetString("IDS_Alliance_Revenge_Require", ModelView.Data.AtkPlayerPower.ToString(), (ModelView.Data.AtkPlayerPower/10/10).ToString());
            // The old rows are destroyed and the list emptied, then one row is cloned from the
            // Rect template under Content for each defender, in order.
            for (int i = 0; i < _list.Count; i++)
            {
                Destroy(_list[i].gameObject);
            }
            _list.Clear();
            for (int i = 0; i < ModelView.Data.DefPlayer.Count; i++)
            {
                AllianceCounterattackRewardsCell cell = Rect.AddChildAsLastSibling(Content);
                cell.SetData(ModelView.Data.DefPlayer[i]);
                _list.Add(cell);
            }
        }
    }
}
