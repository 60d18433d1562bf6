/*
 * Shows the home base's three tip popups: a home-base tip (black market or VIP upgrade), an
 * achievement tip, and a power tip. Achievement and power tips run through one shared coroutine,
 * ShowEffectTip. It holds the tip while a formation scene is loaded and adds a one-second pause
 * after leaving one. Starting a new tip of either kind cancels the one still waiting. UiTipFree
 * lets callers check that none of the three is on screen.
 */
using System.Collections;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.Utils;

using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.View.UiManager;

using Com.Albetro.Cod.Protocol;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Ui.PveHomeNewView
{

    public class UITipViewEffect : MonoBehaviour
    {
        [SerializeField] protected HomeBaseTipView HomeBaseTip = null;
        [SerializeField] protected HomeBaseTipView AchievementTip = null;
        [SerializeField] protected HomeBaseTipView PowerTip = null;
        private Coroutine _cor;
        /// <summary>
        /// Kept as a field, so a coroutine stopped during the scene wait leaves it set and the next
        /// tip also gets the one-second delay.
        /// </summary>
        private bool _sceneChangeFlag; //有场景切换标记 有可能是从战斗界面回来

        public void ShowHomeBaseTip(HomeBaseTipType tipType)
        {
            switch (tipType)
            {
                case HomeBaseTipType.BlackMarket:
                    string str = LangUtil.GetString("UI_BlackMarket_Show");
                    this.HomeBaseTip.SetupUi("icon_blackmarket", str, string.Empty,
                        () => { CODWindowManager.Instance.Open(UiViewEnum.BlackMarketView, null, WindowLayer.Window, WindowAni.DefaultOpen, true); });
                    this.HomeBaseTip.Show(null);
                    AudioUtil.PlayEffect(AudioNameEnum.UI_Default_AppearBlackMarket.ToString());
                    break;
                case HomeBaseTipType.VipUpgrade:
                    int curVip = Model.Player.PlayerModel.PlayerData.VipLevel;
                    string title = LangUtil.GetString("UI_VipUpgradeTip_ShowTitle");
                    string content = LangUtil.GetString("UI_VipUpgradeTip_ShowContent", curVip.ToString());
                    this.HomeBaseTip.SetupUi("icon_vip_small", title, content, () =>
                    {
                        CODWindowManager.Instance.Open(UiViewEnum.VipView, null, WindowLayer.Window, WindowAni.DefaultOpen, true);
                    });
                    this.HomeBaseTip.Show(null);
                    // Only the VIP tip sets this flag.
                    this.HomeBaseTip.SetNextLoginedOpenUI(true);
                    break;
            }
        }

        public void ShowOneAchievementTip(string info)
        {
            // Achievement and power tips share _cor, so a pending tip of either kind is dropped in
            // favour of the newest one.
            if (_cor != null)
            {
                StopCoroutine(_cor);
            }

            _cor = StartCoroutine(ShowEffectTip(() =>
            {
                if (AchievementTip)
                {
                    AchievementTip.Show(info);
                }
                AudioUtil.PlayEffect(AudioNameEnum.UI_Default_ObtainAchievement.ToString());
            }));
        }

        private IEnumerator ShowEffectTip(System.Action action)
        {
            // Polls once per frame while any of the three formation scenes is loaded.
            while (Singleton<SceneLoadManager>.Instance.IsInScene("FormationScene") || Singleton<SceneLoadManager>.Instance.IsInScene("FormationScene1") || Singleton<SceneLoadManager>.Instance.IsInScene("FormationScene2"))
            {
                _sceneChangeFlag = true;
                yield return null;
            }

            // Adds a one-second pause only when the loop above actually waited.
            if (_sceneChangeFlag)
            {
                _sceneChangeFlag = false;
                yield return new WaitForSeconds(1f);
            }

            action.Invoke();
        }

        public void ShowOnePowertTip(string info)
        {
            if (_cor != null)
            {
                StopCoroutine(_cor);
            }

            _cor = StartCoroutine(ShowEffectTip(() =>
            {
                if (PowerTip)
                {
                    PowerTip.Show(info);
                }
                AudioUtil.PlayEffect(AudioNameEnum.UI_Default_ObtainAchievement.ToString());
            }));
        }

        /// <summary>
        /// Returns false if any of the three tip objects is active in the hierarchy, so callers can
        /// show one tip at a time.
        /// </summary>
        public bool UiTipFree()
        {
            // 使用基地已经显示的个数 来判断是否一次只出现一个 如展示 黑市、控制最大优先级
            if (HomeBaseTip.gameObject.activeInHierarchy)
            {
                return false;
            }

            if (AchievementTip.gameObject.activeInHierarchy)
            {
                return false;
            }

            if (PowerTip.gameObject.activeInHierarchy)
            {
                return false;
            }
            return true;
        }

        private void OnDestroy()
        {
            // 避免null调用问题
            if (_cor != null)
            {
                // Clearing _cor keeps a later check from stopping a coroutine that no longer
                // exists.
                StopCoroutine(_cor);
                _cor = null;
            }
        }
    }
}
