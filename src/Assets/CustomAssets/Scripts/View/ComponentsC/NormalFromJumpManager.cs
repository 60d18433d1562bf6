/*
 * Sends the player from an obtain config to the screen it points at. The config's Type picks
 * either the campaign checkpoint view or the gacha view. If the jump went ahead, a guide finger
 * tip is shown at the config's PointName and NormalFromViewCloseAction is posted. Only the
 * campaign branch can refuse: when the chapter is locked, it shows a float tip instead, and
 * neither the finger tip nor the close event follows.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.View.Ui.guide;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.ModelView.Ui.Campaign;
using UFramework;


namespace Assets.CustomAssets.Scripts.View.ComponentsC
{
    public class NormalFromJumpManager : Singleton<NormalFromJumpManager>
    {
        /// <summary>
        /// Values are compared against ObtainConfig.Type by casting to int.
        /// </summary>
        public enum NormalFormViewType
        {
            NFT_Campaign = 1,//是否可挑战,可挑战则直接跳到该章png节
            NFT_Gacha = 2,//跳到召唤界面
            NFT_Monster = 3,
        }

        public void GoView(ObtainConfig data)
        {
            // A null config does nothing at all, not even the close event.
            if (data == null) 
            {
                return;
            }
            bool result = true;
            switch (data.Type)
            {
                case (int)NormalFormViewType.NFT_Campaign:
                    result = GoToCampaign(data);
                    break;
                case (int)NormalFormViewType.NFT_Gacha:
                    CODWindowManager.Instance.Open(UiViewEnum.GaChaView);
                    break;
                // Monster and unknown types open no view but leave result true, so the finger tip
                // and the close event still fire.
                case (int)NormalFormViewType.NFT_Monster:
                    break;
                default:
                    break;
            }
            // Compared with string.Empty, so a null PointName still reaches CallFingerTipShow.
            if (result && data.PointName != string.Empty)
            {
                GuideFingerTipManager.CallFingerTipShow(data.PointName,data.RectType);
            }
			
            if(result)
                Utility.SafePostEvent(EventHelper.NormalFromViewCloseAction);
        }

        private bool GoToCampaign(ObtainConfig data)
        {
            // Param1 is the chapter id and Param2 the difficulty, both for the unlock check and
            // for the checkpoint parameters below; Param3 is the checkpoint id.
            bool unLock = PlayerModel.PlayerData.CheckChapterUnLock(data.Param1,data.Param2);
            //进入章节
            if(!unLock)
            {
                MessageBoxManager.Instance.ShowFloatTip(LangUtil.GetString("UI_Hero_CampaignDisable"));
                return false;
            }
            var param = new CheckPointParam() { ChapterId = data.Param1, Difficulty = data.Param2,CheckPointId = data.Param3};
            CODWindowManager.Instance.Open(UiViewEnum.CampaignCheckPointView,param);
            return true;
        }
    }
}
