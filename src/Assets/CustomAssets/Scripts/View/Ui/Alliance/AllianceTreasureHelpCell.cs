/*
 * Shows one alliance treasure help entry in a table row and drives its help and claim actions.
 * SetData looks up the help record by id and the treasure config it refers to. RefreshView then
 * fills in the name, icon, rarity background, total time, opener name, reward list and buttons.
 * Once a helper is set, Update counts down to the record's end time each frame and switches the
 * buttons when that time passes. A claim sends a receive-reward request, and its reply opens the
 * rewards window and posts AllianceTreasureUpdataAction.
 */
using System.Collections.Generic;
using System.Text;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI.TableView;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceTreasureHelpCell : TableViewItem
    {
        [SerializeField] protected Button HelpBtn;
        [SerializeField] protected Button GainBtn;
        [SerializeField] protected Text NameTxt;
        [SerializeField] protected Text TimeTxt;
        [SerializeField] protected Text TotalTimeTxt;
        [SerializeField] protected Text OpeningTxt;
        [SerializeField] protected Text OpenNameTxt;

        [SerializeField] protected Image Icon;
        [SerializeField] protected Image RareBg;
        [SerializeField] protected ItemRect ItemRect;
        [SerializeField] protected Transform Content;
        [SerializeField] protected Transform CDTransform;

        private AllianceTreasureHelpInfo _treasureHelpInfo;
        private Treasure _treasureXmlData;
        private int _treasureCongfiId;
        private long _id;
        private int _helpMaxCount;
        /// <summary>
        /// Reward views made for the current record. RefreshReward destroys and empties them before
        /// adding new ones, so a recycled cell never keeps the rewards of its previous row.
        /// </summary>
        private readonly List<ItemRect> _itemList = new List<ItemRect>();

        private void Awake()
        {
            // Reads settings row 1 once per cell and keeps its help cap in _helpMaxCount.
            UFramework.Setting setting = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1);

            _helpMaxCount = setting.AllianceTreasureHelpTimes;
        }

        public void SetData(long id)
        {
            _id = id;
            _treasureHelpInfo = PlayerModel.PlayerData.GetAllianceTreasureHelpById(_id);
            // With no matching record the cell keeps whatever it last showed. Update also returns
            // early on the null record.
            if (_treasureHelpInfo == null) return;
            _treasureCongfiId = _treasureHelpInfo.TreasureConfigId;
            _treasureXmlData = GdsManager.Instance.GetGds<GdsTreasure>().GetItemById(_treasureCongfiId);
            RefreshView();
        }

        void Start()
        {
            HelpBtn.onClick.AddListener(OnHelpClick);
            GainBtn.onClick.AddListener(OnGainClick);
        }

        void OnEnable()
        {
        }

        void OnDisable()
        {
        }

        private void RefreshView()
        {
            NameTxt.text = LangUtil.GetString(_treasureXmlData.Name);
            // An empty icon name leaves the previous sprite in place.
            if (_treasureXmlData.Icon != string.Empty)
            {
                Icon.sprite = CODUtil.GetSpriteByName(_treasureXmlData.Icon);
            }

            string rareBg = GetAllianceChestRareBg(_treasureXmlData.Quality);
            // A quality outside the four known ones hides the background instead of loading a
            // sprite.
            if (rareBg == string.Empty)
            {
                RareBg.gameObject.SetActive(false);
            }
            else
            {
                RareBg.gameObject.SetActive(true);
                RareBg.sprite = CODUtil.GetSpriteByName(rareBg);
            }

            TotalTimeTxt.text = Utility.FormatTimeFromSeconds(_treasureXmlData.CD);
            OpenNameTxt.text = LangUtil.GetString("IDS_Alliance_Chest_Opener", _treasureHelpInfo.PlayerName);

            RefreshReward();
            RefreshBtn();
        }

        /// <summary>
        /// Maps a treasure quality to its background sprite name, so Blue gives
        /// bg_alliance_treasure_box_blue and any other value gives an empty string.
        /// </summary>
        private string GetAllianceChestRareBg(int rare)
        {
            string quality = string.Empty;
            switch ((TreasureQuality) rare)
            {
                case TreasureQuality.Green:
                    quality = "green";
                    break;
                case TreasureQuality.Blue:
                    quality = "blue";
                    break;
                case TreasureQuality.Orange:
                    quality = "orange";
                    break;
                case TreasureQuality.Purple:
                    quality = "purple";
                    break;
                default:
                    return string.Empty;
            }

            return string.Format("bg_alliance_treasure_box_{0}", quality);
        }

        private void RefreshReward()
        {
            foreach (var item in _itemList)
            {
                Destroy(item.gameObject);
            }

            _itemList.Clear();

            // The drop-show entry for the treasure's drop id lists what it can give. Each positive
            // amount below becomes one reward view created with count 1, and SetCountForExp then
            // puts the real amount on it.
            DropShow hashShow = GdsManager.Instance.GetGds<GdsDropShow>().GetItemById(_treasureXmlData.DropID);

            //exp
            if (hashShow.PlayerExp > 0)
            {
                ItemRect exp = AddItem(RewardType.Item, 1001, 1);
                exp.SetCountForExp(hashShow.PlayerExp);
            }

            //gold
            if (hashShow.Gold > 0)
            {
                ItemRect gold = AddItem(RewardType.Item, 18, 1);
                gold.SetCountForExp(hashShow.Gold);
            }

            if (hashShow.Can > 0)
            {
                ItemRect wood = AddItem(RewardType.Resource, 1, 1);
                wood.SetCountForExp(hashShow.Can);
            }

            if (hashShow.Steel > 0)
            {
                ItemRect food = AddItem(RewardType.Resource, 2, 1);
                food.SetCountForExp(hashShow.Steel);
            }

            if (hashShow.Oil > 0)
            {
                ItemRect gas = AddItem(RewardType.Resource, 3, 1);
                gas.SetCountForExp(hashShow.Oil);
            }

            if (hashShow.Powder > 0)
            {
                ItemRect ammo = AddItem(RewardType.Resource, 4, 1);
                ammo.SetCountForExp(hashShow.Powder);
            }

            // ItemType and Count are read at the same index as ItemId, so both must hold at least
            // as many entries as ItemId.
            for (int i = 0; i < hashShow.ItemId.Count; i++)
            {
                AddItem((RewardType) hashShow.ItemType[i], hashShow.ItemId[i], hashShow.Count[i]);
            }
        }

        /// <summary>
        /// Clones the ItemRect template as the last child of Content and binds it to a reward of
        /// the given type, id and amount. It is recorded so the next RefreshReward can destroy it.
        /// </summary>
        private ItemRect AddItem(RewardType rt, int id, int num)
        {
            var rewardInfo = new RewardInfo {Id = id, Value = num, RewardType = rt};
            var itemRect = Utility.AddChildAsLastSibling(ItemRect, Content);
            itemRect.SetData(rewardInfo);
            _itemList.Add(itemRect);
            return itemRect;
        }

        /// <summary>
        /// Claimable only once someone has helped (HelpPlayerId above zero) and the server time is
        /// past EndTime. Without a helper, the end time is never checked.
        /// </summary>
        private bool CheckTreasureCanGain()
        {
            if (_treasureHelpInfo.HelpPlayerId <= 0)
                return false;

            return _treasureHelpInfo.EndTime < Utility.GetServerTime();
        }

        private void RefreshBtn()
        {
            // Both buttons start hidden and exactly one is then shown, chosen in this order: an
            // enabled claim button when claimable; else an enabled help button when the player may
            // help; else a disabled claim button while a helper's timer runs; else a disabled help
            // button.
            HelpBtn.gameObject.SetActive(false);
            GainBtn.gameObject.SetActive(false);
            bool canHelp = PlayerModel.PlayerData.CheckCanHelpAllianceTreasure();
            if (CheckTreasureCanGain())
            {
                GainBtn.gameObject.SetActive(true);
                GainBtn.interactable = true;
            }
            else if (canHelp)
            {
                HelpBtn.gameObject.SetActive(true);
                HelpBtn.interactable = true;
            }
            else if (_treasureHelpInfo.HelpPlayerId > 0)
            {
                GainBtn.gameObject.SetActive(true);
                GainBtn.interactable = false;
            }
            else
            {
                HelpBtn.gameObject.SetActive(true);
                HelpBtn.interactable = false;
            }

            // The label reads as a receive prompt only when the claim button is visible and
            // usable. Every other state shows the opening text.
            if (GainBtn.gameObject.activeSelf && GainBtn.interactable)
                OpeningTxt.text = LangUtil.GetString("IDS_Alliance_Chest_Receive");
            else
                OpeningTxt.text = LangUtil.GetString("IDS_Alliance_Chest_Opening");

            if (CDTransform != null)
            {
                // The countdown area appears only in the waiting state, which is a visible but
                // disabled claim button.
                CDTransform.gameObject.SetActive(GainBtn.gameObject.activeSelf && !GainBtn.interactable);
            }
        }

        private void Update()
        {
            // Nothing counts down until a helper is set.
            if (_treasureHelpInfo == null || _treasureHelpInfo.HelpPlayerId <= 0) return;
            var time = Utility.GetServerTime();
            // Server time and EndTime are in milliseconds here. For example, 65,500 ms left shows
            // as 65 seconds, because the integer division drops the remainder.
            long remain = _treasureHelpInfo.EndTime - time;
            if (remain < 0)
            {
                if (TimeTxt != null)
                {
                    TimeTxt.text = string.Empty;
                }

                // Once the end time passes, RefreshBtn runs every frame, which turns the waiting
                // claim button into an enabled one.
                RefreshBtn();
            }
            else
            {
                if (TimeTxt != null)
                {
                    TimeTxt.text = Utility.FormatTimeFromSeconds((int) (remain / 1000));
                }
            }
        }

        private void OnHelpClick()
        {
            // Help is requested only while the player has help uses left. Otherwise a message box
            // explains there are none, and its confirm action does nothing.
            if (PlayerModel.PlayerData.AllianceTreasureRemainHelpTimes > 0)
            {
                PlayerNetManager.RequestAllianceTreasureHelp(_id);
            }
            else
            {
                MessageBoxInfo boxInfo = new MessageBoxInfo();
                boxInfo.Contents = LangUtil.GetString("IDS_Alliance_Chest_No_Help_Time");
                boxInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                boxInfo.ConfirnAction = Confirm;
                MessageBoxManager.Instance.Show(boxInfo);
            }
        }

        private void Confirm()
        {
        }

        private void OnGainClick()
        {
            var req = new ReqReceiveHelpReward()
            {
                TreasureHelpId = _id
            };
            // The reply arrives at ResponseGainAllianceTreasure as raw bytes.
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqReceiveHelpReward, req,
                ResponseGainAllianceTreasure);
        }

        private void ResponseGainAllianceTreasure(byte[] data)
        {
            var resp = ResReceiveHelpReward.Parser.ParseFrom(data);
            // A reply that parses to null is ignored, so neither the reward window nor the update
            // event follows.
            if (resp == null) return;

            var param = new GetRewardParam();
            param.Rewards = resp.Reward;
            CODWindowManager.Instance.Open(UiViewEnum.GetRewardsView, param);

            MessageBoxManager.Instance.ShowFloatTip(LangUtil.GetString("UI_CommissionQuests_Text_CommissionStatus_Completed"));
            // AllianceTreasureView subscribes RefreshView to this event, so it rebuilds its
            // visible board and the rows bound to it.
            Utility.SafePostEvent(EventHelper.AllianceTreasureUpdataAction);
        }
    }
}
