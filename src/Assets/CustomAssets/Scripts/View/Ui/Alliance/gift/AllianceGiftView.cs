/*
 * The alliance gift screen. The upper part shows the giant gift's level, experience and key energy
 * from ModelView.BigGift. The lower part is a recycled TableView of small gifts, fed from
 * _giftList through the TableViewDataSource callbacks. Refresh redraws the giant gift and the
 * receive-all button. The small gift list is kept current by the list-update, single-delete and
 * single-open handlers subscribed in OnEnable. Start stores scene objects in static fields and
 * builds the first list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.UI.TableView;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance.gift
{
    public class AllianceGiftView : Window<AllianceGiftModelView>, TableViewDataSource
    {
        [SerializeField] [Header("没有返回信息时需要隐藏的区域")] protected GameObject HideContent;
        [SerializeField] [Header("返回按钮")] protected Button BackBtn;
        [SerializeField] [Header("等级文本")] protected Text LevelTxt;
        [SerializeField] [Header("经验文本")] protected Text ExpBarTxt;
        [SerializeField] [Header("删除按钮")] protected Button DeleteBtn;
        [SerializeField] [Header("全部领取按钮")] protected Button ReceiveAllBtn;
        [SerializeField] [Header("大礼物名称")] protected Text BigGiftName;
        [SerializeField] [Header("大礼物图标")] protected Image BigGiftImg;
        [SerializeField] [Header("大礼物能量条")] protected Slider GiftEnergyBar;
        [SerializeField] [Header("大礼物能量文字")] protected Text GiftEnergyTxt;
        [SerializeField] [Header("小礼物列表区域")] protected Transform SmallGiftContent;
        [SerializeField] [Header("小礼物prefab")] protected AllianceGiftCell SmallGiftCell;
        [SerializeField] [Header("礼物上限文本")] protected Text MaxLimitText;
        [SerializeField] [Header("钥匙区域")] protected Transform KeyTransForm;
        [SerializeField] [Header("详情按钮")] protected Button InfoBtn;
        [SerializeField] protected TableView TableView;
        public static RectTransform PveViewTransform;
        public static Canvas MainCanvas;
        public static RectTransform KeyTrans;

        private List<PBAllianceGiftCommon> _giftList = new List<PBAllianceGiftCommon>();

        private string _giftLimitCount;

        /// <summary>
        /// Every row has the same fixed size, matching the sizeDelta that tableCellAtIndex forces
        /// on each cell.
        /// </summary>
        public Vector2 tableCellSizeForIndex(TableView table, int idx)
        {
            var size = new Vector2(1100, 146);
            return size;
        }

        public TableViewItem tableCellAtIndex(TableView table, int idx)
        {
            // The recycled item is cast to AllianceGiftCell, so the prefab passed to UpdateTable
            // must carry that component.
            var recy = table.FreeCell(idx);
            var cell = (AllianceGiftCell) recy;
            cell.SetData(_giftList[idx]);
            cell.gameObject.GetComponent<RectTransform>().sizeDelta = new Vector2(1100, 146);
            return recy;
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
            if (HideContent.activeSelf == false)
            {
                // The content stays hidden until the first Refresh, which arrives together with
                // model data.
                HideContent.SetActive(true);
            }

            RefreshGiantGiftInfo();

            RefreshButtonState();
        }

        private void RefreshButtonState()
        {
            // Receive-all is shown only when GetPerEffectBool reports EtAllianceGiftAllOpen under
            // EmtVip.
            if (PlayerModel.PlayerData.GetPerEffectBool(EffectModulesType.EmtVip,
                EffectType.EtAllianceGiftAllOpen))
            {
                ReceiveAllBtn.gameObject.SetActive(true);
            }
            else
            {
                ReceiveAllBtn.gameObject.SetActive(false);
            }
        }

        protected void OnEnable()
        {
            ReceiveAllBtn.onClick.AddListener(OnReceiveAllClick);
            DeleteBtn.onClick.AddListener(OnDeleteBtnClick);
            BackBtn.onClick.AddListener(OnBackBtnClick);
            InfoBtn.onClick.AddListener(OnInfoBtnClick);

            EventHelper.AllianceGiftListUpdate += RefreshCommonGiftList;
            EventHelper.SingleAllianceGiftDelete += SingleGiftDelete;
            AllianceGiftCell.GiftCellOpenSure += SingleGiftOpen;

            // This is read on every enable. OnEnable runs before Start, so the limit is ready when
            // Start builds the first limit text.
            _giftLimitCount = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).AllianceGiftLimit.ToString();
        }

        protected void OnDisable()
        {
            ReceiveAllBtn.onClick.RemoveListener(OnReceiveAllClick);
            DeleteBtn.onClick.RemoveListener(OnDeleteBtnClick);
            BackBtn.onClick.RemoveListener(OnBackBtnClick);
            InfoBtn.onClick.RemoveListener(OnInfoBtnClick);

            EventHelper.AllianceGiftListUpdate -= RefreshCommonGiftList;
            EventHelper.SingleAllianceGiftDelete -= SingleGiftDelete;
            AllianceGiftCell.GiftCellOpenSure -= SingleGiftOpen;
        }

        private void OnInfoBtnClick()
        {
            CODWindowManager.Instance.Open(UiViewEnum.AllianceGiftInfoPopUpView, null, WindowLayer.Popup);
        }

        private void OnBackBtnClick()
        {
            Close(WindowAni.CloseAniNone, null);
        }

        /// <summary>
        /// The list is rebuilt only when its count differs from GiftDic or it holds a gift id that
        /// GiftDic no longer has. A change that keeps the same ids keeps the old entries.
        /// SingleGiftOpen updates its entry in place for this reason.
        /// </summary>
        private void RefreshCommonGiftList()
        {
            // For example, list ids {1,2,3} and GiftDic ids {1,2,4} have equal counts, but id 3
            // matches no value. The list is therefore replaced by the dictionary values.
            if (_giftList.Count != ModelView.GiftDic.Count ||
                _giftList.Any(g => ModelView.GiftDic.Values.All(v => v.GiftId != g.GiftId)))
            {
                _giftList = ModelView.GiftDic.Values.ToList();
            }

            // This runs on every path, so counts and cell contents redraw even when the list
            // object was kept.
            TableView.UpdateTable(this, SmallGiftCell.gameObject, _giftList.Count,
                TableView.TableMoveMode.KeepStill);

            // Shows the dictionary count over the configured limit, so 12 gifts with a limit of 30
            // read "12/30".
            MaxLimitText.text =
                LangUtil.GetString("IDS_Name_AllianceGift_Limit",
                    $"{ModelView.GiftDic.Count.ToString()}/{_giftLimitCount}");
        }

        private void SingleGiftDelete(long id, PBAllianceGiftCommon giftCommon)
        {
            PBAllianceGiftCommon removeGiftCommon = null;
            // The loop does not stop at a match, so if several entries share the id, the last one
            // is removed.
            foreach (var t in _giftList)
            {
                if (t.GiftId == id)
                {
                    removeGiftCommon = t;
                }
            }

            if (removeGiftCommon != null)
            {
                _giftList.Remove(removeGiftCommon);
            }

            // Removing the entry locally first keeps the counts equal. For example, 5 entries and
            // a GiftDic of 4 become 4 and 4 with all ids present, so the remaining order is kept
            // instead of rebuilt.
            RefreshCommonGiftList();
        }

        private void SingleGiftOpen(long id, PBAllianceGiftCommon giftCommon)
        {
            for (var i = 0; i < _giftList.Count; i++)
            {
                if (_giftList[i].GiftId == id)
                {
                    // The entry is swapped for the player's current copy of the gift. Only the
                    // first entry with this id is replaced.
                    _giftList[i] = PlayerModel.PlayerData.GetSmallGiftById(id);
                    break;
                }
            }

            var old = ModelView.BigGift.Energy;
            var limit =
                GdsManager.Instance.GetGds<GdsAllianceGiftsGiant>().GetItemById(ModelView.BigGift.Level).OpenKeyEXP;
            var newEng = GdsManager.Instance.GetGds<GdsAllianceGiftsCommon>()
                .GetItemById(PlayerModel.PlayerData.GetSmallGiftById(id).ConfigId).KeyEXP;
            // Adds the opened gift's KeyEXP to the current energy and requests fresh gift info
            // when the sum reaches the giant gift's OpenKeyEXP. For example, energy 80 plus KeyEXP
            // 30 against a limit of 100 gives 110, which triggers a request.
            if (old + newEng >= limit)
            {
                PlayerNetManager.ReqAllianceGiftInfo();
            }
        }

        private void RefreshGiantGiftInfo()
        {
            if (ModelView.BigGift == null)
            {
                // With no giant gift yet, the previous texts and bar are left as they are.
                return;
            }

            var config = GdsManager.Instance.GetGds<GdsAllianceGiftsGiant>().GetItemById(ModelView.BigGift.Level);
            LevelTxt.text =
                LangUtil.GetString("IDS_Name_AllianceGift_Level",
                    "  <color=#F6D050><size=50>" + ModelView.BigGift.Level + "</size></color>");
            BigGiftName.text = LangUtil.GetString(config.GiantName);
            BigGiftImg.sprite = CODUtil.GetSpriteByName(config.GiantIco, CODUtil.DefaultItemIcon);
            // Experience is shown against the config's NextLevelEXP for the current level, as
            // "(exp/next)".
            ExpBarTxt.text = $"({ModelView.BigGift.Exp}/{config.NextLevelEXP})";

            // The range is set before the value, because the Slider clamps value into its range.
            GiftEnergyBar.maxValue = config.OpenKeyEXP;
            GiftEnergyBar.minValue = 0;
            GiftEnergyBar.value = ModelView.BigGift.Energy;
            // The label uses the bar's clamped value, so energy of 120 with a limit of 100 reads
            // "100/100".
            GiftEnergyTxt.text = $"{(int) GiftEnergyBar.value}/{(int) GiftEnergyBar.maxValue}";
        }

        private void OnDeleteBtnClick()
        {
            if (ModelView.GiftDic.Count == 0)
            {
                return;
            }

            var hasDelete = false;
            // Scans for any gift in the Expire or Open state. The request is sent at most once per
            // click, however many gifts match.
            foreach (var gift in ModelView.GiftDic)
            {
                if (gift.Value.GiftState == PBAllianceGiftState.Expire ||
                    gift.Value.GiftState == PBAllianceGiftState.Open)
                {
                    hasDelete = true;
                }
            }

            if (hasDelete)
            {
                PlayerNetManager.ReqDeleteGift(0L, true);
            }
        }

        private void OnReceiveAllClick()
        {
            if (ModelView.GiftDic.Count == 0)
            {
                return;
            }

            // Sent whenever any gift exists, whatever the gifts' states.
            PlayerNetManager.ReqOpenGift(0L, true);
        }

        private void Start()
        {
            // These statics are set from scene objects found by name each time the view starts, so
            // they refer to the latest instance.
            MainCanvas = GameObject.Find("Canvas").GetComponent<Canvas>();
            PveViewTransform = GameObject.Find("PveHomeNewView").GetComponent<RectTransform>();
            KeyTrans = KeyTransForm.gameObject.GetComponent<RectTransform>();
            // Builds the table and limit text once at start. Later changes arrive through
            // AllianceGiftListUpdate and the other handlers.
            RefreshCommonGiftList();
        }
    }
}
