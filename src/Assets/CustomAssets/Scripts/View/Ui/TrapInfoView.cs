/*
 * A window that shows one trap type's details and the player's trap totals, and leads on to the
 * dismiss popup. RefreshInfo, run from Refresh, reads the trap row from the GdsTrap table by the
 * model view's trap id and fills in the icon, name, combat power, attack and lethal radius. It
 * also shows this trap's count from the model view and a "current/max" total, where the max comes
 * from TrapManager for a building found by type id. Every display field is null-checked, so a
 * prefab may leave any of them unassigned. The remove button opens DestroyTrapView as a popup,
 * passing only the trap id.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.ModelView.Ui.TrapModelView;
using Assets.CustomAssets.Scripts.View.UiManager;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui
{
    public class TrapInfoView : Window<TrapInfoModelView>
    {
        [SerializeField] protected Image TrapIcon;
        [SerializeField] protected Text TrapName;
        [SerializeField] protected Text CombatPower;
        [SerializeField] protected Text Damage;
        [SerializeField] protected Text Radius;
        [SerializeField] protected Text Count;
        [SerializeField] protected Text CurrentNum;
        [SerializeField] protected Button BackBtn;
        [SerializeField] protected Button MaskBackBtn;
        [SerializeField] protected Button RemoveBtn;
        [SerializeField] protected Text LevelText;
        [SerializeField] protected Slider AttackBar;
        [SerializeField] protected Slider RangeBar;

        protected override void Refresh(object dataChangedInfos = null)
        {
            RefreshInfo();
        }

        public void RefreshInfo()
        {
            var currentTrap = GdsManager.Instance.GetGds<GdsTrap>().GetItemById(ModelView.CurrentTrapData.TrapId);
            var playerTrapInfo = PlayerModel.PlayerData.GetTrapInfoByTrapId(currentTrap.TrapId);
            // Close is requested when the player no longer holds this trap, for example after
            // dismissing them all, but the method does not return, so the fields below are still
            // filled in.
            if (playerTrapInfo == null)
            {
                Close(WindowAni.CloseAniNone);
            }
            if (TrapIcon != null)
            {
                TrapIcon.sprite = CODUtil.GetSpriteByName(currentTrap.TrapIcon);
            }

            if (TrapName != null)
            {
                TrapName.text = LangUtil.GetString(currentTrap.TrapName);
            }
            if (CombatPower != null)
            {
                CombatPower.text = currentTrap.TrapCombatPower.ToString();
            }

            if (Damage != null)
            {
                Damage.text = currentTrap.TrapAttack.ToString();
            }

            if (Radius != null)
            {
                Radius.text = currentTrap.TrapLethalRadius.ToString();
            }

            int num = PlayerModel.PlayerData.GetCurrTrapCount(0);
            // 拿到建造陷阱的建筑Id 获取能够建造的数量
            var trapBuilding = PlayerModel.PlayerData.GetBuildingInfoByTypeId(211);
            // The capacity comes from the building's id, and the total below pairs it with num;
            // for example, 30 traps and a capacity of 100 display "30/100".
            var maxNum = TrapManager.GetCanCreateTrapMaxNumBuilding(PlayerModel.PlayerData, trapBuilding.BuildingId);

            if (CurrentNum != null)
            {
                // This count comes from the data the window was opened with, not from the player
                // record looked up above, so it can lag behind after a dismiss.
                CurrentNum.text = ModelView.CurrentTrapData.Count.ToString();
            }

            if (Count != null)
            {
                Count.text = $"{num}/{maxNum}";
            }
        }

        /// <summary>
        /// Both the back button and the mask button use this handler, so tapping outside the panel
        /// closes it the same way.
        /// </summary>
        public void OnBackClick()
        {
            AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());
            Close(WindowAni.CloseAniNone);
        }

        public void OnRemoveClick()
        {
            // Only the id is passed; DestroyTrapView reads the held count itself from PlayerData.
            TrapDestroyData data = new TrapDestroyData();
            data.TrapId = ModelView.CurrentTrapData.TrapId;
            CODWindowManager.Instance.Open(UiViewEnum.DestroyTrapView, data, WindowLayer.Popup, WindowAni.DefaultOpen);
        }

        /// <summary>
        /// Paired with OnDisable so that hiding and reopening the window leaves exactly one
        /// listener per button.
        /// </summary>
        public void OnEnable()
        {
            BackBtn.onClick.AddListener(OnBackClick);
            MaskBackBtn.onClick.AddListener(OnBackClick);
            RemoveBtn.onClick.AddListener(OnRemoveClick);
        }

        public void OnDisable()
        {
            BackBtn.onClick.RemoveListener(OnBackClick);
            MaskBackBtn.onClick.RemoveListener(OnBackClick);
            RemoveBtn.onClick.RemoveListener(OnRemoveClick);
        }
    }
}
