/*
 * Gold confirmation window for resetting talents without a reset item. On enable it shows the
 * configured TalentResertCost in its description and gold texts. On reset it posts to
 * EventHelper.GeneralUseGoldAction whether the player's CODPoint covers that cost and then closes.
 * Acting on that result is left to whatever handler is subscribed, such as
 * GeneralTalentView.UseGoldToReset. Listeners are added in OnEnable and removed in OnDisable, so
 * reopening the window does not stack handlers.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.GeneralTalentView;
using UnityEngine;
using UnityEngine.UI;

#pragma warning disable 649

namespace Assets.CustomAssets.Scripts.View.Ui.GeneralTalentView
{
    public class ResetItemNotEnoughBoard : Window<ResetItemNotEnoughBoardModelView>
    {
        #region Data

        [SerializeField]
        protected Button CloseBtn;//关闭按钮
        [SerializeField]
        protected Button CancelBtn;//取消按钮
        [SerializeField]
        protected Button ResetBtn;//重置按钮
        [SerializeField]
        protected Text DescribeTxt;//描述文本
        [SerializeField]
        protected Text GoldTxt;//金币数量文本

        #endregion

        #region OnEnable

        //加载界面时, 立即加载
        public void OnEnable()
        {
            //按钮事件
            CloseBtn.onClick.AddListener(OnBackBtnClick);
            CancelBtn.onClick.AddListener(OnBackBtnClick);
            ResetBtn.onClick.AddListener(OnResetBtnClick);
            // Read on every enable so the texts always show the current configured cost.
            var resetCost = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).TalentResertCost;
            DescribeTxt.text = LangUtil.GetString("IDS_Talent_Attention_NoExchangeItem", resetCost.ToString());
            GoldTxt.text = resetCost.ToString();
        }

        #endregion

        #region OnDisable

        //界面关闭时
        public void OnDisable()
        {
            // Must remove exactly the handlers added in OnEnable, or each reopen would add another
            // call per click.
            CloseBtn.onClick.RemoveListener(OnBackBtnClick);
            CancelBtn.onClick.RemoveListener(OnBackBtnClick);
            ResetBtn.onClick.RemoveListener(OnResetBtnClick);
        }

        #endregion

        #region 按钮事件

        //返回按钮处理事件
        private void OnBackBtnClick()
        {
            Close(WindowAni.CloseAniNone);
        }


        //重置按钮点击事件
        private void OnResetBtnClick()
        {
            // The threshold is TalentResertCost, the cost this board shows.
            if (PlayerModel.PlayerData.CODPoint < GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).TalentResertCost)
            {
                // False is posted when CODPoint is below the cost; the window closes whichever
                // result was posted.
                EventHelper.GeneralUseGoldAction.SafePostEvent(false);
            }
            else
            {
                EventHelper.GeneralUseGoldAction.SafePostEvent(true);
            }

            Close(WindowAni.CloseAniNone);
        }

        #endregion

        #region 天赋界面刷新

        /// <summary>
        /// Left empty because all content is set in OnEnable.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
        }

        #endregion
    }
}
