/*
 * Sets up and runs the PVE battle scene: it places the camera rig, listens to PVE events while
 * enabled, and steps the battle from the fight click to the result screen. BeginCampaignBattle
 * either plays a start dialog, whose close callback calls BeginBattle, or calls BeginBattle
 * directly. BeginBattle initialises the model and hero views and starts the view battle, then a
 * coroutine starts the model battle two seconds later; FixedUpdate ticks it from then on. When the
 * battle-over event fires, ShowResult waits 2.5 seconds, then exits, opens a campaign result
 * (possibly after an end dialog) or opens the PvP result. The two camera views are precomputed
 * root poses that are either snapped to or eased toward in Update.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.BattleModel;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.World;
using Assets.CustomAssets.Scripts.View;
using Assets.CustomAssets.Scripts.View.Audio;
using Assets.CustomAssets.Scripts.View.BattleView.Tools;
using Assets.CustomAssets.Scripts.View.Ui;
using Assets.CustomAssets.Scripts.View.UiManager;
using COD.AssetBundles;
using Com.Albetro.Cod.Protocol;
using PVE;
using PVE.MODEL;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
namespace PVE.VIEW
{
    public class PVEStartUp : MonoBehaviour
    {

        public Animator cameraAnimator;

        public BitBenderGames.TouchInputController touchInputCtrl;

        public BitBenderGames.MobileTouchCamera mobileTouchCtrl;

        public Camera pveCamera;

        public Transform viewRoot;

        /// <summary>
        /// Root poses for the two camera views, computed once in Awake from the screen's aspect
        /// ratio.
        /// </summary>
        private Vector3 view1RootPosition;
        private Quaternion view1RootRotation;

        private Vector3 view2RootPosition;
        private Quaternion view2RootRotation;

        /// <summary>
        /// Target pose that Update eases viewRoot toward while _isCameraSmooth is true.
        /// </summary>
        private Vector3 _toViewPosition;
        private Quaternion _toViewRotation;

        /// <summary>
        /// Starts false even though Awake places View1. BeginBattle sets it false again before
        /// easing to View2, so the first ChangeCameraView switches to View1.
        /// </summary>
        private bool _isCameraView1;

        private bool _isCameraSmooth;

        private PVEViewLogic _pveViewLogic = new PVEViewLogic();

        #region 摄影机配置值
        Vector3 camera_view1_MaxPosition = new Vector3(0.000f, 8.417f, -6.689f);
        Vector3 camera_view1_MaxRotation = new Vector3(56.508f, 0.000f, 0.000f);

        Vector3 camera_view2_MaxPosition = new Vector3(-6.110f, 4.380f, -5.780f);
        Vector3 camera_view2_MaxRotation = new Vector3(34.417f, 38.641f, 0.000f);


        Vector3 camera_view1_MinPosition = new Vector3(0.000f, 9.860f, -9.890f);
        Vector3 camera_view1_MinRotation = new Vector3(49.000f, 0.000f, 0.000f);

        Vector3 camera_view2_MinPosition = new Vector3(-6.810f, 7.280f, -7.070f);
        Vector3 camera_view2_MinRotation = new Vector3(41.171f, 38.641f, 0.000f);
        #endregion

        /// <summary>
        /// Lerp factor per second. At 60 frames per second each frame covers 1.5/60 = 0.025 of the
        /// remaining distance, so the rig closes in gradually and never lands exactly on the
        /// target.
        /// </summary>
        private float CameraMoveSpeed = 1.5f;

        private void Awake()
        {

            // Touch camera control stays off until the player switches to View1.
            EnableCameraInput(false);

            view1RootPosition = AdaptCameraVector(camera_view1_MinPosition, camera_view1_MaxPosition);
            view1RootRotation = Quaternion.Euler(AdaptCameraVector(camera_view1_MinRotation, camera_view1_MaxRotation));

            view2RootPosition = AdaptCameraVector(camera_view2_MinPosition, camera_view2_MaxPosition);
            view2RootRotation = Quaternion.Euler(AdaptCameraVector(camera_view2_MinRotation, camera_view2_MaxRotation));

            // Snaps without easing, so the scene opens already in View1.
            PlayCameraView("View1");


        }

        private Vector3 AdaptCameraVector(Vector3 minVec, Vector3 maxVec)
        {
            float x = AdaptCameraValue(minVec.x, maxVec.x);
            float y = AdaptCameraValue(minVec.y, maxVec.y);
            float z = AdaptCameraValue(minVec.z, maxVec.z);
            return new Vector3(x, y, z);
        }

        /// <summary>
        /// Screens with an aspect ratio between 1.3 and 1.7 get a value interpolated from max at
        /// 16:9 to min at 4:3; any other aspect gets max. At 3:2 (1.5), the factor is (1.778 - 1.5)
        /// / 0.444 = 0.625 of (max - min), so View1's height, with max 8.417 and min 9.860, becomes
        /// 8.417 + 0.625 × 1.443 ≈ 9.319.
        /// </summary>
        private float AdaptCameraValue(float min, float max)
        {
            float ratio = Screen.width / (float)Screen.height;

            if (ratio < 1.7f && ratio > 1.3f)
            {
                float factor = (16.0f / 9.0f - ratio) * (max - min) / (16.0f / 9.0f - 4.0f / 3.0f);
                return max - factor;
            }

            return max;
        }

        /// <summary>
        /// Handlers added here are removed in OnDisable, so a disabled object gets no battle or
        /// camera events and repeated enables do not stack subscriptions.
        /// </summary>
        void OnEnable()
        {
            PVEEventHelper.OnClickFight += BeginCampaignBattle;
            PVEEventHelper.OnPVEBattleOverAction += ShowResult;
            PVEEventHelper.OnCameraViewChange += ChangeCameraView;

            PVEEventHelper.OnShake += Shake;
        }

        void OnDisable()
        {
            PVEEventHelper.OnClickFight -= BeginCampaignBattle;
            PVEEventHelper.OnPVEBattleOverAction -= ShowResult;
            PVEEventHelper.OnCameraViewChange -= ChangeCameraView;

            PVEEventHelper.OnShake -= Shake;
        }

        void BeginBattle()
        {
            // Model setup must come before InitHeroViews, which reads the model's hero list.
            PVEModelLogic.Instance.InitBattle(
                NoObjSingleton<WorldMapData>.Instance.CurrentPveData,
                GdsManager.Instance);

            //击杀显示
            if (false == CODWindowManager.Instance.CheckOpenWindow(UiViewEnum.PVEHudView))
            {
                // Opened only if the HUD window is not already open.
                CODWindowManager.Instance.Open(UiViewEnum.PVEHudView);
            }


            //初始化战斗
            _pveViewLogic.InitHeroViews(PVEModelLogic.Instance.HeroModelList, transform);
            _pveViewLogic.StartBattle();
            // The model battle starts two seconds after the view battle, so the views are set up
            // before the model logic runs.
            StartCoroutine(ModelStartBattle(2.0f));

            // Reset so the next ChangeCameraView toggles to View1; the move to View2 is eased
            // rather than snapped.
            _isCameraView1 = false;
            PlayCameraView("View2", true);
        }

        void BeginCampaignBattle()
        {
            // Without current PVE data nothing starts, and the battle flag and music are left
            // untouched.
            if (NoObjSingleton<WorldMapData>.Instance.CurrentPveData == null)
            {
                EDebug.LogError("没有战斗数据");
                return;
            }

            GameMain.EnterBattle = true;

            Singleton<SceneAudioManager>.Instance.PlayBgSoundForCurrentScene();

            bool hasDialog = CheckHaveStartDialog();
            // World boss replays skip the start dialog even when one is configured. Playing the
            // start dialog hides all windows first.
            if(hasDialog && PlayerModel.PlayerData.BattleFormationType != FormationType.WorldBossReplay)
            {
                CODWindowManager.Instance.HideAllWindow();
                StartDialog();
            }
            else
            {
                BeginBattle();
            }
        }

        IEnumerator ModelStartBattle(float waitTime)
        {
            yield return new WaitForSeconds(waitTime);

            BattleLogicHelper.Log("战斗单位移动完毕，开始数据层战斗");
            PVEModelLogic.Instance.StartBattle();

        }

        void FixedUpdate()
        {
            // Model logic advances on the fixed timestep, independent of frame rate.
            PVEModelLogic.Instance.OnUpdate();
        }

        void OnDestroy()
        {
            // Tears down the view pool, the static view data, the model singleton and the pooled
            // objects, so the next battle scene does not inherit state from this one.
            PVEViewPool.Instance.Destroy();
            PVEViewData.Destroy();
            PVEModelLogic.Instance.OnDestroy();
            SingletonUnity<GameObjectPoolMgr>.Instance.DestroyAllGameObjectPoolAvailableGo();
        }

        private void EnableCameraInput(bool enable)
        {
            if (touchInputCtrl != null)
            {
                touchInputCtrl.enabled = enable;
            }

            if (mobileTouchCtrl != null)
            {
                mobileTouchCtrl.enabled = enable;
            }
        }

        void ShowResult(bool isWin)
        {
            GameMain.EnterBattle = false;
            // Stops all effect-layer audio before the delayed result flow begins.
            AudioManager.Instance.StopAndClearAllAudioByLayerType(AudioLayerType.Effect);
            StartCoroutine(ShowResultCoroutine());
        }


        bool CheckHaveStartDialog()
        {
            //开始对话显示 2表示已经显示
            bool haveDialog = false;

            // Step 0 from GetCheckPointDialogStep means the dialog has not been shown yet; a
            // checkpoint whose StartDialog is 0 has no start dialog.
            var curCheckPoint = GdsManager.Instance.GetGds<GdsCheckpoint>().GetItemById(PlayerModel.PlayerData.ChallengeCampaignId);

            if(curCheckPoint !=null)
            {
                EDebug.Log("curCheckPoint.StartDialog=" + curCheckPoint.StartDialog);
                int startDialogStep = PlayerModel.PlayerData.GetCheckPointDialogStep(PlayerModel.PlayerData.ChallengeCampaignId);
                if (curCheckPoint != null && curCheckPoint.StartDialog != 0 && startDialogStep == 0)//==0 表示没有显示过
                {
                    haveDialog = true;
                }
            }
            return haveDialog;
        }

        void StartDialog()
        {
            var curCheckPoint = GdsManager.Instance.GetGds<GdsCheckpoint>().GetItemById(PlayerModel.PlayerData.ChallengeCampaignId);
            int startDialogStep = PlayerModel.PlayerData.GetCheckPointDialogStep(PlayerModel.PlayerData.ChallengeCampaignId);
            if (curCheckPoint != null && curCheckPoint.StartDialog != 0 && startDialogStep == 0)//==0 表示没有显示过
            {
                Singleton<DialogueView>.Instance.PlayGroup(curCheckPoint.StartDialog);//播放对话组件
                // CloseStartDialog removes this subscription, so closing the dialog starts the
                // battle once.
                DialogueView.CloseDialogeViewAction += CloseStartDialog;
            }
        }

        void CloseStartDialog()
        {
            DialogueView.CloseDialogeViewAction -= CloseStartDialog;
            BeginBattle();
        }

        IEnumerator ShowResultCoroutine()
        {
            // Delay before any result UI appears.
            yield return new WaitForSeconds(2.5f);


            if (PlayerModel.PlayerData.BattleFormationType == FormationType.WorldBossReplay)
            {
                CommonViewUtil.ExitBattleScene();
            }
            else if (PlayerModel.PlayerData.IsInCampaign())
            {

                var checkPoint = GdsManager.Instance.GetGds<GdsCheckpoint>().GetItemById(PlayerModel.PlayerData.ChallengeCampaignId);

                //检查一下是否需要播放结束对话
                PushCampaignInfo campaignInfoPush = PlayerModel.PlayerData.GetCampaignResultInfo(PlayerModel.PlayerData.ChallengeCampaignId);

                int startDialogStep = PlayerModel.PlayerData.GetCheckPointDialogStep(PlayerModel.PlayerData.ChallengeCampaignId);
                //只有没有战斗开始对话的时，并且胜利推送来了，才通知服务器这个关卡播放过结束对话
                if (startDialogStep == 0 && checkPoint != null && checkPoint.StartDialog != 0 && campaignInfoPush != null && campaignInfoPush.BattleResult)
                {
                    PlayerNetManager.NotifyCampaignDialog(PlayerModel.PlayerData.ChallengeCampaignId , 1);
                }

                // After a win, the end dialog plays if one is configured and the step is not 2.
                // ShowEndResult runs when the dialog closes, while step 2 is reported at once.
                if (checkPoint != null && checkPoint.EndDialog != 0 && startDialogStep != 2 && campaignInfoPush != null && campaignInfoPush.BattleResult)//==2 表示已经显示
                {
                    Singleton<DialogueView>.Instance.PlayGroup(checkPoint.EndDialog);//播放对话组件
                    DialogueView.CloseDialogeViewAction += ShowEndResult;

                    PlayerNetManager.NotifyCampaignDialog(PlayerModel.PlayerData.ChallengeCampaignId , 2);

                }
                else
                {
                    // Without an end dialog, the result is shown right away.
                    ShowEndResult();
                }

            }
            else
            {
                CODWindowManager.Instance.Open(UiViewEnum.PvpEndResultView);
            }

        }

        void ShowEndResult()
        {

            // The result window opens only when IsShowResult is set, and the flag is then cleared.
            // Removing the handler does nothing when ShowEndResult was called directly, because
            // removing a delegate that was never added has no effect.
            if (NoObjSingleton<WorldMapData>.Instance.IsShowResult)
            {
                CODWindowManager.Instance.Open(UiViewEnum.CampaignEndResultView);
            }

            NoObjSingleton<WorldMapData>.Instance.IsShowResult = false;
            DialogueView.CloseDialogeViewAction -= ShowEndResult;
        }

        void ChangeCameraView()
        {
            // Toggles between the two views with a snap. The camera's local transform is reset so
            // that viewRoot alone sets the view, and touch input is enabled only in View1.
            _isCameraView1 = !_isCameraView1;
            string viewName = _isCameraView1 ? "View1" : "View2";
            PlayCameraView(viewName);
            if (pveCamera != null)
            {
                pveCamera.transform.localPosition = Vector3.zero;
                pveCamera.transform.localRotation = Quaternion.Euler(Vector3.zero);
                pveCamera.transform.localScale = Vector3.one;
            }
            EnableCameraInput(_isCameraView1);

        }

        void PlayCameraView(string viewName, bool isSmooth = false)
        {
            // Any name other than "View1" selects View2.
            Vector3 position = (viewName == "View1") ? view1RootPosition : view2RootPosition;
            Quaternion rotation = (viewName == "View1") ? view1RootRotation : view2RootRotation;

            // Both branches set the target. The snap branch also moves the root at once, and with
            // _isCameraSmooth false, Update does no easing.
            _isCameraSmooth = isSmooth;

            if (!isSmooth)
            {
                _toViewPosition = position;
                _toViewRotation = rotation;

                viewRoot.position = position;
                viewRoot.rotation = rotation;
            }
            else
            {
                _toViewPosition = position;
                _toViewRotation = rotation;
            }
        }

        void Update()
        {
            // The viewRoot check skips easing when the root is unassigned or destroyed.
            if (_isCameraSmooth && viewRoot)
            {
                viewRoot.position = Vector3.Lerp(viewRoot.position, _toViewPosition, CameraMoveSpeed * Time.deltaTime);
                viewRoot.rotation = Quaternion.Lerp(viewRoot.rotation, _toViewRotation, CameraMoveSpeed * Time.deltaTime);
            }
        }

        void Shake()
        {
            if (cameraAnimator)
            {
                // The camera animator is enabled on demand and cross-faded into its "Shake" state
                // over 0.01 s.
                cameraAnimator.enabled = true;
                cameraAnimator.CrossFade(Animator.StringToHash("Shake"), 0.01f);
            }
        }


        void OnDrawGizmos()
        {
            // For each listed index, a blue sphere is drawn at the Red side position and a red
            // sphere at the Blue side position.
            int[] farray = new int[] { 0, 1, 2, 1000, 1001, 1002, 2000, 2001, 2002 };

            foreach (var i in farray)
            {
                Gizmos.color = Color.blue;
                Gizmos.DrawSphere(PVEViewData.GetPos(i, BattleSide.Red), 0.1f);

                Gizmos.color = Color.red;
                Gizmos.DrawSphere(PVEViewData.GetPos(i, BattleSide.Blue), 0.1f);
            }
        }
    }
}
