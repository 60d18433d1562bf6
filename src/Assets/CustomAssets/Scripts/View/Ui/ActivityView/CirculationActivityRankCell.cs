/*
 * Displays one row of an activity ranking: the player's rank, icon, name and score, a highlight
 * for the top three places, and the rewards that rank earns. SetData is the entry point. It fills
 * the texts and picks the rank styling. It then gets a drop id from ActivityManager using the rank
 * config id and rank, loads that DropShow row, and builds one ItemRect per reward under
 * ViewContent through AddItem. The show-more button passes on the config id and drop id kept by
 * SetData, so SetData must run before that button is used.
 */
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.View.BattleView;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using UFramework;
using Assets.CustomAssets.Scripts.Foundation.Network;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.Activity;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Assets.CustomAssets.Scripts.ModelView.Ui.ActivityModelView;

namespace Assets.CustomAssets.Scripts.View.Ui.ActivityView
{
    /// <summary>
    /// 行军活动排行榜cell
    /// </summary>
    public class CirculationActivityRankCell : MonoBehaviour
    {
        [SerializeField]
        protected Text RankText;
        [SerializeField]
        protected Image RankBg;
        [SerializeField]
        protected Image PlayerIcon;
        [SerializeField]
        protected Text PlayerNameText;
        [SerializeField]
        protected Text PointsText;
        [SerializeField]
        protected Text PointsValue;
        [SerializeField]
        protected Button PlayerInfoButton;
        [SerializeField]
        protected Button ShowMoreButton;

        /// <summary>
        /// The three place backgrounds are optional; each is null-checked wherever it is touched.
        /// </summary>
        [SerializeField]
        protected GameObject FirstBg;
        [SerializeField]
        protected GameObject SecondBg;
        [SerializeField]
        protected GameObject ThirdBg;

        [SerializeField]
        protected Transform ViewContent;
        [SerializeField]
        protected ItemRect ItemRectPrefab;

        /// <summary>
        /// These are kept from the latest SetData call; _activityConfigId and _rewardDropId are
        /// read by OnShowMoreButtonClick.
        /// </summary>
        private RankingProtoInfo _rankInfo;
        private long _activityConfigId = 0L;
        private int _rewardDropId;

        private void OnEnable()
        {
            PlayerInfoButton.onClick.AddListener(OnPlayerInfoButtonClick);
            // ShowMoreButton is optional in the prefab. Unity's object-to-bool check skips it when
            // it is unassigned or destroyed, and OnDisable uses the same check, so adding and
            // removing the listener stay paired.
            if(ShowMoreButton)
            {
                ShowMoreButton.onClick.AddListener(OnShowMoreButtonClick);
            }
            
        }
        private void OnDisable()
        {
            PlayerInfoButton.onClick.RemoveListener(OnPlayerInfoButtonClick);
            if (ShowMoreButton)
            {
                ShowMoreButton.onClick.RemoveListener(OnShowMoreButtonClick);
            }
        }

