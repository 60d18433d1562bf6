/*
 * Plays a floating pop-up for each reward in a list. Each reward gets a copy of the ItemReward
 * template, started 0.3 seconds after the previous one. Each copy fades in, rises in three steps,
 * fades out and is destroyed, and the window closes when the last copy's animation ends. Refresh
 * feeds ModelView.RewardList into SetRewardInfo.
 */
using System.Collections;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Com.Albetro.Cod.Protocol;
using DG.Tweening;
using Google.Protobuf.Collections;
using UnityEngine;

#pragma warning disable 649

namespace Assets.CustomAssets.Scripts.View.Ui
{
    public class GetRewardsItemView : Window<GetRewardsItemModelView>
    {
        public ItemRect ItemReward;

        public void SetRewardInfo(RepeatedField<RewardInfo> rewardInfos)
        {
            var index = 0;
            foreach (var rewardInfo in rewardInfos)
            {
                // Start times step by 0.3 seconds: the third reward (index 2) appears at 0.6
                // seconds. Only the final element closes the window, and an empty list starts
                // nothing, so the window stays open.
                StartCoroutine(LoadItem(rewardInfo, 0.3f * index, index == rewardInfos.Count - 1));
                index++;
            }
        }

        private IEnumerator LoadItem(RewardInfo rewardInfo, float delay, bool isLast)
        {
            yield return new WaitForSeconds(delay);
            // Parented to this window with local coordinates kept, then activated, because a copy
            // takes the template's active state.
            var item = Instantiate(ItemReward, transform, false);
            item.gameObject.SetActive(true);
            item.SetNew(false);
            var canvasGroup = item.gameObject.GetComponent<CanvasGroup>();

            // The fade runs 0 to 1 over 0.3 seconds, then after a 0.7 second delay back to 0 over
            // 0.3 seconds. That is 1.3 seconds in total, matching the move chain to Y 110, 230 and
            // 460 (0.3 + 0.7 + 0.3 seconds).
            canvasGroup.DOFade(1, 0.3f).ChangeStartValue(0f).OnComplete(() =>
            {
                canvasGroup.DOFade(0, 0.3f).SetDelay(0.7f);
            });
            item.transform.DOLocalMoveY(110, 0.3f, false).OnComplete(() =>
            {
                item.transform.DOLocalMoveY(230, 0.7f, false).OnComplete(() =>
                {
                    item.transform.DOLocalMoveY(460, 0.3f, false).OnComplete(() =>
                    {
                        // An exception while destroying the item or closing the window is logged
                        // rather than left to escape the tween callback.
                        try
                        {
                            Destroy(item.gameObject);
                            // Every item has the same 1.3 second animation and the last one starts
                            // last, so closing on it comes after all the others finish.
                            if (isLast)
                            {
                                Close(WindowAni.CloseAniNone);
                            }
                        }
                        catch (System.Exception ex)
                        {
                            EDebug.LogError(ex.ToString(), false);
                        }
                    });
                });
            });

            // Content is filled in the same frame the tweens start. Weapon and Parts rewards only
            // get a count, and any other reward type gets no data.
            switch (rewardInfo.RewardType)
            {
                case RewardType.Item:
                    item.SetItemId(rewardInfo.Id);
                    item.SetRewardNum(rewardInfo.Value);
                    break;
                case RewardType.Resource:
                    item.SetResourceId(rewardInfo.Id);
                    item.SetRewardNum(rewardInfo.Value);
                    break;
                case RewardType.Weapon:
                    item.SetRewardNum(rewardInfo.Value);
                    break;
                case RewardType.Hero:
                    item.SetHeroListId(rewardInfo.Id);
                    item.SetRewardNum(rewardInfo.Value);
                    break;
                case RewardType.Parts:
                    item.SetRewardNum(rewardInfo.Value);
                    break;
                case RewardType.Activityresource:
                    item.SetActivityItemId(rewardInfo.Id);
                    item.SetRewardNum(rewardInfo.Value);
                    break;
            }
        }

        #region 状态刷新

        protected override void Refresh(object dataChangedInfos = null)
        {
            // Each refresh starts a new set of coroutines, so refreshing again replays the whole
            // list.
            SetRewardInfo(ModelView.RewardList);
        }

        #endregion
    }
}
