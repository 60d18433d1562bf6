/*
 * Holds loading until the player has accepted the privacy agreement. If the acceptance key is
 * missing from PlayerPrefs and the smoke-test flag is off, the agreement view opens and new-player
 * guide bundles are preloaded; the step then waits for the OnPrivacyAgreement event, which stores
 * the key and sets done. The handler is subscribed only while the component is enabled.
 */
using System;
using System.Collections;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.LoadingProgress;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using SettingModelView = Assets.CustomAssets.Scripts.ModelView.Ui.SettingModelView;
using Assets.CustomAssets.Scripts.View.UiManager;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.LoadingProgress
{
    public class PrivacyAgreementLoadingitem : LoadingItemBase
    {
        private bool done;
        private bool IsSmokeTest;
        private string Key_Privacy_Agree = "PrivacyAgreement_Agree";
        private static Action dff;

        protected override void OnEnable()
        {
            base.OnEnable();
            EventHelper.OnPrivacyAgreement += OnPrivacyAgreement;
        }

        protected override void OnDisable()
        {
            EventHelper.OnPrivacyAgreement -= OnPrivacyAgreement;
        }

        protected void OnPrivacyAgreement()
        {
            // Storing the key means later launches skip the agreement view.
            PlayerPrefs.SetInt(this.Key_Privacy_Agree, 1);
            done = true;
        }

        protected override IEnumerator ActualLoadingCoroutine()
        {
            CommonUtils.AddBILog("Loading", "ActionType:PrivacyAgreementLoadingitemStart");
            EDebug.Log("[gk] PrivacyAgreementLoadingitem");

            // Only the presence of the key is checked, not its value.
            var agree = PlayerPrefs.HasKey(this.Key_Privacy_Agree);
            if (!agree && !IsSmokeTest)
            {
                CODWindowManager.Instance.Open(UiViewEnum.PrivacyAgreementView,
                    SettingModelView.PrivacyAgreementViewType.FirstStep, WindowLayer.Popup, WindowAni.DefaultOpen,
                    false);

                CODUtil.PreLoadBundleAction(CODUtil.PreLoadNewPlayerguideBundle);
            }
            else
            {
                done = true;
            }

            // This bundle is preloaded on both paths, before waiting starts.
            CODUtil.PreLoadAssetBundleByName("UI___BuildingListIcon.resource");


            // Simulated progress advances each frame until the agreement event sets done.
            while (!done)
            {
                UpdatePretendProgress();
                yield return null;
            }

            CommonUtils.AddBILog("Loading", "ActionType:PrivacyAgreementLoadingitemEnd");
        }
    }
}
