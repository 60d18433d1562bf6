/*
 * Shows a hero's current and next rank and sends a rank-up request. Refresh and the HeroUpdate
 * event both lead to UpdateHero, which finds the next rank, fills the two rank cards and exploit
 * counts, and sets whether SureBtn can be pressed. It closes the window when no next rank exists.
 * OnSureClick checks level and item cost against the ranks UpdateHero cached, then sends
 * ReqHeroRankUp. BackMsg applies the returned hero to player data and shows a tip comparing troops
 * before and after.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui.Hero;
using Com.Albetro.Cod.Protocol;
using System.Collections.Generic;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroSelect
{
    public class HeroRisingRankView : Window<HeroRisingRankModelView>
    {
        [SerializeField]
        protected Button CloseBtn;

        [SerializeField]
        protected Button SureBtn;

        [SerializeField]
        protected Button CancelBtn;

        [SerializeField]
        protected RankCard OldRank;

        [SerializeField]
        protected RankCard NewRank;

        [SerializeField]
        protected Text HaveRankCountTxt;

        [SerializeField]
        protected Text NeedRankCountTxt;

        [SerializeField]
        protected TipsGroup RankUpTips;

        /// <summary>
        /// Set by UpdateHero; OnSureClick reads _nextLevelRank, so the view must have refreshed at
        /// least once before the button is used.
        /// </summary>
        private Rank _currentRank;
        private Rank _nextLevelRank;

        protected override void Refresh(object dataChangedInfos = null)
        {
            UpdateHero();
        }

        void Start()
        {
            CancelBtn.onClick.AddListener(OnCloseClick);
            CloseBtn.onClick.AddListener(OnCloseClick);
            CloseBtn.tag = "BackBtn";
            SureBtn.onClick.AddListener(OnSureClick);
            CommonViewUtil.SetBgColor(CloseBtn.GetComponent<Image>());
        }

        void OnEnable()
        {
            // Subscribed in OnEnable and removed in OnDisable, so a window that is disabled and
            // enabled again keeps getting hero updates.
            EventHelper.HeroUpdate += HeroUpdate;
        }

        void OnDisable()
        {
            EventHelper.HeroUpdate -= HeroUpdate;
        }

        void OnCloseClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        void OnSureClick()
        {
            if (ModelView.CurrentData.Level < _nextLevelRank.NeedLevel)
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip("当前英雄等级不足，无法晋升军衔");
                return;
            }
            if (!CheckItemCost(ModelView.CurrentData))
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip("道具不足，无法晋升军衔");
                return;
            }
            ReqHeroRankUp proto = new ReqHeroRankUp();
            proto.HeroKeyId = ModelView.CurrentData.KeyId;
            // The response bytes go to BackMsg; this handler changes no local state itself.
            NoObjSingleton<PomeloClient>.Instance.Request(Com.Albetro.Cod.Protocol.CmdWrapper.Types.CmdType.ReqHeroRankUp, proto, BackMsg);
        }

        bool CheckItemCost(ProtoHero ph)
        {
            bool result = true;
            // The cost comes from the hero's current rank entry, not from the next rank.
            Rank currentRankCfg = GdsManager.Instance.GetGds<GdsRank>().GetItemById(ph.Rank);
            int[] costItems = { currentRankCfg.Item, currentRankCfg.Item2, currentRankCfg.Item3, currentRankCfg.Item4 };
            int[] costNums = { currentRankCfg.Num, currentRankCfg.Num2, currentRankCfg.Num3, currentRankCfg.Num4 };
            Dictionary<int, int> needCost = new Dictionary<int, int>();
            // The four item slots are summed by item id, so an id used in two slots needs their
            // total. For example, slots 101×5 and 101×3 need 8 of item 101.
            for (int i = 0; i < costItems.Length; i++)
            {
                int have;
                needCost.TryGetValue(costItems[i], out have);
                needCost[costItems[i]] = have + costNums[i];
            }
            foreach (KeyValuePair<int, int> kv in needCost)
            {
                // Stops at the first item the player holds fewer of than needed, and returns
                // false.
                if (kv.Value > PlayerModel.PlayerData.GetItemNumByCgfId(kv.Key))
                {
                    result = false;
                    break;
                }
            }
            return result;
        }

        void BackMsg(byte[] data)
        {
            AudioUtil.PlayAmbientEffect(AudioNameEnum.Ambient_Default_CommonUpLevel.ToString());
            // Read before the response is parsed and applied, so it gives the rank the hero held
            // when the request was sent.
            Rank oldRank = GdsManager.Instance.GetGds<GdsRank>().GetItemById(ModelView.CurrentData.Rank);
            ResHeroRankUp proto = ResHeroRankUp.Parser.ParseFrom(data);
            PlayerModel.PlayerData.UpdateHeroData(proto.Hero,true);
            Rank currentRank = GdsManager.Instance.GetGds<GdsRank>().GetItemById(proto.Hero.Rank);
            List<LevelUpTipsData> datas = new List<LevelUpTipsData>();
            LevelUpTipsData td = new LevelUpTipsData();
            td.TypeName = "Lead";
            td.OldNum = oldRank.Troops.ToString();
            td.NewNum = currentRank.Troops.ToString();
            datas.Add(td);
            // A TipsGroup is added from RankUpTips as the last sibling under this window's
            // transform. It is given the single Lead entry comparing old and new Troops.
            var tipsGroup = this.RankUpTips.AddChildAsLastSibling<TipsGroup>(this.transform);
            tipsGroup.SetDatas(datas);
        }

        void HeroUpdate()
        {
            // The hero is fetched again by Id, so the window shows the player data's current entry
            // after any update.
            ModelView.CurrentData = PlayerModel.PlayerData.GetHeroDataById(ModelView.CurrentData.Id);
            UpdateHero();
        }

        void UpdateHero()
        {
            Dictionary<int, Rank> allRank = GdsManager.Instance.GetGds<GdsRank>().GetAllItem();
            Rank currentRank = GdsManager.Instance.GetGds<GdsRank>().GetItemById(ModelView.CurrentData.Rank);
            Rank nextRank = null;
            // Picks the first rank with the same ArmsType and a RankLevel one higher. For example,
            // a rank at level 3 leads to a level 4 entry of the same arms type. If several match,
            // dictionary order decides which one is used.
            foreach (KeyValuePair<int, Rank> kv in allRank)
            {
                if (kv.Value.ArmsType == currentRank.ArmsType && kv.Value.RankLevel == currentRank.RankLevel + 1)
                {
                    nextRank = kv.Value;
                    break;
                }
            }
            // No such rank means the hero is already at the top rank for its arms type, so the
            // window closes before the cards are touched.
            if (nextRank == null)
            {
                Close(WindowAni.CloseAniNone);
                return;
            }
            _currentRank = currentRank;
            _nextLevelRank = nextRank;

            OldRank.SetRank(ModelView.CurrentData.Rank,false);
            if (nextRank != null)
            {
                NewRank.SetRank(nextRank.Id,true);
            }
            else
            {
                Close(WindowAni.CloseAniNone);
                return;
            }



            //上级和下级的数据
            HaveRankCountTxt.text = PlayerModel.PlayerData.Exploit.ToString("n0");
            // "n0" formats with group separators and no decimals, so 12345 shows as 12,345 under a
            // culture that uses commas.
            NeedRankCountTxt.text = "/" + nextRank.Exploits.ToString("n0");

            // SureBtn is enabled only when the hero's level and the player's exploits both meet
            // the next rank's requirements.
            bool isCanClick = true;
            if (ModelView.CurrentData.Level < nextRank.NeedLevel)
            {
                isCanClick = false;
            }
            if (PlayerModel.PlayerData.Exploit < nextRank.Exploits)
            {
                isCanClick = false;
            }
            SureBtn.interactable = isCanClick;
        }
    }
}
