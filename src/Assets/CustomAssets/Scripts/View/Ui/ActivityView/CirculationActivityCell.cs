/*
 * Shows one stage of a circulation activity: its progress toward the stage target and the rewards
 * for reaching it. SetData reads the player's activity record and looks up its personal-activity
 * config. From that config it takes the entry at index from two semicolon-separated lists, one of
 * targets and one of reward drop ids. AddItem creates each reward icon from a prefab, scaled to
 * 0.66 and given a pointer responder. SetData hides the go-to button, whose click opens the
 * diamond shop on the gift-package tab.
 */
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.ModelView.DiamondShop;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.BackPack;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using UFramework;

namespace Assets.CustomAssets.Scripts.View.Ui.ActivityView {
    public class CirculationActivityCell : MonoBehaviour {
        [SerializeField]
        protected Text TitleText;

        [SerializeField]
        protected Text ProgressText;

        [SerializeField]
        protected Slider TimeBarSlider;

        [SerializeField]
        protected Button GotoButton;

        [SerializeField]
        protected Text GotoText;

        [SerializeField]
        protected Text RewardedText;

        [SerializeField]
        protected Transform ViewContent;

        [SerializeField]
        protected ItemRect ItemRectPrefab;

        private CirculationActivityInfo _activityInfo;

        private void OnEnable() {
            GotoButton.onClick.AddListener(OnGotoButtonClick);
            GotoText.text = LangUtil.GetString("UI_Activity_Circulation_GotoBtn");
        }

        private void OnDisable() {
            GotoButton.onClick.RemoveListener(OnGotoButtonClick);
        }

        /// <summary>
        /// index is zero-based: it picks the list entries, while the title shows index + 1. With
        /// PersonalTarget "100;300;600", index 1 and CurPoint 150, the text reads 150/300, the
        /// slider gets 0.5 and the rewarded label stays hidden; at 300 or more the label shows.
        /// targets has no length check, so index must be below its entry count, and each entry must
        /// parse as an int or int.Parse throws.
        /// </summary>
        public void SetData(long activityId, int index) {
            _activityInfo = PlayerModel.PlayerData.GetActivityDataById<CirculationActivityInfo>(activityId);
            
            TitleText.text = LangUtil.GetString("UI_Activity_Circulation_StageTitle", (index + 1).ToString());
            RewardedText.text = LangUtil.GetString("UI_Activity_Circulation_Rewarded");

            var cirCulationActivityConfig = GdsManager.Instance.GetGds<GdsPersonalActivity>().GetItemById(_activityInfo.PersionalConfigId);
            var targets = cirCulationActivityConfig.PersonalTarget.Split(';');
            ProgressText.text = _activityInfo.CurPoint + "/" + targets[index];
            // Multiplying by 1f makes the division floating point; integer division would give 0
            // for any unfinished stage.
            var barProgress = _activityInfo.CurPoint * 1f / int.Parse(targets[index]);
            TimeBarSlider.value = barProgress;
            var isReward = _activityInfo.CurPoint >= int.Parse(targets[index]);
            RewardedText.gameObject.SetActive(isReward);
            GotoButton.gameObject.SetActive(false);

            var drops = cirCulationActivityConfig.PersonalTargetReward.Split(';');
            // When the reward list has no entry for this stage, the old icons are not cleared.
            // Otherwise the children are cleared before the drop lookup, so a missing drop config
            // leaves the area empty.
            if (drops.Length > index) {
                var dropConfigId = int.Parse(drops[index]);
                var dropShow = GdsManager.Instance.GetGds<GdsDropShow>().GetItemById(dropConfigId);
                CODUtil.ClearAllChild(ViewContent.gameObject);
                if (dropShow == null) return;
                // Currency amounts come first as single cells whose count SetCountForExp replaces.
                // The listed items follow, with ItemType, ItemId and Count read at the same
                // position.
                if (dropShow.PlayerExp > 0) {
                    var rect = AddItem(RewardType.Item, 1001, 1);
                    rect.SetCountForExp(dropShow.PlayerExp);
                }
                if (dropShow.Gold > 0) {
                    var rect = AddItem(RewardType.Item, 18, 1);
                    rect.SetCountForExp(dropShow.Gold);
                }
                if (dropShow.Can > 0) {
                    var rect = AddItem(RewardType.Resource, 1, 1);
                    rect.SetCountForExp(dropShow.Can);
                }
                if (dropShow.Steel > 0) {
                    var rect = AddItem(RewardType.Resource, 2, 1);
                    rect.SetCountForExp(dropShow.Steel);
                }
                if (dropShow.Oil > 0) {
                    var rect = AddItem(RewardType.Resource, 3, 1);
                    rect.SetCountForExp(dropShow.Oil);
                }
                if (dropShow.Powder > 0) {
                    var rect = AddItem(RewardType.Resource, 4, 1);
                    rect.SetCountForExp(dropShow.Powder);
                }
                for (int i = 0; i < dropShow.ItemId.Count; i++) {
                    AddItem((RewardType)dropShow.ItemType[i], dropShow.ItemId[i], dropShow.Count[i]);
                }
            }
        }

        private ItemRect AddItem(RewardType rt, int id, int num) {
            var rewardInfo = new RewardInfo {
                RewardType = rt,
                Id = id,
                Value = num
            };
            var rect = ItemRectPrefab.AddChildAsLastSibling(ViewContent);
            rect.SetNew(false);
            rect.SetData(rewardInfo);
            rect.gameObject.AddComponent<PointerResponser>();
            rect.SetPointerResponser();
            rect.transform.localScale = new Vector3(0.66f, 0.66f, 1);
            return rect;
        }

        private void OnGotoButtonClick() {
            var showDiamondShopData = new DiamondShopData {
                Type = IapType.IapItemGiftPackage
            };
            CODWindowManager.Instance.Open(UiViewEnum.DiamondShopView, showDiamondShopData, WindowLayer.Window, WindowAni.DefaultOpen, true);
        }
    }
}
