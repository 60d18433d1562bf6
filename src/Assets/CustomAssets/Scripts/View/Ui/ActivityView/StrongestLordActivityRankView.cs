/*
 * Popup window listing the historical ranking of the score activity. Refresh uses the rank list
 * cached in player data when it has entries, and otherwise requests the list from the server with
 * the activity id from the window's model view. UpdateView draws the list. It also runs on the
 * RefreshStrongestLordRankActivity event, which the window listens to only while enabled.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.ActivityModelView;
using Com.Albetro.Cod.Protocol;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.ActivityView
{
    public class StrongestLordActivityRankView : Window<ActivityCommonModelView>
    {
        [SerializeField]
        protected Button BackBtn = null;
        [SerializeField]
        protected Text TitleText = null;

        [SerializeField]
        protected Transform RankContent = null;
        [SerializeField]
        protected StrongestLordStageRankRect RankRect = null;

        private void OnEnable()
        {
            TitleText.text = LangUtil.GetString("UI_Activity_StrongestLord_BestRankTitle");
            EventHelper.RefreshStrongestLordRankActivity += UpdateView;
            BackBtn.onClick.AddListener(OnBackBtnClick);
        }

        private void OnDisable()
        {
            BackBtn.onClick.RemoveListener(OnBackBtnClick);
            EventHelper.RefreshStrongestLordRankActivity -= UpdateView;
        }

        void OnBackBtnClick()
        {
            Close(WindowAni.CloseAniNone, null);
        }

        void UpdateView()
        {
            List<StrongestLordHistoryRankInfo> rankInfoList = PlayerModel.PlayerData.StrongestLordHistoryRankList;
            // An empty list leaves the existing rows in place instead of clearing them.
            if (rankInfoList.Count > 0)
            {
                // Old rows are destroyed before one row is added per entry, in list order, so
                // repeated events do not duplicate rows.
                RankContent.DestroyAllChildren();
                foreach (StrongestLordHistoryRankInfo rankInfo in rankInfoList)
                {
                    StrongestLordStageRankRect rankRect = Utility.AddChildAsLastSibling<StrongestLordStageRankRect>(RankRect, RankContent);
                    rankRect.SetData(rankInfo);
                }
            }
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
            List<StrongestLordHistoryRankInfo> rankInfoList = PlayerModel.PlayerData.StrongestLordHistoryRankList;
            // Only an empty cache triggers a request. Once the list has entries, later opens
            // redraw from it without asking the server again.
            if (rankInfoList.Count == 0)
            {
                PlayerNetManager.ReqStrongestLordHistoryRankInfo(ModelView.ActivityCommonData.ActivityId);
            }
            else
            {
                UpdateView();
            }
        }
    }
}
