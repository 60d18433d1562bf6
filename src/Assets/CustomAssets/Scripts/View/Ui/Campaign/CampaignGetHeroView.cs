/*
 * Plays the reveal of one reward: the animator state follows the reward type, and half a second
 * later the card is filled and the back button starts closing the window. Until then the button
 * has no listener, so it cannot close the window before the card is shown.
 */
using System.Collections;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.View.Ui.GaCha;
using Assets.CustomAssets.Scripts.ModelView.Ui.Campaign;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Com.Albetro.Cod.Protocol;
using UFramework;
using Assets.CustomAssets.Scripts.View.Ui.guide;

namespace Assets.CustomAssets.Scripts.View.Ui.Campaign
{
    public class CampaignGetHeroView : Window<CampaignGetHeroModelView>
    {
        [SerializeField]
        protected Animator Ani;

        [SerializeField]
        protected GaChaItemCard HeroCell;

        [SerializeField]
        protected Button BackBtn;

        private Coroutine _showHeroCoroutine;

        protected override void Refresh(object dataChangedInfos = null)
        {
            UpdateView();
        }

        private void Start()
        {
            // Drops every listener on the back button; only WaitFlipHero adds one back.
            BackBtn.onClick.RemoveAllListeners();
        }

        private void UpdateView()
        {
            if (ModelView.CurRewardInfo != null)
            {
                if (Ani == null)
                {
                    return;
                }
                // State 1 is for items, 2 for heroes and 3 for anything else.
                switch (ModelView.CurRewardInfo.RewardType)
                {
                    case RewardType.Item:
                        Ani.SetInteger("state", 1);
                        break;
                    case RewardType.Hero:
                        Ani.SetInteger("state", 2);
                        break;
                    default:
                        Ani.SetInteger("state", 3);
                        break;
                }
                // A refresh during the delay restarts it instead of running two coroutines.
                if (_showHeroCoroutine != null)
                {
                    StopCoroutine(_showHeroCoroutine);
                    _showHeroCoroutine = null;
                }
                _showHeroCoroutine = StartCoroutine(WaitFlipHero());
            }
        }

        private IEnumerator WaitFlipHero()
        {
            yield return new WaitForSeconds(0.5f);
            // Removing before adding keeps exactly one back listener after repeated refreshes.
            BackBtn.onClick.RemoveListener(OnBackClick);
            BackBtn.onClick.AddListener(OnBackClick);
            HeroCell.SetData(ModelView.CurRewardInfo, ModelView.CurRewardInfo.Value);
        }

        private void OnBackClick()
        {
            // Reports the click to the guide component on the button before closing.
            BackBtn.GetComponent<GuideSetBtn>().SetClick();
            Close(WindowAni.CloseAniNone);
        }
    }
}
