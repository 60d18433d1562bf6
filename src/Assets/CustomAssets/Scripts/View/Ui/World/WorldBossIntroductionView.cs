/*
 * Shows a world boss's localized name and description, found in the boss config by the id its
 * model view holds, and closes when any of its three buttons is pressed. A button press posts the
 * quit event, then closes the window with no animation.
 */
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.ModelView.Ui.World;



namespace Assets.CustomAssets.Scripts.View.Ui.World
{
    public class WorldBossIntroductionView : Window<WorldBossIntroductionModelView>
    {
        [SerializeField]
        protected Button BigBackBtn;
        [SerializeField]
        protected Button BackBtn;
        [SerializeField]
        protected Button ConfirmBtn;
        [SerializeField]
        protected Text Name;
        [SerializeField]
        protected Text Des;
        [SerializeField]
        protected Transform InfoCellContent;
        [SerializeField]
        protected WorldBossInfoCell InfoCell;




        protected override void Refresh(object dataChangedInfos = null)
        {
            // The id is read from ModelView on every refresh, so the text always follows the boss
            // the model view currently holds.
            var boss = GdsManager.Instance.GetGds<GdsWorldBoss>().GetItemById(ModelView.BossConfigId);

            Name.text = LangUtil.GetString(boss.Name);
            Des.text = LangUtil.GetString(boss.Description);
        }

        private void OnEnable()
        {
            // Each enable adds the listeners and each disable removes them, so reopening the
            // window never stacks duplicate handlers.
            BigBackBtn.onClick.AddListener(OnBackBtnClick);
            BackBtn.onClick.AddListener(OnBackBtnClick);
            ConfirmBtn.onClick.AddListener(OnBackBtnClick);
        }

        private void OnDisable()
        {
            BigBackBtn.onClick.RemoveListener(OnBackBtnClick);
            BackBtn.onClick.RemoveListener(OnBackBtnClick);
            ConfirmBtn.onClick.RemoveListener(OnBackBtnClick);
        }

        private void OnBackBtnClick()
        {
            // The event is posted before Close runs.
            Utility.SafePostEvent(WorldBossView.QuitBossInfoViewAction);
            Close(WindowAni.CloseAniNone);

        }



    }
}