        /// <summary>
        /// 设置排行榜开始
        /// </summary>
        /// <param name="activityConfigId">活动配置表的ID</param>
        /// <param name="rankConfigId">排行榜的ID</param>
        /// <param name="rankInfo">排行榜信息</param>
        public void SetData(long activityConfigId, int rankConfigId, RankingProtoInfo rankInfo)
        {
            _activityConfigId = activityConfigId;
            _rankInfo = rankInfo;
            PointsText.text = LangUtil.GetString("UI_Activity_Circulation_CurrPoints");
            PlayerIcon.sprite = CODUtil.GetSpriteByName(_rankInfo.PlayerExposeData.Icon);
            // All three highlights are hidden first so that a cell reused for another rank does
            // not keep the old one; the matching highlight is shown again below.
            if (FirstBg != null)
            {
                FirstBg.SetActive(false);
            }
            if(SecondBg != null)
            {
                SecondBg.SetActive(false);
            }
            if (ThirdBg != null)
            {
                ThirdBg.SetActive(false);
            }
            // Rank styling runs only when RankText exists, and this block also writes RankBg, so a
            // prefab that assigns RankText must assign RankBg too.
            if (RankText != null)
            {
                // Places 1 to 3 share a gold text colour and differ in background alpha: 255/255 =
                // 1.0, 150/255 ≈ 0.59 and 50/255 ≈ 0.20. Any other rank gets blue text and a fully
                // transparent background. The background's RGB is kept; only alpha changes.
                switch (_rankInfo.Rank)
                {
                    case 1:
                        RankText.color = new Color(1f, 0.84f, 0.26f);
                        RankBg.color = new Color(RankBg.color.r, RankBg.color.g, RankBg.color.b, 255 / 255f);
                        if (FirstBg != null)
                        {
                            FirstBg.SetActive(true);
                        }
                        break;
                    case 2:
                        RankText.color = new Color(1f, 0.84f, 0.26f);
                        RankBg.color = new Color(RankBg.color.r, RankBg.color.g, RankBg.color.b, 150 / 255f);
                        if (SecondBg != null)
                        {
                            SecondBg.SetActive(true);
                            
                        }
                        break;
                    case 3:
                        RankText.color = new Color(1f, 0.84f, 0.26f);
                        RankBg.color = new Color(RankBg.color.r, RankBg.color.g, RankBg.color.b, 50 / 255f);
                        if (ThirdBg != null)
                        {
                            ThirdBg.SetActive(true);
                        }
                        break;
                    default:
                        RankText.color = new Color(0.26f, 0.66f, 1f);
                        RankBg.color = new Color(RankBg.color.r, RankBg.color.g, RankBg.color.b, 0);
                        break;
                }
                RankText.text = _rankInfo.Rank.ToString();
            }
            PlayerNameText.text = _rankInfo.PlayerExposeData.NickName;
            PointsValue.text = _rankInfo.Score.ToString();


            // The drop id depends on both the ranking config and the rank, so rows of the same
            // ranking can show different rewards.
            _rewardDropId = ActivityManager.Instance.GetCirculationActivityRankRewardId(rankConfigId, rankInfo.Rank);
            DropShow dropShow = GdsManager.Instance.GetGds<GdsDropShow>().GetItemById(_rewardDropId);
            // Previous reward icons are cleared before the new set is added.
            CODUtil.ClearAllChild(ViewContent.gameObject);
            // Each currency field above zero adds one icon created with a count of 1, and
            // SetCountForExp then shows the real amount instead. For example, Gold 5000 gives a
            // gold icon showing 5000. Currencies come first in this fixed order, followed by the
            // listed items.
            if(dropShow.PlayerExp > 0)
            {
                ItemRect itemRect = AddItem(RewardType.Item, BackPackView.Config.ItemId.MasterExp, 1);
                itemRect.SetCountForExp(dropShow.PlayerExp);
            }

            if (dropShow.Gold > 0)
            {
                ItemRect itemRect = AddItem(RewardType.Item, BackPackView.Config.ItemId.Gold, 1);
                itemRect.SetCountForExp(dropShow.Gold);
            }

            if (dropShow.Can > 0)
            {
                ItemRect itemRect = AddItem(RewardType.Resource, (int)ResourceType.Can, 1);
                itemRect.SetCountForExp(dropShow.Can);
            }

            if(dropShow.Steel > 0)
            {
                ItemRect itemRect = AddItem(RewardType.Resource, (int)ResourceType.Steel, 1);
                itemRect.SetCountForExp(dropShow.Steel);
            }

            if(dropShow.Oil > 0)
            {
                ItemRect itemRect = AddItem(RewardType.Resource, (int)ResourceType.Oil, 1);
                itemRect.SetCountForExp(dropShow.Oil);
            }

            // Powder is shown as the Tombarthite resource.
            if(dropShow.Powder > 0)
            {
                ItemRect itemRect = AddItem(RewardType.Resource, (int)ResourceType.Tombarthite, 1);
                itemRect.SetCountForExp(dropShow.Powder);
            }

            // ItemType, ItemId and Count are parallel lists read at the same index. The loop is
            // bounded by ItemId.Count, so the other two lists must be at least as long.
            for (int i = 0; i < dropShow.ItemId.Count; i++)
            {
                ItemRect itemRect = AddItem((RewardType)dropShow.ItemType[i], dropShow.ItemId[i], dropShow.Count[i]);
            }
        }

        /// <summary>
        /// 添加一个奖励
        /// </summary>
        /// <param name="rt">奖励类型</param>
        /// <param name="id">具体ID</param>
        /// <param name="num">数量</param>
        /// <returns></returns>
        private ItemRect AddItem(RewardType rt, int id, int num)
        {
            // Builds the reward description, clones ItemRectPrefab as the last child of
            // ViewContent, and sets the clone up for display.
            RewardInfo rewardInfo = new RewardInfo();
            rewardInfo.RewardType = rt;
            rewardInfo.Id = id;
            rewardInfo.Value = num;

            //根据类型添加奖励
            ItemRect newItemRect = Utility.AddChildAsLastSibling<ItemRect>(this.ItemRectPrefab, this.ViewContent);
            newItemRect.SetNew(false);
            newItemRect.SetData(rewardInfo);
            // The PointerResponser component is added before SetPointerResponser is called on the
            // item.
            newItemRect.gameObject.AddComponent<PointerResponser>();
            newItemRect.SetPointerResponser();
            // Icons are scaled to 56% in x and y; z stays at 1.
            newItemRect.transform.localScale = new Vector3(0.56f, 0.56f, 1);
            return newItemRect;
        }

        private void OnPlayerInfoButtonClick()
        {

        }

        /// <summary>
        /// 显示更多按钮点击
        /// </summary>
        private void OnShowMoreButtonClick()
        {
            // Uses the values stored by the last SetData call, with ActivityType always set to
            // ExchangeReward.
            ActivityAwardData activityAwardData = new ActivityAwardData()
            {
                ActivityId = _activityConfigId,
                ActivityType = ActivityType.ExchangeReward,
                RewardDropId = _rewardDropId,
            };
            CODWindowManager.Instance.Open(UiViewEnum.ActivityAwardView, activityAwardData, WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }
    }
}
