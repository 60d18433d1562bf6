/*
 * Shows the commander level-up window and walks through the pending level-ups in the model view's
 * CommanderUpgradeInfos list one at a time. Refresh, and the close button while entries remain,
 * take entry 0 and pass it to SetData. SetData fills the texts, rebuilds the reward icons through
 * UpdateReward and AddItem, then removes that entry so the next call reaches the following one.
 * Confirm, or close on an empty list, plays the fade-out. After a delay, each icon recorded in
 * _rewardDic flies to its bag or resource target and the window closes.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.BackPack;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Mail;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.CommanderModelView;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Com.Albetro.Cod.Protocol;
using DG.Tweening;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.CommanderView
{
    public class CommanderUpgradeView : Window<CommanderUpgradeModelView>
    {
        // 关闭按钮
        [SerializeField] protected Button CloseBtn;
        // 确认按钮
        [SerializeField] protected Button ConfirmBtn;
        // 指挥官头像
        [SerializeField] protected Image CommanderImg;
        // 升级
        [SerializeField] protected Text UpgradeText;
        /// <summary>
        /// Gets the same localized upgrade string as UpgradeText in SetData.
        /// </summary>
        [SerializeField] protected Text UpgradeAnimalText;
        // 旧等级
        [SerializeField] protected Text OldLevelText;
        // 等级
        [SerializeField] protected Text LevelText;
        // 战斗力
        [SerializeField] protected Text PowerText;
        // 战斗力增量
        [SerializeField] protected Text PowerAddText;
        //增加天赋点
        [SerializeField] protected Text AddTalentText;
        [SerializeField] protected Transform ItemContent;
        [SerializeField] protected ItemRect ItemRectPrefab;
        [SerializeField] protected Animator ViewAnimator;

        private Timer _timer;
        /// <summary>
        /// Holds the reward icons built for the level-up shown now, keyed by the reward it
        /// stands for. UpdateReward clears the icons from the content and also clears this map,
        /// so only the current icons fly on close.
        /// </summary>
        Dictionary<RewardInfo, Transform> _rewardDic = new Dictionary<RewardInfo, Transform>();

        /// <summary>
        /// Listeners are added here and removed in OnDisable, so a window that is enabled again
        /// holds one subscription per button, not a growing number.
        /// </summary>
        private void OnEnable()
        {
            ConfirmBtn.onClick.AddListener(OnConfirmBtnClick);
            CloseBtn.onClick.AddListener(OnCloseBtnClick);
        }
        
        private void OnDisable()
        {
            ConfirmBtn.onClick.RemoveListener(OnConfirmBtnClick);
            CloseBtn.onClick.RemoveListener(OnCloseBtnClick);
        }
        
        /// <summary>
        /// Invoke looks up DoClose by its name string, so renaming DoClose silently stops the
        /// close. The 0.6 second delay lets the fade-out clip play before the icons fly and the
        /// window closes.
        /// </summary>
        private void OnClose()
        {
            ViewAnimator.Play("GeneralUpgradeView_FadeOut");
            Invoke("DoClose",0.6f);
        }

        /// <summary>
        /// For each reward icon, the target defaults to the bag UI, but a Resource reward flies to
        /// the UI for its own resource Id. Both ends go from world space to screen space through
        /// the main canvas camera, then into local points of PveHomeRectTransform, so
        /// FlyUiTransCtrl gets start and end in one space.
        /// </summary>
        private void FlyItems()
        {
            foreach (KeyValuePair<RewardInfo, Transform> keyValuePair in _rewardDic)
            {
                Transform bagTrans = Singleton<FlyUiTransCtrl>.Instance.BagUi;
                if (keyValuePair.Key.RewardType == RewardType.Resource)
                {
                    bagTrans = Singleton<FlyUiTransCtrl>.Instance.GetResourceUiTrans(keyValuePair.Key.Id);
                }

                Vector2 startWordPos =
                    Singleton<CanvasInfo>.Instance.MainCanvas.worldCamera.WorldToScreenPoint(keyValuePair.Value.position);
                RectTransformUtility.ScreenPointToLocalPointInRectangle(Singleton<FlyUiTransCtrl>.Instance.PveHomeRectTransform,
                    startWordPos, Singleton<CanvasInfo>.Instance.MainCanvas.worldCamera, out Vector2 startLocalPos);
                Vector2 endWordPos =
                    Singleton<CanvasInfo>.Instance.MainCanvas.worldCamera.WorldToScreenPoint(bagTrans.position);
                RectTransformUtility.ScreenPointToLocalPointInRectangle(Singleton<FlyUiTransCtrl>.Instance.PveHomeRectTransform,
                    endWordPos, Singleton<CanvasInfo>.Instance.MainCanvas.worldCamera, out Vector2 endLocalPos);
                Singleton<FlyUiTransCtrl>.Instance.SetNewFlyUi(startLocalPos,endLocalPos, keyValuePair.Key, string.Empty);
            }
        }
        
        /// <summary>
        /// FlyItems must run before the map is cleared, or no icon would fly. Clearing afterwards
        /// keeps the map from holding stale transforms once the window is closed.
        /// </summary>
        private void DoClose()
        {
            FlyItems();
            _rewardDic.Clear();
            Close(WindowAni.CloseAniNone, null);
        }
     
        private void OnConfirmBtnClick()
        {
            OnClose();
        }
        
        /// <summary>
        /// While level-ups are still pending, close advances to the next one instead of closing;
        /// only an empty or missing list leads to the fade-out. Confirm always closes, even with
        /// entries left.
        /// </summary>
        private void OnCloseBtnClick()
        {
            if(ModelView.CommanderUpgradeRewardParam != null && ModelView.CommanderUpgradeRewardParam.CommanderUpgradeInfos.Count>0)
            {
                SetData(ModelView.CommanderUpgradeRewardParam.CommanderUpgradeInfos[0]);
                return;
            }
            OnClose();
        }

        /// <summary>
        /// Entry 0 is shown and then removed from the list. The Remove comes after UpdateReward, so
        /// callers that pass entry 0 step through the list in order. Example: with two pending
        /// entries, Refresh shows the first and the close button shows the second. A second close
        /// then finds the list empty and fades out.
        /// </summary>
        void SetData(CommanderUpgradeInfo commanderUpgradeInfo)
        {
            if (ModelView.CommanderUpgradeRewardParam == null)
                return;

            UpgradeText.text = LangUtil.GetString("UI_CommanderUpgrade_Upgrade");
            UpgradeAnimalText.text = LangUtil.GetString("UI_CommanderUpgrade_Upgrade");
                
            CommanderImg.sprite = CODUtil.GetSpriteByName(PlayerModel.PlayerData.CharacterImage, CODUtil.DefaultPlayerIcon);
            
            LevelText.text = commanderUpgradeInfo.CurrLevel.ToString();
            // The old level is read from the player data, not from the level-up entry, while the
            // new level comes from the entry.
            OldLevelText.text = PlayerModel.PlayerData.OldLevel.ToString();
            PowerText.text = LangUtil.GetString("IDS_Name_Mail_Combat_Power")+" "+commanderUpgradeInfo.OldPower;
            PowerAddText.text = "+ " + commanderUpgradeInfo.AddPower;
            // The talent line is hidden when AddTalent is zero or less, though its text is still
            // written.
            AddTalentText.gameObject.SetActive(commanderUpgradeInfo.AddTalent>0);
            AddTalentText.text = string.Format("+ {0}",commanderUpgradeInfo.AddTalent);
            UpdateReward(commanderUpgradeInfo.DropId);
            ModelView.CommanderUpgradeRewardParam.CommanderUpgradeInfos.Remove(commanderUpgradeInfo);
            AudioUtil.PlayAmbientEffect(AudioNameEnum.UI_Default_PlayerUpdatelevel.ToString());
        }

        /// <summary>
        /// Old icons and map entries are cleared first, so each level-up shows and flies only its
        /// own rewards. Each positive fixed amount in the drop row adds one icon created with count
        /// 1, and SetCountForExp then shows the real amount. The listed items follow.
        /// </summary>
        void UpdateReward(int rewardDropId)
        {
            CODUtil.ClearAllChild(ItemContent.gameObject);
            _rewardDic.Clear();

            DropShow dropShow = GdsManager.Instance.GetGds<GdsDropShow>().GetItemById(rewardDropId);
            if (dropShow.PlayerExp > 0)
            {
                ItemRect itemRect =AddItem(RewardType.Item, 1001, 1);
                itemRect.SetCountForExp(dropShow.PlayerExp);
            }

            if (dropShow.Gold > 0)
            {
                ItemRect itemRect =AddItem(RewardType.Item, 18, 1);
                itemRect.SetCountForExp(dropShow.Gold);
            }

            if (dropShow.Can > 0)
            {
                ItemRect itemRect =AddItem(RewardType.Resource, 1, 1);
                itemRect.SetCountForExp(dropShow.Can);
            }

            if (dropShow.Steel > 0)
            {
                ItemRect itemRect =AddItem(RewardType.Resource, 2, 1);
                itemRect.SetCountForExp(dropShow.Steel);
            }

            if (dropShow.Oil > 0)
            {
                ItemRect itemRect =AddItem(RewardType.Resource, 3, 1);
                itemRect.SetCountForExp(dropShow.Oil);
            }

            if (dropShow.Powder > 0)
            {
                ItemRect itemRect =AddItem(RewardType.Resource, 4, 1);
                itemRect.SetCountForExp(dropShow.Powder);
            }

            // ItemType, ItemId and Count are read as parallel lists by the same index, so they
            // must be at least as long as ItemId.
            for (int i = 0; i < dropShow.ItemId.Count; i++)
            {
                AddItem((RewardType) dropShow.ItemType[i], dropShow.ItemId[i], dropShow.Count[i]);
            }
        }

        /// <summary>
        /// Each call builds a new RewardInfo, adds a prefab copy as the last child of ItemContent,
        /// and scales it to 0.6 on x and y. It records the copy in _rewardDic so FlyItems can find
        /// where it starts.
        /// </summary>
        private ItemRect AddItem(RewardType rt, int id, int num)
        {
            RewardInfo m_Reward = new RewardInfo()
            {
                RewardType = rt,
                Id = id,
                Value = num
            };

            ItemRect itemRect = ItemRectPrefab.AddChildAsLastSibling<ItemRect>(ItemContent);
            itemRect.SetNew(false);
            itemRect.SetData(m_Reward);
            itemRect.transform.localScale = new Vector3(0.6f, 0.6f,1);
            // Only Item rewards get an ItemAgent with a ProtoItem of the same id and count;
            // Resource icons are shown from the RewardInfo alone.
            if (m_Reward.RewardType == RewardType.Item)
            {
                ItemAgent item = new ItemAgent()
                {
                    Type = RewardType.Item, 
                    ItemData = new ProtoItem() {ItemId = m_Reward.Id, Count = m_Reward.Value}
                };

                itemRect.SetItemInfoData(item);
            }
            
            _rewardDic.Add(m_Reward,itemRect.transform);
            return itemRect;
        }

        /// <summary>
        /// Shows the first pending level-up when the model view's data changes. It does nothing
        /// when the list is null or empty, which leaves the current display as it is.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            if(ModelView.CommanderUpgradeRewardParam != null && ModelView.CommanderUpgradeRewardParam.CommanderUpgradeInfos.Count>0)
            {
                SetData(ModelView.CommanderUpgradeRewardParam.CommanderUpgradeInfos[0]);
            }
        }
    }
}
