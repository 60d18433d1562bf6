/*
 * Shows one daily or task reward slot built on ItemRect. It can be clicked to broadcast its tag,
 * or opened to show task item info. SetDataAsTaskItemInfo is the main entry. It picks a display
 * path depending on whether the id exists in the reward-show config table, and it records the id
 * and count that the info button later reuses. SetTag has to be called before a click for
 * listeners to receive a meaningful index. Start wires the two buttons only when they are assigned
 * in the inspector.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.BackPack;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.View.UiManager;
using UnityEngine;
using UnityEngine.UI;
using UFramework;

namespace Assets.CustomAssets.Scripts.View.Ui.BackPackView
{
    /// <summary>
    /// 每日道具
    /// </summary>
    public class ItemRectForDailyItem : ItemRect
    {
        [SerializeField]
        protected Button DailyItemBtn;
        [SerializeField]
        protected Button TaskItemInfoBtn;
        [SerializeField]
        protected GameObject ResBgObj;
        /// <summary>
        /// Static, so it is shared by every instance of this class; subscribers receive the slot's
        /// tag from SetTag, not the item id.
        /// </summary>
        public static Action<int> OnItemClick;

        /// <summary>
        /// Holds the (item id, count) pair from the last SetDataAsTaskItemInfo call; until that
        /// call it is the default (0, 0).
        /// </summary>
        private KeyValuePair<int,int> _currentTaskRect;

        public KeyValuePair<int,int> CurrentRect
        {
            get { return _currentTaskRect; }
        }

        void Start()
        {
            if (DailyItemBtn!=null)
            {
                DailyItemBtn.onClick.AddListener(OnBtnClick);
            }
            if (TaskItemInfoBtn!=null)
            {
                TaskItemInfoBtn.onClick.AddListener(OnTaskBtnClick);
            }

            if (NewImg!=null)
            {
                NewImg.gameObject.SetActive(false);
            }
        }

        private int _tag;


        void OnBtnClick()
        {
            AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());
            // Posts through Utility.SafePostEvent with the stored tag, so slots that never had
            // SetTag called report 0.
            Utility.SafePostEvent(OnItemClick, _tag);
        }

        private void OnTaskBtnClick()
        {
            AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());
            // Rebuilds a minimal ItemAgent from the stored pair because the popup expects an agent
            // rather than a raw id and count.
            ItemAgent item = new ItemAgent()
            {
                ItemData = new Com.Albetro.Cod.Protocol.ProtoItem()
                {
                    ItemId = _currentTaskRect.Key,
                    Count = _currentTaskRect.Value,
                }
            };
            CODWindowManager.Instance.Open(UiViewEnum.TaskItemInfoView, item, WindowLayer.Popup);
        }

        public void SetDataAsTaskItemInfo(int id,int count,bool showResObj = false)
        {
            RewardShowType node = GdsManager.Instance.GetGds<GdsRewardShowType>().GetItemById(id);
            // Ids found in the reward-show table use SetResItemId and this class's SetNum; other
            // ids fall back to ItemRect's own display, and base.SetNum bypasses the override
            // below.
            if (node!=null)
            {
                SetResItemId(id, showResObj);
                SetNum(count);
            }
            else
            {
                if (ResBgObj!=null)
                {
                    ResBgObj.SetActive(showResObj);
                }
                base.SetItemId(id);
                base.SetNum(count);
            }
            // Recorded in both branches, so the info button works whichever display path was
            // taken.
            _currentTaskRect = new KeyValuePair<int, int>(id,count);
        }

        public void SetResItemId(int id, bool showResObj = false)
        {
            if (Box!=null)
            {
                Box.SetActive(true);
            }
            if (ResBgObj!=null)
            {
                ResBgObj.SetActive(showResObj);
            }
             
            RewardShowType node = GdsManager.Instance.GetGds<GdsRewardShowType>().GetItemById(id);
            // On a missing id the Box and ResBgObj toggles above have already been applied, while
            // the name and icon keep their previous values.
            if (node==null)
            {
                EDebug.Log("no item id =" + id);
                return;
            }
            if (NameText!=null)
            {
                NameText.text = LangUtil.GetString(node.Name);
            }
            if (GoodsImg!=null)
            {
                GoodsImg.sprite = CODUtil.GetSpriteByName(node.IconTiny, CODUtil.DefaultItemIcon);
            }
            if (CountText != null)
            {
                // The count is shown through NumText by SetNum instead of CountText.
                CountText.gameObject.SetActive(false);
            }

        }

        /// <summary>
        /// Writes the count formatted by CommonUtils.Num_K into NumText only, leaving CountText
        /// alone.
        /// </summary>
        public override void SetNum(int num)
        {
            if (NumText != null)
            {
                NumText.text = CommonUtils.Num_K(num);
            }
        }

        public void SetTag(int index)
        {
            _tag = index;
        }
    }
}
