/*
 * Shows one stage target of a score activity: the stage number, current score against the target,
 * the stage's reward icons and a claim button. A parent calls SetData with the stage index,
 * activity id, target score and drop id. SetData decides once whether the score reaches the
 * target, then sets the button and builds the rewards. UpdateButton is also wired to the
 * RefreshStrongestLordActivityReward event, so each refresh re-reads the claim record.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.ActivityView
{
    public class StrongestLordActivityCell : MonoBehaviour
    {
        [SerializeField]
        protected Text DesText = null;
        [SerializeField]
        protected Text ProgressText = null;

        [SerializeField]
        protected Button AwardButton = null;
        [SerializeField]
        protected Text AwardButtonText = null;

        [SerializeField]
        protected Transform RewardItemsContent;

        [SerializeField]
        protected ItemRect ItemsRect;

        /// <summary>
        /// Zero-based stage index. It selects the TargetRewardRecord entry, is sent with the claim
        /// request, and is displayed plus one.
        /// </summary>
        private int _index = 0;
        /// <summary>
        /// Whether the score met the target at the last SetData call; the refresh event does not
        /// recompute it.
        /// </summary>
        private bool _isFinished = false;
        private long _activityId = 0;

        /// <summary>
        /// The button label is set once at start because it does not depend on the stage.
        /// </summary>
        void Start()
        {
            AwardButtonText.text = LangUtil.GetString("UI_Activity_StrongestLord_Reward");
        }

        /// <summary>
        /// Subscription and listener are added here and removed in OnDisable in pairs, so handlers
        /// never stack up across enable cycles.
        /// </summary>
        private void OnEnable()
        {
            EventHelper.RefreshStrongestLordActivityReward += UpdateButton;
            AwardButton.onClick.AddListener(OnAwardButtonClick);
        }
        private void OnDisable()
        {
            EventHelper.RefreshStrongestLordActivityReward -= UpdateButton;
            AwardButton.onClick.RemoveListener(OnAwardButtonClick);
        }

        public void SetData(int index, long activityId, int targetScore, int dropId)
        {
            _index = index;
            _activityId = activityId;
            DesText.text = LangUtil.GetString("UI_Activity_StrongestLord_StageTarget", (index + 1).ToString());
            var activityData = PlayerModel.PlayerData.GetActivityDataById<StrongestLordActivityInfo>(_activityId);
            // Example: target 500 with score 620 counts as finished; target 500 with score 499
            // does not. The player data for this activity has to exist for CurScore to be read.
            _isFinished = targetScore <= activityData.CurScore;
            ProgressText.text = LangUtil.GetString("UI_Activity_StrongestLord_StageTargetValue", activityData.CurScore.ToString(), targetScore.ToString());
            // UpdateButton must come after _index, _activityId and _isFinished are assigned,
            // because it reads all three.
            UpdateButton();
            InitReward(dropId);
        }

        private void UpdateButton()
        {
            var activityData = PlayerModel.PlayerData.GetActivityDataById<StrongestLordActivityInfo>(_activityId);
            // TargetRewardRecord is indexed by stage, so it needs an entry at _index.
            bool isGetReward = activityData.TargetRewardRecord[_index];
            // Claimable only if the target is met and the stage is not yet claimed. Example:
            // finished and unclaimed enables the button; once the record turns true, the next
            // refresh grays it and hides the progress text.
            bool canGetReward = !isGetReward && _isFinished;
            AwardButton.interactable = canGetReward;
            UiEffectTool.SetImageGray(AwardButton.GetComponent<Image>(), !canGetReward);
            ProgressText.gameObject.SetActive(!isGetReward);
        }

        private void OnAwardButtonClick()
        {
            // Only sends the request; the button changes when the refresh event calls
            // UpdateButton.
            PlayerNetManager.ReqStrongestLordReward(_activityId, _index);
        }

        /// <summary>
        /// Destroys the previous reward cells and rebuilds them from drop row rewardId. Each
        /// currency amount above zero gets a cell with a fixed item id and its count set by
        /// SetCountForExp. Listed items follow, read from the parallel ItemType, ItemId and Count
        /// lists.
        /// </summary>
        private void InitReward(int rewardId)
        {
            if (RewardItemsContent == null)
            {
                return;
            }
            CODUtil.ClearAllChild(RewardItemsContent.gameObject);

            DropShow drop = GdsManager.Instance.GetGds<GdsDropShow>().GetItemById(rewardId);
            if (drop == null)
            {
                return;
            }

            int rewardNum = 0;

            if (drop.PlayerExp > 0)
            {
                ItemRect item = AddItem(RewardType.Item, 1001, 1);
                item.SetCountForExp(drop.PlayerExp);
                rewardNum++;
            }

            if (drop.Gold > 0)
            {
                ItemRect item = AddItem(RewardType.Item, 18, 1);
                item.SetCountForExp(drop.Gold);
                rewardNum++;
            }

            if (drop.Can > 0)
            {
                ItemRect item = AddItem(RewardType.Item, 1, 1);
                item.SetCountForExp(drop.Can);
                rewardNum++;
            }
            if (drop.Steel > 0)
            {
                ItemRect item = AddItem(RewardType.Item, 2, 1);
                item.SetCountForExp(drop.Steel);
                rewardNum++;
            }

            if (drop.Oil > 0)
            {
                ItemRect item = AddItem(RewardType.Item, 3, 1);
                item.SetCountForExp(drop.Oil);
                rewardNum++;
            }

            if (drop.Powder > 0)
            {
                ItemRect item = AddItem(RewardType.Item, 4, 1);
                item.SetCountForExp(drop.Powder);
                rewardNum++;
            }

            for (int i = 0; i < drop.ItemId.Count; i++)
            {
                AddItem((RewardType)drop.ItemType[i], drop.ItemId[i], drop.Count[i]);
            }
        }

        /// <summary>
        /// Instantiates the ItemsRect prefab at 0.46 scale; every rebuild creates fresh cells.
        /// </summary>
        private ItemRect AddItem(RewardType rt, int id, int num)
        {
            RewardInfo reward = new RewardInfo()
            {
                RewardType = rt,
                Id = id,
                Value = num,
            };
            ItemRect item = Utility.AddChildAsLastSibling<ItemRect>(ItemsRect, RewardItemsContent);
            item.SetNew(false);
            item.SetData(reward);
            item.transform.localScale = new Vector3(0.46f, 0.46f, 1);
            item.gameObject.AddComponent<PointerResponser>();
            item.SetPointerResponser();
            item.gameObject.SetActive(true);
            return item;
        }
    }
}
