/*
 * Fills one task row of a table view from a TaskInfo and the task-list config row found by its
 * TaskConfigId. The row shows the icon, name, progress text and bar, a description, reward cells,
 * an activity bonus and the button states. SetData is the entry point and may be called again on
 * the same row, so it rebuilds the reward cells each time. The listeners wired in Start read the
 * task that SetData stored, so clicks do nothing until a non-null task has been set. TaskDesStr is
 * static and builds the localized description from the config row alone.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI.TableView;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Assets.CustomAssets.Scripts.View.Ui.guide;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using TaskInfo = Com.Albetro.Cod.Protocol.TaskInfo;

namespace Assets.CustomAssets.Scripts.View.Ui.TaskView
{
    public class TaskRect : TableViewItem
    {
        [SerializeField] protected Image Img;
        [SerializeField] protected Text PercentTxt;
        [SerializeField] protected Slider PercentBar;
        [SerializeField] protected Text NameTxt;
        [SerializeField] protected Text DescribeTxt;
        [SerializeField] protected Text ActTxt;
        [SerializeField] protected Text TitleTxt;
        [SerializeField] protected GameObject ActObj;
        [SerializeField] protected RectTransform ItemBox;
        [SerializeField] protected ItemRectForDailyItem Item;
        [SerializeField] protected Button GoBtn;
        [SerializeField] protected Button ReceiveBtn;
        [SerializeField] protected Text GoBtnTxt;
        [SerializeField] protected Text ReceiveBtnTxt;
        [SerializeField] protected Button DetailBtn;
        [SerializeField] protected Animator AnimTaskType;
        [SerializeField] protected GuideSetBtn GuideGoBtn;
        [SerializeField] protected GuideSetBtn GuideGetRewardBtn;
        /// <summary>
        /// Static and shared by every row: subscribers receive the task of whichever row's detail
        /// button was pressed.
        /// </summary>
        public static Action<TaskInfo> OnTaskDetailClick;
        /// <summary>
        /// Reward cells made by AddItem; each non-null SetData destroys and clears them first, so a
        /// reused row does not pile up old rewards.
        /// </summary>
        private readonly List<ItemRect> _rewardList = new List<ItemRect>();
        /// <summary>
        /// Set by SetData and read by the click handlers; null makes every handler return early.
        /// </summary>
        private TaskInfo _ti;
        private bool _requesting;

        void Start()
        {
            // GoBtn and ReceiveBtn may be left unassigned here, but DetailBtn must be assigned or
            // Start throws.
            if (GoBtn != null)
            {
                GoBtn.onClick.AddListener(OnGoBtnClick);
            }

            if (ReceiveBtn != null)
            {
                ReceiveBtn.onClick.AddListener(OnReceiveBtnClick);
            }

            DetailBtn.onClick.AddListener(OnDetailClick);
        }

        private void OnDetailClick()
        {
            if (_ti != null)
            {
                Utility.SafePostEvent(OnTaskDetailClick, _ti);
            }
        }

        private void OnGoBtnClick()
        {
            if (_ti == null)
            {
                return;
            }

            var taskList = GdsManager.Instance.GetGds<GdsTaskList>().GetItemById(_ti.TaskConfigId);
            AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());

            // Every jump argument comes from the config row, so the row holds no navigation logic
            // of its own.
            Singleton<JumpManager>.Instance.Jump(taskList.GoType, taskList.GoValue, taskList.GoCount, false, taskList.SceneName, taskList.PrintName, taskList.RectType);
        }

        private void OnReceiveBtnClick()
        {
            if (_ti == null)
            {
                return;
            }

            // The row's buttons are not changed here; they change only when SetData is called
            // again.
            PlayerNetManager.GetTaskRewardAndShow(PlayerModel.PlayerData, _ti);
        }

        private void TaskInfoBackMsg(byte[] data)
        {
        }

        public void SetData(TaskInfo ti)
        {
            this._ti = ti;
            // A null task gives a placeholder row with zero progress and both action buttons
            // hidden, so GoBtn and ReceiveBtn must be assigned even though Start tolerates their
            // absence.
            if (ti == null)
            {
                PercentTxt.text = "<color=#fef053><size=60>0</size></color>/0";
                PercentBar.maxValue = 0;
                PercentBar.value = 0;
                DescribeTxt.text = "No Task";
                NameTxt.text = "No Task";
                GoBtn.gameObject.SetActive(false);
                ReceiveBtn.gameObject.SetActive(false);
                if (ActObj != null)
                {
                    ActObj.SetActive(false);
                }

                return;
            }


            // Guide names carry the config id, for example "GoBtn_" plus 1005, so a guide step can
            // find the button of one specific task.
            if (GuideGoBtn)
            {
                GuideGoBtn.SetName("GoBtn_" + ti.TaskConfigId);
            }

            if (GuideGetRewardBtn)
            {
                GuideGetRewardBtn.SetName("GetRewardBtn_" + ti.TaskConfigId);
            }

            var taskList = GdsManager.Instance.GetGds<GdsTaskList>().GetItemById(ti.TaskConfigId);
            Img.sprite = CODUtil.GetSpriteByName(taskList.Icon);
            NameTxt.text = LangUtil.GetString(taskList.Name);
            var aimCount = taskList.AimCount;
            var progressString = TaskManager.GetProgressString(taskList, aimCount);
            // Progress is capped in the text: with an aim of 10 and a progress of 12 the text
            // reads 10/10, and with 3 it reads 3/10. Both sides go through GetProgressString.
            if (ti.CurrentProgress >= aimCount)
            {
                PercentTxt.text = string.Format("{0}/{1}", progressString, progressString);
            }
            else
            {
                var s = TaskManager.GetProgressString(taskList, ti.CurrentProgress);
                PercentTxt.text = string.Format("{0}/{1}", s, progressString);
            }

            // A finished task shows the receive button, which is disabled once rewarded. An
            // unfinished task shows the go button only while not yet rewarded.
            ReceiveBtn.interactable = !_ti.IsReward;
            ReceiveBtn.gameObject.SetActive(ti.IsFinished(TaskInfoModuleType.CommonTaskInfo));
            GoBtn.gameObject.SetActive(!ti.IsFinished(TaskInfoModuleType.CommonTaskInfo) && !_ti.IsReward);

            // The bar takes the raw progress; a Unity Slider clamps its value to maxValue, so the
            // bar still shows full when the progress is past the aim.
            PercentBar.maxValue = aimCount;
            PercentBar.value = ti.CurrentProgress;
            var desStr = TaskDesStr(taskList);
            DescribeTxt.text = desStr;
            foreach (var itemRect in _rewardList)
            {
                Destroy(itemRect.gameObject);
            }

            _rewardList.Clear();
            var dropShow = GdsManager.Instance.GetGds<GdsDropShow>().GetItemById(taskList.DropShowId);
            if (dropShow != null)
            {
                var ids = dropShow.ItemId;
                var counts = dropShow.Count;
                // Fixed reward fields come first, in this order, and then the item list; all
                // except PlayerExp are shown with a background.
                if (dropShow.PlayerExp > 0)
                {
                    var itemRect = AddItem(11, dropShow.PlayerExp);
                }

                if (dropShow.Gold > 0)
                {
                    var itemRect = AddItem(18, dropShow.Gold, true);
                }

                if (dropShow.Can > 0)
                {
                    var itemRect = AddItem(1, dropShow.Can, true);
                }

                if (dropShow.Steel > 0)
                {
                    var itemRect = AddItem(2, dropShow.Steel, true);
                }

                if (dropShow.Oil > 0)
                {
                    var itemRect = AddItem(3, dropShow.Oil, true);
                }

                if (dropShow.Powder > 0)
                {
                    var itemRect = AddItem(4, dropShow.Powder, true);
                }

                // ids and counts are parallel lists: an id without a count is logged and skipped,
                // and extra counts are ignored. Items are shown only when CheckActivityItemStatus
                // accepts the id.
                for (var i = 0; i < ids.Count; i++)
                {
                    if (i >= counts.Count)
                    {
                        EDebug.LogError("dropId : " + taskList.DropShowId + " Id:num dont match ");
                        continue;
                    }

                    if (PlayerModel.PlayerData.CheckActivityItemStatus(ids[i]))
                    {
                        AddItem(ids[i], counts[i]);
                    }
                }
            }


            // Tasks of type 3 show a "+Activity" badge; unlike the else branch, ActObj and ActTxt
            // are not null-checked here, so rows that can show type 3 need both assigned.
            if (taskList.TaskType == 3)
            {
                ActObj.SetActive(true);
                ActTxt.text = "+" + taskList.Activity;
            }
            else
            {
                if (ActTxt != null)
                {
                    ActTxt.text = string.Empty;
                }

                if (ActObj != null)
                {
                    ActObj.SetActive(false);
                }
            }

            // Only the label of the visible button is set: "Received" or "Receive" once finished,
            // "Go" otherwise.
            if (_ti.IsFinished(TaskInfoModuleType.CommonTaskInfo))
            {
                if (_ti.IsReward)
                {
                    ReceiveBtnTxt.text = LangUtil.GetString("UI_Button_Mission_Received");
                }
                else
                {
                    ReceiveBtnTxt.text = LangUtil.GetString("UI_Button_Mission_Receive");
                }
            }
            else
            {
                GoBtnTxt.text = LangUtil.GetString("UI_Button_Go");
            }

            if (AnimTaskType != null)
            {
                // Only the Recommand, Main and Daily types are handled; any other value throws
                // when AnimTaskType is assigned, after the rest of the row has already been
                // filled.
                switch ((TaskType) taskList.TaskType)
                {
                    case TaskType.Recommand:
                        AnimTaskType.Play("TaskRect_Red");
                        break;
                    case TaskType.Main:
                        AnimTaskType.Play("TaskRect_Red");
                        break;
                    case TaskType.Daily:
                        AnimTaskType.Play("TaskRect_Blue");
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        private ItemRect AddItem(int id, int num, bool showBg = false)
        {
            // Clones the Item template under ItemBox as the last child, so rewards appear in the
            // order they are added.
            var itemRectO = Item.AddChildAsLastSibling<ItemRectForDailyItem>(ItemBox);
            itemRectO.SetDataAsTaskItemInfo(id, num, showBg);
            itemRectO.SetIndex(1, 1);
            _rewardList.Add(itemRectO);
            return itemRectO;
        }

        /// <summary>
        /// Each of the two arguments has its own mode. 0 gives no argument, 1 a localized key, 2
        /// the raw text, and 3 a number of seconds shown as whole hours.
        /// </summary>
        public static string TaskDesStr(TaskList tl)
        {
            string arg1 = null;
            string arg2 = null;

            switch (tl.DecsType)
            {
                case 0:
                    break;
                case 1:
                    arg1 = LangUtil.GetString(tl.DescValue);
                    break;
                case 2:
                    arg1 = tl.DescValue;
                    break;
                case 3:
                    // Integer division truncates: 7200 gives "2" and 5400 gives "1". long.Parse
                    // throws on text that is not a number.
                    arg1 = (long.Parse(tl.DescValue) / 3600).ToString();
                    break;
            }

            switch (tl.DecsType2)
            {
                case 0:
                    break;
                case 1:
                    arg2 = LangUtil.GetString(tl.DescValue2);
                    break;
                case 2:
                    arg2 = tl.DescValue2;
                    break;
                case 3:
                    arg2 = (long.Parse(tl.DescValue2) / 3600).ToString();
                    break;
            }

            var desStr = string.Empty;
            // arg2 is used only together with arg1: when only arg2 is set, the description is
            // formatted with no arguments.
            if (arg1 != null && arg2 != null)
            {
                desStr = LangUtil.GetString(tl.Description, arg1, arg2);
            }
            else if (arg1 != null && arg2 == null)
            {
                desStr = LangUtil.GetString(tl.Description, arg1);
            }
            else
            {
                desStr = LangUtil.GetString(tl.Description);
            }

            return desStr;
        }
    }
}
