/*
 * A row for one chapter task. SetData loads the task's config and shows its description. When the
 * player has that task, it also shows the clamped progress and either a go button or a claim
 * button, then rebuilds the reward icons from the config's drop-show entry. The go handler closes
 * all screens and jumps using the config's navigation fields. The claim handler asks the network
 * layer to grant and show the reward for the player's current copy of the task. Both handlers do
 * nothing until SetData has loaded a config.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Assets.CustomAssets.Scripts.View.Ui.guide;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.View.Ui.Campaign;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;

namespace Assets.CustomAssets.Scripts.View.Ui.TaskView
{
	public class TaskItemRect : MonoBehaviour
    {
        [SerializeField] protected Text TaskDes;
        [SerializeField] protected Transform RewardsRoot;
        [SerializeField] protected Button Go;
        [SerializeField] protected Text GoTxt;
        [SerializeField] protected Button Claim;
        [SerializeField] protected Text ClaimTxt;
        [SerializeField] protected GameObject GoObj;
        [SerializeField] protected GameObject ClaimObj;
        [SerializeField] protected Slider Progress;
        [SerializeField] protected Text ProTxt;
        [SerializeField] protected ItemRectForDailyItem ItemPrefab;
        [SerializeField] protected GuideSetBtn GuideGoBtn;
        [SerializeField] protected GuideSetBtn GuideGetBtn;
        [SerializeField] protected RewardInfoTipView RewardInfoTip;

        private UFramework.TaskList _taskGds;

        /// <summary>
        /// Holds the reward icons created for the current task; SetData destroys them all before
        /// building new ones.
        /// </summary>
        private List<ItemRect> _rewards = new List<ItemRect>();

        public void SetData(int taskId)
        {
            // The guide button names embed the task id, so task 42 gives TaskRectGo_42 and
            // TaskRectGet_42.
            GuideGoBtn.SetName("TaskRectGo_" + taskId);
            GuideGetBtn.SetName("TaskRectGet_" + taskId);
            foreach (var rect in _rewards)
            {
                Destroy(rect.gameObject);
            }

            _rewards.Clear();

            _taskGds = GdsManager.Instance.GetGds<GdsTaskList>().GetItemById(taskId);
            TaskDes.text = TaskRect.TaskDesStr(_taskGds);
            TaskInfo ti = PlayerModel.PlayerData.FetchChapterInnerTask(_taskGds.Id);
            // With no player task, the progress and button fields keep whatever the previous
            // SetData set, but the rewards are still rebuilt.
            if (null != ti)
            {
                // Progress is clamped to the aim, so 12 of 10 shows 10/10. The slider value is the
                // percentage, 100 in that case.
                var process = Mathf.Min(ti.CurrentProgress, _taskGds.AimCount);
                ProTxt.text = string.Format("<color=#fef053>{0}</color>/{1}", process, _taskGds.AimCount);
                Progress.value = process*1f/_taskGds.AimCount *100;

                // Go shows while the task is unfinished and Claim once it is finished. A claimed
                // task keeps its Claim button, but disabled and labelled as received.
                GoObj.SetActive(!ti.IsFinished(TaskInfoModuleType.CommonTaskInfo));
                ClaimObj.SetActive(ti.IsFinished(TaskInfoModuleType.CommonTaskInfo));
                Claim.interactable = !ti.IsReward;

                GoTxt.text = LangUtil.GetString("UI_Button_Go");
                ClaimTxt.text = ti.IsReward ? LangUtil.GetString("UI_Mission_Text_Received") : LangUtil.GetString("UI_Button_Receive");
            }

            UpdateDropReward(_taskGds.DropShowId);
        }

        void UpdateDropReward(int dropid)
        {
            var dsDrop = GdsManager.Instance.GetGds<GdsDropShow>().GetItemById(dropid);

            Google.Protobuf.Collections.RepeatedField<int> itemIDs = dsDrop.ItemId;
            Google.Protobuf.Collections.RepeatedField<int> itemCounts = dsDrop.Count;

            int index = 0;
            // Fixed entries come first, one for each positive currency field in this order,
            // followed by the config's item list.
            if (dsDrop.PlayerExp > 0)
            {
                ItemRect ir1 = AddItem(11, dsDrop.PlayerExp);
            }
            if (dsDrop.Gold > 0)
            {
                ItemRect ir0 = AddItem(18, dsDrop.Gold, true);
            }
            if (dsDrop.Can > 0)
            {
                ItemRect ir2 = AddItem(1, dsDrop.Can, true);
            }
            if (dsDrop.Steel > 0)
            {
                ItemRect ir3 = AddItem(2, dsDrop.Steel, true);
            }
            if (dsDrop.Oil > 0)
            {
                ItemRect ir4 = AddItem(3, dsDrop.Oil, true);
            }
            if (dsDrop.Powder > 0)
            {
                ItemRect ir5 = AddItem(4, dsDrop.Powder, true);
            }
            // When ItemId is longer than Count the mismatch is logged and the ids without a count
            // are skipped.
            for (int i = 0; i < itemIDs.Count; ++i)
            {
                if (i >= itemCounts.Count)
                {
                    EDebug.LogError("dropId : " + _taskGds.DropShowId + " Id:num dont match ");
                    continue;
                }

                // Only ids that pass the player's activity-item check are shown; the rest are
                // skipped without a log.
                if (PlayerModel.PlayerData.CheckActivityItemStatus(itemIDs[i]))
                {
                    ItemRect ir = AddItem(itemIDs[i], itemCounts[i]);
                }
            }
        }

        /// <summary>
        /// Always instantiates a new icon from ItemPrefab under RewardsRoot and records it in
        /// _rewards, so the next SetData can destroy it. showBg is passed through to the icon.
        /// </summary>
        ItemRect AddItem(int id, int num, bool showBg = false)
        {
            ItemRectForDailyItem ir = ItemPrefab.AddChildAsLastSibling<ItemRectForDailyItem>(RewardsRoot);
            ir.SetDataAsTaskItemInfo(id,num,showBg);
            ir.SetIndex(1, 1);
            _rewards.Add(ir);
            return ir;
        }

        /// <summary>
        /// An overload that reuses the icon at index when one exists and creates one otherwise. It
        /// then fills the icon from a RewardInfo and sizes it to 110 by 110.
        /// </summary>
        ItemRect AddItem(RewardType rt, int id, int num, int index)
        {
            RewardInfo rwd = new RewardInfo()
            {
                RewardType = rt,
                Id = id,
                Value = num,
            };

            ItemRect obj=null;

            if (index < _rewards.Count)
            {
                obj = _rewards[index] ;
            }
            else
            {
                obj = ItemPrefab.AddChildAsLastSibling<ItemRectForDailyItem>(RewardsRoot);
                _rewards.Add(obj);
            }
            obj.SetNew(false);
            obj.SetData(rwd);
            obj.gameObject.AddComponent<PointerResponser>();
            obj.SetPointerResponser();
            ((RectTransform)obj.transform).SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, 110);
            ((RectTransform)obj.transform).SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, 110);
            return obj;
        }

        public void OnGoBtnClick( )
        {
            if (null == _taskGds)
                return;

            // Every open screen is closed and the click sound played before jumping with the
            // task's go type, value, count, scene, print name and rect type.
            UiManager.CODWindowManager.Instance.CloseAllScreen();
            AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());
            JumpManager.Instance.Jump(_taskGds.GoType, _taskGds.GoValue, _taskGds.GoCount, false, _taskGds.SceneName,
                _taskGds.PrintName,
                _taskGds.RectType);
        }

        public void OnReceiveBtnClick()
        {
            if (null == _taskGds)
                return;

            // The task is fetched again at click time, so the reward request uses the player's
            // current copy rather than the one read in SetData.
            var task=PlayerModel.PlayerData.FetchChapterInnerTask(_taskGds.Id);
            PlayerNetManager.GetTaskRewardAndShow(PlayerModel.PlayerData, task);
        }
    }
}
